// QR login: a QR code the panel's mobile app scans to log in to this panel, holding the panel's
// address and port (local or external, as the Device Map chose) and the user name and password
// typed here. It is redrawn as they change.
using System;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using PanelConfigurator.Langs;
using QRCoder;

namespace PanelConfigurator.Views
{
    public class FormUserQRLogin : Form
    {
        private readonly string ipAddress;
        private readonly int port;
        internal TextBox txtUserName;
        internal TextBox txtPassword;
        internal PictureBox picQRCode;

        public FormUserQRLogin(string ipAddress, int port)
        {
            this.ipAddress = ipAddress;
            this.port = port;
            var lblAddress = new Label { Location = new Point(12, 12), AutoSize = true, Text = ipAddress + " : " + port };
            var lblUserName = new Label { Location = new Point(12, 38), AutoSize = true, Text = myFunc._("User name") };
            txtUserName = new TextBox { Location = new Point(106, 35), Size = new Size(206, 20) };
            var lblPassword = new Label { Location = new Point(12, 64), AutoSize = true, Text = myFunc._("Password") };
            txtPassword = new TextBox { Location = new Point(106, 61), Size = new Size(206, 20), UseSystemPasswordChar = true };
            picQRCode = new PictureBox { Location = new Point(12, 92), Size = new Size(300, 300), SizeMode = PictureBoxSizeMode.Zoom, BackColor = Color.White };
            txtUserName.TextChanged += (s, e) => DrawQRCode();
            txtPassword.TextChanged += (s, e) => DrawQRCode();
            Controls.AddRange(new Control[] { lblAddress, lblUserName, txtUserName, lblPassword, txtPassword, picQRCode });
            ClientSize = new Size(324, 404);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = LanguageString.QRLogin;
            DrawQRCode();
        }

        /// <summary>
        /// The text the code holds: {"ip":…,"port":…,"username":…,"password":…}.
        /// </summary>
        internal string LoginText()
        {
            return JsonConvert.SerializeObject(new { ip = ipAddress, port, username = txtUserName.Text, password = txtPassword.Text });
        }

        private void DrawQRCode()
        {
            using (var generator = new QRCodeGenerator())
            using (QRCodeData data = generator.CreateQrCode(LoginText(), QRCodeGenerator.ECCLevel.Q))
            using (var code = new QRCode(data))
            {
                picQRCode.Image?.Dispose();
                picQRCode.Image = code.GetGraphic(6);
            }
        }
    }
}
