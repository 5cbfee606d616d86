// FormPanelUpload's progress dialog: on Load it starts the run (main.mainFunctionStart); the run
// moves progressBarMain and lblProgressMain, and closes the dialog when it ends. ABORT stops it.
using System;
using System.Drawing;
using System.Windows.Forms;
using PanelConfigurator.Code.Shit;
using PanelConfigurator.Langs;

namespace PanelConfigurator
{
    /// <summary>
    /// Borderless progress dialog built entirely in code. The caller must assign main before
    /// showing it, because the Load handler calls main.mainFunctionStart() directly.
    /// </summary>
    public class PrompUploadPanels : Form
    {
        /// <summary>
        /// The work this dialog drives: started from Load and stopped from the ABORT button.
        /// </summary>
        public IStartStoppable main;
        private nortalio.controls.itFormPanel itFormPanel1;
        /// <summary>
        /// lblProgressMain and progressBarMain are public so the running work can write status text
        /// and progress to them.
        /// </summary>
        public Label lblProgressMain;
        public ProgressBar progressBarMain;
        private Button btnAbort;

        public PrompUploadPanels()
        {
            // Turns off the WinForms check that throws InvalidOperationException when a control is
            // touched from a thread other than its creator. The run can then set lblProgressMain
            // and progressBarMain from any thread. The flag is static, so it stays off for every
            // form in the process once the first dialog is built.
            Control.CheckForIllegalCrossThreadCalls = false;
            itFormPanel1 = new nortalio.controls.itFormPanel { Dock = DockStyle.Fill, ShowCloseButton = false, BackColor = Color.WhiteSmoke, CaptionColorSt = Color.WhiteSmoke, CaptionColorEnd = Color.WhiteSmoke, CaptionTextColor = Color.FromArgb(63, 63, 70), CaptionFont = new Font("Verdana", 8.25F, FontStyle.Bold) };
            lblProgressMain = new Label { Location = new Point(35, 35), Size = new Size(431, 13), Text = "Process Continue.. Please Wait.." };
            // With Minimum 0 and Maximum 100, any Value written by the run must stay in 0 to 100,
            // or ProgressBar throws ArgumentOutOfRangeException.
            progressBarMain = new ProgressBar { Location = new Point(35, 51), Size = new Size(431, 23), Minimum = 0, Maximum = 100 };
            btnAbort = new Button { Location = new Point(347, 80), Size = new Size(119, 30), FlatStyle = FlatStyle.System, Text = "ABORT" };
            btnAbort.Click += btnAbort_Click;
            itFormPanel1.Controls.AddRange(new Control[] { lblProgressMain, progressBarMain, btnAbort });
            Controls.Add(itFormPanel1);
            ClientSize = new Size(500, 125);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterParent;
            Load += PrompUploadPanels_Load;
        }

        private void PrompUploadPanels_Load(object sender, EventArgs e)
        {
            // The localized LanguageString texts replace the English defaults set in the
            // constructor.
            itFormPanel1.Text = LanguageString.ProcessPleaseWaiting;
            lblProgressMain.Text = LanguageString.ProcessPleaseWait;
            btnAbort.Text = LanguageString.ABORT;
            // Load runs on the UI thread before the form is first painted, so the dialog appears
            // only once this call returns.
            main.mainFunctionStart();
        }

        private void btnAbort_Click(object sender, EventArgs e)
        {
            // Only a Yes answer aborts; No leaves the run going and the dialog open.
            if (MessageBox.Show(myFunc._(LanguageString.AreYouSureToAbortDownloading), LanguageString.Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // abortProcesses is called before Close, so the work is told to stop while the
                // dialog still exists.
                main.abortProcesses();
                Close();
            }
        }
    }
}
