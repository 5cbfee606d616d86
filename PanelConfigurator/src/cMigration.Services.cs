/*
 * Reads rows from dbOld and rewrites them into the new database through the SQLiteCommand the
 * caller passes in, one method per area: logic actions, service addresses, warning visibility and
 * air-conditioning device trees. SIP accounts are also moved from an old SIP database file into
 * the SIP settings file. Old-to-new id mapping comes from DataTables handed in by the caller
 * (dtLogic, dtEIODev, dtLocs), whose newId columns must already hold the new ids. Each stage
 * reports its start and finish through eventWrite with panelIP. migLogicDevices relies on
 * getEIOTypeFunctionMigr, and migAirConditions builds each group with acGroupSave before adding
 * its items with acItemSave.
 */
namespace PanelConfigurator
{
    using GNU.Gettext.WinForms;
    using SelleZa.Forms;
    using MindFusion.Diagramming;
    using MindFusion.Diagramming.WinForms;
    using MindFusion.Drawing;
    using Renci.SshNet;
    using System;
    using System.ComponentModel.Design;
    using System.Data;
    using System.Data.SQLite;
    using System.IO;
    using System.Linq;
    using System.Net.NetworkInformation;
    using System.Windows.Forms;
    using Dapper;

    public partial class cMigration
    {
        /// <summary>
        /// Turns each selected old LogicDevices row into a logic device in the new schema plus a
        /// cLogicActions entry tied to the trigger's combination. dtLogic supplies the combId for
        /// each LogicId, and dtEIODev maps an old EIO device id to its new id through newId. Any
        /// exception is rethrown as a new Exception whose message is the "Migration Logic Devices
        /// Error" prefix followed by the inner message only.
        /// </summary>
        private void migLogicDevices(SQLiteCommand command, DataTable dtLogic, DataTable dtEIODev)
        {
            try
            {

                eventWrite(myFunc._("Logic Devices Migration Start..."), true, 0, panelIP);
                // Only device ids 1, 2, 4 and 5 and every id above 10 are read, and rows are
                // processed in ascending Id order.
                DataTable dtLogicDev = dbOld.dtfill($"Select * from LogicDevices Where DeviceId in (1,2,4,5) OR DeviceId > 10 order by Id");

                foreach (DataRow dr in dtLogicDev.Rows)
                {
                    // Null columns fall back to -1 for numbers, an empty string for InputName and
                    // "0" for SendValue, so the per-type branches below must tolerate those
                    // values.
                    int Id = dr["Id"] == DBNull.Value ? -1 : myFunc.getNumeric(dr["Id"].ToString());
                    int LogicId = dr["LogicId"] == DBNull.Value ? -1 : myFunc.getNumeric(dr["LogicId"].ToString());
                    int OutputTypes = dr["OutputTypes"] == DBNull.Value ? -1 : myFunc.getNumeric(dr["OutputTypes"].ToString());
                    // Upper-casing with the myDefs.England culture makes the result independent of
                    // the machine's current culture, so the later "INP" and "OUT" string handling
                    // behaves the same everywhere.
                    string InputName = dr["InputName"] == DBNull.Value ? "" : dr["InputName"].ToString().ToUpper(myDefs.England);
                    string SendValue = dr["SendValue"] == DBNull.Value ? "0" : dr["SendValue"].ToString();
                    int ValueType = dr["ValueType"] == DBNull.Value ? -1 : myFunc.getNumeric(dr["ValueType"].ToString());
                    int deviceId = dr["DeviceId"] == DBNull.Value ? -1 : myFunc.getNumeric(dr["DeviceId"].ToString());
                    int logicActionType = 0;


                    // A row whose LogicId has no match in dtLogic has no trigger to attach its
                    // action to, and it is skipped before anything is saved.
                    var dtLogOto = dtLogic.Select($"Id={LogicId}");
                    if (dtLogOto.Length == 0) continue;//Logic Triger yok ise atla
                    int logIdType = deviceId;
                    // Every device id above 10 collapses to type 10 and is handled by the EIO
                    // branches. For example, DeviceId 14 gives logIdType 10, while deviceId itself
                    // stays 14 for the dtEIODev lookups.
                    if (deviceId > 10) logIdType = 10;//eriş için

                    string name = "LogicAction_" + Id.ToString();
                    // The new cDevice starts with id 0 and is only saved if no existing logic
                    // device matches the address found below.
                    cDevice c = new cDevice();
                    c.id = 0;
                    c.name = name;
                    c.objectType = 24;
                    c.deviceType = logIdType;
                    c.visibility = 2;
                    c.secondType = 2;
                    int EIOparentIdNew = 0;
                    // For EIO devices the new parent id is needed before the address lookup,
                    // because it is passed as a string to chcekLogicRuleDeviceReadAddressIsExist.
                    // With no dtEIODev match it stays 0 and InputName is not replaced here.
                    if (c.deviceType == 10)
                    {
                        var dtEIODevRows = dtEIODev.Select($"Id={deviceId}");
                        EIOparentIdNew = 0;
                        if (dtEIODevRows.Length != 0)
                        {
                            // EIO da newid yeni EIO ID eskisi ise old
                            EIOparentIdNew = myFunc.getNumeric(dtEIODevRows[0]["newId"].ToString());
                            // InputName is replaced by the EIOAdressCheckFix result only when the
                            // EIO device is found; the type-10 attribute code below applies
                            // EIOAdressCheckFix again.
                            InputName = myFunc.EIOAdressCheckFix(InputName);
                        }
                    }
                    else if (c.deviceType == 2)
                    {
                        // For type 2 any "INP" becomes "IN" before the lookup, so "INP3" is
                        // searched as "IN3", the same form that is saved as SetAddress1 below.
                        InputName = InputName.ToUpper(myDefs.England).Replace("INP", "IN");
                    }
                    int LogObjectId = myFunc.chcekLogicRuleDeviceReadAddressIsExist(InputName, logIdType, EIOparentIdNew.ToString(), command);
                    cDevice deviceObj = new cDevice();
                    // loadCmdMig runs even when LogObjectId is 0, but its objectType is only
                    // consulted for a non-zero id.
                    deviceObj.loadCmdMig(command, LogObjectId);
                    int logicDevid = 0;
                    // An existing device found for this address is reused only if its objectType
                    // is Logic. A zero result, or a match of any other object type, saves the new
                    // cDevice and uses the id that save returns.
                    if (LogObjectId == 0) logicDevid = c.save(command);
                    else
                    {
                        if (deviceObj.objectType == (int)General.DeviceObjectType.Logic) logicDevid = LogObjectId;
                        else logicDevid = c.save(command);
                    }
                    // Each type stores its address under its own keys. Types 1 and 4 use
                    // SetAddress1 and type 5 uses UrlAddress, while types 2 and 10 get both
                    // SetAddress1 and ReadAddress1.
                    if (logIdType == 1)
                    {
                        databaseManager.DeviceAttributeSave(command, logicDevid, "SetAddress1", InputName, 0);
                    }
                    else if (logIdType == 2)
                    {
                        InputName = InputName.ToUpper(myDefs.England).Replace("INP", "IN"); // OUT TIPINDE BUTTON LIST'de SHOW VAR IN YAPTIK O NEDENLE.
                        databaseManager.DeviceAttributeSave(command, logicDevid, "SetAddress1", InputName.ToUpper(myDefs.England), 0);
                        // The read address is the set address with OUT in front, so a set address
                        // "IN3" is read back from "OUTIN3".
                        databaseManager.DeviceAttributeSave(command, logicDevid, "ReadAddress1", "OUT" + InputName.ToUpper(myDefs.England), 0);
                    }
                    else if (logIdType == 4)
                    {
                        databaseManager.DeviceAttributeSave(command, logicDevid, "SetAddress1", InputName, 0);
                        ValueType = 1;
                    }
                    else if (logIdType == 5)
                    {
                        databaseManager.DeviceAttributeSave(command, logicDevid, "UrlAddress", InputName, 0);
                        ValueType = 1;
                    }
                    else if (logIdType == 10)
                    {
                        // The output number is cut from the fixed address starting at index 3, and
                        // the result is prefixed with OUTPUT. A four-character InputName keeps one
                        // character and any other length keeps two, so a fixed address "XYZ7"
                        // gives "OUTPUT7". The length test uses InputName, while the substring is
                        // taken from the EIOAdressCheckFix result.
                        databaseManager.DeviceAttributeSave(command, logicDevid, "SetAddress1", myFunc.EIOAdressCheckFix(InputName.ToUpper(myDefs.England)), 0);
                        string nameEIOAdress = "";
                        if (InputName.Length == 4) nameEIOAdress = myFunc.EIOAdressCheckFix(InputName.ToUpper(myDefs.England)).Substring(3, 1);
                        else nameEIOAdress = myFunc.EIOAdressCheckFix(InputName.ToUpper(myDefs.England)).Substring(3, 2);
                        nameEIOAdress = "OUTPUT" + nameEIOAdress;
                        databaseManager.DeviceAttributeSave(command, logicDevid, "ReadAddress1", nameEIOAdress, 1); // Read Adress
                        var dtEIODevRows = dtEIODev.Select($"Id={deviceId}");
                        int parentIdNew = 0;
                        if (dtEIODevRows.Length != 0)
                        {
                            parentIdNew = myFunc.getNumeric(dtEIODevRows[0]["newId"].ToString());
                        }
                        // setParentId places the logic device under the migrated EIO device;
                        // without a dtEIODev match the parent is set to 0.
                        cDevice.setParentId(command, logicDevid, parentIdNew);
                        ValueType = OutputTypes;
                        // Here getEIOTypeFunctionMigr always gets type 10. OutputTypes 3 to 8
                        // therefore store "2", 12 or 13 store "4", and any other value, including
                        // a null column's -1, stores "1".
                        databaseManager.DeviceAttributeSave(command, logicDevid, "EIOOutputType", getEIOTypeFunctionMigr(logIdType, OutputTypes, 0).ToString(), 0);
                    }

                    // Every logic device, whatever its type, gets the same ActiveValue1 "01" and
                    // PassiveValue1 "00" pair.
                    databaseManager.DeviceAttributeSave(command, logicDevid, "ActiveValue1", "01", 0);
                    databaseManager.DeviceAttributeSave(command, logicDevid, "PassiveValue1", "00", 0);

                    //Tetikleyici Action
                    cLogicActions d = new cLogicActions();
                    d.name = name;
                    d.deviceType = logIdType;
                    // logicCombId comes from the first matching dtLogic row; if Select returns
                    // several rows, only index 0 is used.
                    d.logicCombId = myFunc.getNumeric(dtLogOto[0]["combId"].ToString());
                    d.itemOrder = 1;
                    d.description = name;
                    d.deviceId = logicDevid;

                    // Type 4 gets a mail action with SendValue as its message and an smtpId of 0,
                    // with empty receivers and subject. Every other type gets a LogicAction aimed
                    // at the same logic device.
                    if (logIdType == 4)
                    {
                        //MAIL ACTION
                        LogicActionEMail objM = new LogicActionEMail();
                        objM.smtpId = 0;
                        objM.mailType = (int)General.EMailContentType.PlainText;
                        objM.mailReceivers = "";
                        objM.mailSubject = "";
                        objM.mailMessage = SendValue;
                        d.logActMail = objM;
                    }
                    else
                    {
                        // The action type is chosen from SendValue. For types 10 and 1, "00" gives
                        // 2 and "01" gives 1, while type 2 accepts "0" and "1" and rewrites them
                        // to "00" and "01". Any other value, and every type 5 row, leaves
                        // logicActionType at 0 and SendValue as read.
                        if (logIdType == 10)
                        {
                            if (SendValue == "00")
                            {
                                logicActionType = 2;
                                SendValue = "00";
                            }
                            else if (SendValue == "01")
                            {
                                logicActionType = 1;
                                SendValue = "01";
                            }
                        }
                        else if (logIdType == 1)
                        {
                            // For type 1 a positive ValueType from the old row takes priority over
                            // the SendValue mapping. For example, ValueType 3 sets actionType 3
                            // and keeps SendValue exactly as read.
                            if (ValueType > 0)
                            {
                                logicActionType = ValueType;
                            }
                            else
                            {
                                if (SendValue == "00") { logicActionType = 2; SendValue = "00"; }
                                else if (SendValue == "01") { logicActionType = 1; SendValue = "01"; }
                            }
                        }

                        else if (logIdType == 2)
                        {
                            if (SendValue == "0")
                            {
                                logicActionType = 2;
                                SendValue = "00";
                            }
                            else if (SendValue == "1")
                            {
                                logicActionType = 1;
                                SendValue = "01";
                            }
                        }
                        LogicAction objA = new LogicAction();
                        objA.actionType = logicActionType;
                        objA.deviceId = logicDevid;
                        objA.value = SendValue;
                        d.logAct = objA;
                    }
                    // The cLogicActions object is saved with either logActMail or logAct assigned,
                    // never both, because the branches above are exclusive.
                    d.save(command);

                }/////////////// each end


                eventWrite(myFunc._("Logic Devices Migration done..."), true, 2, panelIP);
            }
            catch (Exception ex)
            {
                throw new Exception("Migration Logic Devices Error = " + ex.Message);
            }

        }



