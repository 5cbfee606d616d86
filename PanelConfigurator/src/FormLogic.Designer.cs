using System;
using System.Drawing;
using System.Windows.Forms;
namespace PanelConfigurator
{
    partial class FormLogic
    {
        private void btnSaveLogicRule_Click(object sender, EventArgs e)
        {
            if (txtNameLogicRule.Text.Length == 0)
            {
                MessageBox.Show(myFunc._(Langs.LanguageString.YouCouldNotAddWithoutName), Langs.LanguageString.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (checkFieldsForSave_LogicRule() == false)
            {
                MessageBox.Show(myFunc._(Langs.LanguageString.YouMustFillFieldsOrYouCanNotAdd), Langs.LanguageString.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            using (var dbConnection = new System.Data.SQLite.SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString))
            {
                System.Data.SQLite.SQLiteTransaction trans = null;
                System.Data.SQLite.SQLiteCommand command = null;

                try
                {
                    dbConnection.Open();
                    trans = dbConnection.BeginTransaction();
                    command = dbConnection.CreateCommand();
                    command.Transaction = trans;

                    int logicRuleId = myFunc.getNumeric(txtNameLogicRule.Tag.ToString());


                    int logicruleDeviceId = 0;
                    string parentId = null;

                    if (logicRuleId > 0)
                    {
                        string sql = "select DeviceId from LogicRules where LogicRuleId=" + logicRuleId;
                        myDefs.dbResidence.Open();
                        logicruleDeviceId = myFunc.getNumeric(myDefs.dbResidence.ExplicitScalar(sql).ToString());
                        myDefs.dbResidence.Close();
                    }

                    string ReadAddress1 = "", CompareValue = "";
                    int xLogicRulesType = myFunc.getNumeric(cmbDeviceTypeLogicRule.SelectedValue.ToString());

                    if (xLogicRulesType == (int)DEFINED_CONTROL.KNXSWITCH)
                    {
                        if (!myFunc.isKNXAddress(txtReadAdres1LogicRule.Text))
                            return;

                        ReadAddress1 = Tools.DecimalToBinary_3_2(txtReadAdres1LogicRule.Text);
                        CompareValue = Tools.Decimal_To_HEX(myFunc.getNumeric(txtCompValueLogicRule.Text));

                    }
                    else if (xLogicRulesType == (int)DEFINED_CONTROL.INOUT)
                    {
                        ReadAddress1 = cmbEIO_IOReadAdres1.SelectedValue.ToString();
                        CompareValue = myFunc.getNumeric(cmbCompValueLogicRule.SelectedItem.ToString()).ToString();
                    }

                    else if (xLogicRulesType == (int)DEFINED_CONTROL.EIO_ROLL)
                    {
                        if (myFunc.getNumeric(cmbEIOLogicRuleDevice.SelectedValue.ToString()) < 1)
                        {
                            MessageBox.Show(myFunc._(Langs.LanguageString.PleaseSelectEIODevice), Langs.LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        parentId = cmbEIOLogicRuleDevice.SelectedValue.ToString();
                        ReadAddress1 = cmbEIO_IOReadAdres1.Text;
                        CompareValue = cmbCompValueLogicRule.Text;
                    }

                    else if (xLogicRulesType == (int)DEFINED_CONTROL.PART_ZONE)
                    {
                        string sqlcc = "select * from Devices where ObjectType=" + ((int)OBJECT_TYPES.PART) + " AND ParentID='0' order by Id";
                        System.Data.DataTable dt = myDefs.dbResidence.dtfill(sqlcc);
                        parentId = dt.Rows[0]["Id"].ToString();
                    }

                    else
                    {
                        ReadAddress1 = txtReadAdres1LogicRule.Text;
                        CompareValue = txtCompValueLogicRule.Text.ToString();
                    }

                    if (logicRuleFromVirtual == true)
                    {
                        if (xLogicRulesType == (int)DEFINED_CONTROL.PART_ZONE)
                        {
                            logicruleDeviceId = (int)((dynamic)cmbLogicRuleDscAddress.SelectedItem).Value;
                        }
                        else
                        {
                            command.CommandText = "SELECT Id FROM Devices WHERE Id =" + logicruleDeviceId + " and ObjectType=" + (int)OBJECT_TYPES.VIRTUAL_STATES + "";
                            if (command.ExecuteScalar() != null)
                            {
                                command.CommandText = " UPDATE Devices Set Name = @Name, DeviceType = @DeviceType, ParentId=@ParentId  where Id=@Id";
                                command.Parameters.AddWithValue("@Id", logicruleDeviceId);
                            }
                            else
                            {
                                int devicecIds = myFunc.chcekLogicRuleDeviceReadAddressIsExist(ReadAddress1, xLogicRulesType, parentId);
                                if (devicecIds == 0)
                                {
                                    command.CommandText = " INSERT INTO Devices (Name, DeviceType, ObjectType,SecondType, LocationId, ParentId) VALUES  (@Name,@DeviceType,@ObjectType,@SecondType, 0, @ParentId)";
                                    command.Parameters.AddWithValue("@SecondType", (int)VIRTUAL_STATE_TYPES.INVISIBLE);
                                    command.Parameters.AddWithValue("@ObjectType", (int)OBJECT_TYPES.VIRTUAL_STATES);
                                }
                                else
                                {
                                    logicruleDeviceId = devicecIds;
                                    cDevice device = new cDevice();
                                    device.load(myDefs.dbResidence, logicruleDeviceId);

                                    if (device.objectType == (int)OBJECT_TYPES.VIRTUAL_STATES)
                                    {
                                        command.CommandText = " UPDATE Devices Set Name = @Name, DeviceType = @DeviceType, ParentId=@ParentId  where Id=@Id";
                                        command.Parameters.AddWithValue("@Id", logicruleDeviceId);
                                    }
                                    else
                                    {
                                        logicruleDeviceId = 0;
                                        command.CommandText = " INSERT INTO Devices (Name, DeviceType, ObjectType,SecondType, LocationId, ParentId) VALUES  (@Name,@DeviceType,@ObjectType,@SecondType, 0, @ParentId)";
                                        command.Parameters.AddWithValue("@SecondType", (int)VIRTUAL_STATE_TYPES.INVISIBLE);
                                        command.Parameters.AddWithValue("@ObjectType", (int)OBJECT_TYPES.VIRTUAL_STATES); ;
                                    }
                                }
                            }

                            command.Parameters.AddWithValue("@Name", txtNameLogicRule.Text);
                            command.Parameters.AddWithValue("@DeviceType", cmbDeviceTypeLogicRule.SelectedValue);
                            if (xLogicRulesType == (int)DEFINED_CONTROL.EIO_ROLL)
                            {
                                command.Parameters.AddWithValue("@ParentId", cmbEIOLogicRuleDevice.SelectedValue);
                            }
                            else
                            {
                                command.Parameters.AddWithValue("@ParentId", "");
                            }
                            command.ExecuteNonQuery();


                            if (logicruleDeviceId <= 0)
                            {
                                command.CommandText = "SELECT MAX(Id) FROM Devices";
                                object scalar = command.ExecuteScalar();
                                if (scalar != null)
                                {
                                    logicruleDeviceId = myFunc.getNumeric(scalar.ToString());
                                }
                                if (logicruleDeviceId < 1)
                                {
                                    throw new Exception(myFunc._(Langs.LanguageString.DidnotFindDeviceId));
                                }
                            }

                            databaseManager.DeviceAttributesDelete(command, logicruleDeviceId);
                            if (xLogicRulesType == (int)DEFINED_CONTROL.INOUT)
                            {
                                databaseManager.DeviceAttributeSave(command, logicruleDeviceId, "ReadAddress1", ReadAddress1, 1);
                                databaseManager.DeviceAttributeSave(command, logicruleDeviceId, "ActiveValue1", myFunc.getNumeric(txtActiveValue1LogicRule.Text).ToString(), 0);
                                databaseManager.DeviceAttributeSave(command, logicruleDeviceId, "PassiveValue1", myFunc.getNumeric(txtPassiveValue1LogicRule.Text).ToString(), 0);
                            }
                            else if (xLogicRulesType == (int)DEFINED_CONTROL.KNXSWITCH || xLogicRulesType == (int)DEFINED_CONTROL.EIO_ROLL)
                            {
                                databaseManager.DeviceAttributeSave(command, logicruleDeviceId, "ReadAddress1", ReadAddress1, 1);
                                databaseManager.DeviceAttributeSave(command, logicruleDeviceId, "ActiveValue1", txtActiveValue1LogicRule.Text, 0);
                                databaseManager.DeviceAttributeSave(command, logicruleDeviceId, "PassiveValue1", txtPassiveValue1LogicRule.Text, 0);
                            }
                            else if (xLogicRulesType == (int)DEFINED_CONTROL.PART_ZONE)
                            {
                                if (cmbLogicRulesDscBaseType.SelectedValue.ToString() == ((int)DSC_PARTZONEVIRTUAL_BASETYPE.PARTITION).ToString())
                                {
                                    int partitionId = cmbLogicRuleDscAddress.SelectedIndex;
                                    partitionId++;
                                    databaseManager.DeviceAttributeSave(command, logicruleDeviceId, "PartitionStatus", cmbLogicRuleDscCompareValue.SelectedValue.ToString(), 1);
                                    databaseManager.DeviceAttributeSave(command, logicruleDeviceId, "PartitionId", partitionId.ToString(), 0);

                                }
                                else if (cmbLogicRulesDscBaseType.SelectedValue.ToString() == ((int)DSC_PARTZONEVIRTUAL_BASETYPE.ZONE).ToString())
                                {
                                    int zoneid = cmbLogicRuleDscAddress.SelectedIndex;
                                    zoneid++;
                                    databaseManager.DeviceAttributeSave(command, logicruleDeviceId, "ZoneId", zoneid.ToString(), 1);
                                    databaseManager.DeviceAttributeSave(command, logicruleDeviceId, cmbLogicRuleDscAddressType.SelectedItem.ToString(), "2", 1);
                                }
                            }
                        }
                    }
                    else
                    {
                        if (xLogicRulesType == (int)DEFINED_CONTROL.PART_ZONE)
                        {
                            logicruleDeviceId = (int)((dynamic)cmbLogicRuleDscAddress.SelectedItem).Value;
                        }
                        else
                        {
                            if (logicruleDeviceId <= 0)
                            {
                                logicruleDeviceId = selectedDefinedControlIdLogicRule;
                                cDevice device = new cDevice();
                                device.load(myDefs.dbResidence, logicruleDeviceId);

                                command.CommandText = " INSERT INTO Devices (Name, DeviceType, ObjectType,SecondType, LocationId, ParentId) VALUES  (@Name,@DeviceType,@ObjectType,@SecondType, 0, @ParentId)";
                                command.Parameters.AddWithValue("@SecondType", (int)VIRTUAL_STATE_TYPES.INVISIBLE);
                                command.Parameters.AddWithValue("@ObjectType", (int)OBJECT_TYPES.VIRTUAL_STATES);
                                command.Parameters.AddWithValue("@Name", device.name);
                                command.Parameters.AddWithValue("@DeviceType", device.deviceType);
                                command.Parameters.AddWithValue("@ParentId", device.parentId);
                                command.ExecuteNonQuery();

                                command.CommandText = "SELECT MAX(Id) FROM Devices";
                                object scalar = command.ExecuteScalar();
                                if (scalar != null)
                                {
                                    logicruleDeviceId = myFunc.getNumeric(scalar.ToString());
                                }
                                if (logicruleDeviceId < 1)
                                {
                                    throw new Exception(myFunc._(Langs.LanguageString.DidnotFindDeviceId));
                                }

                                databaseManager.DeviceAttributeSave(command, logicruleDeviceId, "ReadAddress1", device.Attributes["ReadAddress1"].value.ToString(), 1);
                                databaseManager.DeviceAttributeSave(command, logicruleDeviceId, "ActiveValue1", device.Attributes["ActiveValue1"].value.ToString(), 0);
                                databaseManager.DeviceAttributeSave(command, logicruleDeviceId, "PassiveValue1", device.Attributes["PassiveValue1"].value.ToString(), 0);

                                if (device.deviceType == (int)DEFINED_CONTROL.EIO_ROLL)
                                {
                                    databaseManager.DeviceAttributeSave(command, logicruleDeviceId, "EIOOutputType", device.Attributes["EIOOutputType"].value.ToString(), 1);
                                }
                            }
                        }
                    }

                    if (logicruleDeviceId <= 0)
                    {
                        throw new Exception(myFunc._(Langs.LanguageString.DeviceIdNoSet));
                    }

                    command.CommandText = "SELECT LogicRuleId FROM LogicRules WHERE LogicRuleId =" + logicRuleId;
                    if (command.ExecuteScalar() != null)
                    {

                        if (myFunc.getNumeric(cmbDeviceTypeLogicRule.SelectedValue.ToString()) == (int)DEFINED_CONTROL.PART_ZONE)
                        {
                            command.CommandText = "UPDATE LogicRules Set Name=@Name, DeviceId=@DeviceId, DeviceType=@DeviceType, ParentId=@ParentId, ReadAddress1=@ReadAddress1, CompareValue=@CompareValue, LogicCondition=@LogicCondition, Description=@Description where LogicRuleId=@LogicRuleId";
                            command.Parameters.AddWithValue("@LogicRuleId", logicRuleId);
                        }
                        else
                        {
                            command.CommandText = "UPDATE LogicRules Set Name=@Name, DeviceId=@DeviceId, DeviceType=@DeviceType, ParentId=@ParentId, ReadAddress1=@ReadAddress1, CompareValue=@CompareValue, LogicCondition=@LogicCondition, Description=@Description where LogicRuleId=@LogicRuleId";
                            command.Parameters.AddWithValue("@LogicRuleId", logicRuleId);
                            command.Parameters.AddWithValue("@DeviceId", logicruleDeviceId);
                        }


                    }
                    else
                    {
                        command.CommandText = " INSERT INTO LogicRules (Name, DeviceType, DeviceId, ParentId,ReadAddress1, CompareValue, LogicCondition, Description ) VALUES  (@Name, @DeviceType, @DeviceId, @ParentId, @ReadAddress1, @CompareValue, @LogicCondition, @Description )";
                        command.Parameters.AddWithValue("@DeviceId", logicruleDeviceId);
                    }

                    if (myFunc.getNumeric(cmbDeviceTypeLogicRule.SelectedValue.ToString()) == (int)DEFINED_CONTROL.PART_ZONE)
                    {
                        command.Parameters.AddWithValue("@Name", txtNameLogicRule.Text);
                        command.Parameters.AddWithValue("@DeviceType", cmbDeviceTypeLogicRule.SelectedValue);
                        if (cmbLogicRulesDscBaseType.SelectedValue.ToString() == ((int)DSC_PARTZONEVIRTUAL_BASETYPE.PARTITION).ToString())
                        {
                            command.Parameters.AddWithValue("@ReadAddress1", "PartitionStatus");
                            command.Parameters.AddWithValue("@ParentId", "");
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@ReadAddress1", cmbLogicRuleDscAddressType.SelectedItem.ToString());
                            command.Parameters.AddWithValue("@ParentId", parentId);
                        }
                        CompareValue = cmbLogicRuleDscCompareValue.SelectedValue.ToString();
                        command.Parameters.AddWithValue("@CompareValue", CompareValue);
                        command.Parameters.AddWithValue("@LogicCondition", cmbConditionLogicRule.SelectedValue);
                        command.Parameters.AddWithValue("@Description", txtDescriptionLogicRule.Text);
                        command.Parameters.AddWithValue("@DeviceId", logicruleDeviceId);
                    }
                    else
                    {
                        command.Parameters.AddWithValue("@Name", txtNameLogicRule.Text);
                        command.Parameters.AddWithValue("@DeviceType", cmbDeviceTypeLogicRule.SelectedValue);
                        command.Parameters.AddWithValue("@ParentId", parentId);
                        command.Parameters.AddWithValue("@ReadAddress1", ReadAddress1);
                        command.Parameters.AddWithValue("@CompareValue", CompareValue);
                        command.Parameters.AddWithValue("@LogicCondition", cmbConditionLogicRule.SelectedValue);
                        command.Parameters.AddWithValue("@Description", txtDescriptionLogicRule.Text);
                    }
                    command.ExecuteNonQuery();

                    if (logicRuleId == 0)
                    {
                        command.CommandText = "SELECT MAX(LogicRuleId) FROM LogicRules";
                        object scalar = command.ExecuteScalar();
                        if (scalar != null)
                        {
                            logicRuleId = myFunc.getNumeric(scalar.ToString());
                        }
                        if (logicRuleId < 1)
                        {
                            throw new Exception(myFunc._(Langs.LanguageString.DidntFindLogicRuleId));
                        }
                    }

                    trans.Commit();
                    txtNameLogicRule.Tag = logicRuleId;
                    fill_dgvLogicRule();
                    tvLogicActionLoad();
                    CleanLogicRuleItems();
                }
                catch (System.Data.SQLite.SQLiteException ex)
                {
                    MessageBox.Show(myFunc._(Langs.LanguageString.ThereIsMistaleWhileAddingCheckTheParametersErrorMessage) + ex.Message, Langs.LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    if (trans != null)
                    {
                        try
                        {
                            trans.Rollback();
                        }
                        catch (System.Data.SQLite.SQLiteException ex2)
                        {
                            MessageBox.Show(myFunc._(Langs.LanguageString.TransactionRollbackFailedErrorMessage) + ex2.Message, Langs.LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally
                        {
                            trans.Dispose();
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);

                    if (trans != null)
                    {
                        try
                        {
                            trans.Rollback();
                        }
                        catch (System.Data.SQLite.SQLiteException ex2)
                        {
                            MessageBox.Show(myFunc._(Langs.LanguageString.TransactionRollbackFailedErrorMessage) + ex2.Message, Langs.LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally
                        {
                            trans.Dispose();
                        }
                    }
                }
                finally
                {
                    if (command != null)
                    {
                        command.Dispose();
                    }
                    if (dbConnection != null)
                    {
                        dbConnection.Dispose();
                    }
                }
            }
        }


        private void btnDeleteLogicRule_Click(object sender, EventArgs e)
        {
            int logicRuleId = myFunc.getNumeric(txtNameLogicRule.Tag.ToString());
            if (logicRuleId == 0)
            {
                System.Windows.Forms.MessageBox.Show(myFunc._(Langs.LanguageString.YouMustSelectBeforeDelete), Langs.LanguageString.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (ITMessageBox.MsgSoru.Goster(myFunc._(Langs.LanguageString.DoYouWantToDelete), ITMessageBox.MsgSoru.SoruID.EVETVEYA) != DialogResult.Yes)
            {
                return;
            }
            string sql = "select DeviceId from LogicRules where LogicRuleId=" + logicRuleId;
            myDefs.dbResidence.Open();
            int logicruleDeviceId = myFunc.getNumeric(myDefs.dbResidence.ExplicitScalar(sql).ToString());
            myDefs.dbResidence.Close();


            using (var dbConnection = new System.Data.SQLite.SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString))
            {
                System.Data.SQLite.SQLiteTransaction trans = null;
                System.Data.SQLite.SQLiteCommand command = null;

                try
                {
                    dbConnection.Open();
                    trans = dbConnection.BeginTransaction();
                    command = dbConnection.CreateCommand();
                    command.Transaction = trans;

                    if (logicRuleFromVirtual == true)
                    {
                        if (myFunc.chcekLogicRuleDeviceDeleteIsExist(logicruleDeviceId))
                        {
                            databaseManager.DeviceAttributesDelete(command, logicruleDeviceId);
                            myDefs.dbResidence.DeviceDelete(command, logicruleDeviceId);
                        }
                    }


                    myDefs.dbResidence.DeleteLogicRulesItem(command, logicRuleId);


                    trans.Commit();
                    CleanLogicRuleItems();
                    fill_dgvLogicRule();
                    tvLogicActionLoad();
                }
                catch (System.Data.SQLite.SQLiteException ex)
                {
                    System.Windows.Forms.MessageBox.Show(myFunc._(Langs.LanguageString.ThereIsAmistakeWhiledeletingErrorMessage) + ex.Message, Langs.LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    if (trans != null)
                    {
                        try
                        {
                            trans.Rollback();
                        }
                        catch (System.Data.SQLite.SQLiteException ex2)
                        {
                            MessageBox.Show(myFunc._(Langs.LanguageString.TransactionRollbackFailedErrorMessage) + ex2.Message, Langs.LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally
                        {
                            trans.Dispose();
                        }
                    }
                }
                finally
                {
                    if (command != null)
                    {
                        command.Dispose();
                    }
                    if (dbConnection != null)
                    {
                        dbConnection.Dispose();
                    }
                }
            }
        }


        private void fill_LogicRule_EIOAdress()
        {
            cmbEIO_IOReadAdres1.DataSource = null;
            cmbEIO_IOReadAdres1.Items.Clear();

            int xEIOtype = cEIO.getEIOType(myFunc.getNumeric(cmbEIOLogicRuleDevice.SelectedValue.ToString()));
            int EIOMaxCon = myDefs.DeviceEIOMaxCon[xEIOtype];

            for (int i = 1; i <= EIOMaxCon; i++)
            {
                cmbEIO_IOReadAdres1.Items.Add("VIN" + i.ToString());
            }
            for (int i = 1; i <= EIOMaxCon; i++)
            {
                cmbEIO_IOReadAdres1.Items.Add("INPUT" + i.ToString());
            }
            for (int i = 1; i <= EIOMaxCon; i++)
            {
                cmbEIO_IOReadAdres1.Items.Add("OUTPUT" + i.ToString());
            }
            if (xEIOtype == 5) //DIMMER Pack
            {
                for (int i = 1; i <= EIOMaxCon; i++)
                {
                    cmbEIO_IOReadAdres1.Items.Add("DIMMER" + i.ToString());
                }
            }


            if (cmbEIO_IOReadAdres1.Items.Count > 0)
            {
                cmbEIO_IOReadAdres1.SelectedIndex = 0;
            }
        }


        public void fill_LogicRule_INOUT_cmb()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("Value");
            dt.Columns.Add("Text");

            UICommon.CreateIOOptions(dt, true, true, true, UICommon.CreateIOOptionsOpts.Col0Short);

            cmbEIO_IOReadAdres1.ValueMember = "Value";
            cmbEIO_IOReadAdres1.DisplayMember = "Text";
            cmbEIO_IOReadAdres1.DataSource = dt;
            cmbEIO_IOReadAdres1.SelectedIndex = 0;
        }


        private void cmbDeviceTypeLogicRule_SelectedIndexChanged(object sender, EventArgs e)
        {
            int xDevType = Convert.ToInt32(cmbDeviceTypeLogicRule.SelectedValue);

            txtCompValueLogicRule.Visible = false;
            cmbCompValueLogicRule.Visible = false;
            cmbEIO_IOReadAdres1.Visible = false;
            lblEIOLogicRuleDevice.Visible = false;
            cmbEIOLogicRuleDevice.Visible = false;

            lblLogicRuleFeedBackAddr.Visible = true;
            lblLogicRulesDscBaseType.Visible = false;
            cmbLogicRulesDscBaseType.Visible = false;
            lblLogicRuleDscAddress.Visible = false;
            cmbLogicRuleDscAddress.Visible = false;
            cmbLogicRuleDscCompareValue.Visible = false;
            lblLogicRuleDscAddressType.Visible = false;
            cmbLogicRuleDscAddressType.Visible = false;

            txtActiveValue1LogicRule.Enabled = true;
            txtPassiveValue1LogicRule.Enabled = true;

            cmbCompValueLogicRule.Items.Clear();
            cmbCompValueLogicRule.Items.Add("01");
            cmbCompValueLogicRule.Items.Add("00");

            cmbConditionLogicRule.Enabled = true;
            cmbConditionLogicRule.SelectedIndex = 0;
            switch ((DEFINED_CONTROL)(xDevType))
            {
                case DEFINED_CONTROL.KNXSWITCH:

                    txtCompValueLogicRule.Visible = true;
                    cmbCompValueLogicRule.Visible = false;

                    break;
                case DEFINED_CONTROL.EIO_ROLL:

                    lblEIOLogicRuleDevice.Visible = true;
                    cmbEIOLogicRuleDevice.Visible = true;
                    cmbEIO_IOReadAdres1.Visible = true;
                    cmbEIO_IOReadAdres1.Location = new Point(132, 116);
                    fill_LogicRule_EIOAdress();

                    txtCompValueLogicRule.Visible = false;
                    cmbCompValueLogicRule.Visible = true;
                    break;
                case DEFINED_CONTROL.EIO_SWITCH:
                    break;
                case DEFINED_CONTROL.INOUT:
                    fill_LogicRule_INOUT_cmb();
                    cmbEIO_IOReadAdres1.Visible = true;
                    cmbEIO_IOReadAdres1.Location = new Point(132, 116);
                    txtCompValueLogicRule.Visible = false;
                    cmbCompValueLogicRule.Visible = true;

                    break;
                case DEFINED_CONTROL.PART_ZONE:
                    cmbConditionLogicRule.Enabled = false;
                    cmbConditionLogicRule.SelectedIndex = 1;

                    lblLogicRuleFeedBackAddr.Visible = false;
                    lblLogicRulesDscBaseType.Visible = true;
                    cmbLogicRulesDscBaseType.Visible = true;
                    lblLogicRuleDscAddress.Visible = true;
                    cmbLogicRuleDscAddress.Visible = true;
                    cmbLogicRuleDscCompareValue.Visible = true;
                    lblLogicRuleDscAddressType.Visible = true;
                    cmbLogicRuleDscAddressType.Visible = true;

                    txtActiveValue1LogicRule.Enabled = false;
                    txtPassiveValue1LogicRule.Enabled = false;

                    cmbLogicRulesDscBaseType.DataSource = myDefs.listLogicRuleDscBaseType;
                    cmbLogicRulesDscBaseType.ValueMember = "Key";
                    cmbLogicRulesDscBaseType.DisplayMember = "Value";
                    cmbLogicRulesDscBaseType.SelectedIndex = 0;
                    break;
                case DEFINED_CONTROL.CAMERA_PTZ:
                    break;
                case DEFINED_CONTROL.PULSE:
                    break;
            }
        }

        private void fillLogicRuleAddressType(string type)
        {
            cmbLogicRuleDscAddressType.Items.Clear();
            if (type == ((int)DSC_PARTZONEVIRTUAL_BASETYPE.ZONE).ToString())
            {
                cmbLogicRuleDscAddressType.Items.Add("ZoneStatus");
                cmbLogicRuleDscAddressType.Items.Add("ZoneFault");
                cmbLogicRuleDscAddressType.Items.Add("ZoneAlarm");
                cmbLogicRuleDscAddressType.Items.Add("ZoneTamper");

                cmbLogicRuleDscAddressType.SelectedIndex = 0;
            }
        }



        private void fillCompareValue(string type)
        {
            if (type == ((int)DSC_PARTZONEVIRTUAL_BASETYPE.PARTITION).ToString())
            {
                cmbLogicRuleDscCompareValue.DataSource = myDefs.listLogicRuleDscPartitionStatus;

                cmbLogicRuleDscCompareValue.ValueMember = "Key";
                cmbLogicRuleDscCompareValue.DisplayMember = "Value";
                cmbLogicRuleDscCompareValue.SelectedIndex = 0;
            }
            else
            {

                cmbLogicRuleDscCompareValue.DataSource = myDefs.listLogicRuleDscZoneStatus;
                cmbLogicRuleDscCompareValue.ValueMember = "Key";
                cmbLogicRuleDscCompareValue.DisplayMember = "Value";
                cmbLogicRuleDscCompareValue.SelectedIndex = 0;
            }
        }
    }
}
