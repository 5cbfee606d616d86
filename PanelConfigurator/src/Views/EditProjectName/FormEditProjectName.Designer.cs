using System;
using System.Windows.Forms;
using PanelConfigurator.Langs;

namespace PanelConfigurator.Views.EditProjectName {
    public class FormEditProjectName : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormEditProjectName()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtNewProjectName.Text))
            {
                MessageBox.Show(LanguageString.PleaseEnterAProjectName, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            this.DialogResult = DialogResult.OK;
            Close();
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            else if (keyData == Keys.Enter)
            {
                btnOk.PerformClick();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblEditProjectName = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.txtNewProjectName = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblEditProjectName
            // 
            this.lblEditProjectName.AutoSize = true;
            this.lblEditProjectName.Location = new System.Drawing.Point(10, 30);
            this.lblEditProjectName.Name = "lblEditProjectName";
            this.lblEditProjectName.Size = new System.Drawing.Size(92, 13);
            this.lblEditProjectName.TabIndex = 0;
            this.lblEditProjectName.Text = "Edit Project Name";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(122, 99);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(107, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtNewProjectName
            // 
            this.txtNewProjectName.Location = new System.Drawing.Point(13, 48);
            this.txtNewProjectName.Name = "txtNewProjectName";
            this.txtNewProjectName.Size = new System.Drawing.Size(216, 20);
            this.txtNewProjectName.TabIndex = 2;
            // 
            // FormEditProjectName
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(241, 140);
            this.Controls.Add(this.txtNewProjectName);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblEditProjectName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormEditProjectName";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EditProjectName";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblEditProjectName;
        private System.Windows.Forms.Button btnOk;
        public System.Windows.Forms.TextBox txtNewProjectName;
    }
}