        /// <summary>
        /// Copies each old service's Category2 into LocalAddress of the matching new Services row,
        /// after renumbering old ids 1 to 8. The last Category2 longer than five characters also
        /// becomes the ConsiergeIP setting, shortened to its leading part. Errors are rethrown with
        /// a "Migration Services Error" prefix and the inner message.
        /// </summary>
        private void migServices(SQLiteCommand command)
        {
            try
            {
                eventWrite(myFunc._("Services Migration Start..."), true, 0, panelIP);

                // Holds the last Category2 longer than five characters. Rows are read in Id order,
                // so a later qualifying row overwrites an earlier one.
                string concierge = "";
                DataTable dtServices = dbOld.dtfill($"Select * from Services order by Id");
                foreach (DataRow dr in dtServices.Rows)
                {
                    int Id = dr["Id"] == DBNull.Value ? -1 : myFunc.getNumeric(dr["Id"].ToString());
                    int ServiceId = dr["ServiceId"] == DBNull.Value ? -1 : myFunc.getNumeric(dr["ServiceId"].ToString());
                    int ParentServiceId = dr["ParentServiceId"] == DBNull.Value ? -1 : myFunc.getNumeric(dr["ParentServiceId"].ToString());
                    string Name = dr["Name"] == DBNull.Value ? "" : dr["Name"].ToString();
                    string XMLName = dr["XMLName"] == DBNull.Value ? "" : dr["XMLName"].ToString();
                    string ClassName = dr["ClassName"] == DBNull.Value ? "" : dr["ClassName"].ToString();
                    string Category2 = dr["Category2"] == DBNull.Value ? "" : dr["Category2"].ToString();
                    string Category3 = dr["Category3"] == DBNull.Value ? "" : dr["Category3"].ToString();
                    int ViewOrder = dr["ViewOrder"] == DBNull.Value ? -1 : myFunc.getNumeric(dr["ViewOrder"].ToString());
                    int Visibility = dr["Visibility"] == DBNull.Value ? -1 : myFunc.getNumeric(dr["Visibility"].ToString());
                    if (Category2.Length > 5)
                        concierge = Category2;

                    // Old ids 1 to 8 become the old id plus 18, so old Id 3 updates row 21; Id 9
                    // and above are used unchanged.
                    switch (Id)
                    {
                        case 1: { Id = 19; } break;//Turkce
                        case 2: { Id = 20; } break;//Ingilizce
                        case 3: { Id = 21; } break;//Arapca 
                        case 4: { Id = 22; } break;//Ukrayna
                        case 5: { Id = 23; } break;//Arnavut
                        case 6: { Id = 24; } break;//Yunanca
                        case 7: { Id = 25; } break;//Bulgarcam
                        case 8: { Id = 26; } break;//Rusca
                    }
                    // Rows with an empty Category2 leave the new row's LocalAddress untouched.
                    if (Category2.Length > 0)
                    {
                        command.CommandText = "update Services SET LocalAddress=@category2 WHERE Id=@mId";
                        command.Parameters.AddWithValue("@category2", Category2);
                        command.Parameters.AddWithValue("@mId", Id);
                        command.ExecuteNonQuery();
                    }
                }

                if (concierge.Length > 5)
                {
                    // The address is cut after the slash that ends its host and port; an address
                    // with no path after the port is kept whole, with that slash added.
                    var position = concierge.IndexOf('/', concierge.IndexOf('/', concierge.IndexOf('/') + 1) + 1);
                    // For "a/b/c/d" the three searches find slashes at indexes 1, 3 and 5, so
                    // "a/b/c/" is kept. "a/b/c" has no third slash and becomes "a/b/c/", and a
                    // value with no slash at all gets "/" appended.
                    concierge = position < 0 ? concierge + "/" : concierge.Substring(0, position + 1);
                    cSettings.save(command, "ConsiergeIP", concierge);
                }


                eventWrite(myFunc._("Services Migration done..."), true, 2, panelIP);
            }
            catch (Exception ex)
            {
                throw new Exception("Migration Services Error = " + ex.Message);
            }

        }


