// The Device Map's custom batch: the works ticked here run together on the selected panels; OK
// gives them back joined in Result. Works that need an argument or a dialog of their own, and
// GetLog, which no worker step carries out, are not offered.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PanelConfigurator.Langs;
using Work = SolvoRix.SpecialListItem.Work;

namespace PanelConfigurator
{
    public class FormCustomBatch : Form
    {
        internal CheckedListBox clbWorks;

        public FormCustomBatch()
        {
            clbWorks = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
            foreach (Work w in Enum.GetValues(typeof(Work)))
                if (w != 0 && w != Work.GetLog && w != Work.ShellCommand && w != Work.SetKNXPhysicalAddress && w != Work.SetDeviceId && w != Work.SetPanelPassword)
                    clbWorks.Items.Add(w);
            var pnlButtons = new Panel { Dock = DockStyle.Bottom, Height = 38 };
            var btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(118, 6), Size = new Size(80, 27) };
            var btnCancel = new Button { Text = LanguageString.Cancel, DialogResult = DialogResult.Cancel, Location = new Point(204, 6), Size = new Size(80, 27) };
            btnOk.Click += (s, e) => Result = clbWorks.CheckedItems.Cast<Work>().Aggregate((Work)0, (all, w) => all | w);
            pnlButtons.Controls.AddRange(new Control[] { btnOk, btnCancel });
            Controls.Add(clbWorks);
            Controls.Add(pnlButtons);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            ClientSize = new Size(290, 460);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = LanguageString.CustomSelection;
        }

        public Work Result { get; set; }
    }
}
