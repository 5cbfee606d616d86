namespace PanelConfigurator
{
    partial class PrompPanelTestThread
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.itFormPanel1 = new nortalio.controls.itFormPanel();
            this.lblPercentMain = new System.Windows.Forms.Label();
            this.lblProgressMain = new System.Windows.Forms.Label();
            this.ProgressBarMain = new System.Windows.Forms.ProgressBar();
            this.btnAbort = new System.Windows.Forms.Button();
            this.itFormPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // itFormPanel1
            // 
            this.itFormPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.itFormPanel1.BorderBackColor = System.Drawing.Color.FromArgb(236, 238, 244);
            this.itFormPanel1.BorderColor = System.Drawing.Color.FromArgb(102, 110, 117);
            this.itFormPanel1.CaptionColorEnd = System.Drawing.Color.WhiteSmoke;
            this.itFormPanel1.CaptionColorSt = System.Drawing.Color.WhiteSmoke;
            this.itFormPanel1.CaptionFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.itFormPanel1.CaptionTextColor = System.Drawing.Color.FromArgb(63, 63, 70);
            this.itFormPanel1.Controls.Add(this.lblPercentMain);
            this.itFormPanel1.Controls.Add(this.lblProgressMain);
            this.itFormPanel1.Controls.Add(this.ProgressBarMain);
            this.itFormPanel1.Controls.Add(this.btnAbort);
            this.itFormPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itFormPanel1.Icon = null;
            this.itFormPanel1.Location = new System.Drawing.Point(0, 0);
            this.itFormPanel1.Name = "itFormPanel1";
            this.itFormPanel1.ShowCloseButton = false;
            this.itFormPanel1.Size = new System.Drawing.Size(526, 167);
            this.itFormPanel1.TabIndex = 0;
            this.itFormPanel1.Text = "Processing ... Please Waiting.";
            this.itFormPanel1.ToolBarBackColor = System.Drawing.Color.FromArgb(150, 255, 255, 255);
            this.itFormPanel1.CloseButtonClick += new System.EventHandler(this.itFormPanel1_CloseButtonClick);
            // 
            // lblPercentMain
            // 
            this.lblPercentMain.AutoSize = true;
            this.lblPercentMain.Location = new System.Drawing.Point(467, 71);
            this.lblPercentMain.Name = "lblPercentMain";
            this.lblPercentMain.Size = new System.Drawing.Size(16, 13);
            this.lblPercentMain.TabIndex = 15;
            this.lblPercentMain.Text = "...";
            // 
            // lblProgressMain
            // 
            this.lblProgressMain.Location = new System.Drawing.Point(35, 44);
            this.lblProgressMain.Name = "lblProgressMain";
            this.lblProgressMain.Size = new System.Drawing.Size(431, 13);
            this.lblProgressMain.TabIndex = 14;
            this.lblProgressMain.Text = "Process Continue.. Please Wait..";
            // 
            // ProgressBarMain
            // 
            this.ProgressBarMain.Location = new System.Drawing.Point(35, 69);
            this.ProgressBarMain.Name = "ProgressBarMain";
            this.ProgressBarMain.Size = new System.Drawing.Size(431, 23);
            this.ProgressBarMain.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.ProgressBarMain.TabIndex = 13;
            // 
            // btnAbort
            // 
            this.btnAbort.FlatAppearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            this.btnAbort.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SkyBlue;
            this.btnAbort.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightBlue;
            this.btnAbort.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnAbort.Location = new System.Drawing.Point(347, 115);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new System.Drawing.Size(119, 30);
            this.btnAbort.TabIndex = 9;
            this.btnAbort.Text = "ABORT";
            this.btnAbort.Click += new System.EventHandler(this.btnAbort_Click);
            // 
            // PrompPanelTestThread
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(526, 167);
            this.Controls.Add(this.itFormPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PrompRecoveryThread";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmScenarioDevNew";
            this.Load += new System.EventHandler(this.PrompDownloadFiles_Load);
            this.itFormPanel1.ResumeLayout(false);
            this.itFormPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private nortalio.controls.itFormPanel itFormPanel1;
        private System.Windows.Forms.Button btnAbort;
        public System.Windows.Forms.Label lblPercentMain;
        public System.Windows.Forms.Label lblProgressMain;
        public System.Windows.Forms.ProgressBar ProgressBarMain;
    }
}
