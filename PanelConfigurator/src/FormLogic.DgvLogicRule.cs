/*
 * Fills the logic-rule address combo from device records, deletes selected logic rules, saves
 * logic combinations as JSON, starts a new logic action and checks that a logic action's fields
 * are filled before saving. Changing the base-type combo refills the address list from Devices
 * rows with ObjectType 9 and DeviceType 15. Type "1" uses top-level rows and any other type uses
 * child rows. Delete and save each open their own SQLite connection from the residence connection
 * string and run their writes in one transaction. After the commit they refresh the grids and
 * reload the action tree with tvLogicActionLoad.
 */
using ITMessageBox;
using Newtonsoft.Json;
using PanelConfigurator.Langs;
using System;
using System.Data;
using System.Windows.Forms;

namespace PanelConfigurator
{
    public partial class FormLogic : Form
    {
        /// <summary>
        /// Type "1" lists top-level devices keyed by their PartitionId attribute, with the
        /// address-type combo cleared and disabled. Any other type lists child devices keyed by
        /// numeric ZoneId, enables the address-type combo and refills it. Each item is a bb pair
        /// whose Key is shown and whose Value holds the device id. Every exception is swallowed, so
        /// a failure leaves the combos partly filled and shows no message.
        /// </summary>
        private void fillLogicRuleAddress(string type)
        {
            try
            {
                cmbLogicRuleDscAddress.Items.Clear();
                // The caller passes SelectedValue as a string, so the type is compared with the
                // text "1".
                if (type == 1.ToString())
                {
                    cmbLogicRuleDscAddressType.Enabled = false;

                    cmbLogicRuleDscAddressType.Items.Clear();
                    string sql = string.Format("select * from Devices where ObjectType={0} AND ParentID='0' and DeviceType=15 order by Id", 9);
                    // ParentID '0' limits the result to devices that sit under no parent.
                    DataTable dt = myDefs.dbResidence.dtfill(sql);
                    if (dt.Rows.Count > 0)
                    {
                        cmbLogicRuleDscAddress.Enabled = true;
                     
                        foreach (DataRow row in dt.Rows)
                        {
                            cDevice device = new cDevice();
                            // The row is used only for its Id. The full device is reloaded so that
                            // its Attributes can be read.
                            device.load(myDefs.dbResidence, myFunc.getNumeric(row["Id"].ToString()));
                            // DisplayMember and ValueMember are set on every pass, but they only
                            // need to point at the pair's Key and Value.
                            cmbLogicRuleDscAddress.DisplayMember = "Key";
                            cmbLogicRuleDscAddress.ValueMember = "Value";
                            cmbLogicRuleDscAddress.Items.Add(new bb<string, int>(device.Attributes["PartitionId"].value.ToString(), device.id));
                        }
                    }
                    else
                    {
                        cmbLogicRuleDscAddress.Enabled = false;
                    }
                    // With no rows the list is empty, so setting index 0 throws and the catch
                    // skips the rest. This means fillCompareValue runs only when at least one
                    // device was found.
                    cmbLogicRuleDscAddress.SelectedIndex = 0;
                    fillCompareValue(type);
                }
                else
                {
                    cmbLogicRuleDscAddressType.Enabled = true;
                    // ParentID != '0' selects devices that belong to a parent, the complement of
                    // the type "1" query.
                    string sql = string.Format("select * from Devices where ObjectType={0} AND ParentID!='0' and DeviceType=15 order by Id", 9);
                    DataTable dt = myDefs.dbResidence.dtfill(sql);
                    if (dt.Rows.Count > 0)
                    {
                        cmbLogicRuleDscAddress.Enabled = true;
                        foreach (DataRow row in dt.Rows)
                        {
                            cDevice device = new cDevice();
                            device.load(myDefs.dbResidence, myFunc.getNumeric(row["Id"].ToString()));
                            cmbLogicRuleDscAddress.DisplayMember = "Key";
                            cmbLogicRuleDscAddress.ValueMember = "Value";
                            // ZoneId goes through getNumeric, so this branch adds bb<int, int>
                            // items, while the partition branch adds string keys.
                            cmbLogicRuleDscAddress.Items.Add(new bb<int, int>(myFunc.getNumeric(device.Attributes["ZoneId"].value.ToString()), device.id));
                        }
                    } 
                    else
                    {
                        cmbLogicRuleDscAddress.Enabled = false;
                    }
                    cmbLogicRuleDscAddress.SelectedIndex = 0;
                    // The address-type combo is refilled before the compare values, and both use
                    // the same type string.
                    fillLogicRuleAddressType(type);
                    fillCompareValue(type);
                }
            }
            catch (Exception)
            {

            }
        }

