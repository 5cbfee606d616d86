/*
 * A borderless wait dialog with a marquee progress bar, whose only action asks for confirmation,
 * cancels the work through formsearchIPResult and closes.
 */
using nortalio.controls;
using PanelConfigurator.Langs;
using System;
using System.Windows.Forms;

namespace PanelConfigurator
{
    public partial class PrompDemoDbTestThread : Form
    {
        public PrompDemoDbTestThread()
        {
            // This static setting turns off cross-thread checks for every control in the process,
            // not just this form.
            Control.CheckForIllegalCrossThreadCalls = false;
            InitializeComponent();
        }
        /// <summary>
        /// This must be set before Abort is confirmed, or the click handler throws.
        /// </summary>
        public FormSearchIPResult formsearchIPResult;
        #region Events

        private void PrompDownloadFiles_Load(object sender, EventArgs e)
        {
            itFormPanel1.Text = LanguageString.ProcessPleaseWaiting;
            lblProgressMain.Text = LanguageString.ProcessPleaseWait;
            btnAbort.Text = LanguageString.ABORT;
        }

        private void btnAbort_Click(object sender, EventArgs e)
        {
            // Any answer but Yes leaves the dialog open and the work running.
            if (MessageBox.Show(LanguageString.AreYouSureToAbortDownloading._(), LanguageString.Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            formsearchIPResult.abortProcesses();
            Close();
        }
        #endregion

        private void itFormPanel1_CloseButtonClick(object sender, EventArgs e)
        {

        }
    }
}
