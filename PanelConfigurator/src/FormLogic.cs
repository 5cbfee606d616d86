/*
 * Saves a logic action from the form's fields into the SQLite database and keeps the related pick
 * lists filled. btnSaveLogicAction_Click first validates the fields. It then opens one transaction
 * on its own connection, finds or creates the output row in Devices, rewrites that row's
 * attributes, and inserts or updates the LogicActions row, whose Params column holds a JSON
 * object. A failure rolls the transaction back and shows a message. The id of the action being
 * edited travels in txtNameLogicAction.Tag, and the device-type combo drives both the save
 * branches and the output types offered. The fill methods put a placeholder with key 0 at the top
 * of each combo, and the save and clean code rely on it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using PanelConfigurator.Langs;
using Newtonsoft.Json;

namespace PanelConfigurator
{
    public partial class FormLogic:Form
    {
        /// <summary>
        /// Runs in two phases. Validation may return before any connection is opened. After that,
        /// every write goes through one command bound to one transaction, so a save either lands
        /// completely or not at all. Device type 11 is stored with a Jobs row and no device. Type 4
        /// is stored with e-mail parameters and no device. Every other type needs an output device,
        /// which is reused, created, or copied from a defined control before the LogicActions row
        /// is written.
        /// </summary>
        private void btnSaveLogicAction_Click(object sender, EventArgs e)
        {
            #region check fields

            // Holds the JSON written to LogicActions.Params; each branch below fills it before
            // binding @Params.
            string setting = "";
            // Checks the name before calling checkFieldsForSave_LogicAction, so an empty name gets
            // its own message.
            if (txtNameLogicAction.Text.Length == 0)
            {
                MessageBox.Show(myFunc._(LanguageString.YouCouldNotAddWithoutName), LanguageString.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else

            if (checkFieldsForSave_LogicAction() == false)
            {
                MessageBox.Show(myFunc._(LanguageString.YouMustFillFields), LanguageString.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
            {

                // deviceType steers every branch that follows. The combo must have a selection
                // here, because SelectedValue is converted with ToString before any database work.
                int deviceType = myFunc.getNumeric(cmbDeviceTypeLogicAction.SelectedValue.ToString());

                // An EIO action (type 10) needs a parent EIO device. The placeholder row that
                // fill_LogicAction_EIO_Devices puts first has Id 0, so leaving "Choose" selected
                // fails this check.
                if ((deviceType == 10) && (myFunc.getNumeric(cmbEIODevices_LogicAction.SelectedValue.ToString()) < 1))
                {
                    MessageBox.Show(myFunc._(LanguageString.PleaseSelectEIODevice), LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                #endregion

                // This is a new connection built from the connection string of myDefs.dbResidence.
                // The lookups below that call myDefs.dbResidence or cDevice.load go through that
                // other connection, not through this transaction.
                SQLiteConnection cnn = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString);
                SQLiteTransaction dbTrans = null;
                SQLiteCommand dbCommand = null;
                string outputDeviceParentId = null;

                try
                {
                    // One command object is created and tied to the transaction, then reused for
                    // every statement below by changing CommandText.
                    cnn.Open();
                    dbTrans = cnn.BeginTransaction();
                    dbCommand = cnn.CreateCommand();
                    dbCommand.Transaction = dbTrans;

                    int actionId = myFunc.getNumeric(txtNameLogicAction.Tag.ToString());

                    int outputId = 0;

                    int outValue = myFunc.getNumeric(cmbOutputTypeLogicAction.SelectedValue.ToString());

                    // Type 11 needs no output device. A new action of this type creates a Jobs row
                    // and records that row's id in Params. An existing action only has its
                    // descriptive columns updated.
                    if (deviceType == 11)
                    {
                        dbCommand.CommandText = "SELECT Id FROM LogicActions WHERE Id =" + actionId;
                        object result = dbCommand.ExecuteScalar();
                        if (result != null)
                        {
                            // The update leaves DeviceId and Params unchanged, so the Jobs link
                            // made when the action was inserted is kept.
                            dbCommand.CommandText = "UPDATE LogicActions Set Name=@Name, DeviceType=@DeviceType, ItemOrder=@ItemOrder, Description=@Description, LogicCombId=@LogicCombId where Id=@Id";
                            dbCommand.Parameters.AddWithValue("@Id", actionId);

                        }
                        else
                        {
                            // The new Jobs row starts with "[]" as its Value. Its id is read back
                            // just after the insert.
                            dbCommand.CommandText = " INSERT INTO Jobs (Name,Value, Visibility,ViewOrder) VALUES  (@Name,@Value,@Visibility,@ViewOrder)";

                            dbCommand.Parameters.AddWithValue("@Name", "LogicJobs");
                            dbCommand.Parameters.AddWithValue("@Value", "[]");
                            dbCommand.Parameters.AddWithValue("@Visibility", "1");
                            dbCommand.Parameters.AddWithValue("@ViewOrder", "1");
                            dbCommand.ExecuteNonQuery();
                            int jobsid = 0;
                            // The highest Id is taken as the row just inserted, within the same
                            // transaction.
                            dbCommand.CommandText = "SELECT MAX(Id) FROM Jobs";
                            object resultjobs = dbCommand.ExecuteScalar();
                            jobsid = myFunc.getNumeric(resultjobs.ToString());
                            dbCommand.CommandText = " INSERT INTO LogicActions (Name, DeviceType, DeviceId, ItemOrder, Params, Description, LogicCombId) VALUES  (@Name, @DeviceType, @DeviceId, @ItemOrder, @Params, @Description, @LogicCombId)";

                            // outputId is still 0 on this path, so a type-11 action is stored with
                            // DeviceId 0.
                            dbCommand.Parameters.AddWithValue("@DeviceId", outputId);
                            LogicAction logicAction = new LogicAction();
                            logicAction.id = jobsid;
                            logicAction.actionType = 11;
                            // Null and default-valued members are left out of the JSON. Only
                            // members with non-default values, such as id and actionType 11,
                            // appear in Params.
                            setting = JsonConvert.SerializeObject(logicAction, Formatting.None, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore, DefaultValueHandling = DefaultValueHandling.Ignore });
                            dbCommand.Parameters.AddWithValue("@Params", setting);
                        }
                        // These five parameters are shared by the UPDATE and INSERT above, so they
                        // are bound after either CommandText is chosen.
                        dbCommand.Parameters.AddWithValue("@Name", txtNameLogicAction.Text);
                        dbCommand.Parameters.AddWithValue("@DeviceType", cmbDeviceTypeLogicAction.SelectedValue);
                        dbCommand.Parameters.AddWithValue("@ItemOrder", myFunc.getNumeric(txtViewOrderLogicAction.Text));
                        dbCommand.Parameters.AddWithValue("@Description", txtDescriptionLogicAction.Text);
                        dbCommand.Parameters.AddWithValue("@LogicCombId", cmbLogicCombLogicAction.SelectedValue);

                        dbCommand.ExecuteNonQuery();

                        // The commit comes before the UI refresh, so the grid and tree reload the
                        // saved data.
                        dbTrans.Commit();

                        // On this path actionId is not re-read after an insert, so the Tag keeps
                        // the value it had when the save started.
                        txtNameLogicAction.Tag = actionId;
                        fill_dgvLogicAction();
                        Clean_LogicAction_Items();
                        tvLogicActionLoad();

                    }
                    else
                    {
                        // Type 4 skips all device work and goes straight to saving the action with
                        // e-mail parameters.
                        if (deviceType != 4)
                        {
                            // When editing, the DeviceId already linked to the action is read
                            // through myDefs.dbResidence. That connection is opened and closed
                            // around the single query.
                            if (actionId > 0)
                            {
                                string query = "select DeviceId from LogicActions where Id=" + actionId.ToString();
                                myDefs.dbResidence.Open();
                                outputId = myFunc.getNumeric(myDefs.dbResidence.ExplicitScalar(query).ToString());
                                myDefs.dbResidence.Close();
                            }
                            #region setting action adress make value

                            // Type 1 requires a valid KNX group address. If the check fails, the
                            // method returns without a message, nothing is committed, and the
                            // finally block disposes the command and connection.
                            string setAddress1 = txtSetAdress1LogicAction.Text;
                            if (deviceType == 1 && !myFunc.isKNXAddress(setAddress1))
                            {
                                return;
                            }
                            if (deviceType != 5)
                            {
                                setAddress1 = txtSetAdress1LogicAction.Text.Contains('/') ? Tools.DecimalToBinary_3_2(txtSetAdress1LogicAction.Text) : txtSetAdress1LogicAction.Text;
                            }


                            // The second set address and both read addresses are converted
                            // whenever they contain '/', whatever the device type.
                            string setAddress2 = txtSetAdress2LogicAction.Text.Contains('/') ? Tools.DecimalToBinary_3_2(txtSetAdress2LogicAction.Text) : txtSetAdress2LogicAction.Text;


                            string readAddress1 = txtReadAdress1LogicAction.Text.Contains('/') ? Tools.DecimalToBinary_3_2(txtReadAdress1LogicAction.Text) : txtReadAdress1LogicAction.Text;
                            string readAddress2 = txtReadAdress2LogicAction.Text.Contains('/') ? Tools.DecimalToBinary_3_2(txtReadAdress2LogicAction.Text) : txtReadAdress2LogicAction.Text;

                            if (deviceType == 2)
                            {
                                setAddress1 = cmbIOSetAdres1.SelectedValue.ToString();
                            }
                            else if (deviceType == 10)
                            {
                                setAddress1 = cmbEIOAdress1_LogicAction.Text;
                                outputDeviceParentId = cmbEIODevices_LogicAction.SelectedValue.ToString();
                            }

                            #endregion

                            #region save action outputdevice
                            if (logicActionFromVirtual)
                            {
                                // If the linked device row exists, it is updated in place and
                                // keeps its Id.
                                dbCommand.CommandText = "SELECT Id FROM Devices WHERE Id =" + outputId;
                                object getresult = dbCommand.ExecuteScalar();
                                if (getresult != null)
                                {

                                    dbCommand.CommandText = " UPDATE Devices Set Name = @Name, DeviceType = @DeviceType, ParentId=@ParentId where Id=@Id";
                                    dbCommand.Parameters.AddWithValue("@Id", outputId);
                                }
                                else
                                {

                                    // With no existing device, the code first looks for one with
                                    // the same set address, type and parent. A result of 0 means
                                    // none was found, so a new device is inserted with ObjectType
                                    // 24, SecondType 2 and LocationId 0.
                                    int localIoDevice = myFunc.chcekLogicActionDeviceSetAddressIsExist(setAddress1, deviceType, outputDeviceParentId);
                                    if (localIoDevice == 0)
                                    {
                                        dbCommand.CommandText = " INSERT INTO Devices (Name, DeviceType, ObjectType,SecondType, LocationId, ParentId) VALUES  (@Name,@DeviceType,@ObjectType,@SecondType, 0, @ParentId)";
                                        dbCommand.Parameters.AddWithValue("@SecondType", 2);
                                        dbCommand.Parameters.AddWithValue("@ObjectType", 24);
                                    }
                                    else
                                    {
                                        outputId = localIoDevice;
                                        cDevice ac = new cDevice();
                                        ac.load(myDefs.dbResidence, outputId);
                                        if (ac.objectType == 24)
                                        {
                                            outputId = localIoDevice;
                                            dbCommand.CommandText = " UPDATE Devices Set Name = @Name, DeviceType = @DeviceType, ParentId=@ParentId  where Id=@Id";
                                            dbCommand.Parameters.AddWithValue("@Id", outputId);
                                        }
                                        else
                                        {
                                            outputId = 0;
                                            dbCommand.CommandText = " INSERT INTO Devices (Name, DeviceType, ObjectType,SecondType, LocationId, ParentId) VALUES  (@Name,@DeviceType,@ObjectType,@SecondType, 0, @ParentId)";
                                            dbCommand.Parameters.AddWithValue("@SecondType", 2);
                                            dbCommand.Parameters.AddWithValue("@ObjectType", 24);
                                        }
                                    }

                                }
                                dbCommand.Parameters.AddWithValue("@Name", txtNameLogicAction.Text);
                                dbCommand.Parameters.AddWithValue("@DeviceType", cmbDeviceTypeLogicAction.SelectedValue);

                                // ParentId is the selected EIO device for type 10 and an empty
                                // string for every other type.
                                if (deviceType == 10)
                                {
                                    dbCommand.Parameters.AddWithValue("@ParentId", cmbEIODevices_LogicAction.SelectedValue);
                                }
                                else
                                {
                                    dbCommand.Parameters.AddWithValue("@ParentId", "");
                                }

                                dbCommand.ExecuteNonQuery();

                                #region get device type

                                // outputId below 1 means the statement above was an INSERT, so the
                                // new Id is read back. A missing id throws, which leads to the
                                // general catch and a rollback.
                                if (outputId < 1)
                                {
                                    dbCommand.CommandText = "SELECT MAX(Id) FROM Devices";
                                    object result = dbCommand.ExecuteScalar();
                                    if (result != null)
                                        outputId = myFunc.getNumeric(result.ToString());
                                    if (outputId < 1)
                                        throw new Exception(myFunc._(LanguageString.DidnotFindDeviceId));
                                }
                                // All of the device's attributes are deleted before the relevant
                                // ones are written again. An attribute not saved below does not
                                // survive, even if it existed before.
                                databaseManager.DeviceAttributesDelete(dbCommand, outputId);
                                // For EIO devices the output type is stored first. The switch then
                                // decides which address combos map to which attribute names; for
                                // example, outValue 4 stores combos 1 to 4 as SetAddress1,
                                // SetAddress2, ReadAddress1 and ReadAddress2. An outValue with no
                                // case keeps only EIOOutputType.
                                if (deviceType == 10)
                                {
                                    databaseManager.DeviceAttributeSave(dbCommand, outputId, "EIOOutputType", cmbOutputTypeLogicAction.SelectedValue.ToString(), 0);
                                    switch (outValue)
                                    {
                                        case 1:
                                        case 2:
                                        case 7:
                                            {
                                                databaseManager.DeviceAttributeSave(dbCommand, outputId, "SetAddress1", cmbEIOAdress1_LogicAction.Text, 0);
                                                databaseManager.DeviceAttributeSave(dbCommand, outputId, "ReadAddress1", cmbEIOAdress2_LogicAction.Text, 1);

                                                databaseManager.DeviceAttributeSave(dbCommand, outputId, "ActiveValue1", txtActiveValue1LogicAction.Text, 0);
                                                databaseManager.DeviceAttributeSave(dbCommand, outputId, "PassiveValue1", txtPassiveValue1LogicAction.Text, 0);
                                                break;
                                            }
                                        case 3:
                                            {
                                                databaseManager.DeviceAttributeSave(dbCommand, outputId, "SetAddress1", cmbEIOAdress1_LogicAction.Text, 0);
                                                databaseManager.DeviceAttributeSave(dbCommand, outputId, "ReadAddress1", cmbEIOAdress2_LogicAction.Text, 0);
                                                databaseManager.DeviceAttributeSave(dbCommand, outputId, "ReadAddress2", cmbEIOAdress3_LogicAction.Text, 1);
                                                databaseManager.DeviceAttributeSave(dbCommand, outputId, "ActiveValue1", txtActiveValue1LogicAction.Text, 0);
                                                databaseManager.DeviceAttributeSave(dbCommand, outputId, "PassiveValue1", txtPassiveValue1LogicAction.Text, 0);

                                                break;
                                            }
                                        case 4:
                                            {
                                                databaseManager.DeviceAttributeSave(dbCommand, outputId, "SetAddress1", cmbEIOAdress1_LogicAction.Text, 0);
                                                databaseManager.DeviceAttributeSave(dbCommand, outputId, "SetAddress2", cmbEIOAdress2_LogicAction.Text, 0);
                                                databaseManager.DeviceAttributeSave(dbCommand, outputId, "ReadAddress1", cmbEIOAdress3_LogicAction.Text, 1);
                                                databaseManager.DeviceAttributeSave(dbCommand, outputId, "ReadAddress2", cmbEIOAdress4_LogicAction.Text, 1);
                                                databaseManager.DeviceAttributeSave(dbCommand, outputId, "ActiveValue1", txtActiveValue1LogicAction.Text, 0);
                                                databaseManager.DeviceAttributeSave(dbCommand, outputId, "PassiveValue1", txtPassiveValue1LogicAction.Text, 0);

                                                break;
                                            }
                                        case 5:
                                            {
                                                databaseManager.DeviceAttributeSave(dbCommand, outputId, "SetAddress1", cmbEIOAdress1_LogicAction.Text, 0);
                                                // The combo text "InternalDimmer" is stored as the
                                                // literal "DIMMER13". Any other text is stored
                                                // unchanged.
                                                databaseManager.DeviceAttributeSave(dbCommand, outputId, "SetAddress2", cmbEIOAdress2_LogicAction.Text == "InternalDimmer" ? "DIMMER13" : cmbEIOAdress2_LogicAction.Text, 0);
                                                databaseManager.DeviceAttributeSave(dbCommand, outputId, "ReadAddress2", cmbEIOAdress3_LogicAction.Text == "InternalDimmer" ? "DIMMER13" : cmbEIOAdress3_LogicAction.Text, 1);

                                                databaseManager.DeviceAttributeSave(dbCommand, outputId, "ActiveValue1", txtActiveValue1LogicAction.Text, 0);
                                                databaseManager.DeviceAttributeSave(dbCommand, outputId, "PassiveValue1", txtPassiveValue1LogicAction.Text, 0);

                                                break;
                                            }
                                        case 6:
                                            {
                                                databaseManager.DeviceAttributeSave(dbCommand, outputId, "SetAddress1", cmbEIOAdress1_LogicAction.Text, 0);
                                                databaseManager.DeviceAttributeSave(dbCommand, outputId, "SetAddress2", cmbEIOAdress2_LogicAction.Text, 0);
                                                databaseManager.DeviceAttributeSave(dbCommand, outputId, "SetAddress3", cmbEIOAdress3_LogicAction.Text == "InternalDimmer" ? "DIMMER13" : cmbEIOAdress3_LogicAction.Text, 0);

                                                databaseManager.DeviceAttributeSave(dbCommand, outputId, "ReadAddress2", cmbEIOAdress4_LogicAction.Text == "InternalDimmer" ? "DIMMER13" : cmbEIOAdress4_LogicAction.Text, 1);

                                                databaseManager.DeviceAttributeSave(dbCommand, outputId, "ActiveValue1", txtActiveValue1LogicAction.Text, 0);
                                                databaseManager.DeviceAttributeSave(dbCommand, outputId, "PassiveValue1", txtPassiveValue1LogicAction.Text, 0);


                                                break;
                                            }
                                    }
                                }
                                else
                                {
                                    if (readAddress1.Length > 0)
                                    {
                                        databaseManager.DeviceAttributeSave(dbCommand, outputId, "ReadAddress1", readAddress1, 1);
                                    }
                                    if (readAddress2.Length > 0)
                                    {
                                        databaseManager.DeviceAttributeSave(dbCommand, outputId, "ReadAddress2", readAddress2, 1);
                                    }
                                    if (setAddress1.Length > 0)
                                    {
                                        // Type 5 keeps its first set address under UrlAddress
                                        // rather than SetAddress1.
                                        if (deviceType != 5)
                                        {
                                            databaseManager.DeviceAttributeSave(dbCommand, outputId, "SetAddress1", setAddress1, 1);
                                        }
                                        else
                                        {
                                            databaseManager.DeviceAttributeSave(dbCommand, outputId, "UrlAddress", setAddress1, 1);
                                        }
                                    }
                                    if (setAddress2.Length > 0)
                                    {
                                        databaseManager.DeviceAttributeSave(dbCommand, outputId, "SetAddress2", setAddress2, 1);
                                    }

                                    // For type 2 the values are passed through getNumeric and back
                                    // to a string, so only numbers are stored. Other types store
                                    // the text as typed.
                                    if (deviceType == 2)
                                    {
                                        databaseManager.DeviceAttributeSave(dbCommand, outputId, "ActiveValue1", myFunc.getNumeric(txtActiveValue1LogicAction.Text).ToString(), 0);
                                        databaseManager.DeviceAttributeSave(dbCommand, outputId, "PassiveValue1", myFunc.getNumeric(txtPassiveValue1LogicAction.Text).ToString(), 0);
                                    }
                                    else
                                    {
                                        databaseManager.DeviceAttributeSave(dbCommand, outputId, "ActiveValue1", txtActiveValue1LogicAction.Text, 0);
                                        databaseManager.DeviceAttributeSave(dbCommand, outputId, "PassiveValue1", txtPassiveValue1LogicAction.Text, 0);
                                    }
                                }
                                #endregion
                            }
                            else
                            {
                                // This branch runs only for a new action. A defined control's
                                // name, type and parent are copied into a new device with
                                // ObjectType 24. When editing, the existing linked device is left
                                // as it is.
                                if (outputId < 1)
                                {
                                    outputId = selectedDefinedControlIdLogicAction;

                                    cDevice cdtmp = new cDevice();
                                    cdtmp.load(myDefs.dbResidence, outputId);
                                    dbCommand.CommandText = " INSERT INTO Devices (Name, DeviceType, ObjectType,SecondType, LocationId, ParentId) VALUES  (@Name,@DeviceType,@ObjectType,@SecondType, 0, @ParentId)";
                                    dbCommand.Parameters.AddWithValue("@SecondType", 2);
                                    dbCommand.Parameters.AddWithValue("@ObjectType", 24);
                                    dbCommand.Parameters.AddWithValue("@Name", cdtmp.name);
                                    dbCommand.Parameters.AddWithValue("@DeviceType", cdtmp.deviceType);
                                    dbCommand.Parameters.AddWithValue("@ParentId", cdtmp.parentId);

                                    dbCommand.ExecuteNonQuery();

                                    dbCommand.CommandText = "SELECT MAX(Id) FROM Devices";
                                    object result = dbCommand.ExecuteScalar();
                                    if (result != null)
                                        outputId = myFunc.getNumeric(result.ToString());
                                    if (outputId < 1)
                                        throw new Exception(myFunc._(LanguageString.DidnotFindDeviceId));

                                    // The copy expects ReadAddress1, SetAddress1, ActiveValue1 and
                                    // PassiveValue1 to exist on the source control. Any exception
                                    // here reaches the catch and rolls back the new device row.
                                    databaseManager.DeviceAttributeSave(dbCommand, outputId, "ReadAddress1", cdtmp.Attributes["ReadAddress1"].value.ToString(), 1);
                                    // An EIO source stores SetAddress1 with 0 in the last
                                    // argument, matching how the EIO switch above saves it; other
                                    // sources use 1.
                                    databaseManager.DeviceAttributeSave(dbCommand, outputId, "SetAddress1", cdtmp.Attributes["SetAddress1"].value.ToString(), cdtmp.deviceType == 10 ? 0 : 1);
                                    databaseManager.DeviceAttributeSave(dbCommand, outputId, "ActiveValue1", cdtmp.Attributes["ActiveValue1"].value.ToString(), 0);
                                    databaseManager.DeviceAttributeSave(dbCommand, outputId, "PassiveValue1", cdtmp.Attributes["PassiveValue1"].value.ToString(), 0);
                                    if (cdtmp.deviceType == 10)
                                    {
                                        databaseManager.DeviceAttributeSave(dbCommand, outputId, "EIOOutputType", cdtmp.Attributes["EIOOutputType"].value.ToString(), 1);
                                    }
                                }
                            }
                            #endregion
                            // Every type that reaches this point must have a device; a missing one
                            // aborts the save through the catch.
                            if (outputId < 1)
                                throw new Exception(myFunc._(LanguageString.DeviceIdNoSet));
                        }
                        #region save action

                        // This is the same insert-or-update as the type-11 path, but here Params
                        // is also rewritten on update. DeviceId is written only on insert, so
                        // editing never points an existing action at another device.
                        dbCommand.CommandText = "SELECT Id FROM LogicActions WHERE Id =" + actionId;
                        object obj = dbCommand.ExecuteScalar();
                        if (obj != null)
                        {

                            dbCommand.CommandText = "UPDATE LogicActions Set Name=@Name, DeviceType=@DeviceType, ItemOrder=@ItemOrder, Params=@Params, Description=@Description, LogicCombId=@LogicCombId where Id=@Id";
                            dbCommand.Parameters.AddWithValue("@Id", actionId);

                        }
                        else
                        {
                            dbCommand.CommandText = " INSERT INTO LogicActions (Name, DeviceType, DeviceId, ItemOrder, Params, Description, LogicCombId) VALUES  (@Name, @DeviceType, @DeviceId, @ItemOrder, @Params, @Description, @LogicCombId)";
                            dbCommand.Parameters.AddWithValue("@DeviceId", outputId);
                        }
                        dbCommand.Parameters.AddWithValue("@Name", txtNameLogicAction.Text);
                        dbCommand.Parameters.AddWithValue("@DeviceType", cmbDeviceTypeLogicAction.SelectedValue);
                        dbCommand.Parameters.AddWithValue("@ItemOrder", myFunc.getNumeric(txtViewOrderLogicAction.Text));
                        dbCommand.Parameters.AddWithValue("@Description", txtDescriptionLogicAction.Text);
                        dbCommand.Parameters.AddWithValue("@LogicCombId", cmbLogicCombLogicAction.SelectedValue);
                        // The typed value is the default; the blocks below may override it for
                        // types 2 and 10.
                        int value = myFunc.getNumeric(txtValueLogicAction.Text);

                        // For type 2, output type 1 forces value 1 and output type 2 forces 0;
                        // other output types keep the typed value.
                        if (deviceType == 2)
                        {
                            if (outValue == 1)
                            {
                                value = 1;
                            }
                            else if (outValue == 2)
                            {
                                value = 0;
                            }
                        }
                        else if (deviceType == 10)
                        {
                            if (txtEIOValue_LogicAction.Visible == Enabled)
                            {
                                value = myFunc.getNumeric(txtEIOValue_LogicAction.Text);
                            }
                            // For EIO the JSON actionType comes from the action-type combo. The
                            // output type chosen in cmbOutputTypeLogicAction is stored only as the
                            // EIOOutputType attribute.
                            outValue = myFunc.getNumeric(cmbActionTypeLogicAction.SelectedValue.ToString());
                        }

                        if (deviceType != 4)
                        {
                            LogicAction eioa = new LogicAction();
                            eioa.actionType = outValue;
                            eioa.deviceId = outputId;
                            eioa.value = value;
                            setting = JsonConvert.SerializeObject(eioa, Formatting.Indented);
                        }
                        else
                        {
                            // E-mail actions store the selected SMTP id and mail type from their
                            // combos, plus the receivers, subject and message text exactly as
                            // typed.
                            LogicActionEMail eioaemail = new LogicActionEMail();
                            eioaemail.smtpId= myFunc.getNumeric(cmbLogicActionEMail.SelectedValue.ToString());
                            eioaemail.mailType= myFunc.getNumeric(cmbLogicActionEMailType.SelectedValue.ToString());
                            eioaemail.mailReceivers= txtLogicActionEMailReceivers.Text;
                            eioaemail.mailSubject= txtLogicActionEMailSubject.Text;
                            eioaemail.mailMessage= txtLogicActionEMailMEssage.Text;
                            setting = JsonConvert.SerializeObject(eioaemail, Formatting.Indented);
                        }

                        dbCommand.Parameters.AddWithValue("@Params", setting);

                        dbCommand.ExecuteNonQuery();

                        // A new action has no id yet, so the highest Id is read back inside the
                        // transaction. Failing to get one throws and rolls back everything written
                        // above.
                        if (actionId == 0)
                        {
                            dbCommand.CommandText = "SELECT MAX(Id) FROM LogicActions";
                            obj = dbCommand.ExecuteScalar();
                            if (obj != null)
                                actionId = myFunc.getNumeric(obj.ToString());
                            if (actionId < 1)
                                throw new Exception(myFunc._(LanguageString.DidnTFindLogicActionId));
                        }

                        dbTrans.Commit();

                        // The saved id goes into the Tag before the grid, field clearing and tree
                        // reload run.
                        txtNameLogicAction.Tag = actionId;
                        fill_dgvLogicAction();
                        Clean_LogicAction_Items();
                        tvLogicActionLoad();

                        #endregion

                    }


                }
                catch (SQLiteException err)
                {
                    // SQLite errors are caught first; the general catch below handles every other
                    // exception, including the ones this method throws itself. Both show the
                    // message, try to roll back, report a failed rollback, and dispose the
                    // transaction.
                    MessageBox.Show(myFunc._(LanguageString.ThereIsMistaleWhileAddingCheckTheParametersErrorMessage) + err.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (dbTrans != null)
                    {
                        try
                        {
                            dbTrans.Rollback();
                        }
                        catch (SQLiteException errR)
                        {
                            MessageBox.Show(myFunc._(LanguageString.TransactionRollbackFailedErrorMessage) + errR.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally
                        {
                            dbTrans.Dispose();
                        }
                    }
                }
                catch (Exception err)
                {
                    MessageBox.Show(myFunc._(LanguageString.ThereIsAMistakeWhileAddingErrorMessage) + err.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (dbTrans != null)
                    {
                        try
                        {
                            dbTrans.Rollback();
                        }
                        catch (SQLiteException errR)
                        {
                            MessageBox.Show(myFunc._(LanguageString.TransactionRollbackFailedErrorMessage) + errR.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally
                        {
                            dbTrans.Dispose();
                        }
                    }

                }
                finally
                {
                    // Runs on every exit, including the early return after the KNX check, so the
                    // command and the private connection are always disposed.
                    if (dbCommand != null)
                        dbCommand.Dispose();
                    if (cnn != null)
                        cnn.Dispose();
                }
            }

        }

        private void cmbLogicCombLogicAction_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the output-type choices for the selected device type. It hides cmbIOSetAdres1
        /// each time and always puts a "Choose" entry with key 0 first. The label is renamed only
        /// for types 1, 2 and 10, so types 4 and 5 keep the previous text. Type 3 and unlisted
        /// types get only the placeholder.
        /// </summary>
        private void cmbDeviceTypeLogicAction_SelectedIndexChanged(object sender, EventArgs e)
        {
            List<KeyValuePair<int, string>> comboSource = new List<KeyValuePair<int, string>>();
            KeyValuePair<int, string> s = new KeyValuePair<int, string>(0, myFunc._(LanguageString.Choose));
            cmbIOSetAdres1.Visible = false;
            switch (myFunc.getNumeric(cmbDeviceTypeLogicAction.SelectedValue.ToString()))
            {
                case 1:
                    {
                        comboSource.AddRange(myDefs.listActionLogicActionType_KNX.ToArray());
                        lblLogicActionOutputType.Text = "Action Type";
                        break;
                    }
                case 2:
                    {
                        comboSource.AddRange(myDefs.listActionLogicActionType_IO.ToArray());
                        lblLogicActionOutputType.Text = "Action Type";
                        break;
                    }
                case 10:
                    {
                        comboSource.AddRange(myDefs.listOutputTypeLogicActionType_EIO.ToArray());
                        lblLogicActionOutputType.Text = "Output Type";
                        break;
                    }
                case 5:
                    {
                        comboSource.AddRange(myDefs.listActionLogicActionType_URL.ToArray());
                        break;
                    }
                case 4:
                    {
                        comboSource.AddRange(myDefs.listActionLogicActionType_EMAIL.ToArray());
                        break;
                    }
                case 3:
                    {
                        break;
                    }
            }
            // The placeholder is inserted after AddRange so it sits at index 0, which the next
            // lines select.
            comboSource.Insert(0, s);
            cmbOutputTypeLogicAction.DataSource = (comboSource);
            cmbOutputTypeLogicAction.ValueMember = "Key";
            cmbOutputTypeLogicAction.DisplayMember = "Value";
            cmbOutputTypeLogicAction.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills both rule combos with the LogicRules whose ids are not returned by GetV2Recs,
        /// sorted by name, and fills the combination-condition combo. Any failure, including an
        /// empty condition list meeting SelectedIndex 0, is caught and shown.
        /// </summary>
        public void fillLogicCombinationLogicRules()
        {

            try
            {
                HashSet<int> v2SourcesIds = GetV2Recs();
                string[] v2sourceidsStrings= v2SourcesIds.Select(o => o.ToString()).ToArray();
                // The ids are joined into an SQL list; for example, {3, 8} becomes "(3,8)". An
                // empty set gives "()", which SQLite accepts, so every rule is listed.
                string resultOfv2scourcesIds = string.Join(",", v2sourceidsStrings);
                resultOfv2scourcesIds = "(" + resultOfv2scourcesIds + ")";
                string query = "select LogicRuleId, Name from LogicRules  where LogicRuleId not in " + resultOfv2scourcesIds + " Order by Name";
                DataTable dt = myDefs.dbResidence.dtfill(query);

                // A placeholder row with LogicRuleId 0 is put at the top so index 0 means no rule
                // chosen.
                DataRow dtr = dt.NewRow();
                dtr[0] = 0;
                dtr[1] = myFunc._(LanguageString.Choose);
                dt.Rows.InsertAt(dtr, 0);

                cmbRule1.ValueMember = "LogicRuleId";
                cmbRule1.DisplayMember = "Name";
                cmbRule1.DataSource = dt;
                cmbRule1.SelectedIndex = 0;

                // cmbRule2 is bound to a copy of the table. Two combos bound to one DataTable
                // share a position in the form's BindingContext, so picking a rule in one would
                // move the other.
                cmbRule2.DataSource = dt.Copy();
                cmbRule2.ValueMember = "LogicRuleId";
                cmbRule2.DisplayMember = "Name";
                cmbRule2.SelectedIndex = 0;

                List<KeyValuePair<int, string>> comboSource = new List<KeyValuePair<int, string>>();
                comboSource.AddRange(myDefs.listCombinationLogic.ToArray());
                cmbLogicCombinationCondition.DataSource = (comboSource);
                cmbLogicCombinationCondition.ValueMember = "Key";
                cmbLogicCombinationCondition.DisplayMember = "Value";
                cmbLogicCombinationCondition.SelectedIndex = 0;


            }
            catch (Exception err)
            {
                MessageBox.Show(myFunc._(LanguageString.ThereIsAProblemFillingLogicRules) + err.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Resets the combination fields and marks the entry as new with Tag "0". The three combos
        /// must already hold items, for example after fillLogicCombinationLogicRules, or setting
        /// SelectedIndex 0 fails.
        /// </summary>
        public void cleanLogicCombinationItems()
        {
            txtNameLogicComb.Text = "";
            txtNameLogicComb.Tag = "0";
            txtViewOrderLogicComb.Text = "";
            txtDescLogicComb.Text = "";
            cmbLogicCombinationCondition.SelectedIndex = 0;
            cmbRule1.SelectedIndex = 0;
            cmbRule2.SelectedIndex = 0;
        }

        /// <summary>
        /// Lists top-level EIO devices, those with DeviceType 10 and ParentId NULL or 0, under an
        /// Id-0 placeholder. That placeholder is what the type-10 check in the save handler
        /// rejects. The inner catch reports binding errors and the outer one reports query errors,
        /// each with its own message.
        /// </summary>
        private void fill_LogicAction_EIO_Devices()
        {

            try
            {
                string query = "select Id, Name from Devices  WHERE (ParentId IS NULL OR ParentId=0) AND DeviceType=" + 10.ToString();
                DataTable dt = myDefs.dbResidence.dtfill(query);

                DataRow dtr = dt.NewRow();
                dtr[0] = 0;
                dtr[1] = myFunc._(LanguageString.Choose);
                dt.Rows.InsertAt(dtr, 0);

                try
                {
                    cmbEIODevices_LogicAction.ValueMember = "Id";
                    cmbEIODevices_LogicAction.DisplayMember = "Name";
                    cmbEIODevices_LogicAction.DataSource = dt;
                    cmbEIODevices_LogicAction.SelectedIndex = 0;
                }
                catch (Exception err)
                {
                    MessageBox.Show(myFunc._(LanguageString.ErrorWhileFillingEIODEvicesErrorMessage) + err.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(myFunc._(LanguageString.CouldNotAccessEIODevicesErrorMEssage) + err.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
