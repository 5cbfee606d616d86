using System.Drawing;
using System.Windows.Forms;

namespace PanelConfigurator
{
    /// <summary>
    /// Shows a process log, read only; the caption names the block and flat it belongs to, when
    /// given.
    /// </summary>
    public class FormLogDisplay : Form
    {
        public TextBox txtLog = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Font = new Font("Consolas", 9F) };

        public FormLogDisplay(string block, string flat, string log)
        {
            Text = "Log" + (block.Length + flat.Length > 0 ? " - " + block + " " + flat : "");
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(800, 500);
            txtLog.Text = log;
            txtLog.Select(0, 0);
            Controls.Add(txtLog);
        }
    }
}
