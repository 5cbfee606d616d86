/*
 * Loads, shows and deletes logic rules, logic combinations and logic actions for the logic form,
 * driven by tab changes, grid clicks and a tree view. Each click or tab switch first clears the
 * matching editor and then fills it from the residence database through myDefs.dbResidence. The
 * record id is kept in the name textbox Tag for the later delete buttons. Deletes run in a SQLite
 * transaction on a new connection built from the shared connection string, then refresh the grid
 * and tree; a SQLiteException is shown to the user and the transaction is rolled back. Combination
 * values and action parameters are stored as JSON and read with Newtonsoft.Json.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using ITMessageBox;
using Newtonsoft.Json;
using PanelConfigurator.Langs;

namespace PanelConfigurator
{
    public partial class FormLogic : Form
    {
        /// <summary>
        /// Reloads the combination grid from the Version=1 rows, ordered by ItemOrder, hides the Id
        /// column and leaves no row selected. Any exception is shown as a localized message
        /// followed by the exception text, and the grid keeps whatever it held before.
        /// </summary>
        public void fillDgvLogicCombination()
        {
            try
            {
                string sql = "Select Id, Name, Value, ItemOrder from LogicCombination where Version=1 Order by ItemOrder";
                DataTable dt = myDefs.dbResidence.dtfill(sql);
                dgvLogicCombination.DataSource = dt;
                // Column 0 is Id, from the SELECT order. It is hidden from view but
                // dgvLogicCombination_CellClick still reads it from Cells[0].
                dgvLogicCombination.Columns[0].Visible = false;

                // Unchecking raises CheckedChanged only when the box was checked. The loop below
                // therefore clears the selection in either case, including any row selected by
                // binding.
                chkAllLogicCombination.Checked = false;
                for (int i = 0; i < dgvLogicCombination.Rows.Count; i++)
                {
                    dgvLogicCombination.Rows[i].Selected = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(myFunc._(LanguageString.ThereIsAProblemFillingTheLogicCombination) + ex.Message, 
                    LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btnNewLogicCombination_Click(object sender, EventArgs e)
        {
            cleanLogicCombinationItems();
        }
        /// <summary>
        /// Does the same as the New button and only clears the editors. The tab handler calls it
        /// right after cleanLogicCombinationItems.
        /// </summary>
        private void newLogicCombination()
        {
           
            cleanLogicCombinationItems();
        }
        /// <summary>
        /// Builds a Value/Text table that UICommon.CreateIOOptions fills with input/output options
        /// and binds it to cmbIOSetAdres1.
        /// </summary>
        public void fill_INOUT_cmb()
        {
            DataTable res = new DataTable();
            res.Columns.Add("Value");
            res.Columns.Add("Text");
            UICommon.CreateIOOptions(res, true, true, true, UICommon.CreateIOOptionsOpts.Col0Short);
            // ValueMember and DisplayMember are set before DataSource, so the binding uses these
            // column names from the start.
            cmbIOSetAdres1.ValueMember = "Value";
            cmbIOSetAdres1.DisplayMember = "Text";
            cmbIOSetAdres1.DataSource = res;
            // Needs at least one option row, because setting index 0 on an empty ComboBox throws
            // ArgumentOutOfRangeException.
            cmbIOSetAdres1.SelectedIndex = 0;

             
        }


        /// <summary>
        /// On each tab switch the chosen tab's grid and combo sources are reloaded, then its
        /// editors are cleared and reset to a new entry. Any other tab does nothing.
        /// tvLogicAction_AfterSelect relies on this reload happening before it loads a record.
        /// </summary>
        private void TabsLogics_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (TabsLogics.SelectedTab == tabLogicRule)
            {
                fill_dgvLogicRule();
                fill_ConditionLogicRule_ComboBox();
                CleanLogicRuleItems();
                logicRuleNew();
            }
            else if (TabsLogics.SelectedTab == tabLogicCombination)
            {
                fillDgvLogicCombination();
                fillLogicCombinationLogicRules();
                cleanLogicCombinationItems();
                newLogicCombination();
            }
            else if (TabsLogics.SelectedTab == tabLogicActions)
            {
                fill_dgvLogicAction();
                fill_LogicAction_DeviceTypes_ComboBox();
                fill_LogicAction_LogicCombination();
                fill_LogicAction_EIO_Devices();
                Clean_LogicAction_Items();
                fill_INOUT_cmb();
                newLogicAction();
            }
        }
        private void btnSBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        
        /// <summary>
        /// Loads one logic rule into the rule editors. The rule row is LEFT JOINed with Devices for
        /// ObjectType and ParentId, and the device's DevicesAttributes rows give the active and
        /// passive values. DeviceType picks which address and compare-value controls get filled.
        /// ObjectType decides whether the device editors are editable. Any exception, including an
        /// id with no row, is caught and shown in a message.
        /// </summary>
        public void fillLogicRuleItems(int id)
        {
            try
            {
                CleanLogicRuleItems();
                string sql = " SELECT LogicRules.*,  ObjectType, Devices.ParentId from LogicRules " +
                    " LEFT JOIN Devices ON Devices.Id = LogicRules.DeviceId " +
                    " where LogicRuleId=" + id.ToString();
                DataTable dt = myDefs.dbResidence.dtfill(sql);
                // When no row matches the id, Rows[0] throws. The catch below reports it, and the
                // editors stay as CleanLogicRuleItems left them.
                DataRow dr = dt.Rows[0];
                txtNameLogicRule.Tag = id;
                txtNameLogicRule.Text = dr["Name"].ToString();
                // The stored compare value is hex and is shown here as decimal. Some DeviceType
                // branches below overwrite this with the padded raw text.
                txtCompValueLogicRule.Text = Tools.Hex_To_Decimal(dr["CompareValue"].ToString()).ToString();
                
                txtDescriptionLogicRule.Text = dr["Description"].ToString();
                int ObjectType = myFunc.getNumeric(dr["ObjectType"].ToString());
                int DeviceType = myFunc.getNumeric(dr["DeviceType"].ToString());
                string tCompareValue = dr["CompareValue"].ToString();
                // A one-character value gets a leading zero, so "5" becomes "05". That matches
                // two-character combo items, and in the DeviceType 15 branch Substring(1) then
                // yields "5".
                if (tCompareValue.Length < 2)
                    tCompareValue = "0" + tCompareValue;

                cmbDeviceTypeLogicRule.SelectedValue = DeviceType;
                cmbConditionLogicRule.SelectedValue = myFunc.getNumeric(dr["LogicCondition"].ToString());

                sql = "select * from DevicesAttributes where DeviceId=" + dr["DeviceId"]?.ToString();
                DataTable DA = myDefs.dbResidence.dtfill(sql);
                // DataTable.Select filters the attribute rows by Key and only the first match is
                // used. A missing key leaves the textbox as it was cleaned.
                DataRow[] selectedDA = DA.Select("Key='ActiveValue1'");

                if (selectedDA.Length != 0)
                {
                    txtActiveValue1LogicRule.Text = selectedDA[0]["Value"].ToString();
                }
                selectedDA = DA.Select("Key='PassiveValue1'");
                if (selectedDA.Length != 0)
                {
                    txtPassiveValue1LogicRule.Text = selectedDA[0]["Value"].ToString();
                }


                // For DeviceType 1, an address that contains '/' is converted by
                // Tools.BinaryToDecimal_2_3; any other value is shown as stored, and an empty
                // value stays empty.
                if (DeviceType == 1)
                {
                    txtReadAdres1LogicRule.Text = dr["ReadAddress1"].ToString() != "" ? (dr["ReadAddress1"].ToString().Contains('/') ? Tools.BinaryToDecimal_2_3(dr["ReadAddress1"].ToString()) : dr["ReadAddress1"].ToString()) : "";
                }
                else if (DeviceType == 2)
                {
                    cmbEIO_IOReadAdres1.SelectedValue = dr["ReadAddress1"].ToString();
                    if (cmbCompValueLogicRule.Visible)
                        cmbCompValueLogicRule.SelectedItem = tCompareValue;
                }
                else if (DeviceType == 10)
                {
                    // The parent device is selected first. That fires
                    // cmbEIOLogicRuleDevice_SelectedIndexChanged, which refills the address list
                    // that the next line searches. The long cast makes the value match the Int64
                    // values SQLite returns for integer columns, which a boxed int would not
                    // equal.
                    cmbEIOLogicRuleDevice.SelectedValue = (long)myFunc.getNumeric(dr["ParentId"].ToString());
                    // Items.IndexOf matches the exact item text. When the text is absent it
                    // returns -1, which clears the selection.
                    cmbEIO_IOReadAdres1.SelectedIndex = cmbEIO_IOReadAdres1.Items.IndexOf(dr["ReadAddress1"].ToString());

                    if (cmbCompValueLogicRule.Visible)
                        cmbCompValueLogicRule.SelectedItem = tCompareValue;

                    // Only whichever compare editor is currently visible gets the padded raw
                    // value.
                    if (txtCompValueLogicRule.Visible)
                        txtCompValueLogicRule.Text = tCompareValue;
                }
                else
                {
                    txtReadAdres1LogicRule.Text = dr["ReadAddress1"].ToString() != "" ? dr["ReadAddress1"].ToString() : "";
                    if (cmbCompValueLogicRule.Visible)
                        cmbCompValueLogicRule.SelectedItem = tCompareValue;
                    if (txtCompValueLogicRule.Visible)
                        txtCompValueLogicRule.Text = tCompareValue;
                }
                // This is a separate if, so DeviceType 15 first goes through the else branch above
                // and is then refined here. A nonzero ParentId means base type 2, where the zone
                // and address type are also selected. Otherwise base type 1 sets only the compare
                // value.
                if (DeviceType == 15)
                {
                    if (myFunc.getNumeric(dr["ParentId"].ToString()) != 0)
                    {
                        cmbLogicRulesDscBaseType.SelectedValue = 2;
                        
                        // If the device has no ZoneId attribute, selectedDA is empty and indexing
                        // it throws, which the method's catch reports.
                        selectedDA = DA.Select("Key='ZoneId'");

                        int t = cmbLogicRuleDscAddress.FindString(selectedDA[0]["Value"].ToString());
                        // FindString matches by prefix and returns the first item that starts with
                        // the zone text, or -1 if none does.
                        cmbLogicRuleDscAddress.SelectedIndex = cmbLogicRuleDscAddress.FindString(selectedDA[0]["Value"].ToString());
                        // The compare value is taken from the text after the first character, for
                        // example "05" gives 5.
                        cmbLogicRuleDscCompareValue.SelectedValue = myFunc.getNumeric(tCompareValue.Substring(1));
                        cmbLogicRuleDscAddressType.SelectedItem = dr["ReadAddress1"].ToString();
                    }
                    else
                    {
                        cmbLogicRulesDscBaseType.SelectedValue = 1;
                        cmbLogicRuleDscCompareValue.SelectedValue = myFunc.getNumeric(tCompareValue.Substring(1));
                    }

                }
                 
                // For virtual objects, the logicRuleFromVirtual form flag is set, the
                // read-address, device and type editors are enabled, and the active and passive
                // value fields are shown. All other objects get these editors locked and hidden.
                if(ObjectType== (int)ITObjects.Virtual)
                {
                    logicRuleFromVirtual = true;
                    txtReadAdres1LogicRule.Enabled = true;
                    txtActiveValue1LogicRule.Visible = true;
                    lblLogicRuleActiveValue.Visible = true;
                    cmbEIO_IOReadAdres1.Enabled = true;
                    cmbEIOLogicRuleDevice.Enabled = true;
                    cmbDeviceTypeLogicRule.Enabled = true;
                    txtPassiveValue1LogicRule.Visible = true;
                    lblLogicRulePassiveValue.Visible = true;

                }
                else
                {
                    logicRuleFromVirtual = false;
                    txtReadAdres1LogicRule.Enabled = false;
                    txtActiveValue1LogicRule.Visible = false;
                    lblLogicRuleActiveValue.Visible = false;
                    cmbEIO_IOReadAdres1.Enabled = false;
                    cmbEIOLogicRuleDevice.Enabled = false;
                    cmbDeviceTypeLogicRule.Enabled = false;
                    txtPassiveValue1LogicRule.Visible = false;
                    lblLogicRulePassiveValue.Visible = false;


                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(myFunc._(LanguageString.ThereIsAProblemFillingLogicRulesItem) + ex.Message, 
                    LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Clears the combination editors and then loads the row whose hidden Id is in cell 0 of
        /// the current row.
        /// </summary>
        private void dgvLogicCombination_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            cleanLogicCombinationItems();
            int ID = Convert.ToInt32(dgvLogicCombination.CurrentRow.Cells[0].Value);
            Fill_LogicCombination_Items(ID);
        }

        /// <summary>
        /// Deletes the combination whose id Fill_LogicCombination_Items stored in the name Tag. A
        /// value of 0 means nothing is loaded, so the user is told to select one first.
        /// </summary>
        private void btnDeleteLogicComp_Click(object sender, EventArgs e)
        {
            int Id = myFunc.getNumeric(txtNameLogicComb.Tag.ToString());
            if (Id == 0)
            {
                MessageBox.Show(myFunc._(LanguageString.YouMustSelectBeforeDelete));
                return;
            }

            if (MsgSoru.Goster(myFunc._(LanguageString.DoYouWantToDelete)) == DialogResult.Yes)
            {
                // A separate connection opened from the shared connection string carries this
                // transaction, and the using block closes and disposes it.
                using (SQLiteConnection conn = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString))
                {
                    SQLiteTransaction transaction = null;
                    SQLiteCommand cmd = null;
                    try
                    {
                        conn.Open();
                        transaction = conn.BeginTransaction();
                        cmd = conn.CreateCommand();
                        cmd.Transaction = transaction;

                        // The delete runs through cmd, so it takes part in the transaction.
                        myDefs.dbResidence.DeleteLogicCombinationItem(cmd, Id);
                        transaction.Commit();
                        
                        // The grid, editors and tree are refreshed only after a successful commit.
                        fillDgvLogicCombination();
                        cleanLogicCombinationItems();
                        tvLogicActionLoad();
                    }
                    catch (SQLiteException ex)
                    {
                        MessageBox.Show(myFunc._(LanguageString.ThereIsAmistakeWhiledeletingErrorMessage) + ex.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // If the rollback fails as well, the second error is reported, and the
                        // transaction is disposed either way.
                        if (transaction != null)
                        {
                            try
                            {
                                transaction.Rollback();
                            }
                            catch (SQLiteException exRollback)
                            {
                                MessageBox.Show(myFunc._(LanguageString.TransactionRollbackFailedErrorMessage) + exRollback.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            finally
                            {
                                transaction.Dispose();
                            }
                        }
                    }
                    finally
                    {
                        // The command is disposed in finally whether or not the delete succeeded.
                        if (cmd != null)
                            cmd.Dispose();
                    }
                }
            }
        }
        private void dgvLogicRule_Click(object sender, EventArgs e) { }
        /// <summary>
        /// Clears the rule editors and loads the rule whose Id is in cell 0 of the current row.
        /// </summary>
        private void dgvLogicRule_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            CleanLogicRuleItems();

            int ID = Convert.ToInt32(dgvLogicRule.CurrentRow.Cells[0].Value);
            fillLogicRuleItems(ID);
        }
        /// <summary>
        /// Deletes the action whose id is stored in the action name Tag. First it reads the
        /// action's DeviceId, Params and DeviceType with three scalar queries on the shared
        /// connection, which is opened and closed explicitly around them. Then, in one transaction,
        /// it removes the action, and also removes the linked device or job when the conditions
        /// below hold.
        /// </summary>
        private void btnDeleteLogicAction_Click(object sender, EventArgs e)
        {

            int Id = myFunc.getNumeric(txtNameLogicAction.Tag.ToString());
            if (Id == 0)
            {
                MessageBox.Show(myFunc._(LanguageString.YouMustSelectBeforeDelete), LanguageString.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (MessageBox.Show(myFunc._(LanguageString.DoYouWantToDelete), LanguageString.Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                string sql = "select DeviceId from LogicActions where Id=" + Id.ToString();
                myDefs.dbResidence.Open();
                int jobId = 0;
                int DeviceId = myFunc.getNumeric(myDefs.dbResidence.ExplicitScalar(sql).ToString());
                sql = "select Params from LogicActions where Id=" + Id.ToString();
                string Params = myDefs.dbResidence.ExplicitScalar(sql).ToString();
                sql = "select DeviceType from LogicActions where Id=" + Id.ToString();
                int DeviceType= myFunc.getNumeric(myDefs.dbResidence.ExplicitScalar(sql).ToString());
                myDefs.dbResidence.Close();

                // jobId is read from the Params JSON only in this branch, that is, when the
                // DeviceId column is 0. In that case the device id also comes from Params.
                if (DeviceId == 0)
                {
                    cLogicActionParams actionParams = JsonConvert.DeserializeObject<cLogicActionParams>(Params);
                    DeviceId = actionParams.DeviceId;
                    jobId = actionParams.id;
                }
                
                using (SQLiteConnection conn = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString))
                {
                    SQLiteTransaction transaction = null;
                    SQLiteCommand cmd = null;
                    try
                    {
                        conn.Open();
                        transaction = conn.BeginTransaction();
                        cmd = conn.CreateCommand();
                        cmd.Transaction = transaction;

                        // The logicActionFromVirtual form flag, together with
                        // myFunc.chcekLogicActionDeviceDeleteIsExist, decides whether the linked
                        // device is removed. Its attributes are deleted before the device row.
                        if (logicActionFromVirtual)
                        {
                            if(myFunc.chcekLogicActionDeviceDeleteIsExist(DeviceId))
                            {
                                databaseManager.DeviceAttributesDelete(cmd, DeviceId);
                                myDefs.dbResidence.DeviceDelete(cmd, DeviceId);
                            }
                            
                        }
                        myDefs.dbResidence.DeleteLogicActionsItem(cmd, Id);

                        // For InputJob actions, the Jobs row with jobId is deleted inside the same
                        // transaction.
                        if(DeviceType==(int)LogicActionTypes.InputJob)
                        {
                            cmd.CommandText = "DELETE FROM Jobs WHERE Id=" + jobId.ToString(); 
                            cmd.ExecuteNonQuery();
                        }

                        transaction.Commit();

                        Clean_LogicAction_Items();
                        fill_dgvLogicAction();
                        tvLogicActionLoad();
                    }
                    catch (SQLiteException ex)
                    {
                        MessageBox.Show(myFunc._(LanguageString.ThereIsAmistakeWhiledeletingErrorMessage) + ex.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (transaction != null)
                        {
                            try
                            {
                                transaction.Rollback();
                            }
                            catch (SQLiteException exRollback)
                            {
                                MessageBox.Show(myFunc._(LanguageString.TransactionRollbackFailedErrorMessage) + exRollback.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            finally
                            {
                                transaction.Dispose();
                            }
                        }
                    }
                    finally
                    {
                        if (cmd != null)
                            cmd.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Stores the id in the name Tag before querying, then shows the name, order and
        /// description of the Version=1 combination. The Value column is JSON. When it carries its
        /// own id, it points to a single rule shown in cmbRule1. Otherwise left and right rules go
        /// to cmbRule1 and cmbRule2, with logic as the condition.
        /// </summary>
        public void Fill_LogicCombination_Items(int id)
        {
            txtNameLogicComb.Tag = id;
            string sql = "select * from LogicCombination where Version=1 and Id=" + id.ToString();
            // This query runs before the try block, so an error thrown by dtfill is not caught by
            // this method.
            DataTable dt = myDefs.dbResidence.dtfill(sql);

            try
            {
                DataRow dr = dt.Rows[0];
                txtNameLogicComb.Text = dr["Name"].ToString();
                txtViewOrderLogicComb.Text = dr["ItemOrder"].ToString();
                txtDescLogicComb.Text = dr["Description"].ToString();

                LogicCombinations logicCombinations = JsonConvert.DeserializeObject<LogicCombinations>(dr["Value"].ToString());

                // A null deserialization result returns early, and the rule combos keep their
                // cleared state.
                if (logicCombinations == null)
                {
                    return;
                }
                
                if (logicCombinations.id == null)
                {
                    if (logicCombinations.left != null)
                    {
                        // The long cast matches the Int64 values bound to the rule combos.
                        cmbRule1.SelectedValue=(long)myFunc.getNumeric(logicCombinations.left.id.ToString());
                    }
                    if (logicCombinations.right != null)
                    {
                        cmbRule2.SelectedValue = (long)myFunc.getNumeric(logicCombinations.right.id.ToString());
                    }
                    // A logic value of 0 or less leaves the condition combo unchanged.
                    if(logicCombinations.logic>0)
                    {
                        cmbLogicCombinationCondition.SelectedValue = logicCombinations.logic;
                    }
                    
                }
                else
                {
                    cmbRule1.SelectedValue = (long)myFunc.getNumeric(logicCombinations.id.ToString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(myFunc._(LanguageString.ThereIsAProblemFillingLogicCombinationItem) + ex.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Tree node level picks the record kind and Tag holds its id. Changing SelectedTab first
        /// runs TabsLogics_SelectedIndexChanged, which reloads lists and clears editors, and then
        /// the record is loaded on top. If the tab is already selected, no reload happens and only
        /// the clean-and-fill below runs.
        /// </summary>
        private void tvLogicAction_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode node = tvLogicAction.SelectedNode;
            int TagId = myFunc.getNumeric(node.Tag.ToString());
            if (node.Level == 0)//action
            {
                TabsLogics.SelectedTab = tabLogicActions;
                Clean_LogicAction_Items();
                fill_LogicAction_Items(TagId);
                
            }

            if (node.Level == 1)//combination
            {
                TabsLogics.SelectedTab = tabLogicCombination;
                cleanLogicCombinationItems();
                Fill_LogicCombination_Items(TagId);
                
            }

            if (node.Level == 2)//Rules
            {
                TabsLogics.SelectedTab = tabLogicRule;
                CleanLogicRuleItems();
                fillLogicRuleItems(TagId);
                
            }
        }
        /// <summary>
        /// The receivers box and its label are shown only when the selected value's text is "2".
        /// </summary>
        private void cmbLogicActionEMailType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbLogicActionEMailType.SelectedValue.ToString() == "2")
            {
                txtLogicActionEMailReceivers.Visible = true;
                lblLogicActionEMailReceivers.Visible = true;
            }
            else
            {
                txtLogicActionEMailReceivers.Visible = false; 
                lblLogicActionEMailReceivers.Visible = false;
            }
        }
        /// <summary>
        /// Any change of output type rebuilds the action screen layout through
        /// LogicActionSetScreen.
        /// </summary>
        private void cmbOutputTypeLogicAction_SelectedIndexChanged(object sender, EventArgs e)
        {
            LogicActionSetScreen();
        }
        /// <summary>
        /// Clears the action editors and loads the action whose Id is in cell 0 of the current row.
        /// </summary>
        private void dgvLogicActions_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            Clean_LogicAction_Items();
            int ID = Convert.ToInt32(dgvLogicActions.CurrentRow.Cells[0].Value);
            fill_LogicAction_Items(ID);
        }
        /// <summary>
        /// A new EIO device refreshes both the address list and the action types offered for it.
        /// </summary>
        private void cmbEIODevices_LogicAction_SelectedIndexChanged(object sender, EventArgs e)
        {
            fill_LogicAction_EIOAdress();
            fill_LogicAction_ActionType_cmb();
        }
        /// <summary>
        /// Selects or deselects every action row to follow the select-all checkbox.
        /// </summary>
        private void chkAllLogicAction_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvLogicActions.Rows.Count; i++)
            {
                dgvLogicActions.Rows[i].Selected = chkAllLogicAction.Checked;
            }
        }
        /// <summary>
        /// Deletes every selected action in one transaction, so one SQLite failure rolls them all
        /// back. Lookups use the transaction's command. A DeviceId of 0 falls back to the Params
        /// JSON when that parses to a non-null object.
        /// </summary>
        private void btnDeleteAllLogicAction_Click(object sender, EventArgs e)
        {
            if (dgvLogicActions.SelectedRows.Count > 0)
            {
                if (MessageBox.Show(myFunc._(LanguageString.DoYouWantToDeleteControl), LanguageString.Question, MessageBoxButtons.YesNo,
                  MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    using (SQLiteConnection conn = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString))
                    {
                        SQLiteTransaction transaction = null;
                        SQLiteCommand cmd = null;
                        try
                        {
                            conn.Open();
                            transaction = conn.BeginTransaction();
                            cmd = conn.CreateCommand();
                            cmd.Transaction = transaction;

                            foreach (DataGridViewRow row in dgvLogicActions.SelectedRows)
                            {
                                int Id = myFunc.getNumeric(row.Cells[0].Value.ToString());
                                cmd.CommandText = "select DeviceId from LogicActions where Id=" + Id.ToString();
                                int DeviceId = myFunc.getNumeric(Convert.ToString(cmd.ExecuteScalar()));
                                if (DeviceId == 0)
                                {
                                    cmd.CommandText = "select Params from LogicActions where Id=" + Id.ToString();
                                    cLogicActionParams actionParams = JsonConvert.DeserializeObject<cLogicActionParams>(Convert.ToString(cmd.ExecuteScalar()));
                                    if (actionParams != null)
                                        DeviceId = actionParams.DeviceId;
                                }
                                // The device is loaded through myDefs.dbResidence rather than the
                                // transaction command, to check isVirtualObject. It is deleted
                                // only when the id is nonzero, the device is virtual, and
                                // chcekLogicActionDeviceDeleteIsExist returns true.
                                cDevice device = new cDevice();
                                device.load(myDefs.dbResidence, DeviceId);
                                if(DeviceId != 0 && device.isVirtualObject && myFunc.chcekLogicActionDeviceDeleteIsExist(DeviceId))
                                {
                                    cDevice.delete(cmd, DeviceId);
                                }
                                myDefs.dbResidence.DeleteLogicActionsItem(cmd, Id);
                            }
                            // A single commit covers all rows, and the screen is refreshed only
                            // after it succeeds.
                            transaction.Commit();

                            Clean_LogicAction_Items();
                            fill_dgvLogicAction();
                            tvLogicActionLoad();
                        }
                        catch (SQLiteException ex)
                        {
                            MessageBox.Show(myFunc._(LanguageString.ThereIsAmistakeWhiledeletingErrorMessage) + ex.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            if (transaction != null)
                            {
                                try
                                {
                                    transaction.Rollback();
                                }
                                catch (SQLiteException exRollback)
                                {
                                    MessageBox.Show(myFunc._(LanguageString.TransactionRollbackFailedErrorMessage) + exRollback.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                finally
                                {
                                    transaction.Dispose();
                                }
                            }
                        }
                        finally
                        {
                            if (cmd != null)
                                cmd.Dispose();
                        }
                    }
                }
            } 
        }
        /// <summary>
        /// Selects or deselects every combination row to follow the select-all checkbox.
        /// </summary>
        private void chkAllLogicCombination_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvLogicCombination.Rows.Count; i++)
            {
                dgvLogicCombination.Rows[i].Selected = chkAllLogicCombination.Checked;
            }
        }
        /// <summary>
        /// Refills the rule's EIO address list for the chosen device. fillLogicRuleItems sets the
        /// device first and relies on this refill.
        /// </summary>
        private void cmbEIOLogicRuleDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            fill_LogicRule_EIOAdress();
        }
        /// <summary>
        /// Sets the isClosing form flag as the form begins to close.
        /// </summary>
        private void FormLogic_FormClosing(object sender, FormClosingEventArgs e)
        {
            isClosing = true;
        }
        /// <summary>
        /// Escape closes the form, and returning true marks the key as handled so no control also
        /// processes it. All other keys go to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        
        private void pnlLogicRule_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Disposes the components container on explicit disposal only, then hands off to the base
        /// Form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