        /// <summary>
        /// Hides every new warning first. Then, for each old Warnings row whose Name is one of four
        /// known keys, it copies ViewOrder and Visible onto the new rows of the matching
        /// WarningType. Warning types with no old row therefore stay hidden. Errors are rethrown
        /// with a "Migration Warnings Error" prefix.
        /// </summary>
        private void migWarning(SQLiteCommand command)
        {
            try
            {
                eventWrite(myFunc._("Warnings Migration Start..."), true, 0, panelIP);

                DataTable dtFloor = dbOld.dtfill($"Select * from Warnings order by Id");
                // This reset must run before the loop; otherwise types absent from the old table
                // would keep whatever Visibility they had.
                command.CommandText = "update Warnings SET Visibility=0";
                command.ExecuteNonQuery();
                foreach (DataRow dr in dtFloor.Rows)
                {
                    int typeId;
                    string name = dr["Name"] == DBNull.Value ? "" : dr["Name"].ToString();
                    // Names are compared exactly and case-sensitively, and any other Name is
                    // skipped without touching the new table.
                    if (name == "uyarilarduyurular")
                    {
                        typeId = (int)General.WarningType.Announcement;// duyuru
                    }
                    else if (name == "uyarilarmesajlar")
                    {
                        typeId = (int)General.WarningType.Message; // mesaj    
                    }
                    else if (name == "uyarilarcevapsiz")
                    {
                        typeId = (int)General.WarningType.MissedCalls;// uyari cevapsız
                    }
                    else if (name == "uyarilarfaturalar")
                    {
                        typeId = (int)General.WarningType.Invoice;// fatura
                    }
                    else
                    {
                        continue;
                    }

                    int ViewOrder = dr["ViewOrder"] == DBNull.Value ? -1 : myFunc.getNumeric(dr["ViewOrder"].ToString());
                    // A null Visible becomes -1 and is written as -1, whereas a null or negative
                    // ViewOrder is clamped to 0 just below.
                    int Visibility = dr["Visible"] == DBNull.Value ? -1 : myFunc.getNumeric(dr["Visible"].ToString());

                    if (ViewOrder < 0) ViewOrder = 0;

                    // The update is keyed on WarningType, so every new row of that type receives
                    // the same ViewOrder and Visibility.
                    command.CommandText = "update Warnings SET ViewOrder=@mViewOrder, Visibility=@mVisibility  WHERE WarningType=@mId";
                    command.Parameters.AddWithValue("@mVisibility", Visibility);
                    command.Parameters.AddWithValue("@mViewOrder", ViewOrder);
                    command.Parameters.AddWithValue("@mId", typeId);
                    command.ExecuteNonQuery();
                }

                eventWrite(myFunc._("Warnings Migration done..."), true, 2, panelIP);
            }
            catch (Exception ex)
            {
                throw new Exception("Migration Warnings Error = " + ex.Message);
            }

        }

