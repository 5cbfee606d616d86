/*
 * Hosts the oAlarmActivePassive editor in a modal dialog, filling the form above a 40-pixel button
 * strip. OK closes with OK only when the editor's save returns true, so a failed save keeps the
 * dialog open. Cancel and Escape close with Cancel.
 */
using System.Drawing;
using System.Windows.Forms;
using PanelConfigurator.Langs;
using PanelConfigurator.uc;

namespace PanelConfigurator
{
    /// <summary>
    /// Dialog around oAlarmActivePassive, the active (7001) or passive (7002) entry of an alarm.
    /// The caller runs oAlarmActivePassive1.oLoad; OK saves the entry and returns OK.
    /// </summary>
    public class frmAlarmActivePassive : Form
    {
        public oAlarmActivePassive oAlarmActivePassive1 = new oAlarmActivePassive();
        private readonly Button btnOk = new Button();
        private readonly Button btnCancel = new Button();

        public frmAlarmActivePassive()
        {
            Text = LanguageString.Alarms;
            // The client area is the editor's own size plus the 40-pixel strip, so the docked
            // editor keeps its designed size.
            ClientSize = new Size(oAlarmActivePassive1.Width, oAlarmActivePassive1.Height + 40);
            StartPosition = FormStartPosition.CenterParent;
            oAlarmActivePassive1.Dock = DockStyle.Fill;
            Panel pnlButtons = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            btnOk.Text = LanguageString.SaveEnter;
            btnOk.Size = new Size(110, 28);
            // The buttons are placed from the client width, OK 240 and Cancel 120 from the right
            // edge; at width 600 they start at 360 and 480.
            btnOk.Location = new Point(ClientSize.Width - 240, 6);
            btnOk.Click += (s, e) => { if (oAlarmActivePassive1.save()) DialogResult = DialogResult.OK; };
            btnCancel.Text = LanguageString.Cancel;
            btnCancel.Size = new Size(110, 28);
            btnCancel.Location = new Point(ClientSize.Width - 120, 6);
            btnCancel.DialogResult = DialogResult.Cancel;
            pnlButtons.Controls.Add(btnOk);
            pnlButtons.Controls.Add(btnCancel);
            // The editor is added before the strip, so the Bottom strip is docked first and the
            // Fill editor takes only the space above it.
            Controls.Add(oAlarmActivePassive1);
            Controls.Add(pnlButtons);
            CancelButton = btnCancel;
        }
    }
}
