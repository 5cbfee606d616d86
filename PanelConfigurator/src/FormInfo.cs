// The Device Map's Info: the program and its version, and what the panel list's marks mean.
using System;
using System.Drawing;
using System.Windows.Forms;
using PanelConfigurator.Langs;

namespace PanelConfigurator
{
    public class FormInfo : Form
    {
        public FormInfo()
        {
            // The label fills the form; its text is the company name, the running product version
            // and three help lines, separated by line breaks.
            var lblInfo = new Label
            {
                Dock = DockStyle.Fill,
                Padding = new Padding(12),
                Text = myDefs.MessageBoxCompanyName + "\r\n" + myFunc._("Version") + " " + Application.ProductVersion + "\r\n\r\n" +
                       myFunc._("Select panels, then run a job from the ribbon or the right-click menu.") + "\r\n" +
                       myFunc._("Each panel shows its state: queued, running, done, or an error (its tooltip says which).") + "\r\n" +
                       myFunc._("Ctrl+A selects every panel, F5 reloads the list.")
            };
            var btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            // The label is added before the button because docking lays out the last-added control
            // first: the button takes the bottom strip and the label fills the rest.
            Controls.Add(lblInfo);
            Controls.Add(btnOk);
            // The button's DialogResult closes the dialog on click, and AcceptButton makes Enter
            // do the same.
            AcceptButton = btnOk;
            ClientSize = new Size(420, 170);
            // The fixed dialog border and missing maximize and minimize boxes keep the 420 by 170
            // client area from being resized.
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = LanguageString.Info;
        }
    }
}
