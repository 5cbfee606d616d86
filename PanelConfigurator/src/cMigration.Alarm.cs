/*
 * Migrates alarm settings from the old panel database (dbOld) into the new device model, writing
 * everything through the caller's SQLite command. The single row named 'Alarm' becomes a main
 * alarm device (propertyType 7000). That device gets either a virtual activate/deactivate function
 * list or a pair of _Active/_Passive control devices. Each other row with Type 1 or Type 2 becomes
 * its own alarm device (7003 or 7004), with an optional _RelDevice that it drives. Every alarm
 * device first gets a new language item holding its name in eleven languages. The main device is
 * saved before the loops, and the ids of the Type 1 devices are written onto it as its Childs list
 * at the very end.
 */
using PanelConfigurator.Properties;
using System;
using System.Data.SQLite;
using System.Windows.Forms;
using System.IO.Ports;
using System.Linq;
using Newtonsoft.Json;
using System.Security.Cryptography;
using System.Data;
using System.Drawing;
using System.Net.Http;
using Renci.SshNet;
using Newtonsoft.Json.Linq;

namespace PanelConfigurator
{
    public partial class cMigration
    {
        /// <summary>
        /// Expects command to be ready to run against the new database; its CommandText is
        /// overwritten many times, so callers must not rely on it afterwards. dtEIODev must have an
        /// Id column (old device id) and a newId column (migrated id), which are used to attach EIO
        /// devices to their parents. The method returns early without writing anything when there
        /// is no 'Alarm' row, or when that row has no input or output and no other alarm rows
        /// exist. Any exception is rethrown as a new Exception whose message is prefixed with
        /// "Migration Alarm Error = ".
        /// </summary>
        private void migAlarm(SQLiteCommand command, DataTable dtEIODev)
        {
            // oldData is reused for three queries: the 'Alarm' row first, then the Type 1 rows,
            // then the Type 2 rows.
            DataTable oldData = new DataTable();
            try
            {
                // The start message is logged with level 0, while both completion paths log with
                // level 2.
                eventWrite(myFunc._("Alarm Migration Start..."), true, 0, panelIP);
                // Only the first row returned is used, so if several rows are named 'Alarm' the
                // rest are ignored here and are also excluded from both later loops by their Name
                // filter.
                string q = " Select * from Alarm Where Name='Alarm' ";
                oldData = dbOld.dtfill(q);
                // Without a main 'Alarm' row nothing is migrated at all, including the Type 1 and
                // Type 2 rows that the loops further down would otherwise handle.
                if (oldData.Rows.Count==0)
                {
                    eventWrite(myFunc._("Alarm Migration done..."), true, 2, panelIP);
                    return;
                }
                DataRow old_rows_dev_details = oldData.Rows[0];
                // The DBNull pattern used for every column: numeric columns fall back to -1 and
                // text columns fall back to "". A null TimeDelay therefore ends up stored as the
                // string "-1".
                int Id = old_rows_dev_details["Id"] == System.DBNull.Value ? -1 : myFunc.getNumeric(old_rows_dev_details["Id"].ToString());
                // Name is upper-cased with the myDefs.England culture. This upper-cased form
                // becomes the device name, the prefix of the child device names, and the "tr"
                // language text.
                string Name = old_rows_dev_details["Name"] == System.DBNull.Value ? "" : old_rows_dev_details["Name"].ToString().ToUpper(myDefs.England);
                int DeviceId = old_rows_dev_details["DeviceId"] == System.DBNull.Value ? -1 : myFunc.getNumeric(old_rows_dev_details["DeviceId"].ToString());
                int DeviceIdListen = old_rows_dev_details["DeviceIdListen"] == System.DBNull.Value ? -1 : myFunc.getNumeric(old_rows_dev_details["DeviceIdListen"].ToString());
                int Type = old_rows_dev_details["Type"] == System.DBNull.Value ? -1 : myFunc.getNumeric(old_rows_dev_details["Type"].ToString());
                string Icon = old_rows_dev_details["Icon"] == System.DBNull.Value ? "" : old_rows_dev_details["Icon"].ToString().ToUpper(myDefs.England);
                int Active = old_rows_dev_details["Active"] == System.DBNull.Value ? -1 : myFunc.getNumeric(old_rows_dev_details["Active"].ToString());
                string LocalAlarmMP3 = old_rows_dev_details["LocalAlarmMP3"] == System.DBNull.Value ? "" : old_rows_dev_details["LocalAlarmMP3"].ToString();
                string InputName = old_rows_dev_details["InputName"] == System.DBNull.Value ? "" : old_rows_dev_details["InputName"].ToString();
                string InputSetValue = old_rows_dev_details["InputSetValue"] == System.DBNull.Value ? "" : old_rows_dev_details["InputSetValue"].ToString();
                int ValueType = old_rows_dev_details["ValueType"] == System.DBNull.Value ? -1 : myFunc.getNumeric(old_rows_dev_details["ValueType"].ToString());
                string OutputName = old_rows_dev_details["OutputName"] == System.DBNull.Value ? "" : old_rows_dev_details["OutputName"].ToString();
                // An empty OutputName, including a NULL column, marks the main alarm as virtual.
                // That selects deviceType 14, and a virtual alarm gets no read address and no
                // _Active/_Passive devices.
                bool isVirtual = OutputName.Length == 0; 
                int deviceType = 0;
                // The deviceType is chosen as follows. OutputName "" gives 14. Otherwise
                // DeviceIdListen 12 is clamped to 10 and DeviceIdListen 2 stays 2. A NULL
                // DeviceIdListen (-1) falls back to DeviceId, so DeviceId 1 gives 1.
                if (isVirtual)
                {
                    deviceType = 14;
                }
                else
                {
                  if (DeviceIdListen > -1)
                    deviceType = DeviceIdListen >= 10 ? 10 : DeviceIdListen;
                  else
                    deviceType = DeviceId;
                }
               
                // OutputValueCheck is kept as text because the non-type-2 branches compare it
                // literally with "01".
                string OutputValueCheck = old_rows_dev_details["OutputValueCheck"] == System.DBNull.Value ? "" : old_rows_dev_details["OutputValueCheck"].ToString();
                string OutputValue = old_rows_dev_details["OutputValue"] == System.DBNull.Value ? "" : old_rows_dev_details["OutputValue"].ToString();
                int OutputTypes = old_rows_dev_details["OutputTypes"] == System.DBNull.Value ? -1 : myFunc.getNumeric(old_rows_dev_details["OutputTypes"].ToString());
                string RemoteServerIP = old_rows_dev_details["RemoteServerIP"] == System.DBNull.Value ? "" : old_rows_dev_details["RemoteServerIP"].ToString().ToUpper(myDefs.England);
                string RemoteServerURL = old_rows_dev_details["RemoteServerURL"] == System.DBNull.Value ? "" : old_rows_dev_details["RemoteServerURL"].ToString();
                string LocalServerIP = old_rows_dev_details["LocalServerIP"] == System.DBNull.Value ? "" : old_rows_dev_details["LocalServerIP"].ToString();
                string LocalServerURL = old_rows_dev_details["LocalServerURL"] == System.DBNull.Value ? "" : old_rows_dev_details["LocalServerURL"].ToString().ToUpper(myDefs.England);
                string MailAddress = old_rows_dev_details["MailAddress"] == System.DBNull.Value ? "" : old_rows_dev_details["MailAddress"].ToString();
                string MailSubject = old_rows_dev_details["MailSubject"] == System.DBNull.Value ? "" : old_rows_dev_details["MailSubject"].ToString();
                string SmsServer = old_rows_dev_details["SmsServer"] == System.DBNull.Value ? "" : old_rows_dev_details["SmsServer"].ToString().ToUpper(myDefs.England);
                string SmsUserName = old_rows_dev_details["SmsUserName"] == System.DBNull.Value ? "" : old_rows_dev_details["SmsUserName"].ToString();
                string SmsPassword = old_rows_dev_details["SmsPassword"] == System.DBNull.Value ? "" : old_rows_dev_details["SmsPassword"].ToString();
                string SmsPhoneNumber = old_rows_dev_details["SmsPhoneNumber"] == System.DBNull.Value ? "" : old_rows_dev_details["SmsPhoneNumber"].ToString();
                string SmsMessages = old_rows_dev_details["SmsMessages"] == System.DBNull.Value ? "" : old_rows_dev_details["SmsMessages"].ToString();
                int TimeDelay = old_rows_dev_details["TimeDelay"] == System.DBNull.Value ? -1 : myFunc.getNumeric(old_rows_dev_details["TimeDelay"].ToString());
                object objLang = null;
                int itemId = -1;
                string en_name = "";
                string ar_name = "";
                string ru_name = "";
                string tk_name = "";
                string az_name = "";
                string es_name = "";
                string de_name = "";
                string fr_name = "";
                string kk_name = "";
                string fa_name = "";
                // The other alarm rows are only counted here, to decide whether there is anything
                // to migrate. The loops below query them again, filtered by Type.
                string qOther = " Select * from Alarm Where Name!='Alarm' ";
                DataTable dtOther = dbOld.dtfill(qOther);
                // The method returns before any write when the main alarm has neither output nor
                // input and no other alarms exist. In that case no language item and no device is
                // created.
                if (dtOther.Rows.Count == 0 && OutputName == "" && InputName == "")
                {
                    eventWrite(myFunc._("Alarm Migration done..."), true, 2, panelIP);
                    return;
                }
                // Reading a column that does not exist makes the DataRow indexer throw, and the
                // empty catch swallows it. Names read before the failing column keep their values,
                // and the rest stay "".
                try
                {
                    en_name = old_rows_dev_details["enName"] == System.DBNull.Value ? "" : old_rows_dev_details["enName"].ToString();
                    ar_name = old_rows_dev_details["arName"] == System.DBNull.Value ? "" : old_rows_dev_details["arName"].ToString();
                    ru_name = old_rows_dev_details["ruName"] == System.DBNull.Value ? "" : old_rows_dev_details["ruName"].ToString();
                    tk_name = old_rows_dev_details["tkName"] == System.DBNull.Value ? "" : old_rows_dev_details["tkName"].ToString();
                    az_name = old_rows_dev_details["azName"] == System.DBNull.Value ? "" : old_rows_dev_details["azName"].ToString();
                    es_name = old_rows_dev_details["esName"] == System.DBNull.Value ? "" : old_rows_dev_details["esName"].ToString();
                    de_name = old_rows_dev_details["deName"] == System.DBNull.Value ? "" : old_rows_dev_details["deName"].ToString();
                    fr_name = old_rows_dev_details["frName"] == System.DBNull.Value ? "" : old_rows_dev_details["frName"].ToString();
                    kk_name = old_rows_dev_details["kkName"] == System.DBNull.Value ? "" : old_rows_dev_details["kkName"].ToString();
                    fa_name = old_rows_dev_details["faName"] == System.DBNull.Value ? "" : old_rows_dev_details["faName"].ToString();
                }
                catch { }

                // The language item id is computed as the current maximum ItemId plus one. For
                // example, a maximum of 57 gives 58 for this alarm's eleven language rows.
                command.CommandText = "SELECT MAX(ItemId) FROM Languages";
                objLang = command.ExecuteScalar();
                itemId = -1;
                if (objLang != null)
                {
                    itemId = myFunc.getNumeric(objLang.ToString()) + 1;
                }
                // When the scalar is null, or the computed id is below 1, the migration is
                // aborted. The outer catch then rewraps the exception.
                if (itemId < 1)
                    throw new Exception(myFunc._("Did not find Language Item Id"));
                // The "tr" slot gets the upper-cased Name, while the other ten languages get the
                // per-language names read above, which may be "". All eleven rows share the same
                // itemId, and that id is then used as the device's langId.
                cLanguage.save(command, itemId, "tr", Name);
                cLanguage.save(command, itemId, "en", en_name);
                cLanguage.save(command, itemId, "ar", ar_name);
                cLanguage.save(command, itemId, "ru", ru_name);
                cLanguage.save(command, itemId, "tk", tk_name);
                cLanguage.save(command, itemId, "az", az_name);
                cLanguage.save(command, itemId, "es", es_name);
                cLanguage.save(command, itemId, "de", de_name);
                cLanguage.save(command, itemId, "fr", fr_name);
                cLanguage.save(command, itemId, "kk", kk_name);
                cLanguage.save(command, itemId, "fa", fa_name);


                // The id is set to 0 before saving. The value returned by save is what all later
                // attribute rows refer to. The objectType 7, propertyType 7000 and icon 48 values
                // set here distinguish the main alarm from the per-row alarms created in the
                // loops.
                cDevice device = new cDevice();
                device.id = 0;
                device.name = Name;
                device.objectType = 7;
                device.deviceType = deviceType;
                device.visibility = 1;
                device.langId = itemId;
                device.secondType = 1;
                device.propertyType = 7000;
                device.iconResourcesId = 48;
                device.viewOrder = 1;
                int parentId = 0;
                // For EIO devices (type 10), the parent is found by matching DeviceIdListen
                // against dtEIODev.Id and taking that row's newId. For example, the filter "Id=12"
                // returning one row with newId 85 gives parentId 85. When no row matches, the
                // parent stays 0.
                if (deviceType == 10)
                {
                    DataRow[] find_row = dtEIODev.Select("Id=" + DeviceIdListen.ToString());
                    if (find_row.Length>0)
                    {
                        parentId = myFunc.getNumeric(find_row[0]["newId"].ToString());
                    }
                    device.parentId = parentId;
                    // The EIO read address is passed through myFunc.EIOAdressCheckFix before being
                    // stored as ReadAddress1.
                    OutputValue = myFunc.EIOAdressCheckFix(OutputValue);
                }
                else if (deviceType == 2)
                {
                    // For type 2 the address is upper-cased first, so any casing of the prefix is
                    // caught. For example, "inp3" becomes "INP3" and then "IN3".
                    OutputValue = OutputValue.ToUpper(myDefs.England).Replace("INP", "IN");
                }
                // The main device and its id are kept in separate variables because device and
                // deviceId are reassigned in both loops. The final Childs attribute must still
                // target this main device.
                int deviceId = device.save(command);
                cDevice mainDevice = device;
                int mainDeviceId = deviceId;
                string passw = "";
                // The old database is opened explicitly around ExplicitScalar and closed right
                // after. The dtfill calls elsewhere are not wrapped this way.
                dbOld.Open();
                // The alarm password comes from the old Settings table, not from the Alarm row. If
                // the scalar is null, an empty password is stored.
                object ps = dbOld.ExplicitScalar("Select AlarmPass from Settings");
                if (ps != null)
                {
                    passw = ps.ToString();
                }
                dbOld.Close();
                // ReadValue1 starts as "00". DelayTime carries the row's TimeDelay, which is "-1"
                // when the column was NULL.
                device.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId, key = "ReadValue1", value = "00", isAddress = 0 });
                device.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId, key = "DelayTime", value = TimeDelay.ToString(), isAddress = 0 });
                device.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId, key = "AlarmPassword", value = passw, isAddress = 0 });
                // For type 2 the values use the numeric form of OutputValueCheck: if getNumeric
                // renders it as "1", PassiveValue1 is "0", and any other rendering gives "1". For
                // other types the two-character form is kept: "01" gives active "01" and passive
                // "00"; anything else gives passive "01".
                if (deviceType == 2)
                {
                    device.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId, key = "ActiveValue1", value = myFunc.getNumeric(OutputValueCheck).ToString(), isAddress = 0 });
                    device.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId, key = "PassiveValue1", value = myFunc.getNumeric(OutputValueCheck).ToString() == "1" ? "0" : "1", isAddress = 0 });
                }
                else
                {
                    device.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId, key = "ActiveValue1", value = OutputValueCheck, isAddress = 0 });
                    device.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId, key = "PassiveValue1", value = OutputValueCheck == "01" ? "00" : "01", isAddress = 0 });

                }
                // A virtual alarm stores in GeneralFunctions whatever string
                // alarmVirtualAddActivateDeactivate returns for this device id and name. It gets
                // no ReadAddress1, and no _Active/_Passive devices are created.
                if (deviceType == 14)
                {
                    device.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId, key = "GeneralFunctions", value = alarmVirtualAddActivateDeactivate(command, deviceId, Name), isAddress = 0 });
                }
                else
                {
                    // Childs collects the two control device ids in the form
                    // "activeId,passiveId;". The trailing ';' is trimmed before it is stored as
                    // GeneralFunctions.
                    string Childs = "";
                    // ReadAddress1 is the one attribute here flagged with isAddress = 1. It holds
                    // the OutputValue as normalised above for types 10 and 2.
                    device.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId, key = "ReadAddress1", value = OutputValue, isAddress = 1 });

                    // The _Active control device shares the main alarm's langId, so it shows the
                    // same translated name. Its propertyType is 7001.
                    cDevice device_2 = new cDevice();
                    device_2.id = 0;
                    device_2.name = Name + "_Active" ;
                    device_2.objectType = 7;
                    // The child's type comes from DeviceId, not from the main deviceType. For
                    // example, DeviceIdListen 12 and DeviceId 1 give a main type of 10 and a child
                    // type of 1. The parent is still taken from the main lookup whenever the main
                    // type is 10.
                    device_2.deviceType = DeviceId<10 ? DeviceId : 10;
                    device_2.visibility = 1;
                    device_2.langId = itemId;
                    device_2.secondType = 1;
                    device_2.propertyType = 7001;
                    if (deviceType == 10)
                        device_2.parentId = parentId;
                    // The saved id is appended with a trailing comma. For example, an id of 41
                    // makes Childs "41,".
                    int deviceId_2 = device_2.save(command);
                    Childs += deviceId_2.ToString() + ","; 
                    // SetAddress1 holds InputName as plain text (isAddress 0). ValueType is fixed
                    // to "1" for both control devices.
                    device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "SetAddress1", value = InputName, isAddress = 0 });
                    device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "ValueType", value = "1", isAddress = 0 });
                    device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "SetValue1", value = OutputValueCheck, isAddress = 0 });
                    // In the type 2 branch, the attributes are passed through the main device's
                    // Attributes object but carry deviceId_2. Their values are the reverse of the
                    // main device's pair: PassiveValue1 is the numeric form and ActiveValue1 is
                    // its opposite.
                    if (deviceType == 2)
                    {
                        device.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "PassiveValue1", value = myFunc.getNumeric(OutputValueCheck).ToString(), isAddress = 0 });
                        device.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "ActiveValue1", value = myFunc.getNumeric(OutputValueCheck).ToString() == "1" ? "0" : "1", isAddress = 0 });
                    }
                    else
                    {
                        // For non-type-2 alarms, ActiveValue1 is the opposite of OutputValueCheck,
                        // so "01" gives "00". A second SetValue1 save follows with InputSetValue,
                        // after the earlier one with OutputValueCheck. What ends up stored depends
                        // on how Attributes.save treats a repeated key.
                        device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "ActiveValue1", value = OutputValueCheck == "01" ? "00" : "01", isAddress = 0 });
                        device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "SetValue1", value = InputSetValue, isAddress = 0 });
                    }
                    if (deviceType == 10)
                    {
                        // EIO control devices are given EIOOutputType "2".
                        device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "EIOOutputType", value = 2.ToString(), isAddress = 0 });
                    }
                    // The _Passive control device is built the same way as _Active, with
                    // propertyType 7002, the same langId, and the same parent rule.
                    device_2 = new cDevice();
                    device_2.id = 0;
                    device_2.name = Name + "_Passive";
                    device_2.objectType = 7;
                    device_2.deviceType = DeviceId < 10 ? DeviceId : 10;
                    device_2.visibility = 1;
                    device_2.langId = itemId;
                    device_2.secondType = 1;
                    device_2.propertyType = 7002;
                    if (deviceType == 10)
                        device_2.parentId = parentId;
                    deviceId_2 = device_2.save(command);
                    // The passive id closes the list with ';'. For example, "41," becomes
                    // "41,42;".
                    Childs += deviceId_2.ToString() + ";";
                    device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "SetAddress1", value = InputName, isAddress = 0 });
                    device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "ValueType", value = "1", isAddress = 0 });
                    // The _Passive device's SetValue1 is the InputSetValue, with no earlier
                    // OutputValueCheck value as on _Active.
                    device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "SetValue1", value = InputSetValue, isAddress = 0 });

                    if (deviceType == 2)
                    {
                        // The type 2 values match the _Active device's: the numeric form is
                        // passive and its opposite is active.
                        device.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "PassiveValue1", value = myFunc.getNumeric(OutputValueCheck).ToString(), isAddress = 0 });
                        device.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "ActiveValue1", value = myFunc.getNumeric(OutputValueCheck).ToString() == "1" ? "0" : "1", isAddress = 0 });
                    }
                    else
                    {
                        // Here PassiveValue1 equals OutputValueCheck and ActiveValue1 is its
                        // opposite. For example, "01" gives passive "01" and active "00".
                        device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "PassiveValue1", value = OutputValueCheck, isAddress = 0 });
                        device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "ActiveValue1", value = OutputValueCheck == "01" ? "00" : "01", isAddress = 0 });
                    }
                    if (deviceType == 10)
                    {
                        device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "EIOOutputType", value = 2.ToString(), isAddress = 0 });
                    }

                    // Drops the final separator. For example, "41,42;" becomes "41,42". The guard
                    // only matters for an empty string, which cannot occur here because both ids
                    // are always appended.
                    if (Childs.Length > 0)
                    {
                        Childs = Childs.Substring(0, Childs.Length - 1);
                    }

                    // GeneralFunctions is written with the main deviceId even though
                    // device_2.Attributes is the object it is passed through.
                    device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId, key = "GeneralFunctions", value = Childs, isAddress = 0 });

               }
              
                // The siren run time is shared by every Type 1 and Type 2 alarm and is read once
                // from the old Settings table.
                string sound_run_time = "";
                dbOld.Open();
                object sr = dbOld.ExplicitScalar("Select LocalAlarmMP3 from Settings");
                if (sr != null)
                {
                    sound_run_time = sr.ToString();
                }
                // "0", "" or a null result falls back to "20". Any other value is read as minutes
                // and converted to seconds, so "3" becomes "180". A non-integer value makes
                // Convert.ToInt32 throw a FormatException, which the outer catch wraps.
                if ((sound_run_time == "0" || sound_run_time == "") || sound_run_time == null)
                    sound_run_time = "20";
                else
                    sound_run_time = (Convert.ToInt32(sound_run_time) * 60).ToString();
                dbOld.Close();
                // Only Type 1 alarm ids are gathered here. Type 2 alarms are created below but
                // never listed on the main device.
                string Childs_main = "";
                // Each row named other than 'Alarm' with Type 1 becomes a separate alarm device.
                // Rows with any other Type are not migrated by this method.
                q = " Select * from Alarm Where Name<>'Alarm' AND Type=1";
                oldData = dbOld.dtfill(q);
                foreach (DataRow old_rows_dev_details_ob in oldData.Rows)
                {
                    // Every column is re-read into the same locals used for the main row, so no
                    // value from the main alarm leaks into a row except where a line reads from
                    // old_rows_dev_details instead of the loop row.
                    Id = old_rows_dev_details_ob["Id"] == System.DBNull.Value ? -1 : myFunc.getNumeric(old_rows_dev_details_ob["Id"].ToString());
                    Name = old_rows_dev_details_ob["Name"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["Name"].ToString().ToUpper(myDefs.England);
                    DeviceId = old_rows_dev_details_ob["DeviceId"] == System.DBNull.Value ? -1 : myFunc.getNumeric(old_rows_dev_details_ob["DeviceId"].ToString());
                    DeviceIdListen = old_rows_dev_details_ob["DeviceIdListen"] == System.DBNull.Value ? -1 : myFunc.getNumeric(old_rows_dev_details_ob["DeviceIdListen"].ToString());
                    Type = old_rows_dev_details_ob["Type"] == System.DBNull.Value ? -1 : myFunc.getNumeric(old_rows_dev_details_ob["Type"].ToString());
                    Icon = old_rows_dev_details_ob["Icon"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["Icon"].ToString().ToUpper(myDefs.England);
                    Active = old_rows_dev_details_ob["Active"] == System.DBNull.Value ? -1 : myFunc.getNumeric(old_rows_dev_details_ob["Active"].ToString());
                    LocalAlarmMP3 = old_rows_dev_details_ob["LocalAlarmMP3"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["LocalAlarmMP3"].ToString();
                    InputName = old_rows_dev_details_ob["InputName"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["InputName"].ToString();
                    InputSetValue = old_rows_dev_details_ob["InputSetValue"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["InputSetValue"].ToString();
                    ValueType = old_rows_dev_details_ob["ValueType"] == System.DBNull.Value ? -1 : myFunc.getNumeric(old_rows_dev_details_ob["ValueType"].ToString());
                    OutputName = old_rows_dev_details_ob["OutputName"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["OutputName"].ToString();
                    isVirtual = OutputName.Length == 0;
                    // Unlike the main alarm, rows here never become virtual type 14; the type
                    // comes only from DeviceIdListen or DeviceId. For example, DeviceIdListen -1
                    // and DeviceId 2 give type 2.
                    if (DeviceIdListen > -1)
                        deviceType = DeviceIdListen >= 10 ? 10 : DeviceIdListen;
                    else
                        deviceType = DeviceId;
                    OutputValueCheck = old_rows_dev_details_ob["OutputValueCheck"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["OutputValueCheck"].ToString();
                    OutputValue = old_rows_dev_details_ob["OutputValue"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["OutputValue"].ToString();
                    OutputTypes = old_rows_dev_details_ob["OutputTypes"] == System.DBNull.Value ? -1 : myFunc.getNumeric(old_rows_dev_details_ob["OutputTypes"].ToString());
                    RemoteServerIP = old_rows_dev_details_ob["RemoteServerIP"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["RemoteServerIP"].ToString().ToUpper(myDefs.England);
                    RemoteServerURL = old_rows_dev_details_ob["RemoteServerURL"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["RemoteServerURL"].ToString();
                    LocalServerIP = old_rows_dev_details_ob["LocalServerIP"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["LocalServerIP"].ToString();
                    LocalServerURL = old_rows_dev_details_ob["LocalServerURL"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["LocalServerURL"].ToString().ToUpper(myDefs.England);
                    MailAddress = old_rows_dev_details_ob["MailAddress"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["MailAddress"].ToString();
                    MailSubject = old_rows_dev_details_ob["MailSubject"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["MailSubject"].ToString();
                    SmsServer = old_rows_dev_details_ob["SmsServer"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["SmsServer"].ToString().ToUpper(myDefs.England);
                    SmsUserName = old_rows_dev_details_ob["SmsUserName"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["SmsUserName"].ToString();
                    SmsPassword = old_rows_dev_details_ob["SmsPassword"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["SmsPassword"].ToString();
                    SmsPhoneNumber = old_rows_dev_details["SmsPhoneNumber"] == System.DBNull.Value ? "" : old_rows_dev_details["SmsPhoneNumber"].ToString();
                    SmsMessages = old_rows_dev_details["SmsMessages"] == System.DBNull.Value ? "" : old_rows_dev_details["SmsMessages"].ToString();
                    TimeDelay = old_rows_dev_details_ob["TimeDelay"] == System.DBNull.Value ? -1 : myFunc.getNumeric(old_rows_dev_details_ob["TimeDelay"].ToString());
                    // The names are reset before the guarded reads. Otherwise a missing column
                    // would leave the previous row's translations in place for this row.
                    objLang = null;
                    itemId = -1;
                    en_name = "";
                    ar_name = "";
                    ru_name = "";
                    tk_name = "";
                    az_name = "";
                    es_name = "";
                    de_name = "";
                    fr_name = "";
                    kk_name = "";
                    fa_name = "";
                    try
                    {
                        en_name = old_rows_dev_details_ob["enName"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["enName"].ToString();
                        ar_name = old_rows_dev_details_ob["arName"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["arName"].ToString();
                        ru_name = old_rows_dev_details_ob["ruName"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["ruName"].ToString();
                        tk_name = old_rows_dev_details_ob["tkName"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["tkName"].ToString();
                        az_name = old_rows_dev_details_ob["azName"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["azName"].ToString();
                        es_name = old_rows_dev_details_ob["esName"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["esName"].ToString();
                        de_name = old_rows_dev_details_ob["deName"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["deName"].ToString();
                        fr_name = old_rows_dev_details_ob["frName"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["frName"].ToString();
                        kk_name = old_rows_dev_details_ob["kkName"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["kkName"].ToString();
                        fa_name = old_rows_dev_details_ob["faName"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["faName"].ToString();
                    }
                    catch { }

                    // The next language id is queried again for each row instead of being
                    // incremented locally. Each alarm therefore gets an id after whatever the
                    // Languages table holds at that moment.
                    command.CommandText = "SELECT MAX(ItemId) FROM Languages";
                    objLang = command.ExecuteScalar();
                    itemId = -1;
                    if (objLang != null)
                    {
                        itemId = myFunc.getNumeric(objLang.ToString()) + 1;
                    }
                    if (itemId < 1)
                        throw new Exception(myFunc._("Did not find Language Item Id"));
                    cLanguage.save(command, itemId, "tr", Name);
                    cLanguage.save(command, itemId, "en", en_name);
                    cLanguage.save(command, itemId, "ar", ar_name);
                    cLanguage.save(command, itemId, "ru", ru_name);
                    cLanguage.save(command, itemId, "tk", tk_name);
                    cLanguage.save(command, itemId, "az", az_name);
                    cLanguage.save(command, itemId, "es", es_name);
                    cLanguage.save(command, itemId, "de", de_name);
                    cLanguage.save(command, itemId, "fr", fr_name);
                    cLanguage.save(command, itemId, "kk", kk_name);
                    cLanguage.save(command, itemId, "fa", fa_name);
                    // Type 1 alarms use propertyType 7003 and icon 50.
                    device = new cDevice();
                    device.id = 0;
                    device.name = Name;
                    device.objectType = 7;
                    device.deviceType = deviceType;
                    device.visibility = 1;
                    device.langId = itemId;
                    device.secondType = 1;
                    device.propertyType = 7003;
                    device.iconResourcesId = 50;
                    device.viewOrder = 1;
                    // parentId is reset per row, so a non-EIO row never inherits the previous
                    // row's parent.
                    parentId = 0;
                    if (deviceType == 10)
                    {
                        DataRow[] find_row = dtEIODev.Select("Id=" + DeviceIdListen.ToString());
                        if (find_row.Length > 0)
                        {
                            parentId = myFunc.getNumeric(find_row[0]["newId"].ToString());
                        }
                        device.parentId = parentId;
                        OutputValue = myFunc.EIOAdressCheckFix(OutputValue);
                    }
                    else if (deviceType == 2)
                    {
                        OutputValue = OutputValue.ToUpper(myDefs.England).Replace("INP", "IN");
                    }
                    // deviceId now refers to this row's device. mainDeviceId keeps the main alarm
                    // id for the Childs list.
                    deviceId = device.save(command);
                    device.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId, key = "ReadAddress1", value = OutputValue, isAddress = 1 });
                    // DeviceId starts at "0". It is saved again with the relation device's id
                    // further down when InputName is set.
                    device.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId, key = "DeviceId", value = "0", isAddress = 0 });
                    device.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId, key = "DeviceSetValue", value = "0", isAddress = 0 });
                    // Every alarm in both loops gets the same RunTime, computed once from Settings
                    // above.
                    device.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId, key = "RunTime", value = sound_run_time.ToString(), isAddress = 0 });
                    device.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId, key = "MailMessage", value = MailSubject, isAddress = 0 });
                    device.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId, key = "DelayTime", value = TimeDelay.ToString(), isAddress = 0 });
                    device.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId, key = "Sound", value = LocalAlarmMP3.ToString(), isAddress = 0 });
                    // For type 2 rows the value pair is passed through mainDevice.Attributes but
                    // carries this row's deviceId. PassiveValue1 is the numeric form and
                    // ActiveValue1 its opposite.
                    if (deviceType == 2)
                    {
                        mainDevice.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId, key = "PassiveValue1", value = myFunc.getNumeric(OutputValueCheck).ToString(), isAddress = 0 });
                        mainDevice.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId, key = "ActiveValue1", value = myFunc.getNumeric(OutputValueCheck).ToString() == "1" ? "0" : "1", isAddress = 0 });
                    }
                    else
                    {
                        // For other types, PassiveValue1 is OutputValueCheck as read and
                        // ActiveValue1 is its opposite. For example, "00" gives passive "00" and
                        // active "01".
                        device.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId, key = "PassiveValue1", value = OutputValueCheck, isAddress = 0 });
                        device.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId, key = "ActiveValue1", value = OutputValueCheck == "01" ? "00" : "01", isAddress = 0 });
                    }
                    device.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId, key = "Active", value = Active.ToString(), isAddress = 0 });
                    // Consierge is "1" exactly when the row has a non-empty LocalServerURL, and
                    // "0" otherwise.
                    device.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId, key = "Consierge", value = LocalServerURL.Length > 0 ? 1.ToString() : 0.ToString(), isAddress = 0 });
                    // DeviceActionType is "2" whenever DeviceId is 10 or more. Below 10 it is "1"
                    // only for InputSetValue "01". For example, DeviceId 2 with "00" gives "2".
                    if (DeviceId >= 10)
                        device.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId, key = "DeviceActionType", value = 2.ToString(), isAddress = 0 });
                    else
                        device.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId, key = "DeviceActionType", value = (InputSetValue == "01" ? 1 : 2).ToString(), isAddress = 0 });
                    // The id is added before the InputName check, so every Type 1 alarm is listed
                    // on the main device, whether or not it gets a relation device.
                    Childs_main += deviceId.ToString() + ",";
                    // The relation device is created only when the alarm has an input to drive.
                    // Without one, DeviceId stays "0".
                    if (InputName.Length > 0)
                    {
                        cDevice device_2 = new cDevice();
                        device_2.id = 0;
                        // The name is derived from the alarm's upper-cased name, for example
                        // "DOOR" becomes "DOOR_RelDevice". This device uses objectType 28 and icon
                        // 139, and gets no langId or propertyType here.
                        device_2.name = device.name + "_RelDevice";
                        device_2.objectType = 28;
                        device_2.deviceType = DeviceId >= 10 ? 10 : DeviceId;
                        device_2.iconResourcesId = 139;
                        // The relation device's parent is looked up by DeviceId, not by
                        // DeviceIdListen, because it sits on the device being driven rather than
                        // the one being listened to.
                        if (device_2.deviceType == 10)
                        {
                            DataRow[] find_row = dtEIODev.Select("Id=" + DeviceId.ToString());
                            int pId = 0;
                            if (find_row.Length > 0)
                            {
                                pId = myFunc.getNumeric(find_row[0]["newId"].ToString());
                            }
                            device_2.parentId = pId;
                        }
                        device_2.visibility = 1;
                        device_2.secondType = 1;
                        int deviceId_2 = device_2.save(command);
                        // Only types 1, 2 and 10 get address attributes. Any other type gets just
                        // the ActiveValue1/PassiveValue1 pair saved after this chain.
                        if (device_2.deviceType == 1)
                        {
                            device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "SetAddress1", value = InputName, isAddress = 0 });
                        }
                        else if (device_2.deviceType == 2)
                        {
                            device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "SetAddress1", value = InputName, isAddress = 0 });
                            // The read-back address is the input name with an "OUT" prefix. For
                            // example, "5" becomes "OUT5".
                            device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "ReadAddress1", value = "OUT" + InputName, isAddress = 1 });
                            // ValueType maps to a reverse wait time as follows: 1→3, 2→5, 3→10,
                            // 4→15, 5→30, 6→45, 8→60, 9→120, 10→180, 11→300. A value of 7, a NULL
                            // (-1), or anything outside this list gets no IsReverse or
                            // ReverseWaitTime at all.
                            if (ValueType == 1)
                            {
                                device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "IsReverse", value = 1.ToString(), isAddress = 0 });
                                device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "ReverseWaitTime", value = 3.ToString(), isAddress = 0 }); 
                            }
                            else if (ValueType == 2)
                            {
                                device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "IsReverse", value = 1.ToString(), isAddress = 0 });
                                device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "ReverseWaitTime", value = 5.ToString(), isAddress = 0 });
                            }
                            else if (ValueType == 3)
                            {
                                device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "IsReverse", value = 1.ToString(), isAddress = 0 });
                                device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "ReverseWaitTime", value = 10.ToString(), isAddress = 0 });
                            }
                            else if (ValueType == 4)
                            {
                                device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "IsReverse", value = 1.ToString(), isAddress = 0 });
                                device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "ReverseWaitTime", value = 15.ToString(), isAddress = 0 });
                            }
                            else if (ValueType == 5)
                            {
                                device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "IsReverse", value = 1.ToString(), isAddress = 0 });
                                device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "ReverseWaitTime", value = 30.ToString(), isAddress = 0 });
                            }
                            else if (ValueType == 6)
                            {
                                device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "IsReverse", value = 1.ToString(), isAddress = 0 });
                                device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "ReverseWaitTime", value = 45.ToString(), isAddress = 0 });
                            }
                            else if (ValueType == 8)
                            {
                                device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "IsReverse", value = 1.ToString(), isAddress = 0 });
                                device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "ReverseWaitTime", value = 60.ToString(), isAddress = 0 });
                            }
                            else if (ValueType == 9)
                            {
                                device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "IsReverse", value = 1.ToString(), isAddress = 0 });
                                device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "ReverseWaitTime", value = 120.ToString(), isAddress = 0 });
                            }
                            else if (ValueType == 10)
                            {
                                device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "IsReverse", value = 1.ToString(), isAddress = 0 });
                                device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "ReverseWaitTime", value = 180.ToString(), isAddress = 0 });
                            }
                            else if (ValueType == 11)
                            {
                                device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "IsReverse", value = 1.ToString(), isAddress = 0 });
                                device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "ReverseWaitTime", value = 300.ToString(), isAddress = 0 });
                            }
                           
                        }
                        else if (device_2.deviceType == 10)
                        {
                            // The EIO read address is built from the normalised input name by
                            // taking one character at index 3 when the raw InputName is four
                            // characters long, and two characters otherwise. The length check is
                            // made on the raw name, not on the normalised string.
                            string address = "";
                            if (InputName.Length == 4)
                            {
                                // Substring throws ArgumentOutOfRangeException if the normalised
                                // string is too short for the requested slice. The outer catch
                                // then wraps it and the whole migration stops.
                                address = myFunc.EIOAdressCheckFix(InputName.ToUpper(myDefs.England)).Substring(3, 1);
                            }
                            else
                            {
                                address = myFunc.EIOAdressCheckFix(InputName.ToUpper(myDefs.England)).Substring(3, 2);
                            }
                            // The slice is prefixed with "OUTPUT". For example, a slice "3" gives
                            // "OUTPUT3".
                            address = "OUTPUT" + address;

                            device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "SetAddress1", value = InputName, isAddress = 0 });
                            device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "ReadAddress1", value = address, isAddress = 1 });
                            // The EIO output type comes from getEIOTypeFunctionMigr with type 10,
                            // the row's OutputTypes (-1 when NULL) and 0.
                            device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "EIOOutputType", value = getEIOTypeFunctionMigr(device_2.deviceType,OutputTypes, 0).ToString(), isAddress = 0 });
                        }
                        // Every relation device uses "01" as active and "00" as passive, whatever
                        // the alarm's own values are.
                        device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "ActiveValue1", value = "01", isAddress = 0 });
                        device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "PassiveValue1", value = "00", isAddress = 0 });
                        // The alarm's DeviceId attribute is saved a second time, now with the
                        // relation device's id, after the earlier "0".
                        device.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId, key = "DeviceId", value = deviceId_2.ToString(), isAddress = 0 });
                    }
                }


                // Type 2 rows are migrated the same way as Type 1, with these differences:
                // propertyType 7004 and icon 108, the ids are not added to Childs_main, and a type
                // 1 relation device also gets a ReadAddress1.
                q = " Select * from Alarm Where Name<>'Alarm' AND Type=2";
                oldData = dbOld.dtfill(q);
                foreach (DataRow old_rows_dev_details_ob in oldData.Rows)
                {
                    Id = old_rows_dev_details_ob["Id"] == System.DBNull.Value ? -1 : myFunc.getNumeric(old_rows_dev_details_ob["Id"].ToString());
                    Name = old_rows_dev_details_ob["Name"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["Name"].ToString().ToUpper(myDefs.England);
                    DeviceId = old_rows_dev_details_ob["DeviceId"] == System.DBNull.Value ? -1 : myFunc.getNumeric(old_rows_dev_details_ob["DeviceId"].ToString());
                    DeviceIdListen = old_rows_dev_details_ob["DeviceIdListen"] == System.DBNull.Value ? -1 : myFunc.getNumeric(old_rows_dev_details_ob["DeviceIdListen"].ToString());
                    Type = old_rows_dev_details_ob["Type"] == System.DBNull.Value ? -1 : myFunc.getNumeric(old_rows_dev_details_ob["Type"].ToString());
                    Icon = old_rows_dev_details_ob["Icon"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["Icon"].ToString().ToUpper(myDefs.England);
                    Active = old_rows_dev_details_ob["Active"] == System.DBNull.Value ? -1 : myFunc.getNumeric(old_rows_dev_details_ob["Active"].ToString());
                    LocalAlarmMP3 = old_rows_dev_details_ob["LocalAlarmMP3"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["LocalAlarmMP3"].ToString();
                    InputName = old_rows_dev_details_ob["InputName"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["InputName"].ToString();
                    InputSetValue = old_rows_dev_details_ob["InputSetValue"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["InputSetValue"].ToString();
                    ValueType = old_rows_dev_details_ob["ValueType"] == System.DBNull.Value ? -1 : myFunc.getNumeric(old_rows_dev_details_ob["ValueType"].ToString());
                    OutputName = old_rows_dev_details_ob["OutputName"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["OutputName"].ToString();
                    isVirtual = OutputName.Length == 0;
                    // As in the Type 1 loop, no virtual type is chosen here. For example,
                    // DeviceIdListen 15 gives 10.
                    if (DeviceIdListen > -1)
                        deviceType = DeviceIdListen >= 10 ? 10 : DeviceIdListen;
                    else
                        deviceType = DeviceId;
                    OutputValueCheck = old_rows_dev_details_ob["OutputValueCheck"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["OutputValueCheck"].ToString();
                    OutputValue = old_rows_dev_details_ob["OutputValue"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["OutputValue"].ToString();
                    OutputTypes = old_rows_dev_details_ob["OutputTypes"] == System.DBNull.Value ? -1 : myFunc.getNumeric(old_rows_dev_details_ob["OutputTypes"].ToString());
                    RemoteServerIP = old_rows_dev_details_ob["RemoteServerIP"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["RemoteServerIP"].ToString().ToUpper(myDefs.England);
                    RemoteServerURL = old_rows_dev_details_ob["RemoteServerURL"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["RemoteServerURL"].ToString();
                    LocalServerIP = old_rows_dev_details_ob["LocalServerIP"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["LocalServerIP"].ToString();
                    LocalServerURL = old_rows_dev_details_ob["LocalServerURL"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["LocalServerURL"].ToString().ToUpper(myDefs.England);
                    MailAddress = old_rows_dev_details_ob["MailAddress"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["MailAddress"].ToString();
                    MailSubject = old_rows_dev_details_ob["MailSubject"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["MailSubject"].ToString();
                    SmsServer = old_rows_dev_details_ob["SmsServer"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["SmsServer"].ToString().ToUpper(myDefs.England);
                    SmsUserName = old_rows_dev_details_ob["SmsUserName"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["SmsUserName"].ToString();
                    SmsPassword = old_rows_dev_details_ob["SmsPassword"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["SmsPassword"].ToString();
                    SmsPhoneNumber = old_rows_dev_details["SmsPhoneNumber"] == System.DBNull.Value ? "" : old_rows_dev_details["SmsPhoneNumber"].ToString();
                    SmsMessages = old_rows_dev_details["SmsMessages"] == System.DBNull.Value ? "" : old_rows_dev_details["SmsMessages"].ToString();
                    TimeDelay = old_rows_dev_details_ob["TimeDelay"] == System.DBNull.Value ? -1 : myFunc.getNumeric(old_rows_dev_details_ob["TimeDelay"].ToString());
                    // The names are reset again so that a failed read in the try block cannot
                    // carry translations over from an earlier row.
                    objLang = null;
                    itemId = -1;
                    en_name = "";
                    ar_name = "";
                    ru_name = "";
                    tk_name = "";
                    az_name = "";
                    es_name = "";
                    de_name = "";
                    fr_name = "";
                    kk_name = "";
                    fa_name = "";
                    try
                    {
                        en_name = old_rows_dev_details_ob["enName"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["enName"].ToString();
                        ar_name = old_rows_dev_details_ob["arName"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["arName"].ToString();
                        ru_name = old_rows_dev_details_ob["ruName"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["ruName"].ToString();
                        tk_name = old_rows_dev_details_ob["tkName"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["tkName"].ToString();
                        az_name = old_rows_dev_details_ob["azName"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["azName"].ToString();
                        es_name = old_rows_dev_details_ob["esName"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["esName"].ToString();
                        de_name = old_rows_dev_details_ob["deName"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["deName"].ToString();
                        fr_name = old_rows_dev_details_ob["frName"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["frName"].ToString();
                        kk_name = old_rows_dev_details_ob["kkName"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["kkName"].ToString();
                        fa_name = old_rows_dev_details_ob["faName"] == System.DBNull.Value ? "" : old_rows_dev_details_ob["faName"].ToString();
                    }
                    catch { }

                    // A fresh language item id is taken per row, exactly as for Type 1 alarms.
                    command.CommandText = "SELECT MAX(ItemId) FROM Languages";
                    objLang = command.ExecuteScalar();
                    itemId = -1;
                    if (objLang != null)
                    {
                        itemId = myFunc.getNumeric(objLang.ToString()) + 1;
                    }
                    if (itemId < 1)
                        throw new Exception(myFunc._("Did not find Language Item Id"));
                    cLanguage.save(command, itemId, "tr", Name);
                    cLanguage.save(command, itemId, "en", en_name);
                    cLanguage.save(command, itemId, "ar", ar_name);
                    cLanguage.save(command, itemId, "ru", ru_name);
                    cLanguage.save(command, itemId, "tk", tk_name);
                    cLanguage.save(command, itemId, "az", az_name);
                    cLanguage.save(command, itemId, "es", es_name);
                    cLanguage.save(command, itemId, "de", de_name);
                    cLanguage.save(command, itemId, "fr", fr_name);
                    cLanguage.save(command, itemId, "kk", kk_name);
                    cLanguage.save(command, itemId, "fa", fa_name);
                    device = new cDevice();
                    device.id = 0;
                    device.name = Name;
                    device.objectType = 7;
                    device.deviceType = deviceType;
                    device.visibility = 1;
                    device.langId = itemId;
                    device.secondType = 1;
                    // propertyType 7004 and icon 108 are what set these alarms apart from the Type
                    // 1 ones (7003 and icon 50).
                    device.propertyType = 7004;
                    device.iconResourcesId = 108;
                    device.viewOrder = 1;
                    parentId = 0;
                    // The EIO parent comes from DeviceIdListen, and the address is passed through
                    // EIOAdressCheckFix. For type 2 the "INP" prefix becomes "IN", as in the other
                    // paths.
                    if (deviceType == 10)
                    {
                        DataRow[] find_row = dtEIODev.Select("Id=" + DeviceIdListen.ToString());
                        if (find_row.Length > 0)
                        {
                            parentId = myFunc.getNumeric(find_row[0]["newId"].ToString());
                        }
                        device.parentId = parentId;
                        OutputValue = myFunc.EIOAdressCheckFix(OutputValue);
                    }
                    else if (deviceType == 2)
                    {
                        OutputValue = OutputValue.ToUpper(myDefs.England).Replace("INP", "IN");
                    }
                    deviceId = device.save(command);
                    device.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId, key = "ReadAddress1", value = OutputValue, isAddress = 1 });
                    // DeviceId "0" is replaced further down by the relation device's id when
                    // InputName is set.
                    device.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId, key = "DeviceId", value = "0", isAddress = 0 });
                    device.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId, key = "DeviceSetValue", value = "0", isAddress = 0 });
                    device.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId, key = "RunTime", value = sound_run_time.ToString(), isAddress = 0 });
                    device.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId, key = "MailMessage", value = MailSubject, isAddress = 0 });
                    device.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId, key = "DelayTime", value = TimeDelay.ToString(), isAddress = 0 });
                    device.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId, key = "Sound", value = LocalAlarmMP3.ToString(), isAddress = 0 });
                    // The type 2 value pair is again passed through mainDevice.Attributes but
                    // carries this row's deviceId.
                    if (deviceType == 2)
                    {
                        mainDevice.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId, key = "PassiveValue1", value = myFunc.getNumeric(OutputValueCheck).ToString(), isAddress = 0 });
                        mainDevice.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId, key = "ActiveValue1", value = myFunc.getNumeric(OutputValueCheck).ToString() == "1" ? "0" : "1", isAddress = 0 });
                    }
                    else
                    {
                        device.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId, key = "PassiveValue1", value = OutputValueCheck, isAddress = 0 });
                        device.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId, key = "ActiveValue1", value = OutputValueCheck == "01" ? "00" : "01", isAddress = 0 });
                    }
                    device.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId, key = "Active", value = Active.ToString(), isAddress = 0 });
                    device.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId, key = "Consierge", value = LocalServerURL.Length > 0 ? 1.ToString() : 0.ToString(), isAddress = 0 });
                    // The DeviceActionType rule is the same as for Type 1: DeviceId of 10 or more
                    // gives "2", otherwise "1" only for InputSetValue "01".
                    if (DeviceId >= 10)
                    {
                        device.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId, key = "DeviceActionType", value = 2.ToString(), isAddress = 0 });
                    }
                    else
                    {
                        device.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId, key = "DeviceActionType", value = (InputSetValue == "01" ? 1 : 2).ToString(), isAddress = 0 });
                    }

                    // A Type 2 alarm without an input gets no relation device. Its id is never
                    // recorded on the main device.
                    if (InputName.Length > 0)
                    {
                        cDevice device_2 = new cDevice();
                        device_2.id = 0;
                        device_2.name = device.name + "_RelDevice";
                        device_2.objectType = 28;
                        device_2.deviceType = DeviceId >= 10 ? 10 : DeviceId;
                        device_2.visibility = 1;
                        device_2.secondType = 1;
                        device_2.iconResourcesId = 139;
                        // The parent of an EIO relation device is looked up by DeviceId. When
                        // there is no match it stays 0.
                        if (device_2.deviceType == 10)
                        {
                            DataRow[] find_row = dtEIODev.Select("Id=" + DeviceId.ToString());
                            int pId = 0;
                            if (find_row.Length > 0)
                            {
                                pId = myFunc.getNumeric(find_row[0]["newId"].ToString());
                            }
                            device_2.parentId = pId;
                        }
                        int deviceId_2 = device_2.save(command);
                        // Unlike the Type 1 loop, a type 1 relation device here also gets
                        // ReadAddress1 set to InputName, flagged isAddress 0.
                        if (device_2.deviceType == 1)
                        {
                            device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "SetAddress1", value = InputName, isAddress = 0 });
                            device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "ReadAddress1", value = InputName, isAddress = 0 });
                        }
                        else if (device_2.deviceType == 2)
                        {
                            device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "SetAddress1", value = InputName, isAddress = 0 });
                            // For type 2 the read-back address is "OUT" plus the input name, and
                            // the same ValueType to ReverseWaitTime table follows, written as
                            // string literals.
                            device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "ReadAddress1", value = "OUT" + InputName, isAddress = 1 });
                            if (ValueType == 1)
                            {
                                device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "IsReverse", value = "1", isAddress = 0 });
                                device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "ReverseWaitTime", value = "3", isAddress = 0 });
                            }
                            else if (ValueType == 2)
                            {
                                device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "IsReverse", value = "1", isAddress = 0 });
                                device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "ReverseWaitTime", value = "5", isAddress = 0 });
                            }
                            else if (ValueType == 3)
                            {
                                device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "IsReverse", value = "1", isAddress = 0 });
                                device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "ReverseWaitTime", value = "10", isAddress = 0 });
                            }
                            else if (ValueType == 4)
                            {
                                device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "IsReverse", value = "1", isAddress = 0 });
                                device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "ReverseWaitTime", value = "15", isAddress = 0 });
                            }
                            else if (ValueType == 5)
                            {
                                device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "IsReverse", value = "1", isAddress = 0 });
                                device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "ReverseWaitTime", value = "30", isAddress = 0 });
                            }
                            else if (ValueType == 6)
                            {
                                device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "IsReverse", value = "1", isAddress = 0 });
                                device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "ReverseWaitTime", value = "45", isAddress = 0 });
                            }
                            else if (ValueType == 8)
                            {
                                device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "IsReverse", value = "1", isAddress = 0 });
                                device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "ReverseWaitTime", value = "60", isAddress = 0 });
                            }
                            else if (ValueType == 9)
                            {
                                device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "IsReverse", value = "1", isAddress = 0 });
                                device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "ReverseWaitTime", value = "120", isAddress = 0 });
                            }
                            else if (ValueType == 10)
                            {
                                device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "IsReverse", value = "1", isAddress = 0 });
                                device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "ReverseWaitTime", value = "180", isAddress = 0 });
                            }
                            else if (ValueType == 11)
                            {
                                device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "IsReverse", value = "1", isAddress = 0 });
                                device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "ReverseWaitTime", value = "300", isAddress = 0 });
                            }

                        }
                        else if (device_2.deviceType == 10)
                        {
                            // The EIO address slice follows the same rule as in the Type 1 loop:
                            // one character at index 3 for a four-character InputName, otherwise
                            // two, prefixed with "OUTPUT".
                            string address = "";
                            if (InputName.Length == 4)
                            {
                                address = myFunc.EIOAdressCheckFix(InputName.ToUpper(myDefs.England)).Substring(3, 1);
                            }
                            else
                            {
                                address = myFunc.EIOAdressCheckFix(InputName.ToUpper(myDefs.England)).Substring(3, 2);
                            }
                            address = "OUTPUT" + address;

                            device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "SetAddress1", value = InputName, isAddress = 0 });
                            device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "ReadAddress1", value = address, isAddress = 1 });
                            // The EIO output type is derived from OutputTypes in the same way as
                            // for Type 1 relation devices.
                            device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "EIOOutputType", value = getEIOTypeFunctionMigr(device_2.deviceType, OutputTypes, 0).ToString(), isAddress = 0 });
                        }
                        // The fixed "01"/"00" pair applies to every Type 2 relation device too.
                        device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "ActiveValue1", value = "01", isAddress = 0 });
                        device_2.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId_2, key = "PassiveValue1", value = "00", isAddress = 0 });
                        // This links the alarm to its relation device, following the earlier "0"
                        // placeholder.
                        device.Attributes.save(command, new cDeviceAttribute { deviceId = deviceId, key = "DeviceId", value = deviceId_2.ToString(), isAddress = 0 });
                    }
                }

                // Drops the trailing comma. For example, "51,52," becomes "51,52". With no Type 1
                // rows the list stays "".
                if (Childs_main.Length > 0)
                {
                    Childs_main = Childs_main.Substring(0, Childs_main.Length - 1);
                }

                // Childs is written last, against the saved main id, because the Type 1 ids only
                // exist after the loop has run.
                mainDevice.Attributes.save(command, new cDeviceAttribute { deviceId = mainDeviceId, key = "Childs", value = Childs_main, isAddress = 0 });

                // Completion is logged only after every device and attribute has been saved.
                eventWrite(myFunc._("Alarm Migration done..."), true, 2, panelIP);
            }
            catch (Exception ex)
            {
                // Only the message text is carried into the new exception, prefixed so the caller
                // can tell which migration step failed.
                throw new Exception("Migration Alarm Error = " + ex.Message);
            }
        }
    }
}
