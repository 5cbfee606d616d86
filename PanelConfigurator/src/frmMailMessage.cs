/*
 * Edits one e-mail message and converts it to and from LogicActionEMail JSON. The caller runs
 * oLoad first to fill the mail type list and empty the fields, then JsonToEmail to show a stored
 * message. After OK it reads the result with EmailToJson. The smtpId of the loaded message is kept
 * in a field and written back unchanged, since no control shows it.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using PanelConfigurator.Langs;

namespace PanelConfigurator
{
    /// <summary>
    /// The e-mail an alarm or warning object sends: type, receivers, subject and message. It is
    /// kept as the object's MailMessage attribute in the LogicActionEMail JSON form.
    /// </summary>
    public class frmMailMessage : Form
    {
        public ComboBox cmbMailType = new ComboBox();
        public TextBox txtReceivers = new TextBox();
        public TextBox txtSubject = new TextBox();
        public TextBox txtMessage = new TextBox();
        private readonly Button btnOk = new Button();
        private int smtpId = 0;

        public frmMailMessage()
        {
            Text = LanguageString.MailMessage;
            ClientSize = new Size(440, 330);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            int y = 12;
            // The four rows are placed 32 pixels apart, labels at x 12 and fields at x 115, with y
            // at 12, 44, 76 and 108. The 160-high message box therefore ends at 268, above OK at
            // 292.
            foreach (var (label, box) in new (string, Control)[] { (myFunc._("Type"), cmbMailType), (myFunc._("Receivers"), txtReceivers), (myFunc._("Subject"), txtSubject), (LanguageString.Message, txtMessage) })
            {
                Controls.Add(new Label { Text = label, Location = new Point(12, y + 3), Size = new Size(100, 20) });
                box.Location = new Point(115, y);
                box.Width = 310;
                Controls.Add(box);
                y += 32;
            }
            cmbMailType.DropDownStyle = ComboBoxStyle.DropDownList;
            txtMessage.Multiline = true;
            txtMessage.Height = 160;
            btnOk.Text = LanguageString.OK;
            btnOk.Location = new Point(350, 292);
            btnOk.DialogResult = DialogResult.OK;
            Controls.Add(btnOk);
            AcceptButton = btnOk;
        }

        /// <summary>
        /// Fills the mail type list and empties the fields.
        /// </summary>
        public void oLoad()
        {
            cmbMailType.DataSource = new List<KeyValuePair<int, string>>
            {
                new KeyValuePair<int, string>((int)General.EMailContentType.PlainText, "Plain Text"),
                new KeyValuePair<int, string>((int)General.EMailContentType.Html, "Html"),
            };
            cmbMailType.ValueMember = "Key";
            cmbMailType.DisplayMember = "Value";
            JsonToEmail("");
        }

        /// <summary>
        /// Shows a stored message; an empty text empties the fields.
        /// </summary>
        public void JsonToEmail(string json)
        {
            LogicActionEMail mail = string.IsNullOrEmpty(json) ? new LogicActionEMail() : JsonConvert.DeserializeObject<LogicActionEMail>(json);
            smtpId = mail.smtpId;
            // The type is set only once the list is bound, which oLoad does before it calls this
            // method.
            if (cmbMailType.Items.Count > 0)
                cmbMailType.SelectedValue = mail.mailType;
            // Strings missing from the stored JSON are shown as empty text.
            txtReceivers.Text = mail.mailReceivers ?? "";
            txtSubject.Text = mail.mailSubject ?? "";
            txtMessage.Text = mail.mailMessage ?? "";
        }

        public string EmailToJson()
        {
            LogicActionEMail mail = new LogicActionEMail();
            mail.smtpId = smtpId;
            // The selected value is the Key of the bound pair, the EMailContentType number.
            mail.mailType = myFunc.getNumeric(cmbMailType.SelectedValue?.ToString());
            mail.mailReceivers = txtReceivers.Text;
            mail.mailSubject = txtSubject.Text;
            mail.mailMessage = txtMessage.Text;
            return JsonConvert.SerializeObject(mail);
        }
    }
}
