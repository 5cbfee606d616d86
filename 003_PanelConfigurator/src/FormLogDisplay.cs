// Shows a process log (FormPanelUpload's log column, FormSearchIPResult's log button) read-only.
using System.Drawing;
using System.Windows.Forms;

namespace PanelConfigurator
{
    public class FormLogDisplay : Form
    {
        private TextBox txtLog;

        public FormLogDisplay(string block, string flatName, string log)
        {
            txtLog = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, BackColor = Color.White, Font = new Font("Consolas", 9F) };
            txtLog.Text = (log ?? "").Replace("\r\n", "\n").Replace("\n", "\r\n");
            txtLog.Select(0, 0);
            Controls.Add(txtLog);
            ClientSize = new Size(800, 500);
            StartPosition = FormStartPosition.CenterParent;
            Text = block + " - " + flatName + " " + Langs.LanguageString.log;
        }
    }
}
