/*
 * Borderless progress dialog for a recovery run driven by a FormSearchIPResult. The main field
 * must be assigned before the form is shown, because the Load handler localizes the texts and then
 * calls main.functionStartRecovery. Abort asks for confirmation, calls main.abortProcesses and
 * closes the dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PanelConfigurator.Langs;

namespace PanelConfigurator
{
    public class PrompRecoveryThread : System.Windows.Forms.Form
    {
        #region Fields

        private System.ComponentModel.IContainer components = null;

        public FormSearchIPResult main;
        private nortalio.controls.itFormPanel itFormPanel1;
        private Button btnAbort;
        public Label lblPercentMain;
        public Label lblProgressMain;
        public ProgressBar ProgressBarMain;
        #endregion

        #region Constructor

        public PrompRecoveryThread()
        {
            // Turns off the cross-thread check for the whole process, so code on other threads can
            // write to the public lblProgressMain, lblPercentMain and ProgressBarMain.
            Control.CheckForIllegalCrossThreadCalls = false;

            InitializeComponent();

           

        }
        #endregion

        private void PrompDownloadFiles_Load(object sender, EventArgs e)
        {


            itFormPanel1.Text = LanguageString.ProcessPleaseWaiting;
            lblProgressMain.Text = LanguageString.ProcessPleaseWait;
            btnAbort.Text = LanguageString.ABORT;
            // Starts the recovery only after the texts are localized. A null main throws at this
            // call.
            main.functionStartRecovery();
        }

        private void btnAbort_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(myFunc._(LanguageString.AreYouSureToAbortDownloading), LanguageString.Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {

                // The owner is told to abort before the dialog closes. Choosing No changes
                // nothing.
                main.abortProcesses();
                this.Close();
            }
        }

        private void itFormPanel1_CloseButtonClick(object sender, EventArgs e)
        {

        }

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
            itFormPanel1 = new nortalio.controls.itFormPanel();
            lblPercentMain = new Label();
            lblProgressMain = new Label();
            ProgressBarMain = new ProgressBar();
            btnAbort = new Button();
            itFormPanel1.SuspendLayout();
            SuspendLayout();

            itFormPanel1.BackColor = Color.WhiteSmoke;
            itFormPanel1.BorderBackColor = Color.FromArgb(236, 238, 244);
            itFormPanel1.BorderColor = Color.FromArgb(102, 110, 117);


            itFormPanel1.CaptionColorEnd = Color.WhiteSmoke;
            itFormPanel1.CaptionColorSt = Color.WhiteSmoke;
            itFormPanel1.CaptionFont = new Font("Verdana", 8.25F, FontStyle.Bold);
            itFormPanel1.CaptionTextColor = Color.FromArgb(63, 63, 70);
            itFormPanel1.Controls.Add(lblPercentMain);
            itFormPanel1.Controls.Add(lblProgressMain);
            itFormPanel1.Controls.Add(ProgressBarMain);
            itFormPanel1.Controls.Add(btnAbort);

            itFormPanel1.Dock = DockStyle.Fill;
            itFormPanel1.Icon = null;
            itFormPanel1.Location = new Point(0, 0);
            itFormPanel1.Name = "itFormPanel1";
            itFormPanel1.ShowCloseButton = false;
            itFormPanel1.Size = new Size(526, 167);
            itFormPanel1.TabIndex = 0;
            itFormPanel1.Text = "Processing ... Please Waiting.";
            itFormPanel1.ToolBarBackColor = Color.FromArgb(150, 255, 255, 255);
            itFormPanel1.CloseButtonClick += new EventHandler(itFormPanel1_CloseButtonClick);

            lblPercentMain.AutoSize = true;
            lblPercentMain.Location = new Point(467, 71);
            lblPercentMain.Name = "lblPercentMain";
            lblPercentMain.Size = new Size(16, 13);
            lblPercentMain.TabIndex = 15;
            lblPercentMain.Text = "...";

            lblProgressMain.Location = new Point(35, 44);
            lblProgressMain.Name = "lblProgressMain";
            lblProgressMain.Size = new Size(431, 13);
            lblProgressMain.TabIndex = 14;
            lblProgressMain.Text = "Process Continue.. Please Wait..";

            ProgressBarMain.Location = new Point(35, 69);
            ProgressBarMain.Name = "ProgressBarMain";
            ProgressBarMain.Size = new Size(431, 23);
            ProgressBarMain.Style = ProgressBarStyle.Marquee;
            ProgressBarMain.TabIndex = 13;

            btnAbort.FlatAppearance.BorderColor = Color.LightSkyBlue;
            btnAbort.FlatAppearance.MouseDownBackColor = Color.SkyBlue;
            btnAbort.FlatAppearance.MouseOverBackColor = Color.LightBlue;
            btnAbort.FlatStyle = FlatStyle.System;
            btnAbort.Location = new Point(347, 115);
            btnAbort.Name = "btnAbort";
            btnAbort.Size = new Size(119, 30);
            btnAbort.TabIndex = 9;
            btnAbort.Text = "ABORT";
            btnAbort.Click += new EventHandler(btnAbort_Click);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(526, 167);
            Controls.Add(itFormPanel1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "PrompRecoveryThread";
            StartPosition = FormStartPosition.CenterParent;
            Text = "frmScenarioDevNew";
            Load += new EventHandler(PrompDownloadFiles_Load);
            itFormPanel1.ResumeLayout(false);
            itFormPanel1.PerformLayout();
            ResumeLayout(false);
        }


    }
}
