using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace PanelConfigurator
{
    /// <summary>
    /// Migrates one old panel database file into a residence database, with no panel to reach:
    /// the host PrompMigrationThread and cMigration name besides FormSearchIPResult. The prompt
    /// starts the run (functionStartMigration) and may abort it; cMigration reports its steps
    /// to eventAddProgressMessage, which lists them.
    /// </summary>
    public class FormSpecialMigration : Form
    {
        private readonly string oldDBPath;
        private readonly string newDBPath;
        private readonly PrompMigrationThread frmMigrationPrompt = new PrompMigrationThread();
        private readonly ListBox lstProgress = new ListBox { Dock = DockStyle.Fill };
        private Thread theMainFunctionThread;

        public FormSpecialMigration(string oldDBPath, string newDBPath)
        {
            this.oldDBPath = oldDBPath;
            this.newDBPath = newDBPath;
            Text = "Migration";
            ClientSize = new Size(600, 400);
            Controls.Add(lstProgress);
            frmMigrationPrompt.main = this;
            Shown += (s, e) => frmMigrationPrompt.ShowDialog(this);
        }

        public void functionStartMigration()
        {
            theMainFunctionThread = new Thread(() =>
            {
                new cMigration(oldDBPath, newDBPath, "", frmMigrationPrompt, myDefs.MigrationType.OnlyDBMigration).migrationStart();
                frmMigrationPrompt.Invoke(new MethodInvoker(frmMigrationPrompt.Close));
            });
            theMainFunctionThread.Start();
        }

        public void abortProcesses()
        {
            if (theMainFunctionThread != null && theMainFunctionThread.IsAlive)
                theMainFunctionThread.Abort();
        }

        public void eventAddProgressMessage(string _event, bool progBarInc, int hata, string panelIP)
        {
            Invoke(new MethodInvoker(() =>
            {
                frmMigrationPrompt.lblProgressMain.Text = myFunc._(_event);
                lstProgress.Items.Add((hata == 1 ? "! " : "") + myFunc._(_event));
            }));
        }
    }
}
