/*
 * Borderless progress dialog that starts and can abort a migration run owned by another form. The
 * owner is passed in through the public main field, which must hold a FormSearchIPResult or a
 * FormSpecialMigration. On load the dialog calls that owner's functionStartMigration. Abort asks
 * for a yes/no confirmation, then calls the owner's abortProcesses and closes. The labels and the
 * marquee progress bar are public so the owner can update them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PanelConfigurator.Langs;

namespace PanelConfigurator
{
    public class PrompMigrationThread : System.Windows.Forms.Form
    {
        #region Fields

        private System.ComponentModel.IContainer components = null;

        public object main;
        private nortalio.controls.itFormPanel itFormPanel1;
        private Button btnAbort;
        public Label lblPercentMain;
        public Label lblProgressMain;
        public ProgressBar ProgressBarMain;
        private Timer timer1;
        private nortalio.controls.itButton btnDetails;
        private nortalio.controls.itGroupLine itGroupLine1;
        public nortalio.controls.itPanel itPanel1;
        #endregion

        #region Constructor

        public PrompMigrationThread()
        {
            // This is a static setting, so it turns off the cross-thread check for the whole
            // process. Other threads can then write to the public labels and progress bar without
            // the framework raising an exception.
            Control.CheckForIllegalCrossThreadCalls = false;

            InitializeComponent();
            // Shrinks the 333-pixel design height to 163, so only the caption, progress text, bar
            // and Abort button show. The group line at y 209 and the panel at y 241 fall outside
            // the visible area.
            this.Height = 163;
        }
        #endregion

        private void Promp_DownloadFiles_Load(object sender, EventArgs e)
        {


            itFormPanel1.Text = LanguageString.ProcessPleaseWaiting;
            lblProgressMain.Text = LanguageString.ProcessPleaseWait;
            btnAbort.Text = LanguageString.ABORT;
            // Any main that is not a FormSearchIPResult is cast to FormSpecialMigration, so a null
            // main or an owner of another type throws here.
            if (main.GetType() == typeof(FormSearchIPResult))
            {
                ((FormSearchIPResult)main).functionStartMigration();
            }
            else
            {
                ((FormSpecialMigration)main).functionStartMigration();
            }

        }

        private void btnAbort_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(myFunc._(LanguageString.AreYouSureToAbortDownloading), LanguageString.Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (main.GetType() == typeof(FormSearchIPResult))
                {
                    ((FormSearchIPResult)main).abortProcesses();
                }
                else
                {
                    ((FormSpecialMigration)main).abortProcesses();
                }
                // Closes only after the owner has been told to abort. Answering No leaves both the
                // dialog and the run as they were.
                this.Close();
            }
        }

        private void btnDetails_Click(object sender, EventArgs e)
        {
            // Grows the form past its 333-pixel design height, which reveals the lower group line
            // and panel.
            this.Height = 600;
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
            components = new System.ComponentModel.Container();
            itFormPanel1 = new nortalio.controls.itFormPanel();
            itPanel1 = new nortalio.controls.itPanel();
            itGroupLine1 = new nortalio.controls.itGroupLine();
            btnDetails = new nortalio.controls.itButton(components);
            lblPercentMain = new Label();
            lblProgressMain = new Label();
            ProgressBarMain = new ProgressBar();
            btnAbort = new Button();
            timer1 = new Timer(components);
            itFormPanel1.SuspendLayout();
            SuspendLayout();

            itFormPanel1.BackColor = Color.WhiteSmoke;
            itFormPanel1.BorderBackColor = Color.FromArgb(236, 238, 244);
            itFormPanel1.BorderColor = Color.FromArgb(102, 110, 117);


            itFormPanel1.CaptionColorEnd = Color.WhiteSmoke;
            itFormPanel1.CaptionColorSt = Color.WhiteSmoke;
            itFormPanel1.CaptionFont = new Font("Verdana", 8.25F, FontStyle.Bold);
            itFormPanel1.CaptionTextColor = Color.FromArgb(63, 63, 70);

            itFormPanel1.Controls.Add(itPanel1);
            itFormPanel1.Controls.Add(itGroupLine1);
            itFormPanel1.Controls.Add(btnDetails);
            itFormPanel1.Controls.Add(lblPercentMain);
            itFormPanel1.Controls.Add(lblProgressMain);
            itFormPanel1.Controls.Add(ProgressBarMain);
            itFormPanel1.Controls.Add(btnAbort);
            itFormPanel1.Dock = DockStyle.Fill;
            itFormPanel1.Icon = null;
            itFormPanel1.Location = new Point(0, 0);
            itFormPanel1.Name = "itFormPanel1";
            itFormPanel1.ShowCloseButton = false;
            itFormPanel1.Size = new Size(526, 333);
            itFormPanel1.TabIndex = 0;
            itFormPanel1.Text = "Processing ... Please Waiting.";
            itFormPanel1.ToolBarBackColor = Color.FromArgb(150, 255, 255, 255);
            itFormPanel1.CloseButtonClick += new EventHandler(itFormPanel1_CloseButtonClick);
           
            itPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            itPanel1.BackColorEnd = Color.Empty;
            itPanel1.Location = new Point(35, 241);
            itPanel1.Name = "itPanel1";
            itPanel1.Size = new Size(431, 72);
            itPanel1.TabIndex = 19;
            itGroupLine1.Location = new Point(35, 209);
            itGroupLine1.Name = "itGroupLine1";
            itGroupLine1.Size = new Size(431, 18);
            itGroupLine1.TabIndex = 18;
            itGroupLine1.Text = "itGroupLine1";
            itGroupLine1.TextLeftMargin = 5;
            btnDetails.BackColor = Color.Transparent;
            btnDetails.Cursor = Cursors.Hand;
            btnDetails.CurveRadius = 6;
            btnDetails.Location = new Point(35, 164);
            btnDetails.Name = "btnDetails";
            btnDetails.Size = new Size(31, 27);
            btnDetails.TabIndex = 17;
            btnDetails.Text = "V";
            btnDetails.Visible = false;
            btnDetails.Click += new EventHandler(btnDetails_Click);
            lblPercentMain.AutoSize = true;
            lblPercentMain.Location = new Point(475, 54);
            lblPercentMain.Name = "lblPercentMain";
            lblPercentMain.Size = new Size(16, 13);
            lblPercentMain.TabIndex = 15;
            lblPercentMain.Text = "...";
            lblProgressMain.Location = new Point(35, 35);
            lblProgressMain.Name = "lblProgressMain";
            lblProgressMain.Size = new Size(431, 13);
            lblProgressMain.TabIndex = 14;
            lblProgressMain.Text = "Process Continue.. Please Wait..";
            ProgressBarMain.Location = new Point(38, 51);
            ProgressBarMain.Name = "ProgressBarMain";
            ProgressBarMain.Size = new Size(431, 23);
            ProgressBarMain.Style = ProgressBarStyle.Marquee;
            ProgressBarMain.TabIndex = 13;
            btnAbort.FlatAppearance.BorderColor = Color.LightSkyBlue;
            btnAbort.FlatAppearance.MouseDownBackColor = Color.SkyBlue;
            btnAbort.FlatAppearance.MouseOverBackColor = Color.LightBlue;
            btnAbort.FlatStyle = FlatStyle.System;
            btnAbort.Location = new Point(350, 80);
            btnAbort.Name = "btnAbort";
            btnAbort.Size = new Size(119, 30);
            btnAbort.TabIndex = 9;
            btnAbort.Text = "ABORT";
            btnAbort.Click += new EventHandler(btnAbort_Click);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(526, 333);
            Controls.Add(itFormPanel1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "PrompMigrationThread";
            StartPosition = FormStartPosition.CenterParent;
            Text = "frmScenarioDevNew";
            Load += new EventHandler(Promp_DownloadFiles_Load);
            itFormPanel1.ResumeLayout(false);
            itFormPanel1.PerformLayout();
            ResumeLayout(false);
        }


    }
}