        /// <summary>
        /// Maps an old device type and function code to the EIOOutputType value stored for a
        /// device. Type 1 returns func unchanged, and type 2 maps 5 and 6 to themselves, 7 to 1 or
        /// 2 depending on value, and anything else to 1. Type 10 maps 3 to 8 to 2, 1 to 1, 12 and
        /// 13 to 4, and anything else to 1. Any other devType returns 0, and devType 2 with func 7
        /// and value 0 returns 2.
        /// </summary>
        private int getEIOTypeFunctionMigr(int devType, int func, int value)
        {
            switch (devType)
            {
                case 1: return func;
                case 2:
                    switch (func)
                    {
                        case 7: return value == 1 ? 1 : 2;
                        case 5: return 5;
                        case 6: return 6;
                        default:
                            return 1;
                    }
                case 10:
                    switch (func)
                    {
                        case 3://DIO   
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                            return 2; // DIO   
                        case 1://Motion Senoso   
                            return 1; // MS             
                        case 12://Home Cinema   
                        case 13://Home Cinema   
                            return 4;
                        default:
                            return 1; // AIO   
                    }

            }
            return 0;
        }

        /// <summary>
        /// Rebuilds the SIP settings file at sipSettingFilePath and sets its ringtone from the
        /// DoorBellSIPFile setting in dbNew. When the old SIP database exists under
        /// serverPath\orgDB, all accounts are replaced with those from its accounts table. Unlike
        /// the other stages it takes no command and has no catch, so exceptions reach the caller
        /// unchanged.
        /// </summary>
        private void migSipDB()
        {
            cSipConfigFile cConfigSip = new cSipConfigFile();
            cConfigSip.load(sipSettingFilePath);
            DataTable dtSipdataTable = dbNew.dtfill("SELECT * from Settings");
            // The ringtone value is also kept in the sipGeneralMp3 field before being copied into
            // the loaded config.
            sipGeneralMp3 = myFunc.getTableValueFromKey(dtSipdataTable, "DoorBellSIPFile");
            cConfigSip.SipConfig.settings.ringtone = sipGeneralMp3;
            string sipdbPath = serverPath + "\\orgDB\\" + "com.csipsimple.db";
            if (!File.Exists(sipdbPath))//db yoksa migara atmamiza gerek yok
            {
                cConfigSip.save(sipSettingFilePath, dbNew);
                return;
            }

            // DB yi migration için aktar
            databaseManager sipDB = new databaseManager(sipdbPath);
            string q = @" SELECT * FROM accounts";
            // The old SIP database is opened through its own databaseManager, separate from dbOld
            // and dbNew.
            DataTable dt = sipDB.dtfill(q);
            int counter = 0;
            // Clearing before the loop means the saved file holds only the migrated accounts, with
            // ids numbered from 0 in table order.
            cConfigSip.SipConfig.accounts.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                SipAccount acc = new SipAccount();
                acc.id = counter;
                acc.display_name = dr["display_name"].ToString();
                acc.user_name = dr["username"].ToString();
                // The password is taken from the data column of the old accounts table.
                acc.password = dr["data"].ToString();
                // sip_server keeps everything after the first colon of proxy, so "sip:host"
                // becomes "host". With no colon, IndexOf returns -1, the start becomes 0 and the
                // length becomes the full length, so the whole proxy string is kept.
                acc.sip_server = dr["proxy"].ToString().Substring(dr["proxy"].ToString().IndexOf(":") + 1,
                            dr["proxy"].ToString().Length - dr["proxy"].ToString().IndexOf(":") - 1);

                cConfigSip.SipConfig.accounts.Add(acc);
                counter++;
            }

            cConfigSip.save(sipSettingFilePath, dbNew);

        }

