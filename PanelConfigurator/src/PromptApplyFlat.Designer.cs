namespace PanelConfigurator
{
    partial class PromptApplyFlat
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.itFormPanel1 = new nortalio.controls.itFormPanel();
            this.lblProgressMain = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.itFormPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // itFormPanel1
            // 
            this.itFormPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.itFormPanel1.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(238)))), ((int)(((byte)(244)))));
            this.itFormPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(110)))), ((int)(((byte)(117)))));
            this.itFormPanel1.CaptionColorEnd = System.Drawing.Color.WhiteSmoke;
            this.itFormPanel1.CaptionColorSt = System.Drawing.Color.WhiteSmoke;
            this.itFormPanel1.CaptionFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.itFormPanel1.CaptionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.itFormPanel1.Controls.Add(this.lblProgressMain);
            this.itFormPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itFormPanel1.Icon = null;
            this.itFormPanel1.Location = new System.Drawing.Point(0, 0);
            this.itFormPanel1.Name = "itFormPanel1";
            this.itFormPanel1.ShowCloseButton = false;
            this.itFormPanel1.Size = new System.Drawing.Size(496, 167);
            this.itFormPanel1.TabIndex = 0;
            this.itFormPanel1.Text = "Processing ... Please Waiting.";
            this.itFormPanel1.ToolBarBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.itFormPanel1.CloseButtonClick += new System.EventHandler(this.İtFormPanel1_CloseButtonClick);
            // 
            // lblProgressMain
            // 
            this.lblProgressMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblProgressMain.Location = new System.Drawing.Point(35, 44);
            this.lblProgressMain.Name = "lblProgressMain";
            this.lblProgressMain.Size = new System.Drawing.Size(431, 82);
            this.lblProgressMain.TabIndex = 14;
            this.lblProgressMain.Text = "Process Continue.. Please Wait..";
            this.lblProgressMain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // PromptApplyFlat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(496, 167);
            this.Controls.Add(this.itFormPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PromptApplyFlat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmScenarioDevNew";
            this.Load += new System.EventHandler(this.PrompDownloadFiles_Load);
            this.itFormPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private nortalio.controls.itFormPanel itFormPanel1;
        public System.Windows.Forms.Label lblProgressMain;
        private System.Windows.Forms.Timer timer1;
    }
}
