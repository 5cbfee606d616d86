namespace PanelConfigurator.Views.FormLocationSelect
{
    partial class FormLocationSelect
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLocationSelect));
            flwPanel = new System.Windows.Forms.FlowLayoutPanel();
            btnOk = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // flwPanel
            // 
            flwPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            flwPanel.AutoScroll = true;
            flwPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            flwPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flwPanel.Location = new System.Drawing.Point(12, 12);
            flwPanel.Name = "flwPanel";
            flwPanel.Size = new System.Drawing.Size(247, 331);
            flwPanel.TabIndex = 0;
            // 
            // btnOk
            // 
            btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnOk.Location = new System.Drawing.Point(143, 364);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(116, 23);
            btnOk.TabIndex = 1;
            btnOk.Text = "OK";
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += btnOk_Click;
            // 
            // FormLocationSelect
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(271, 399);
            Controls.Add(btnOk);
            Controls.Add(flwPanel);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "FormLocationSelect";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Location Select";
            Load += FormLocationSelect_Load;
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flwPanel;
        private System.Windows.Forms.Button btnOk;
    }
}
