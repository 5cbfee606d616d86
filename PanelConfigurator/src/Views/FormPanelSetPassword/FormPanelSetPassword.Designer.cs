namespace PanelConfigurator.Views.FormPanelSetPassword
{
    partial class FormPanelSetPassword
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox txtSetPanelMasterPassword;
        private System.Windows.Forms.Label lblNewPanelPassword;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Label lblCopied;
        private System.Windows.Forms.Button btnCopyButton;
        public System.Windows.Forms.Button btnRandomPasswordGenerator;
        private System.Windows.Forms.Button btnNewtPasswordSee;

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
            this.txtSetPanelMasterPassword = new System.Windows.Forms.TextBox();
            this.lblNewPanelPassword = new System.Windows.Forms.Label();
            this.btnApply = new System.Windows.Forms.Button();
            this.lblCopied = new System.Windows.Forms.Label();
            this.btnCopyButton = new System.Windows.Forms.Button();
            this.btnRandomPasswordGenerator = new System.Windows.Forms.Button();
            this.btnNewtPasswordSee = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtSetPanelMasterPassword
            // 
            this.txtSetPanelMasterPassword.Location = new System.Drawing.Point(12, 46);
            this.txtSetPanelMasterPassword.Name = "txtSetPanelMasterPassword";
            this.txtSetPanelMasterPassword.Size = new System.Drawing.Size(212, 20);
            this.txtSetPanelMasterPassword.TabIndex = 0;
            this.txtSetPanelMasterPassword.UseSystemPasswordChar = true;
            this.txtSetPanelMasterPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtSetPanelMasterPassword_KeyPress);
            // 
            // lblNewPanelPassword
            // 
            this.lblNewPanelPassword.AutoSize = true;
            this.lblNewPanelPassword.Location = new System.Drawing.Point(12, 26);
            this.lblNewPanelPassword.Name = "lblNewPanelPassword";
            this.lblNewPanelPassword.Size = new System.Drawing.Size(137, 13);
            this.lblNewPanelPassword.TabIndex = 1;
            this.lblNewPanelPassword.Text = "Set Panel Master Password";
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(206, 125);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(85, 27);
            this.btnApply.TabIndex = 2;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // lblCopied
            // 
            this.lblCopied.AutoSize = true;
            this.lblCopied.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblCopied.Location = new System.Drawing.Point(229, 28);
            this.lblCopied.Name = "lblCopied";
            this.lblCopied.Size = new System.Drawing.Size(51, 13);
            this.lblCopied.TabIndex = 18;
            this.lblCopied.Text = "Copied ✓";
            this.lblCopied.Visible = false;
            // 
            // btnCopyButton
            // 
            this.btnCopyButton.BackColor = System.Drawing.Color.Transparent;
            this.btnCopyButton.FlatAppearance.BorderSize = 0;
            this.btnCopyButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopyButton.Image = global::PanelConfigurator.Properties.Resources.CopyIcon;
            this.btnCopyButton.Location = new System.Drawing.Point(229, 45);
            this.btnCopyButton.Name = "btnCopyButton";
            this.btnCopyButton.Size = new System.Drawing.Size(25, 23);
            this.btnCopyButton.TabIndex = 17;
            this.btnCopyButton.UseVisualStyleBackColor = false;
            this.btnCopyButton.Click += new System.EventHandler(this.btnCopyButton_Click);
            // 
            // btnRandomPasswordGenerator
            // 
            this.btnRandomPasswordGenerator.AutoSize = true;
            this.btnRandomPasswordGenerator.Location = new System.Drawing.Point(12, 72);
            this.btnRandomPasswordGenerator.Name = "btnRandomPasswordGenerator";
            this.btnRandomPasswordGenerator.Size = new System.Drawing.Size(156, 25);
            this.btnRandomPasswordGenerator.TabIndex = 16;
            this.btnRandomPasswordGenerator.Text = "Random Password Generator";
            this.btnRandomPasswordGenerator.UseVisualStyleBackColor = true;
            this.btnRandomPasswordGenerator.Click += new System.EventHandler(this.btnRandomPasswordGenerator_Click);
            // 
            // btnNewtPasswordSee
            // 
            this.btnNewtPasswordSee.BackColor = System.Drawing.Color.Transparent;
            this.btnNewtPasswordSee.FlatAppearance.BorderSize = 0;
            this.btnNewtPasswordSee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewtPasswordSee.Image = global::PanelConfigurator.Properties.Resources.OpenEye;
            this.btnNewtPasswordSee.Location = new System.Drawing.Point(254, 46);
            this.btnNewtPasswordSee.Name = "btnNewtPasswordSee";
            this.btnNewtPasswordSee.Size = new System.Drawing.Size(31, 23);
            this.btnNewtPasswordSee.TabIndex = 15;
            this.btnNewtPasswordSee.UseVisualStyleBackColor = false;
            this.btnNewtPasswordSee.Click += new System.EventHandler(this.btnNewtPasswordSee_Click);
            // 
            // FormPanelSetPassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(301, 164);
            this.Controls.Add(this.lblCopied);
            this.Controls.Add(this.btnCopyButton);
            this.Controls.Add(this.btnRandomPasswordGenerator);
            this.Controls.Add(this.btnNewtPasswordSee);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.lblNewPanelPassword);
            this.Controls.Add(this.txtSetPanelMasterPassword);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormPanelSetPassword";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Panel Set Password";
            this.Load += new System.EventHandler(this.FormPanelSetPassword_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormPanelSetPassword_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
