// Asks for a panel's KNX physical address, area.line.device (0-15.0-15.0-255). The panel's config
// keeps it as one number (knxid, area << 12 | line << 8 | device); SetKnxId shows that number as
// an address and KnxId gives the typed address back as the number, 0 when it is malformed.
using System;
using System.Drawing;
using System.Windows.Forms;
using PanelConfigurator.Langs;

namespace PanelConfigurator
{
    public class FormKnxPhysicalAddressInput : Form
    {
        internal TextBox txtKnxAddress;

        public FormKnxPhysicalAddressInput()
        {
            var lblKnx = new Label { Text = LanguageString.KNXPhysicalAddress, Location = new Point(12, 15), Size = new Size(130, 13) };
            txtKnxAddress = new TextBox { Location = new Point(146, 12), Size = new Size(120, 20) };
            var btnOk = new Button { Text = "OK", Location = new Point(100, 44), Size = new Size(80, 27) };
            var btnCancel = new Button { Text = LanguageString.Cancel, DialogResult = DialogResult.Cancel, Location = new Point(186, 44), Size = new Size(80, 27) };
            btnOk.Click += btnOk_Click;
            Controls.AddRange(new Control[] { lblKnx, txtKnxAddress, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            ClientSize = new Size(280, 80);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = LanguageString.KNXPhysicalAddress;
        }

        /// <summary>
        /// The typed address as the panel stores it; 0 unless it is area.line.device in range.
        /// </summary>
        public ushort KnxId
        {
            get
            {
                string[] parts = txtKnxAddress.Text.Trim().Split('.');
                if (parts.Length != 3 || !byte.TryParse(parts[0], out byte area) || !byte.TryParse(parts[1], out byte line) || !byte.TryParse(parts[2], out byte device) || area > 15 || line > 15)
                    return 0;
                return (ushort)(area << 12 | line << 8 | device);
            }
        }

        /// <summary>
        /// Shows the stored number as area.line.device; a value that is no number is shown as it is.
        /// </summary>
        public void SetKnxId(string knxId)
        {
            txtKnxAddress.Text = ushort.TryParse(knxId, out ushort id) ? (id >> 12) + "." + (id >> 8 & 15) + "." + (id & 255) : knxId;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (txtKnxAddress.Text.Trim().Length == 0)
            {
                MessageBox.Show(LanguageString.KNXAddressShouldNotBeEmpty, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
