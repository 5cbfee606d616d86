/*
 * A dialog that sets the panel's first master password, storing it in the PanelPasswordConfig
 * table of the project database through myDefs.dbProject. Apply checks the typed text, seeds a
 * single root row when the table exists but is empty, and writes the password only while no
 * CurrentPassword is stored; otherwise it points the user to the change page. The other handlers
 * fill, reveal or copy the same text box. Enter and Escape map to Apply and closing, and Load
 * swaps the designer captions for localized strings.
 */
using System;
using System.Data;
using System.Drawing;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Dapper;

namespace PanelConfigurator.Views.FormPanelSetPassword
{
    public partial class FormPanelSetPassword : Form
    {
        public FormPanelSetPassword()
        {
            InitializeComponent();
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // Both checks return before the database is opened, so a rejected entry leaves no
            // connection open.
            if (string.IsNullOrEmpty(txtSetPanelMasterPassword.Text))
            {
                MessageBox.Show(Langs.LanguageString.MasterPasswordCannotBeEmpty, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtSetPanelMasterPassword.Focus();
                return;
            }
            if (txtSetPanelMasterPassword.Text.Length < 6)
            {
                MessageBox.Show(Langs.LanguageString.MasterPasswordMustBAMinimumOf6Characters, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtSetPanelMasterPassword.Focus();
                return;
            }

            myDefs.dbProject.Open();

            string sqliteCommand = "SELECT name FROM sqlite_master " +
                                    "WHERE type='table' " +
                                    "AND name='PanelPasswordConfig';";

            myDefs.dbProject.ExplicitNonQuery(sqliteCommand);

            object tableName = myDefs.dbProject.ExplicitScalar("SELECT name FROM sqlite_master " +
                                                                   "WHERE type='table' " +
                                                                   "AND name='PanelPasswordConfig';");

            // The seed row must exist before the UPDATEs below, because they have no WHERE clause
            // and would change zero rows on an empty table; with the seed they apply to every row,
            // which is the single Id 1 row.
            if (tableName != null && Convert.ToInt64(myDefs.dbProject.ExplicitScalar("SELECT COUNT(*) FROM PanelPasswordConfig;")) == 0)
            {
                string exectuteCommand = @"INSERT INTO PanelPasswordConfig(Id,Username,OldPassword,CurrentPassword,HashPassword) VALUES (1,'root',NULL,NULL,NULL);";

                myDefs.dbProject.ExplicitNonQuery(exectuteCommand);
            }

            string str_nonPasswordStatus = "SELECT CurrentPassword FROM PanelPasswordConfig";

            // Convert.ToString turns both a missing result and a NULL column into an empty string,
            // so either one counts as "no password set yet".
            string str_PasswordStatus = Convert.ToString(myDefs.dbProject.ExplicitScalar(str_nonPasswordStatus));

            if (string.IsNullOrEmpty(str_PasswordStatus))
            {
                string txtPanelSetPasswordCurrentPassword = txtSetPanelMasterPassword.Text;

                string executeCommand = "UPDATE PanelPasswordConfig SET CurrentPassword = '" + txtPanelSetPasswordCurrentPassword.Replace("'", "''") + "'";

                myDefs.dbProject.ExplicitNonQuery(executeCommand);

                // Runs after the first UPDATE, so OldPassword receives the value just written and
                // both columns start out equal.
                string executeCommand2 = "UPDATE PanelPasswordConfig SET OldPassword = CurrentPassword";

                myDefs.dbProject.ExplicitNonQuery(executeCommand2);

                MessageBox.Show(Langs.LanguageString.YourPanelPasswordHasBeenSuccessfullySet, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);

                Close();
            }
            else
            {
                MessageBox.Show(Langs.LanguageString.YouAlreadyHaveYourMasterPasswordPleasePerformYourActionsOnThePasswordChangePage, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // Reached on both branches; closing the form above does not return from this method,
            // so the connection is still closed afterwards.
            myDefs.dbProject.Close();
        }

        private void txtSetPanelMasterPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ' ')
            {
                // Marking the key handled keeps the space from reaching the text box; the warning
                // only explains why.
                e.Handled = true;
                MessageBox.Show(Langs.LanguageString.YouCannotEnterASpaceCharacter, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void FormPanelSetPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter goes through the button so it gets exactly the same validation and
                // database steps as a mouse click.
                btnApply.PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void btnCopyButton_Click(object sender, EventArgs e)
        {
            string veri = txtSetPanelMasterPassword.Text;

            // Whitespace-only text counts as empty here and is not copied.
            if (string.IsNullOrWhiteSpace(veri))
            {
                MessageBox.Show(Langs.LanguageString.TheValueToBeCopiedIsEmptyPleaseEnterAValueInTheRelevantField, Langs.LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Clipboard.SetText(veri);

            lblCopied.Visible = true;
            lblCopied.Text = Langs.LanguageString.Copied;

            // The timer hides the label once, 2000 ms after the copy, and stops itself on that
            // first tick.
            Timer timer = new Timer();
            timer.Interval = 2000;
            timer.Tick += (s, ev) =>
            {
                lblCopied.Visible = false;
                timer.Stop();
            };
            timer.Start();
        }

        private void btnRandomPasswordGenerator_Click(object sender, EventArgs e)
        {
            int minLength = 8;
            int maxLength = 30;
            string validChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789!@#$%^&*()_+-=[]{}|;:,.<>?";

            StringBuilder password = new StringBuilder();
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
            {
                // maxValue is exclusive, so passing 31 gives a length from 8 to 30 inclusive.
                int length = NextSecureInt(random, minLength, maxLength + 1);

                while (password.Length < length)
                {
                    // Each character is drawn independently from the set, so repeats are possible.
                    char randomChar = validChars[NextSecureInt(random, 0, validChars.Length)];
                    password.Append(randomChar);
                }
            }

            string generatedPassword = password.ToString();
            txtSetPanelMasterPassword.Text = generatedPassword;
        }

        /// <summary>
        /// Returns a uniform value in [minValue, maxValue) from a cryptographic source, drawing 4
        /// random bytes as a uint and rejecting values that would bias the modulo.
        /// </summary>
        private static int NextSecureInt(RandomNumberGenerator random, int minValue, int maxValue)
        {
            uint range = (uint)(maxValue - minValue);
            // limit is the largest multiple of range not above uint.MaxValue. For range 23:
            // uint.MaxValue % 23 is 11, so limit is 4294967284 = 23 × 186737708, and the 12 values
            // from 4294967284 up are redrawn so each residue appears equally often.
            uint limit = uint.MaxValue - uint.MaxValue % range;
            byte[] buffer = new byte[4];
            uint value;
            do
            {
                random.GetBytes(buffer);
                value = BitConverter.ToUInt32(buffer, 0);
            } while (value >= limit);
            // value % range lies in [0, range), so adding minValue gives a result in [minValue,
            // maxValue).
            return (int)(minValue + value % range);
        }

        private void btnNewtPasswordSee_Click(object sender, EventArgs e)
        {
            // While the text is shown in plain form the button shows the closed eye, and while it
            // is masked the button shows the open eye.
            if (txtSetPanelMasterPassword.UseSystemPasswordChar == true)
            {
                txtSetPanelMasterPassword.UseSystemPasswordChar = false;
                btnNewtPasswordSee.Image = PanelConfigurator.Properties.Resources.CloseEye;
            }
            else
            {
                txtSetPanelMasterPassword.UseSystemPasswordChar = true;
                btnNewtPasswordSee.Image = PanelConfigurator.Properties.Resources.OpenEye;
            }
        }

        private void FormPanelSetPassword_Load(object sender, EventArgs e)
        {
            // These localized strings replace the captions set in the designer at every load.
            lblNewPanelPassword.Text = Langs.LanguageString.InitialSetPanelMasterPassword;
            btnRandomPasswordGenerator.Text = Langs.LanguageString.RandomPasswordGenerator;
            btnApply.Text = Langs.LanguageString.APPLY;
        }
    }
}
