// The Device Map's shell dialog: the command to run on the selected panels, prefilled; OK gives
// it back trimmed in ResultCommand.
using System;
using System.Drawing;
using System.Windows.Forms;
using PanelConfigurator.Langs;

namespace PanelConfigurator
{
    public class FormShellCommand : Form
    {
        internal TextBox txtCommand;

        public FormShellCommand(string command)
        {
            var lblWarning = new Label { Dock = DockStyle.Top, Height = 34, ForeColor = Color.Crimson, Text = LanguageString.forAdvancedUsersOnlyRunngingShellCommandsMayREsultPanelsToBecomeUnstable };
            txtCommand = new TextBox { Dock = DockStyle.Top, Font = new Font("Consolas", 10F), Text = command };
            var btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(236, 70), Size = new Size(80, 27) };
            var btnCancel = new Button { Text = LanguageString.Cancel, DialogResult = DialogResult.Cancel, Location = new Point(322, 70), Size = new Size(80, 27) };
            // Only the OK path trims. Enter reaches it too, because AcceptButton clicks this
            // button.
            btnOk.Click += (s, e) => ResultCommand = txtCommand.Text.Trim();
            // Docking runs from the end of the collection, so lblWarning, added last, takes the
            // top edge and the text box sits below it.
            Controls.AddRange(new Control[] { btnOk, btnCancel, txtCommand, lblWarning });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            ClientSize = new Size(410, 105);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = LanguageString.InputShellCommand;
            // Starts as the given command, so after Cancel ResultCommand still holds it as given,
            // untrimmed.
            ResultCommand = command;
        }

        public string ResultCommand { get; set; }
    }
}
