namespace PanelConfigurator.Views.FormGetPanelScreenshot
{
    partial class FormGetPanelScreenshot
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
            pnlPictureBackground = new System.Windows.Forms.Panel();
            picturePanel = new System.Windows.Forms.PictureBox();
            pnlHeader = new System.Windows.Forms.Panel();
            checkAutoRefresh = new System.Windows.Forms.CheckBox();
            btnRefresh = new System.Windows.Forms.Button();
            bgWorkerGetScreenshot = new System.ComponentModel.BackgroundWorker();
            pnlPictureBackground.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picturePanel).BeginInit();
            pnlHeader.SuspendLayout();
            SuspendLayout();
            // 
            // pnlPictureBackground
            // 
            pnlPictureBackground.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pnlPictureBackground.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlPictureBackground.Controls.Add(picturePanel);
            pnlPictureBackground.Location = new System.Drawing.Point(9, 57);
            pnlPictureBackground.Margin = new System.Windows.Forms.Padding(2);
            pnlPictureBackground.Name = "pnlPictureBackground";
            pnlPictureBackground.Size = new System.Drawing.Size(720, 381);
            pnlPictureBackground.TabIndex = 0;
            // 
            // picturePanel
            // 
            picturePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            picturePanel.Location = new System.Drawing.Point(0, 0);
            picturePanel.Margin = new System.Windows.Forms.Padding(2);
            picturePanel.Name = "picturePanel";
            picturePanel.Size = new System.Drawing.Size(718, 379);
            picturePanel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            picturePanel.TabIndex = 0;
            picturePanel.TabStop = false;
            // 
            // pnlHeader
            // 
            pnlHeader.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pnlHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlHeader.Controls.Add(checkAutoRefresh);
            pnlHeader.Controls.Add(btnRefresh);
            pnlHeader.Location = new System.Drawing.Point(9, 9);
            pnlHeader.Margin = new System.Windows.Forms.Padding(2);
            pnlHeader.Name = "pnlHeader";
            pnlHeader.Size = new System.Drawing.Size(720, 43);
            pnlHeader.TabIndex = 1;
            // 
            // checkAutoRefresh
            // 
            checkAutoRefresh.AutoSize = true;
            checkAutoRefresh.Location = new System.Drawing.Point(101, 13);
            checkAutoRefresh.Margin = new System.Windows.Forms.Padding(2);
            checkAutoRefresh.Name = "checkAutoRefresh";
            checkAutoRefresh.Size = new System.Drawing.Size(88, 17);
            checkAutoRefresh.TabIndex = 1;
            checkAutoRefresh.Text = "Auto Refresh";
            checkAutoRefresh.UseVisualStyleBackColor = true;
            checkAutoRefresh.Visible = false;
            checkAutoRefresh.CheckedChanged += checkAutoRefresh_CheckedChanged;
            // 
            // btnRefresh
            // 
            btnRefresh.Location = new System.Drawing.Point(8, 7);
            btnRefresh.Margin = new System.Windows.Forms.Padding(2);
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new System.Drawing.Size(85, 26);
            btnRefresh.TabIndex = 0;
            btnRefresh.Text = "Refresh";
            btnRefresh.UseVisualStyleBackColor = true;
            btnRefresh.Click += btnRefresh_Click;
            // 
            // bgWorkerGetScreenshot
            // 
            bgWorkerGetScreenshot.WorkerSupportsCancellation = true;
            bgWorkerGetScreenshot.DoWork += bgWorkerGetScreenshot_DoWork;
            // 
            // FormGetPanelScreenshot
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(738, 447);
            Controls.Add(pnlHeader);
            Controls.Add(pnlPictureBackground);
            Margin = new System.Windows.Forms.Padding(2);
            Name = "FormGetPanelScreenshot";
            ShowIcon = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Panel";
            FormClosing += FormGetPanelScreenshot_FormClosing;
            FormClosed += FormGetPanelScreenshot_FormClosed;
            Load += FormGetPanelScreenshot_Load;
            pnlPictureBackground.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)picturePanel).EndInit();
            pnlHeader.ResumeLayout(false);
            pnlHeader.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlPictureBackground;
        private System.Windows.Forms.PictureBox picturePanel;
        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Button btnRefresh;
        private System.ComponentModel.BackgroundWorker bgWorkerGetScreenshot;
        private System.Windows.Forms.CheckBox checkAutoRefresh;
    }
}
