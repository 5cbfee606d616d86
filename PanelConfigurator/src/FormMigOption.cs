using System.Drawing;
using System.Windows.Forms;

namespace PanelConfigurator
{
    /// <summary>
    /// Asks FormSearchIPResult's migration which kind to run: full (the default), only the
    /// database (optOnlyDB) or a test install (testMigrationButton); OK goes on, Cancel stops.
    /// </summary>
    public class FormMigOption : Form
    {
        /// <summary>
        /// All three buttons sit directly on the form, so only one can be checked at a time.
        /// optFull starts checked, so pressing OK without a change runs a full migration.
        /// </summary>
        public RadioButton optFull = new RadioButton { Text = "Full migration", Checked = true, Location = new Point(20, 15), AutoSize = true };
        public RadioButton optOnlyDB = new RadioButton { Text = "Only database", Location = new Point(20, 40), AutoSize = true };
        public RadioButton testMigrationButton = new RadioButton { Text = "Test migration", Location = new Point(20, 65), AutoSize = true };

        public FormMigOption()
        {
            Text = "Migration";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(260, 140);
            Button btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(60, 100) };
            Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(145, 100) };
            Controls.AddRange(new Control[] { optFull, optOnlyDB, testMigrationButton, btnOK, btnCancel });
            // Enter and Esc act as OK and Cancel. Each button's DialogResult closes a modal dialog
            // and returns that result.
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }
    }
}