        /// <summary>
        /// Builds an air-conditioning device tree for each old location: one root device from the
        /// location's HCSW row, then power, room temperature, set temperature, fan and mode groups
        /// under it. acGroupSave creates each group and acItemSave adds its items. When the root
        /// has a read address, both the "C" and the "H" sets are built; without one, only the C set
        /// or only the H set is built, depending on powerOnOff. Locations with no dtLocs match or
        /// no HCSW row are skipped.
        /// </summary>
        private void migAirConditions(SQLiteCommand command, DataTable dtLocs)
        {
            // Only rows with a location and ObjectTypes 4 are read; if none qualify, the method
            // returns before writing its start event.
            DataTable dtAc = dbOld.dtfill($"Select * from AirConditions WHERE LocationId > 0 AND ObjectTypes=4 order by ItemType");
            if (dtAc.Rows.Count == 0) return;
            eventWrite(myFunc._("AirConditions Migration Start..."), true, 0, panelIP);
            // ToTable(true, "LocationId") yields one row per distinct LocationId, so each location
            // is processed once.
            DataTable dtAcLocs = dtAc.DefaultView.ToTable(true, "LocationId");
            foreach (DataRow dr in dtAcLocs.Rows)
            {
                int locationIdOld = myFunc.getNumeric(dr[0].ToString());
                int locationIdNew = 0;
                bool isThereButton = false;
                int powerOnOff = 0;
                var dtLocRowsOld = dtLocs.Select($"Id={locationIdOld}");
                if (dtLocRowsOld.Length == 0) continue;   //bagsız aktarma yapma

                // The new location id is read from the newId column of the first dtLocs match.
                locationIdNew = myFunc.getNumeric(dtLocRowsOld[0]["newId"].ToString());

                int parentId = 0;
                int funcId = 0;

                // The root uses propertyType HCSWBUTTON and secondType Action, while its groups
                // get secondType AirConditions and an acFuncController value as propertyType.
                int itemType = (int)General.cDeviceSubType_AC.HCSWBUTTON;
                int secondType = (int)General.cDeviceSecondType.Action;
                //model in emulate durumu kontrol et
                cOldAirCond hscw = new cOldAirCond(dtAc, locationIdOld, "HCSW");
                // A cOldAirCond with id 0 skips the location before any device is saved.
                if (hscw.id == 0) continue;
                hscw.name = "İKLİMLENDİRME";
                cDevice c = new cDevice();
                c.id = 0;
                c.name = hscw.name;
                c.objectType = (int)General.DeviceObjectType.Airconditioning;
                c.iconResourcesId = 0;
                c.deviceType = hscw.deviceTypes;
                c.locationId = locationIdNew;
                c.viewOrder = hscw.viewOrder;
                c.visibility = (int)General.DeviceVisibility.VisibilityFull;
                c.langId = generalLangSave(command, c.name);
                c.secondType = secondType;
                c.propertyType = itemType;
                c.parentId = parentId;
                // The root's saved id becomes funcId, the parent of every group created for this
                // location.
                funcId = c.save(command);

                //Read Adress yok ise model bagsiz emulate mod c.
                if (hscw.readGroupAddress != "" && hscw.readGroupAddress != null && hscw.readGroupAddress != "null")
                {
                    // This block runs only when readGroupAddress is non-empty and not the text
                    // "null". The root then carries ReadAddress1, with readValueCheck as its
                    // active value and readValue as its passive value.
                    isThereButton = true;
                    c.Attributes.save(command, new cDeviceAttribute { deviceId = funcId, key = "ReadAddress1", value = hscw.readGroupAddress, isAddress = 0 });
                    c.Attributes.save(command, new cDeviceAttribute { deviceId = funcId, key = "ActiveValue1", value = hscw.readValueCheck, isAddress = 0 });
                    c.Attributes.save(command, new cDeviceAttribute { deviceId = funcId, key = "PassiveValue1", value = hscw.readValue, isAddress = 0 });
                }
                else
                {
                    // Without a read address, powerOnOff picks a single set. Equal readValue and
                    // readValueCheck give 1, which builds the C set below, and differing values
                    // give 2, which builds the H set.
                    if (hscw.readValue == hscw.readValueCheck) powerOnOff = 1;
                    else powerOnOff = 2;
                }



                //GENERAL BOTTON POWER
                int groupId = 0;
                // groupId is overwritten by each acGroupSave call, so every acItemSave passes the
                // group created just before it.
                if (isThereButton)
                {

                    // Each power, room temperature and set temperature group is created only if
                    // isThereAcItem finds its key item for this location and set. The view order
                    // argument, 1 to 5, orders the groups under the root.
                    if (cOldAirCond.isThereAcItem(dtAc, locationIdOld, "ON", "C"))
                    {
                        // Grup Oluştur
                        groupId = acGroupSave(command, dtAc, (int)General.acFuncController.Power, funcId, locationIdNew, "C", "POWER GROUP", hscw, 0, 1, 118);
                        // 1. Item
                        acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.POWERGRPON, groupId, locationIdOld, locationIdNew, "ON", "C", 118);

                        // 2. Item
                        acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.POWERGRPOFF, groupId, locationIdOld, locationIdNew, "OFF", "C", 117);
                    }
                    if (cOldAirCond.isThereAcItem(dtAc, locationIdOld, "ON", "H"))
                    {
                        // Grup Oluştur
                        groupId = acGroupSave(command, dtAc, (int)General.acFuncController.Power, funcId, locationIdNew, "H", "POWER GROUP", hscw, 0, 1, 118);
                        // 1. Item
                        acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.POWERGRPON, groupId, locationIdOld, locationIdNew, "ON", "H", 118);

                        // 2. Item
                        acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.POWERGRPOFF, groupId, locationIdOld, locationIdNew, "OFF", "H", 117);
                    }
                    //-------------

                    // GENERAL BUTTON RGT
                    if (cOldAirCond.isThereAcItem(dtAc, locationIdOld, "ACT", "C"))
                    {
                        // Grup Oluştur
                        groupId = acGroupSave(command, dtAc, (int)General.acFuncController.Info, funcId, locationIdNew, "C", "ROOM TEMPERATURE", hscw, 0, 2, 121);
                        // 1. Item
                        acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.MEASUREDTEMP, groupId, locationIdOld, locationIdNew, "ACT", "C", 121);

                    }
                    if (cOldAirCond.isThereAcItem(dtAc, locationIdOld, "ACT", "H"))
                    {
                        groupId = acGroupSave(command, dtAc, (int)General.acFuncController.Info, funcId, locationIdNew, "H", "ROOM TEMPERATURE", hscw, 0, 2, 121);
                        acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.MEASUREDTEMP, groupId, locationIdOld, locationIdNew, "ACT", "H", 121);

                    }
                    //---------------

                    // GENERAL BUTTON TEMP
                    if (cOldAirCond.isThereAcItem(dtAc, locationIdOld, "SPT", "C"))
                    {
                        // Grup Oluştur
                        groupId = acGroupSave(command, dtAc, (int)General.acFuncController.SetTemp, funcId, locationIdNew, "C", "SET TEMPERATURE", hscw, 0, 3, 120);
                        // 1. Item
                        acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.SETTEMP, groupId, locationIdOld, locationIdNew, "SPT", "C", 120);

                        // 2. Item
                        acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.SETTEMPUP, groupId, locationIdOld, locationIdNew, "PSPSU", "C", 120);

                        // 3. Item
                        acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.SETTEMPDOWN, groupId, locationIdOld, locationIdNew, "PSPSD", "C", 119);
                    }

                    //Heat
                    if (cOldAirCond.isThereAcItem(dtAc, locationIdOld, "SPT", "H"))
                    {
                        // Grup Oluştur
                        groupId = acGroupSave(command, dtAc, (int)General.acFuncController.SetTemp, funcId, locationIdNew, "H", "SET TEMPERATURE", hscw, 0, 3, 120);
                        // 1. Item
                        acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.SETTEMP, groupId, locationIdOld, locationIdNew, "SPT", "H", 120);

                        // 2. Item
                        acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.SETTEMPUP, groupId, locationIdOld, locationIdNew, "PSPSU", "H", 120);

                        // 3. Item
                        acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.SETTEMPDOWN, groupId, locationIdOld, locationIdNew, "PSPSD", "H", 119);
                    }
                    //--------------------

                    // GROUP BUTTON Fan

                    int groupCount = cOldAirCond.isThereGeneralButtonsGroup(dtAc, locationIdOld, "FAN", "C");
                    // groupCount is passed on and stored as ACCustomButtonCount, and each fan item
                    // is saved only if its own key is found. The mode groups below instead pass
                    // all four items to acItemSave without a per-item check.
                    if (groupCount > 0)
                    {
                        // Grup Oluştur
                        groupId = acGroupSave(command, dtAc, (int)General.acFuncController.GeneralButtons, funcId, locationIdNew, "C", "GENERAL BUTTONS", hscw, groupCount, 4, 121);

                        // 1. Item
                        if (cOldAirCond.isThereGeneralButtonsGroup(dtAc, locationIdOld, "FANA", "C") > 0)
                            acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.FANAUTO, groupId, locationIdOld, locationIdNew, "FANA", "C", 121);
                        // 2. Item
                        if (cOldAirCond.isThereGeneralButtonsGroup(dtAc, locationIdOld, "FANL", "C") > 0)
                            acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.FANLOW, groupId, locationIdOld, locationIdNew, "FANL", "C", 122);

                        // 3. Item
                        if (cOldAirCond.isThereGeneralButtonsGroup(dtAc, locationIdOld, "FANM", "C") > 0)
                            acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.FANMEDIUM, groupId, locationIdOld, locationIdNew, "FANM", "C", 123);


                        // 4. Item
                        if (cOldAirCond.isThereGeneralButtonsGroup(dtAc, locationIdOld, "FANH", "C") > 0)
                            acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.FANHIGH, groupId, locationIdOld, locationIdNew, "FANH", "C", 124);

                    }


                    groupCount = cOldAirCond.isThereGeneralButtonsGroup(dtAc, locationIdOld, "FAN", "H");
                    if (groupCount > 0)
                    {

                        // Grup Oluştur
                        groupId = acGroupSave(command, dtAc, (int)General.acFuncController.GeneralButtons, funcId, locationIdNew, "H", "GENERAL BUTTONS", hscw, groupCount, 4, 121);

                        // 1. Item
                        if (cOldAirCond.isThereGeneralButtonsGroup(dtAc, locationIdOld, "FANA", "H") > 0)
                            acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.FANAUTO, groupId, locationIdOld, locationIdNew, "FANA", "H", 121);
                        // 2. Item
                        if (cOldAirCond.isThereGeneralButtonsGroup(dtAc, locationIdOld, "FANL", "H") > 0)
                            acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.FANLOW, groupId, locationIdOld, locationIdNew, "FANL", "H", 122);

                        // 3. Item
                        if (cOldAirCond.isThereGeneralButtonsGroup(dtAc, locationIdOld, "FANM", "H") > 0)
                            acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.FANMEDIUM, groupId, locationIdOld, locationIdNew, "FANM", "H", 123);


                        // 4. Item
                        if (cOldAirCond.isThereGeneralButtonsGroup(dtAc, locationIdOld, "FANH", "H") > 0)
                            acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.FANHIGH, groupId, locationIdOld, locationIdNew, "FANH", "H", 124);

                    }
                    //-------

                    //MODE BUTTONS
                    groupCount = cOldAirCond.isThereGeneralButtonsGroup(dtAc, locationIdOld, "MOD", "C");
                    // For the mode group only the group-level count is tested, and MODF, MODD,
                    // MODH and MODC are then passed to acItemSave in that order.
                    if (groupCount > 0)
                    {
                        // Grup Oluştur
                        groupId = acGroupSave(command, dtAc, (int)General.acFuncController.GeneralButtons, funcId, locationIdNew, "C", "MODE BUTTONS", hscw, groupCount, 5, 121);

                        // 1. Item
                        acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.MODEFAN, groupId, locationIdOld, locationIdNew, "MODF", "C", 129);

                        // 2. Item
                        acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.MODEDRY, groupId, locationIdOld, locationIdNew, "MODD", "C", 127);

                        // 3. Item
                        acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.MODEHEAT, groupId, locationIdOld, locationIdNew, "MODH", "C", 125);

                        // 4. Item
                        acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.MODECOOL, groupId, locationIdOld, locationIdNew, "MODC", "C", 128);

                    }

                    //heat
                    groupCount = cOldAirCond.isThereGeneralButtonsGroup(dtAc, locationIdOld, "MOD", "H");
                    if (groupCount > 0)
                    {
                        // Grup Oluştur
                        groupId = acGroupSave(command, dtAc, (int)General.acFuncController.GeneralButtons, funcId, locationIdNew, "H", "MODE BUTTONS", hscw, groupCount, 5, 121);

                        // 1. Item
                        acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.MODEFAN, groupId, locationIdOld, locationIdNew, "MODF", "H", 129);

                        // 2. Item
                        acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.MODEDRY, groupId, locationIdOld, locationIdNew, "MODD", "H", 127);

                        // 3. Item
                        acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.MODEHEAT, groupId, locationIdOld, locationIdNew, "MODH", "H", 125);

                        // 4. Item
                        acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.MODECOOL, groupId, locationIdOld, locationIdNew, "MODC", "H", 128);

                    }
                    //----------------------------
                }
                else
                    if (powerOnOff == 1)
                {
                    // GENERAL BUTTON POWER or offienla
                    if (cOldAirCond.isThereAcItem(dtAc, locationIdOld, "ON", "C"))
                    {
                        // Grup Oluştur
                        groupId = acGroupSave(command, dtAc, (int)General.acFuncController.Power, funcId, locationIdNew, "C", "POWER GROUP", hscw, 0, 1, 118);

                        // 1. Item
                        acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.POWERGRPON, groupId, locationIdOld, locationIdNew, "ON", "C", 118);

                        // 2. Item
                        acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.POWERGRPOFF, groupId, locationIdOld, locationIdNew, "OFF", "C", 117);
                    }
                    //-------------

                    // GENERAL BUTTON RGT
                    if (cOldAirCond.isThereAcItem(dtAc, locationIdOld, "ACT", "C"))
                    {
                        // Grup Oluştur
                        groupId = acGroupSave(command, dtAc, (int)General.acFuncController.Info, funcId, locationIdNew, "C", "ROOM TEMPERATURE", hscw, 0, 2, 121);

                        // 1. Item
                        acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.MEASUREDTEMP, groupId, locationIdOld, locationIdNew, "ACT", "C", 121);

                    }
                    //---------------

                    // GENERAL BUTTON TEMP
                    if (cOldAirCond.isThereAcItem(dtAc, locationIdOld, "SPT", "C"))
                    {
                        // Grup Oluştur
                        groupId = acGroupSave(command, dtAc, (int)General.acFuncController.SetTemp, funcId, locationIdNew, "C", "SET TEMPERATURE", hscw, 0, 3, 120);

                        // 1. Item
                        acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.SETTEMP, groupId, locationIdOld, locationIdNew, "SPT", "C", 120);

                        // 2. Item
                        acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.SETTEMPUP, groupId, locationIdOld, locationIdNew, "PSPSU", "C", 120);

                        // 3. Item
                        acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.SETTEMPDOWN, groupId, locationIdOld, locationIdNew, "PSPSD", "C", 119);
                    }
                    //--------------------

                    // GROUP BUTTON Fan

                    int groupCount = cOldAirCond.isThereGeneralButtonsGroup(dtAc, locationIdOld, "FAN", "C");
                    // This powerOnOff 1 branch builds the same C groups and items as the
                    // read-address branch, with no H groups at all.
                    if (groupCount > 0)
                    {
                        // Grup Oluştur
                        groupId = acGroupSave(command, dtAc, (int)General.acFuncController.GeneralButtons, funcId, locationIdNew, "C", "GENERAL BUTTONS", hscw, groupCount, 4, 121);

                        // 1. Item
                        if (cOldAirCond.isThereGeneralButtonsGroup(dtAc, locationIdOld, "FANA", "C") > 0)
                            acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.FANAUTO, groupId, locationIdOld, locationIdNew, "FANA", "C", 121);
                        // 2. Item
                        if (cOldAirCond.isThereGeneralButtonsGroup(dtAc, locationIdOld, "FANL", "C") > 0)
                            acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.FANLOW, groupId, locationIdOld, locationIdNew, "FANL", "C", 122);

                        // 3. Item
                        if (cOldAirCond.isThereGeneralButtonsGroup(dtAc, locationIdOld, "FANM", "C") > 0)
                            acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.FANMEDIUM, groupId, locationIdOld, locationIdNew, "FANM", "C", 123);


                        // 4. Item
                        if (cOldAirCond.isThereGeneralButtonsGroup(dtAc, locationIdOld, "FANH", "C") > 0)
                            acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.FANHIGH, groupId, locationIdOld, locationIdNew, "FANH", "C", 124);

                    }
                    //-------

                    //MODE BUTTONS
                    groupCount = cOldAirCond.isThereGeneralButtonsGroup(dtAc, locationIdOld, "MOD", "C");
                    if (groupCount > 0)
                    {
                        // Grup Oluştur
                        groupId = acGroupSave(command, dtAc, (int)General.acFuncController.GeneralButtons, funcId, locationIdNew, "C", "MODE BUTTONS", hscw, groupCount, 5, 121);

                        // 1. Item
                        acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.MODEFAN, groupId, locationIdOld, locationIdNew, "MODF", "C", 129);

                        // 2. Item
                        acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.MODEDRY, groupId, locationIdOld, locationIdNew, "MODD", "C", 127);

                        // 3. Item
                        acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.MODEHEAT, groupId, locationIdOld, locationIdNew, "MODH", "C", 125);

                        // 4. Item
                        acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.MODECOOL, groupId, locationIdOld, locationIdNew, "MODC", "C", 128);

                    }
                    //----------------------------

                }
                else
                {
                    //GENERAL BUTTON POWER
                    if (cOldAirCond.isThereAcItem(dtAc, locationIdOld, "ON", "H"))
                    {
                        // Grup Oluştur
                        groupId = acGroupSave(command, dtAc, (int)General.acFuncController.Power, funcId, locationIdNew, "H", "POWER GROUP", hscw, 0, 1, 118);

                        // 1. Item
                        acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.POWERGRPON, groupId, locationIdOld, locationIdNew, "ON", "H", 118);

                        // 2. Item
                        acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.POWERGRPOFF, groupId, locationIdOld, locationIdNew, "OFF", "H", 117);
                    }
                    //-------------

                    // GENERAL BUTTON RGT
                    if (cOldAirCond.isThereAcItem(dtAc, locationIdOld, "ACT", "H"))
                    {
                        // Grup Oluştur
                        groupId = acGroupSave(command, dtAc, (int)General.acFuncController.Info, funcId, locationIdNew, "H", "ROOM TEMPERATURE", hscw, 0, 2, 121);

                        // 1. Item
                        acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.MEASUREDTEMP, groupId, locationIdOld, locationIdNew, "ACT", "H", 121);

                    }
                    //---------------

                    // GENERAL BUTTON TEMP
                    if (cOldAirCond.isThereAcItem(dtAc, locationIdOld, "SPT", "H"))
                    {
                        // Grup Oluştur
                        groupId = acGroupSave(command, dtAc, (int)General.acFuncController.SetTemp, funcId, locationIdNew, "H", "SET TEMPERATURE", hscw, 0, 3, 120);

                        // 1. Item
                        acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.SETTEMP, groupId, locationIdOld, locationIdNew, "SPT", "H", 120);

                        // 2. Item
                        acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.SETTEMPUP, groupId, locationIdOld, locationIdNew, "PSPSU", "H", 120);

                        // 3. Item
                        acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.SETTEMPDOWN, groupId, locationIdOld, locationIdNew, "PSPSD", "H", 119);
                    }
                    //--------------------

                    // GROUP BUTTON Fan

                    int groupCount = cOldAirCond.isThereGeneralButtonsGroup(dtAc, locationIdOld, "FAN", "H");
                    // In the remaining powerOnOff 2 branch only the H set is built, with the same
                    // group order and items as the C set.
                    if (groupCount > 0)
                    {
                        // Grup Oluştur
                        groupId = acGroupSave(command, dtAc, (int)General.acFuncController.GeneralButtons, funcId, locationIdNew, "H", "GENERAL BUTTONS", hscw, groupCount, 4, 121);

                        // 1. Item
                        if (cOldAirCond.isThereGeneralButtonsGroup(dtAc, locationIdOld, "FANA", "H") > 0)
                            acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.FANAUTO, groupId, locationIdOld, locationIdNew, "FANA", "H", 121);
                        // 2. Item
                        if (cOldAirCond.isThereGeneralButtonsGroup(dtAc, locationIdOld, "FANL", "H") > 0)
                            acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.FANLOW, groupId, locationIdOld, locationIdNew, "FANL", "H", 122);

                        // 3. Item
                        if (cOldAirCond.isThereGeneralButtonsGroup(dtAc, locationIdOld, "FANM", "H") > 0)
                            acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.FANMEDIUM, groupId, locationIdOld, locationIdNew, "FANM", "H", 123);


                        // 4. Item
                        if (cOldAirCond.isThereGeneralButtonsGroup(dtAc, locationIdOld, "FANH", "H") > 0)
                            acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.FANHIGH, groupId, locationIdOld, locationIdNew, "FANH", "H", 124);

                    }
                    //-------

                    //MODE BUTTONS
                    groupCount = cOldAirCond.isThereGeneralButtonsGroup(dtAc, locationIdOld, "MOD", "H");
                    if (groupCount > 0)
                    {
                        // Grup Oluştur
                        groupId = acGroupSave(command, dtAc, (int)General.acFuncController.GeneralButtons, funcId, locationIdNew, "H", "MODE BUTTONS", hscw, groupCount, 5, 121);

                        // 1. Item
                        acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.MODEFAN, groupId, locationIdOld, locationIdNew, "MODF", "H", 129);

                        // 2. Item
                        acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.MODEDRY, groupId, locationIdOld, locationIdNew, "MODD", "H", 127);

                        // 3. Item
                        acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.MODEHEAT, groupId, locationIdOld, locationIdNew, "MODH", "H", 125);

                        // 4. Item
                        acItemSave(command, dtAc, (int)General.acFunctionalGroupItemOrders.MODECOOL, groupId, locationIdOld, locationIdNew, "MODC", "H", 128);

                    }
                    //----------------------------


                }







            }
            // The done event is written even when every location was skipped.
            eventWrite(myFunc._("AirConditions Migration done..."), true, 2, panelIP);
        }

        /// <summary>
        /// Saves one group device under parentId with the given name, icon and view order, and
        /// returns its new id for the acItemSave calls that follow. Its deviceType is copied from
        /// the HCSW row, and its langId comes from generalLangSave called with the group name.
        /// </summary>
        private int acGroupSave(SQLiteCommand command, DataTable dt, int acFuncId, int parentId, int locationIdNew, string airType, string name, cOldAirCond hcsw, int customButtonCount, int vieworder, int iconId)
        {
            int funcId = 0;

            cDevice c = new cDevice();
            c.id = 0;
            c.name = name;
            c.objectType = (int)General.DeviceObjectType.Airconditioning;
            c.iconResourcesId = iconId;
            c.deviceType = hcsw.deviceTypes;
            c.locationId = locationIdNew;
            c.viewOrder = vieworder;
            c.visibility = (int)General.DeviceVisibility.VisibilityFull;
            c.langId = generalLangSave(command, c.name);
            c.secondType = (int)General.cDeviceSecondType.AirConditions;
            // propertyType stores the acFuncController value chosen by the caller, which tells the
            // power, info, set-temperature and button groups apart.
            c.propertyType = acFuncId;
            c.parentId = parentId;
            funcId = c.save(command);

            // Emulate modunda ise; Check Time comparison işlemi yapılıp -> dogru ise; kontrol edilen Time day and data ile kombinasyon yapılıp sonuc true ise gönderilecekler 
            string checkTime = hcsw.readValueCheck;
            string db_isHeat;
            // airType "H" stores "1" as VirtualCompareValue, and any other value stores "0".
            if (airType == "H")
                db_isHeat = "1";
            else
                db_isHeat = "0";
            // Emulate olanlara özel durum aç
            if (hcsw.readGroupAddress != "" && hcsw.readGroupAddress != null && hcsw.readGroupAddress != "null")
            {
                // These attributes, including VirtualParentDevice pointing back at the root, are
                // written only when the HCSW row has a read address, so groups built in the
                // powerOnOff branches get none of them.
                c.Attributes.save(command, new cDeviceAttribute { deviceId = funcId, key = "VirtualCompareValue", value = db_isHeat, isAddress = 0 });
                c.Attributes.save(command, new cDeviceAttribute { deviceId = funcId, key = "VirtualParentDevice", value = parentId.ToString(), isAddress = 0 });
                c.Attributes.save(command, new cDeviceAttribute { deviceId = funcId, key = "ActiveValue1", value = "01", isAddress = 0 });
                c.Attributes.save(command, new cDeviceAttribute { deviceId = funcId, key = "PassiveValue1", value = "00", isAddress = 0 });
            }

            // In the calls shown, only fan and mode groups pass a non-zero count, so only they get
            // ACCustomButtonCount.
            if (customButtonCount > 0) c.Attributes.save(command, new cDeviceAttribute { deviceId = funcId, key = "ACCustomButtonCount", value = customButtonCount.ToString(), isAddress = 0 });
            return funcId;
        }

    }

}