        private void cmbLogicRulesDscBaseType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any base-type change fully rebuilds the address, address-type and compare-value
            // lists.
            fillLogicRuleAddress(cmbLogicRulesDscBaseType.SelectedValue.ToString());
        }

        private void cmbLogicRuleDscAddress_SelectedIndexChanged(object sender, EventArgs e)
        {

        }


        private void cmbLogicRuleDscAddressType_SelectedIndexChanged(object sender, EventArgs e)
        {

        }


        private void cmbLogicRuleDscCompareValue_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cmbEIO_IOReadAdres1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void btnDeleteAllLogicRule_Click(object sender, EventArgs e)
        {
            // Nothing happens unless at least one grid row is selected and the user answers Yes.
            if (dgvLogicRule.SelectedRows.Count>0) {
                if (MsgSoru.Goster(myFunc.@_(LanguageString.DoYouWantToDeleteControl), MsgSoru.SoruID.EvetHayir) == DialogResult.Yes)
                {
                    // A separate connection with the same connection string keeps these deletes in
                    // their own transaction.
                    System.Data.SQLite.SQLiteConnection m_dbConnection1 = new System.Data.SQLite.SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString);
                    System.Data.SQLite.SQLiteTransaction myTransation1 = null;
                    System.Data.SQLite.SQLiteCommand cmd1 = null;
                    try
                    {
                        m_dbConnection1.Open();
                        myTransation1 = m_dbConnection1.BeginTransaction();
                        cmd1 = m_dbConnection1.CreateCommand();
                        cmd1.Transaction = myTransation1;

                        // Each selected row's first cell holds the rule id. All deletes share
                        // cmd1, so they commit or roll back together.
                        foreach (DataGridViewRow drv in dgvLogicRule.SelectedRows)
                        {
                            int id = myFunc.getNumeric(drv.Cells[0].Value.ToString());
                            cDevice logicrule_device = new cDevice();
                            // The device is read through dbResidence, outside the open
                            // transaction, only to decide whether it is virtual.
                            logicrule_device.load(myDefs.dbResidence, id);
                            if (logicrule_device.isVirtualObject)
                            {
                                // Virtual objects are removed from the device table as well. Other
                                // devices keep their device record, and only the logic-rule item
                                // is deleted.
                                cDevice.delete(cmd1, id);
                            }

                            myDefs.dbResidence.DeleteLogicRulesItem(cmd1, id);
                        }
                        // The commit happens once, after every row has been processed. The grid,
                        // the rule fields and the action tree are refreshed only after it
                        // succeeds.
                        myTransation1.Commit();
                        CleanLogicRuleItems();
                        fill_dgvLogicRule();
                        tvLogicActionLoad();
                    }
                    catch (System.Data.SQLite.SQLiteException ex)
                    {
                        MessageBox.Show(myFunc.@_(LanguageString.ThereIsAmistakeWhiledeletingErrorMessage) + ex.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (myTransation1 != null)
                        {
                            try
                            {
                                myTransation1.Rollback();
                            }
                            catch (System.Data.SQLite.SQLiteException exRollback)
                            {
                                MessageBox.Show(myFunc.@_(LanguageString.TransactionRollbackFailedErrorMessage) + exRollback.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            finally
                            {
                                // The transaction is disposed only on this failure path. The
                                // connection and command are disposed in the outer finally in
                                // every case.
                                myTransation1.Dispose();
                            }
                        }
                    }
                    finally
                    {
                        if (cmd1 != null) cmd1.Dispose();
                        if (m_dbConnection1 != null) m_dbConnection1.Dispose();
                    }
                }
            }
        }

        private void chkAllLogicRule_CheckedChanged(object sender, EventArgs e)
        {
            // Selects or clears every grid row to match the checkbox, and the delete button acts
            // on that selection.
            for (int i = 0; i < dgvLogicRule.Rows.Count; i++)
            {
                dgvLogicRule.Rows[i].Selected = chkAllLogicRule.Checked;
            }
        }

        private void btnNewLogicComp_Click(object sender, EventArgs e)
        {
            cleanLogicCombinationItems();
        }

        private bool checkFieldsForSave_LogicCombination()
        {
            // Condition "0" means a single rule, so only rule 1 must be chosen. Any other
            // condition needs both rules. For example, condition "0" with rule 1 "5" passes, while
            // condition "2" with rule 1 "5" and rule 2 "0" fails.
            if (cmbLogicCombinationCondition.SelectedValue.ToString() != "0")
            {
                if (cmbRule1.SelectedValue.ToString() != "0" 
                    && cmbRule2.SelectedValue.ToString() != "0" )
                {
                    return true;
                }
            }
            else if (cmbRule1.SelectedValue.ToString() != "0")
            {
                return true;
            }
            return false;
            
        }


        private void btnSaveLogicComp_Click(object sender, EventArgs e)
        {
            // The name box's Tag holds the id of the combination being edited, and 0 marks a new
            // one.
            int deviceId = myFunc.getNumeric(txtNameLogicComb.Tag.ToString());

            // Names shorter than two characters are rejected before any database work.
            if (txtNameLogicComb.Text.Length < 2)
            {
                MessageBox.Show(myFunc._(LanguageString.YouCouldNotAddWithoutName));
                return;
            }
            if (!checkFieldsForSave_LogicCombination())
            {
                MessageBox.Show(myFunc._(LanguageString.YouMustFillFields), LanguageString.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            System.Data.SQLite.SQLiteConnection m_dbConnection = new System.Data.SQLite.SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString);
            System.Data.SQLite.SQLiteTransaction myTransation = null;
            System.Data.SQLite.SQLiteCommand cmd = null;
            object newCommandId1 = null;
            try
            {
                m_dbConnection.Open();
                myTransation = m_dbConnection.BeginTransaction();
                cmd = m_dbConnection.CreateCommand();
                cmd.Transaction = myTransation;
                // Only rows with Version 1 count as existing. If no such row matches the id, the
                // code falls through to an insert.
                cmd.CommandText = "SELECT Id FROM LogicCombination WHERE Version=1 and Id =" + deviceId.ToString();
                object id = cmd.ExecuteScalar();
                if (id != null)
                {
                    cmd.CommandText = " UPDATE LogicCombination Set Name = @Name, Value=@Value, Description=@Description, ItemOrder=@ItemOrder where Id=@Id";
                    // @Id is bound only for the update. The insert writes Version 1 directly and
                    // lets the database assign the Id.
                    cmd.Parameters.AddWithValue("@Id", deviceId);
                }
                else
                {
                    cmd.CommandText = " INSERT INTO LogicCombination (Name, Value, Description, ItemOrder,Version) VALUES (@Name, @Value, @Description, @ItemOrder,1)";
                }
                cmd.Parameters.AddWithValue("@Name", txtNameLogicComb.Text);
                cmd.Parameters.AddWithValue("@Description", txtDescLogicComb.Text);
                cmd.Parameters.AddWithValue("@ItemOrder", myFunc.getNumeric(txtViewOrderLogicComb.Text));
                LogicCombinations logicCombinations = new LogicCombinations();
                // A chosen rule 2 stores a pair: left is rule 1, right is rule 2, and logic is the
                // condition code. For example, rule 1 "4", rule 2 "7" and condition "1" give
                // left.id "4", right.id "7" and logic 1. Without rule 2, only id is set, to rule
                // 1's value.
                if (myFunc.getNumeric(cmbRule2.SelectedValue.ToString()) > 0)
                {
                    logicCombinations.id = null;
                    logicCombinations.right = new Right();
                    logicCombinations.left = new Left();
                    // right.id stays null when rule 2 or the condition combo is still on its first
                    // entry.
                    logicCombinations.right.id = cmbRule2.SelectedIndex > 0 && cmbLogicCombinationCondition.SelectedIndex > 0 ? cmbRule2.SelectedValue.ToString() : null;
                    logicCombinations.logic = myFunc.getNumeric(cmbLogicCombinationCondition.SelectedValue.ToString());
                    logicCombinations.left.id = cmbRule1.SelectedIndex > 0 ? cmbRule1.SelectedValue.ToString() : null;
                }
                else
                {
                    // SelectedValue is stored as an object, so the JSON keeps its underlying type
                    // instead of text.
                    logicCombinations.id = cmbRule1.SelectedValue;
                }

                // The whole combination is saved as indented JSON in the Value column, bound after
                // the other parameters.
                string jsonString = JsonConvert.SerializeObject(logicCombinations, Formatting.Indented);
                cmd.Parameters.AddWithValue("@Value", jsonString);
                cmd.ExecuteNonQuery();
                // For a new row, MAX(Id) is read inside the same transaction to confirm that the
                // insert produced an id.
                if (deviceId == 0)
                {
                    cmd.CommandText = "SELECT MAX(Id) FROM LogicCombination";
                    newCommandId1 = cmd.ExecuteScalar();
                    if (newCommandId1 != null)
                    {
                        deviceId = myFunc.getNumeric(newCommandId1.ToString());
                    }
                    if (deviceId < 1)
                    {
                        // This is a plain Exception, so the SQLite handler does not catch it. It
                        // leaves the method without committing, and the finally still disposes the
                        // command and connection.
                        throw new Exception(myFunc._(LanguageString.DidnotFindDeviceId));
                    }
                }

                // The grid is refreshed, the fields are cleared and the tree is reloaded only
                // after a successful commit.
                myTransation.Commit();
                fillDgvLogicCombination();
                cleanLogicCombinationItems();

                tvLogicActionLoad();

            }
            catch (System.Data.SQLite.SQLiteException ex)
            {
                MessageBox.Show(myFunc._(LanguageString.ThereIsMistaleWhileAddingCheckTheParametersErrorMessage) + ex.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (myTransation != null)
                {

                    try
                    {
                        myTransation.Rollback();
                    }
                    catch (System.Data.SQLite.SQLiteException exRollback)
                    {
                        MessageBox.Show(myFunc._(LanguageString.TransactionRollbackFailedErrorMessage) + exRollback.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        myTransation.Dispose();
                    }

                }
            }
            finally
            {
                if (cmd != null) cmd.Dispose();
                if (m_dbConnection != null) m_dbConnection.Dispose();
            }
        }

        private void btnNewLogicAction_Click(object sender, EventArgs e)
        {//oluşturduğum yeni nesneye ait olan alanlarının içini boşaltıyorum.
            Clean_LogicAction_Items();
            // Tag 0 marks the action as new for the next save.
            txtNameLogicAction.Tag = 0;

            FormLogicActionDevNew f = new FormLogicActionDevNew();
            // Cancel leaves the form cleared and changes no mode.
            if (f.ShowDialog() == DialogResult.OK)
            {
                // Choosing a defined control loads that control's settings, marks the action as
                // not virtual and hides the active and passive value inputs.
                if (f.optControls.Checked == true)//cihazdan veya sanaldan seçiyor
                {
                    // Convert.ToInt32 returns 0 when SelectedValue is null.
                    selectedDefinedControlIdLogicAction = Convert.ToInt32(f.cbControlsToLogic.SelectedValue);
                    LogicAction_Device_Fill(selectedDefinedControlIdLogicAction);
                    logicActionFromVirtual = false;
                    txtActiveValue1LogicAction.Visible = false;
                    lblLogicActionActiveValue.Visible = false;
                    txtPassiveValue1LogicAction.Visible = false;//logic action için
                    lblLogicActionPassValue.Visible = false;
                }
                else
                {
                    // Choosing a virtual object enables the address, type and EIO inputs and shows
                    // the value inputs, so the user can enter everything by hand.
                    logicActionFromVirtual = true;
                    txtSetAdress1LogicAction.Enabled = true;
                    txtReadAdress1LogicAction.Enabled = true;
                    txtSetAdress2LogicAction.Enabled = true;
                    txtReadAdress2LogicAction.Enabled = true;
                    cmbDeviceTypeLogicAction.Enabled = true;
                    cmbOutputTypeLogicAction.Enabled = true;
                    txtActiveValue1LogicAction.Visible = true;
                    lblLogicActionActiveValue.Visible = true;
                    cmbIOSetAdres1.Enabled = true;
                    cmbEIODevices_LogicAction.Enabled = true;
                    cmbEIOAdress1_LogicAction.Enabled = true;
                    cmbEIOAdress2_LogicAction.Enabled = true;
                    cmbEIOAdress3_LogicAction.Enabled = true;
                    cmbEIOAdress4_LogicAction.Enabled = true;
                    txtPassiveValue1LogicAction.Visible = true;//logic action için
                    lblLogicActionPassValue.Visible = true;
                }
            }

        }
        /// <summary>
        /// Checks for a selected logic combination, then applies the rules for the chosen device
        /// type and action type. It returns true only when that branch's required inputs are
        /// present. Any other device type or unlisted action type falls through to false.
        /// </summary>
        private bool checkFieldsForSave_LogicAction()
        {
            int deviceTypeCode = myFunc.getNumeric(cmbDeviceTypeLogicAction.SelectedValue.ToString());
            if (myFunc.getNumeric(cmbLogicCombLogicAction.SelectedValue?.ToString()) == 0) return false;

            int actionTypeCode = myFunc.getNumeric(cmbOutputTypeLogicAction.SelectedValue.ToString());
            // For an 8-output device, most action types need set address 1, while DEVICE_COMPARE
            // needs read address 1.
            if (deviceTypeCode == (int)eDeviceType._8OUT)
            {
                switch (actionTypeCode)
                {
                    case (int)e_ActionType.INPUT_COMPARE:
                    case (int)e_ActionType.INPUT_ACTIVATE:
                    case (int)e_ActionType.TIMER_ACTIVATE:
                    case (int)e_ActionType.TIMER_COMPARE:
                    case (int)e_ActionType.OUTPUT_ACTIVATE:
                    case (int)e_ActionType.OUTPUT_COMPARE:
                    case (int)e_ActionType.OUTPUT_COMPARINGWITHINPUT:


                        if (txtSetAdress1LogicAction.Text != "")
                        {
                            return true;
                        }
                        break;
                    case (int)e_ActionType.DEVICE_COMPARE:
                        if (txtReadAdress1LogicAction.Text != "")
                        {
                            return true;
                        }
                        break;
                    case (int)e_ActionType.START_CAMERA:
                    case (int)e_ActionType.OFF_OUTPUT_ACTIVATE:
                    case (int)e_ActionType.OFF_OUTPUT_COMPARE:
                    case (int)e_ActionType.START_CAMERA_RECORD:
                        if (txtSetAdress1LogicAction.Text != "" && txtSetAdress1LogicAction.Text != "")
                        {
                            return true;
                        }
                        break;
                }
            }
            else if (deviceTypeCode == (int)eDeviceType.IO_UNIT)
            {
                // An IO unit needs an action type and a set-address choice other than "0".
                if (actionTypeCode != 0
                    && cmbIOSetAdres1.SelectedValue.ToString() != "0")
                {
                    return true;
                }
            }
            else if (deviceTypeCode == (int)eDeviceType.EMAIL)
            {
                // Email needs an action type plus both a subject and a message.
                if (actionTypeCode != 0 &&
                    txtLogicActionEMailMEssage.Text != "" &&
                    txtLogicActionEMailSubject.Text != "")
                {
                    return true;
                }
            }
            else if (deviceTypeCode == (int)eDeviceType.AREA_SCENE_CONTROLLER)
            {
                if (actionTypeCode != 0 &&
                    txtSetAdress1LogicAction.Text != "")
                {
                    return true;
                }
            }

            else if (deviceTypeCode == (int)eDeviceType.EIO_UNIT)
            {
                // An EIO unit needs an action type and a device first. The number of address
                // combos required then depends on the type: two for T1A, T2A and T7A, three for
                // T3A, four for T4A, three plus a value for T5A, and four plus a value for T6A.
                if (actionTypeCode == 0 || myFunc.getNumeric(cmbEIODevices_LogicAction.SelectedValue.ToString())==0) return false;

                switch (actionTypeCode)
                {
                    case (int)eEIO_Types.T1A:
                    case (int)eEIO_Types.T2A:
                    case (int)eEIO_Types.T7A:

                        // Convert.ToString turns a null SelectedItem into "", so an address combo
                        // with no selection counts as empty.
                        if (Convert.ToString(cmbEIOAdress1_LogicAction.SelectedItem) != "" &&
                            Convert.ToString(cmbEIOAdress2_LogicAction.SelectedItem) != "" &&
                            cmbActionTypeLogicAction.SelectedValue.ToString() != "0")
                        {
                            return true;
                        }
                        break;
                    case (int)eEIO_Types.T3A:

                        if (Convert.ToString(cmbEIOAdress1_LogicAction.SelectedItem) != "" &&
                            Convert.ToString(cmbEIOAdress2_LogicAction.SelectedItem) != "" &&
                            Convert.ToString(cmbEIOAdress3_LogicAction.SelectedItem) != "" &&
                            cmbActionTypeLogicAction.SelectedValue.ToString() != "0")
                        {
                            return true;
                        }
                        break;
                    case (int)eEIO_Types.T4A:

                        if (Convert.ToString(cmbEIOAdress1_LogicAction.SelectedItem) != "" &&
                            Convert.ToString(cmbEIOAdress2_LogicAction.SelectedItem) != "" &&
                            Convert.ToString(cmbEIOAdress3_LogicAction.SelectedItem) != "" &&
                            Convert.ToString(cmbEIOAdress4_LogicAction.SelectedItem) != "" &&
                            cmbActionTypeLogicAction.SelectedValue.ToString() != "0")
                        {
                            return true;
                        }
                        break;
                    case (int)eEIO_Types.T5A:
                        if (Convert.ToString(cmbEIOAdress1_LogicAction.SelectedItem) != "" &&
                            Convert.ToString(cmbEIOAdress2_LogicAction.SelectedItem) != "" &&
                            Convert.ToString(cmbEIOAdress3_LogicAction.SelectedItem) != "" &&
                            cmbActionTypeLogicAction.SelectedValue.ToString() != "0" &&
                            txtEIOValue_LogicAction.Text != "")
                        {
                            return true;
                        }
                        break;
                    case (int)eEIO_Types.T6A:

                        if (Convert.ToString(cmbEIOAdress1_LogicAction.SelectedItem) != "" &&
                            Convert.ToString(cmbEIOAdress2_LogicAction.SelectedItem) != "" &&
                            Convert.ToString(cmbEIOAdress3_LogicAction.SelectedItem) != "" &&
                            Convert.ToString(cmbEIOAdress4_LogicAction.SelectedItem) != "" &&
                            cmbActionTypeLogicAction.SelectedValue.ToString() != "0" &&
                            txtEIOValue_LogicAction.Text != "")
                        {
                            return true;
                        }
                        break;
                }
            }
            else if (deviceTypeCode == (int)eDeviceType.VIRTUAL_DEVICE)
            {
                // A virtual device needs only a name.
                if (txtNameLogicAction.Text != "")
                {
                    return true;
                }
            }
            return false;
        }
    }
}
