/*
 * Edits the SIP accounts of one config file in a grid plus four text boxes. StartLoad must run
 * first: it sets the file path that loading and every later save use. Clicking a row copies it
 * into the boxes and sets selectedId. Save and delete both rebuild the account list from the grid
 * rows, write the file, then reload the grid. selectedId is the shared state that tells save
 * whether to update the selected row or append a new account.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

using PanelConfigurator.Langs;

namespace PanelConfigurator
{
    public partial class oSipAccount : System.Windows.Forms.UserControl
    {
        // DEGISKENLERIM
        public cSipConfigFile cCnfFile = new cSipConfigFile();
        /// <summary>
        /// Empty until StartLoad sets it. Both save and delete write back to this same path.
        /// </summary>
        string mSipConfigFilePath = "";
        /// <summary>
        /// -1 means no row is loaded, so save appends a new account and delete refuses. Any value
        /// of 0 or more means the selected grid row is being edited.
        /// </summary>
        int selectedId = -1;

        // FORM
        public oSipAccount()
        {
            InitializeComponent();
        }

        public void StartLoad(string SipConfigFilePath)
        {
            mSipConfigFilePath = SipConfigFilePath;
            // Replaces cCnfFile with a fresh instance, so any unsaved grid edits are dropped.
            loadConfigFile();
        }

        // TEXT DOSYASINDAN OKU
        public void loadConfigFile()
        {
            cCnfFile = new cSipConfigFile();
            // The grid is filled only when load reports success. On failure the grid keeps
            // whatever it showed before.
            if (cCnfFile.load(mSipConfigFilePath))
            {
                fillDgv();
            }
        }

        // BUTONLARIMIZ
        private void btnNew_Click(object sender, EventArgs e)
        {
            // Clearing the fields and resetting selectedId to -1 puts the control in add mode, so
            // the next save appends.
            cleanItems();
        }

        // TEMIZLE BUTONU
        public void cleanItems()
        {
            selectedId = -1;
            txtDisplayName.Text = "";
            txtPassword.Text = "";
            txtServerIp.Text = "";
            txtUsername.Text = "";
        }

        // DATA GRID DOLDUR
        public void fillDgv()
        {
            try
            {
                // Reports the missing list and returns, so the grid keeps its old rows.
                if (cCnfFile.SipConfig == null || cCnfFile.SipConfig.accounts == null)
                {
                    MessageBox.Show(LanguageString.SipConfigAccountsIsEmpty, LanguageString.NoAccounts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The grid binds to an array snapshot of the list, not to the list itself, so
                // adding to the list later does not show until fillDgv runs again.
                dgvList.DataSource = cCnfFile.SipConfig.accounts.ToArray();
                // Hides the grid's first column.
                dgvList.Columns[0].Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(myFunc._(LanguageString.ThereIsAProblemFillingSipConfigDgv) + " : " + ex.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            fillItems();
        }

        // GRIDVIEW DEN VERILERI KONTROLLERE AL
        public void fillItems()
        {
            // Clears the boxes first, so if reading the row throws partway, the remaining boxes
            // stay empty and selectedId may still be -1.
            cleanItems();
            try
            {
                // Reads Value, not the formatted text, so the real password reaches txtPassword
                // even though the grid shows asterisks. A null CurrentRow or cell throws here and
                // is reported by the catch below.
                selectedId = myFunc.getNumeric(dgvList.CurrentRow.Cells["id"].Value.ToString());
                txtDisplayName.Text = dgvList.CurrentRow.Cells["display_name"].Value.ToString();
                txtUsername.Text = dgvList.CurrentRow.Cells["user_name"].Value.ToString();
                txtPassword.Text = dgvList.CurrentRow.Cells["password"].Value.ToString();
                txtServerIp.Text = dgvList.CurrentRow.Cells["sip_server"].Value.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(myFunc._(LanguageString.ThereIsAPRoblemFillingTheControls) + ex.Message, 
                    LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // KAYIT ET BUTONU
        private void btnSave_Click(object sender, EventArgs e)
        {
            save();
        }

        // KAYIT ET
        public void save()
        {
            // Checks run in this order: IP, username, password, display name. Only the first
            // failing check is reported before returning.
            if (!Tools.IsValidIP(txtServerIp.Text))
            {
                MessageBox.Show(myFunc._(LanguageString.InvalidIPAdressDoublePoint) + txtServerIp.Text, 
                    LanguageString.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else if (txtUsername.Text.Length == 0)
            {
                MessageBox.Show(myFunc._(LanguageString.YouCouldNotAddAUsername), LanguageString.Information, 
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else if (txtPassword.Text.Length == 0)
            {
                MessageBox.Show(myFunc._(LanguageString.YouCouldNotAddAPassword), LanguageString.Information, 
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else if (txtDisplayName.Text.Length == 0)
            {
                MessageBox.Show(myFunc._(LanguageString.YouCouldNotAddADisplayName), LanguageString.Information, 
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
            {
                try
                {
                    // DATA GRIDVIEW IN KENDI ICINI GUNCELLE
                    if (selectedId > -1)
                    {
                        // Edits go into the selected grid row first, so the rebuild below picks
                        // them up from the grid.
                        dgvList.SelectedRows[0].Cells["display_name"].Value = txtDisplayName.Text;
                        dgvList.SelectedRows[0].Cells["user_name"].Value = txtUsername.Text;
                        dgvList.SelectedRows[0].Cells["password"].Value = txtPassword.Text;
                        dgvList.SelectedRows[0].Cells["sip_server"].Value = txtServerIp.Text;
                    }

                    // DATA GRIDVIEW WRIGHT
                    int i = 0;
                    // The list is emptied and refilled from the grid rows in display order, with
                    // ids renumbered from 0. For example, rows with ids 0, 3 and 7 are saved as 0,
                    // 1 and 2.
                    cCnfFile.SipConfig.accounts.Clear();
                    foreach (DataGridViewRow dgvrow in dgvList.Rows)
                    {
                        SipAccount row = new SipAccount();
                        row.id = i;
                        row.display_name = dgvrow.Cells["display_name"].Value.ToString();
                        row.user_name = dgvrow.Cells["user_name"].Value.ToString();
                        row.password = dgvrow.Cells["password"].Value.ToString();
                        row.sip_server = dgvrow.Cells["sip_server"].Value.ToString();
                        cCnfFile.SipConfig.accounts.Add(row);
                        i += 1;
                    }

                    // In add mode the new account is appended with the next id. After three rows,
                    // i is 3, so it gets id 3.
                    if (selectedId < 0)
                    {
                        SipAccount row = new SipAccount();
                        row.id = i;
                        row.display_name = txtDisplayName.Text;
                        row.user_name = txtUsername.Text;
                        row.password = txtPassword.Text;
                        row.sip_server = txtServerIp.Text;
                        cCnfFile.SipConfig.accounts.Add(row);
                    }

                    cCnfFile.save(mSipConfigFilePath, myDefs.dbResidence);

                    // Reloads the grid so it shows the new list, then clears the boxes to return
                    // to add mode.
                    fillDgv();
                    cleanItems();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(myFunc._(LanguageString.ThereIsAMistakeWhileAddingErrorMessage) + ex.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        // SIL BUTONU
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Deleting needs a loaded row, meaning selectedId is 0 or more and the username is not
            // empty.
            if (txtUsername.Text.Length == 0 || selectedId < 0)
            {
                MessageBox.Show(myFunc._(LanguageString.YouMustSelectAAccountBeforeDelete));
                return;
            }

            if (dgvList.SelectedRows.Count == 0)
            {
                MessageBox.Show(myFunc._(LanguageString.YouMustSelectAAccountBeforeDelete));
                return;
            }

            if (MessageBox.Show(myFunc._(LanguageString.DoYouWantToDeleteAccount), LanguageString.Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    // Marks the selected row with -1 so the rebuild loop below can recognise it
                    // and skip it.
                    dgvList.SelectedRows[0].Cells["id"].Value = -1;

                    int i = 0;
                    cCnfFile.SipConfig.accounts.Clear();
                    foreach (DataGridViewRow dgvrow in dgvList.Rows)
                    {
                        // Compared as text because the cell may hold the id as a number or as a
                        // string.
                        if (dgvrow.Cells["id"].Value.ToString() == "-1")
                            continue;

                        SipAccount row = new SipAccount();
                        // The remaining rows are renumbered. Deleting the middle row of ids 0, 1
                        // and 2 leaves 0 and 1.
                        row.id = i;
                        row.display_name = dgvrow.Cells["display_name"].Value.ToString();
                        row.user_name = dgvrow.Cells["user_name"].Value.ToString();
                        row.password = dgvrow.Cells["password"].Value.ToString();
                        row.sip_server = dgvrow.Cells["sip_server"].Value.ToString();
                        cCnfFile.SipConfig.accounts.Add(row);
                        i += 1;
                    }

                    cCnfFile.save(mSipConfigFilePath, myDefs.dbResidence);

                    cleanItems();
                    fillDgv();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(myFunc._(LanguageString.ThereIsAMistakeWhileDeletingAccountErrorMessage) + ex.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        // FORM PAINT
        private void oSipAccount_Paint(object sender, PaintEventArgs e)
        {
            // Draws a diagonal gradient from WhiteSmoke to White across the whole client area. The
            // using block disposes the brush after each paint.
            using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, Color.WhiteSmoke, Color.White, LinearGradientMode.ForwardDiagonal))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
        }

        // FORM ESC BUTONU, kapatma islemi
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Navigation is handed to the shared form held in myDefs.
            myDefs.FormGeneral.Back();
        }


        private void oSipAccount_Load(object sender, EventArgs e)
        {
            // LANGUAGE
            btnNew.Text = LanguageString.NewF5;
            // Replaces the designer's fixed captions with strings in the current language.
            btnSave.Text = LanguageString.SaveEnter;
            btnDelete.Text = LanguageString.DeleteDel;
            toolStripButton1.Text = LanguageString.BackEsc;
            
            metroLabel39.Text = LanguageString.SIPServerIpAdress;
            metroLabel41.Text = LanguageString.UserName;
            metroLabel43.Text = LanguageString.Password;
            metroLabel1.Text = LanguageString.DisplayName;
            groupBox19.Text = LanguageString.List;
        }

        // KISAYOL TUSLARI
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Each shortcut clicks its toolbar button, so it runs the same code as a mouse click.
            if (keyData == Keys.Escape)
            {
                myDefs.FormGeneral.Back();
            }
            if (keyData == Keys.F5)
            {
                btnNew.PerformClick();
            }
            // Enter triggers a save even while a text box has focus.
            if (keyData == Keys.Enter)
            {
                btnSave.PerformClick();
            }
            if (keyData == Keys.Delete)
            {
                btnDelete.PerformClick();
            }
            // The key is always passed on to the base handler as well, which returns whether it
            // was handled, so these shortcuts do not swallow the key.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void txtPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking the key as handled stops a space from being typed into the password.
            if (e.KeyChar == ' ')
            {
                e.Handled = true;
                return;
            }
        }

        private void txtPassword_Validating(object sender, CancelEventArgs e)
        {
            if (txtPassword.Text.Trim() == "")
            {
                // Cancelling keeps focus in the password box while it is empty or only whitespace.
                e.Cancel = true;
            }
        }

        private void dgvList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the displayed text is masked, with one asterisk per character, so "abc" shows
            // as "***". The cell's Value is unchanged.
            if (dgvList.Columns[e.ColumnIndex].Name == "password")
            {
                if (e.Value == null)
                    e.Value = "";
                else
                    e.Value = new string('*', e.Value.ToString().Length);
            }
        }
    }
}
