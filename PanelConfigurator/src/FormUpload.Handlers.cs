/*
 * Event handlers for FormUpload's panel list and its external-address settings. Most menu actions
 * need exactly one selected list item. They copy that item's ports and current IP into the form's
 * device fields, pick a local or external address from the radio buttons, and open a tool form for
 * it. The external address is read from the ProjectSettings table. The radio buttons and the Save
 * and Delete buttons write ConnectionType and ExternalIp to the same table, each opening
 * myDefs.dbProject just before its query and closing it just after. Typing in the external IP box
 * only shows or hides a warning label.
 */
using SolvoRix.Text;
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
namespace PanelConfigurator
{
    partial class FormUpload
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on the disposing path; the base call always
            // runs, so the form's own handle cleanup is never skipped.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void QRConnectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            // Zero selected items and two or more both fall to the else branch and show the same
            // message.
            if (listView1.SelectedItems.Count == 1)
            {
                SolvoRix.SpecialListItem item = ((SolvoRix.SpecialListItem)listView1.SelectedItems[0]);

                // These are form fields, not locals, so other handlers that read deviceLocalPort,
                // deviceExternalPort or deviceIpAddress see the values of the last item acted on.
                deviceLocalPort = item.projectServer.LocalPort;
                deviceExternalPort = item.projectServer.ExternalPort;
                deviceIpAddress = item.projectServer.CurrentIP;
                // With neither radio button checked, the form opens on port 22 at the item's
                // current IP.
                int port = 22; object ipAddress = deviceIpAddress;
                if (radioLocal.Checked)
                {
                   port = deviceLocalPort;
                    ipAddress = deviceIpAddress;
                }
                else
                if (radioExternal.Checked)
                {
                    // The external address comes from the project database, not from the list
                    // item; only the port comes from the item.
                    myDefs.dbProject.Open();
                    string query1 = "Select Value From ProjectSettings Where Key = 'ExternalIp'";
                    object result = myDefs.dbProject.ExplicitScalar(query1);
                    myDefs.dbProject.Close();
                    port = deviceExternalPort;
                    ipAddress = result;
                }
                // ipAddress is an object, so the ToString call turns the scalar result or the
                // stored IP into the host text the form receives.
                PanelConfigurator.Views.FormUserQRLogin qrForm = new PanelConfigurator.Views.FormUserQRLogin(ipAddress.ToString(), port);

                qrForm.Text = PanelConfigurator.Langs.LanguageString.QRLogin;
                // Modal, so this handler does not return until the QR form is closed.
                qrForm.ShowDialog();
            }
            else
            {
                MessageBox.Show(PanelConfigurator.Langs.LanguageString.PleaseSelectOnlyOneItemForThisAction, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a blank entry is refused here; the format check in
                // txtExternalIpAddress_TextChanged shows a warning but does not block saving.
                string extIP = txtExternalIpAddress.Text.Trim();
                if (String.IsNullOrEmpty(extIP))
                {
                    MessageBox.Show(PanelConfigurator.Langs.LanguageString.ExternalIpFieldCannotBeLeftBlank, PanelConfigurator.Langs.LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                myDefs.dbProject.Open();
                string safeIP = extIP.Replace("'", "''");
                string updateQuery = "UPDATE ProjectSettings SET Value = '" + safeIP + "' WHERE Key = 'ExternalIp';";
                string insertQuery = "INSERT INTO ProjectSettings (Key, Value) SELECT 'ExternalIp', '" + safeIP + "' WHERE NOT EXISTS (SELECT 1 FROM ProjectSettings WHERE Key = 'ExternalIp');";
                // Sent as one batch, the pair acts as an upsert: if an ExternalIp row exists the
                // UPDATE changes it and the INSERT's NOT EXISTS filter adds nothing; if no row
                // exists the UPDATE touches zero rows and the INSERT creates it.
                string mixQuery = updateQuery + " " + insertQuery;
                myDefs.dbProject.ExplicitNonQuery(mixQuery);
                myDefs.dbProject.Close();
                MessageBox.Show(PanelConfigurator.Langs.LanguageString.ExternalIpAddressSavedSuccessfully, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception ex)
            {
                // Failures go to the log with a coloured error prefix; the user sees no message
                // box, and the success box is only reached after the write.
                Log(AsciiColor.Ascii(AsciiCommand.BGRed, AsciiCommand.White, AsciiCommand.Bold) + PanelConfigurator.Langs.LanguageString.ErrorDoublePoint + AsciiColor.Ascii(AsciiCommand.Normal) + " " + ex);
            }

        }

        /// <summary>
        /// CheckedChanged fires on both checking and unchecking radioExternal, so this runs, and
        /// can write ConnectionType, in either direction.
        /// </summary>
        private void radiExternal_CheckedChanged(object sender, EventArgs e)
        {
            string extIP = txtExternalIpAddress.Text.Trim();
            realTimeControlToolStripMenuItem.Enabled = false;
            if (String.IsNullOrEmpty(extIP))
            {
                // Each handler is detached while its button is set in code, so neither re-enters:
                // this handler does not run again, and radioLocal_CheckedChanged neither writes
                // ConnectionType '1' nor re-enables the real-time item.
                radioExternal.CheckedChanged -= radiExternal_CheckedChanged;
                radioExternal.Checked = false;
                radioExternal.CheckedChanged += radiExternal_CheckedChanged;

                radioLocal.CheckedChanged -= radioLocal_CheckedChanged;
                radioLocal.Checked = true;
                radioLocal.CheckedChanged += radioLocal_CheckedChanged;
                MessageBox.Show(PanelConfigurator.Langs.LanguageString.ExternalIpFieldCannotBeLeftBlank, PanelConfigurator.Langs.LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            myDefs.dbProject.Open();
            // ConnectionType '2' marks external use; radioLocal_CheckedChanged writes '1'. This is
            // a plain UPDATE, so nothing is written if no ConnectionType row exists.
            string query = "UPDATE ProjectSettings SET Value = '2' WHERE Key = 'ConnectionType';";
            myDefs.dbProject.ExplicitNonQuery(query);
            myDefs.dbProject.Close();
           
        }

        private void radioLocal_CheckedChanged(object sender, EventArgs e)
        {
            realTimeControlToolStripMenuItem.Enabled = true;
            myDefs.dbProject.Open();
            string query = "UPDATE ProjectSettings SET Value = '1' WHERE Key = 'ConnectionType';";
            myDefs.dbProject.ExplicitNonQuery(query);
            myDefs.dbProject.Close();
        }
        private void getPanelScreenshotToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count == 1)
            {
                SolvoRix.SpecialListItem item = ((SolvoRix.SpecialListItem)listView1.SelectedItems[0]);
                // ipAddress is taken before the fields are refreshed from the selection. The local
                // and external branches overwrite it; with neither button checked it keeps the
                // address stored by the previous action.
                int port = 22; object ipAddress = deviceIpAddress;

                deviceLocalPort = item.projectServer.LocalPort;
                deviceExternalPort = item.projectServer.ExternalPort;
                deviceIpAddress = item.projectServer.CurrentIP;
                if (radioLocal.Checked)
                {
                    port = deviceLocalPort;
                    ipAddress = deviceIpAddress;
                }
                else
               if (radioExternal.Checked)
                {
                    myDefs.dbProject.Open();
                    string query1 = "Select Value From ProjectSettings Where Key = 'ExternalIp'";
                    object result = myDefs.dbProject.ExplicitScalar(query1);
                    myDefs.dbProject.Close();
                    port = deviceExternalPort;
                    ipAddress = result;
                }
                PanelConfigurator.Views.FormGetPanelScreenshot.FormGetPanelScreenshot qrForm = new PanelConfigurator.Views.FormGetPanelScreenshot.FormGetPanelScreenshot(ipAddress.ToString(), port);

                // The panel account from myDefs is both the login name and the password-auth user.
                // The timeout is set before Connect, so an unreachable panel fails after about
                // four seconds.
                var connInfo = new Renci.SshNet.ConnectionInfo(ipAddress.ToString(), port, myDefs.SSHPnlUser, new Renci.SshNet.PasswordAuthenticationMethod(myDefs.SSHPnlUser, myDefs.SSHPnlPass));
                using (var ssh = new Renci.SshNet.SshClient(connInfo))
                {
                    try
                    {
                        ssh.ConnectionInfo.Timeout = TimeSpan.FromSeconds(4);
                        ssh.Connect();
                        // sed -n '3p' prints only the third line of /boot/version.txt; after
                        // trimming it is compared with the two known panel types.
                        string command = "sed -n '3p' /boot/version.txt";
                        string result = "";
                        var cmd = ssh.RunCommand(command);
                        result = cmd.Result.Trim();
                        // Either of the two listed types gets the narrow 497x766 window; any other
                        // text, including an empty result, gets 1100x766.
                        if (result == myDefs.AllPanelTypes.I5_7Plus || result == myDefs.AllPanelTypes.PELVEVEL_i7Plus)
                        {
                           qrForm.Size = new Size(497, 766);
                        }
                        else
                        {
                            qrForm.Size = new Size(1100, 766);
                        }
                    }
                    catch (Exception ex)
                    {
                        // On a failed connection or command the screenshot form is never shown.
                        // The finally block still disconnects before the return, and the using
                        // block disposes the client.
                        MessageBox.Show("Connection failed: " + ex.Message, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    finally
                    {
                        ssh.Disconnect();  // Bağlantıyı her durumda kapat
                    }
                }

                // Shown modeless, so several screenshot windows can be open at once.
                qrForm.Show();

            }
            else
            {
                MessageBox.Show(PanelConfigurator.Langs.LanguageString.PleaseSelectOnlyOneItemForThisAction, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }
        private void ShowWarningMessage(string message)
        {
            lblWarning.Text = message;
            lblWarning.Visible = true;
            lblWarning.ForeColor = Color.White;
            lblWarning.BackColor = Color.Crimson;
        }
        private void HideWarningMessage()
        {
            lblWarning.Visible = false;
        }
        private void txtExternalIpAddress_TextChanged(object sender, EventArgs e)
        {

            string regexPattern = @"^((25[0-5]|2[0-4][0-9]|[0-1]?[0-9][0-9]?)\.){3}(25[0-5]|2[0-4][0-9]|[0-1]?[0-9][0-9]?)$";
            bool isValidIp = System.Text.RegularExpressions.Regex.IsMatch(txtExternalIpAddress.Text.Trim(), regexPattern);
            // An empty or all-space box hides the warning even though the pattern did not match
            // it.
            if (string.IsNullOrWhiteSpace(txtExternalIpAddress.Text.Trim()))
            {
                HideWarningMessage();
                return;
            }
            if (!isValidIp)
            {
                ShowWarningMessage(PanelConfigurator.Langs.LanguageString.PlaseInputValidIP);
            }
            else
            {
                HideWarningMessage();
            }


        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing is allowed only while the local option is checked.
                if (radioLocal.Checked == false)
                {
                    MessageBox.Show(PanelConfigurator.Langs.LanguageString.PleaseCheckTheLocalOption, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                myDefs.dbProject.Open();
                // The row is kept with a NULL value rather than deleted, so a later Save finds it
                // and takes the UPDATE path.
                string updateQuery = "UPDATE ProjectSettings SET Value = NULL WHERE Key = 'ExternalIp';";
                // Clearing the box raises TextChanged, which hides any warning because the text is
                // now empty.
                txtExternalIpAddress.Clear();
                myDefs.dbProject.ExplicitNonQuery(updateQuery);
                myDefs.dbProject.Close();
                MessageBox.Show(PanelConfigurator.Langs.LanguageString.ExternalIpAddressUpdatedSuccessfully, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Log(AsciiColor.Ascii(AsciiCommand.BGRed, AsciiCommand.White, AsciiCommand.Bold) + PanelConfigurator.Langs.LanguageString.ErrorDoublePoint + AsciiColor.Ascii(AsciiCommand.Normal) + " " + ex);
            }

        }

        /// <summary>
        /// Only the local port and current IP are refreshed here; the radio buttons are not
        /// consulted, so the LED form always gets the item's current IP.
        /// </summary>
        private void ledControlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count == 1)
            {
                SolvoRix.SpecialListItem item = ((SolvoRix.SpecialListItem)listView1.SelectedItems[0]);

                deviceLocalPort = item.projectServer.LocalPort;
                deviceIpAddress = item.projectServer.CurrentIP;

                object ipAddress = deviceIpAddress;
                PanelConfigurator.Views.FormLedControl.FormLedControl formQuickLedColorControl = new PanelConfigurator.Views.FormLedControl.FormLedControl(ipAddress.ToString());
                formQuickLedColorControl.Text = PanelConfigurator.Langs.LanguageString.ConnectedDeviceIpAddress + " : " + ipAddress.ToString();
                formQuickLedColorControl.Show();
            }
            else
            {
                MessageBox.Show(PanelConfigurator.Langs.LanguageString.PleaseSelectOnlyOneItemForThisAction, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }
        private void nodeManagerToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count == 1)
            {
                SolvoRix.SpecialListItem item = ((SolvoRix.SpecialListItem)listView1.SelectedItems[0]);

                deviceLocalPort = item.projectServer.LocalPort;
                deviceExternalPort = item.projectServer.ExternalPort;
                deviceIpAddress = item.projectServer.CurrentIP;
                object ipAddress = deviceIpAddress;
                string nodeManagerPort = "";
                // ProductSize goes through its string form and Int32 before the enum cast, so its
                // text must parse as an integer or Convert throws.
                myDefs.Product_Size selectedSize = (myDefs.Product_Size)Convert.ToInt32(item.projectServer.ProductSize.ToString());
                if (String.IsNullOrEmpty(ipAddress.ToString()))
                {
                    MessageBox.Show(PanelConfigurator.Langs.LanguageString.IpAddressIsNotSetForThisPanel, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The three listed sizes get port 8080; every other size, including values with no
                // named member, gets 1880.
                switch (selectedSize)
                {
                    case myDefs.Product_Size.iX10:
                    case myDefs.Product_Size.iS1_SERVER:
                    case myDefs.Product_Size.iS12_SERVER:
                        nodeManagerPort = "8080";
                        break;
                    default:
                        nodeManagerPort = "1880";
                        break;
                }
                PanelConfigurator.Views.FormNodeGeneral.FormNodeGeneral frm = new PanelConfigurator.Views.FormNodeGeneral.FormNodeGeneral(ipAddress.ToString(), nodeManagerPort);
                // The form is added as a tab first and maximised afterwards.
                myDefs.MainForm.AddTabbedForm(frm, false);
                frm.WindowState = FormWindowState.Maximized;
            }
            else
            {
                MessageBox.Show(PanelConfigurator.Langs.LanguageString.PleaseSelectOnlyOneItemForThisAction, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        private void installHeyPelvevelToolıtem_Click(object sender, EventArgs e)
        {
            // Unlike the other actions, this runs no selection check of its own and hands the work
            // item straight to ExecuteWork.
            this.ExecuteWork(SolvoRix.SpecialListItem.Work.InstallHeyPelvevel, null, true);
        }
    }
}
