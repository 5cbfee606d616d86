/*
 * Moves the settings, network config, contacts, contact door actions and doorbell actions of a
 * panel from the old SQLite database (dbOld) into the new schema, writing through the shared
 * SQLiteCommand or the JObject `results`. Each mig method reads its old table with dbOld.dtfill,
 * converts each row, and rethrows any failure as a plain Exception whose message is prefixed with
 * the step name. migContact returns the old Contact rows with an added newId column, and migDoor
 * needs that table to find each door's parent contact. migDoor and migDoorBell also take a
 * dtEIODev table whose newId column maps old EIO device ids to new ones.
 * contactDoorActionDoorAction uses the class field firstDA to decide whether a door action is
 * visible on the front screen.
 */
using ITMessageBox;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;

namespace PanelConfigurator
{
    public partial class cMigration
    {
        /// <summary>
        /// Copies the single old Settings row into key/value settings, then fills in coordinates
        /// and prepares the doorbell sound folders on the server path.
        /// </summary>
        private void migSettings(SQLiteCommand command)
        {
            try
            {
                eventWrite(myFunc._("Setting Migration Start..."), true, 0, panelIP);
                // Only the first Settings row is used. An empty table makes dt.Rows[0] throw, and
                // the catch at the end of the method turns that into a "Migration Setting Error".
                DataTable dt = dbOld.dtfill("Select * from Settings");
                DataRow dr = dt.Rows[0];
                // A null knxDelay becomes 0, and the line below raises any value under 60 to 60.
                // For example, 45 or null is stored as 60, while 120 stays 120.
                int knxDalay = dr["knxDelay"] == DBNull.Value ? 0 : myFunc.getNumeric(dr["knxDelay"].ToString());
                if (knxDalay < 60) knxDalay = 60;



                string tmp;

                // Maps the old DoorbellMP3 file name to one of the new doorbell_NN file names. Any
                // name not listed, including an empty one, falls back to doorbell_20.mp3.
                if (dr["DoorbellMP3"].ToString() == "kapizili.mp3") tmp = "doorbell_19.mp3";
                else if (dr["DoorbellMP3"].ToString() == "kapizili1.mp3") tmp = "doorbell_20.mp3";
                else if (dr["DoorbellMP3"].ToString() == "uyarisesi.mp3") tmp = "doorbell_22.mp3";
                else if (dr["DoorbellMP3"].ToString() == "okul.mp3") tmp = "doorbell_21.mp3";
                else tmp = "doorbell_20.mp3";

                string TmpFileName;

                // Maps the old DoorbellSIP name to doorbell_23 … doorbell_32; unknown names fall
                // back to doorbell_23.mp3. TmpFileName is also the file copied into the SIP folder
                // at the end of the method, so it must name a file in the doorbell folder.
                if (dr["DoorbellSIP"].ToString() == "doorbell1.mp3") TmpFileName = "doorbell_23.mp3";
                else if (dr["DoorbellSIP"].ToString() == "doorbell2.mp3") TmpFileName = "doorbell_24.mp3";
                else if (dr["DoorbellSIP"].ToString() == "doorbel3.mp3") TmpFileName = "doorbell_25.mp3";
                else if (dr["DoorbellSIP"].ToString() == "doorbell4.mp3") TmpFileName = "doorbell_26.mp3";
                else if (dr["DoorbellSIP"].ToString() == "doorbell5.mp3") TmpFileName = "doorbell_27.mp3";
                else if (dr["DoorbellSIP"].ToString() == "doorbel6.mp3") TmpFileName = "doorbell_28.mp3";
                else if (dr["DoorbellSIP"].ToString() == "doorbell7.mp3") TmpFileName = "doorbell_29.mp3";
                else if (dr["DoorbellSIP"].ToString() == "doorbell8.mp3") TmpFileName = "doorbell_30.mp3";
                else if (dr["DoorbellSIP"].ToString() == "doorbel9.mp3") TmpFileName = "doorbell_31.mp3";
                else if (dr["DoorbellSIP"].ToString() == "doorbell10.mp3") TmpFileName = "doorbell_32.mp3";
                else TmpFileName = "doorbell_23.mp3";

                // Null numeric ids are saved as "-1" and null text as "". A non-null value is
                // saved with ToString() and no further check.
                cSettings.save(command, "ProjectId", dr["ProjectId"] == DBNull.Value ? "-1" : dr["ProjectId"].ToString());
                cSettings.save(command, "ProjectName", dr["ProjectName"] == DBNull.Value ? "" : dr["ProjectName"].ToString());
                cSettings.save(command, "ResidenceNo", dr["ResidenceNo"] == DBNull.Value ? "-1" : dr["ResidenceNo"].ToString());
                cSettings.save(command, "Blok", dr["Blok"] == DBNull.Value ? "" : dr["Blok"].ToString());
                cSettings.save(command, "DoorBellFile", tmp);

                // The old DoorbellStep column is stored under the new key DoorBellCount; several
                // keys below are likewise renamed (PowerOnEthernet→POE, SystemPass→AdminPassword,
                // BackHomeOnCam→BackToHomeOnCam).
                cSettings.save(command, "DoorBellCount", dr["DoorbellStep"] == DBNull.Value ? "" : dr["DoorbellStep"].ToString());

                cSettings.save(command, "DoorBellSIPFile", TmpFileName);
                // The feed id is shifted by 4, so an old id of 3 is saved as "7". A non-numeric
                // value makes Convert.ToInt32 throw a FormatException, which aborts the whole
                // settings step.
                cSettings.save(command, "NewsRssFeedId", dr["NewsRssFeedId"] == DBNull.Value ? "" : (Convert.ToInt32(dr["NewsRssFeedId"].ToString()) + 4).ToString());
                cSettings.save(command, "FinancialTypes", dr["FinancialTypes"] == DBNull.Value ? "" : dr["FinancialTypes"].ToString());
                cSettings.save(command, "POE", dr["PowerOnEthernet"] == DBNull.Value ? "" : dr["PowerOnEthernet"].ToString());
                cSettings.save(command, "AdminPassword", dr["SystemPass"] == DBNull.Value ? "" : dr["SystemPass"].ToString());
                cSettings.save(command, "BackToHomeOnCam", dr["BackHomeOnCam"] == DBNull.Value ? "" : dr["BackHomeOnCam"].ToString());
                // Saves the value clamped above rather than the raw column, so the stored delay is
                // never below 60.
                cSettings.save(command, "KnxDelayTime", knxDalay.ToString());
                cSettings.save(command, "IsReadOnBoot", dr["isReadOnBoot"] == DBNull.Value ? "" : dr["isReadOnBoot"].ToString());
                cSettings.save(command, "Notes", dr["Notes"] == DBNull.Value ? "" : dr["Notes"].ToString());
                cSettings.save(command, "Lang", dr["Lang"] == DBNull.Value ? "" : dr["Lang"].ToString());
                // ScreenSaver is the one setting here whose null default is a fixed text rather
                // than "" or "-1".
                cSettings.save(command, "ScreenSaver", dr["ScreenSaver"] == DBNull.Value ? "digitalsaat" : dr["ScreenSaver"].ToString());
                cSettings.save(command, "ScreenSaverTime", dr["ScreenSaverTimer"] == DBNull.Value ? "" : dr["ScreenSaverTimer"].ToString());
                cSettings.save(command, "ScreenSaverPassword", dr["ScreenSaverPassword"] == DBNull.Value ? "" : dr["ScreenSaverPassword"].ToString());
                cSettings.save(command, "ScreenSaverPasswordCheck", dr["ScreenSaverPassEnable"] == DBNull.Value ? "" : dr["ScreenSaverPassEnable"].ToString());

                //Coordinate
                DataTable dtCoordinate = dbOld.dtfill("select Latitude, Longitude from Coordinates LEFT JOIN settings ON CityNo = Coordinates.Id where CityNo = Coordinates.Id");
                // The first query matches the city by numeric CityNo. If it finds nothing, this
                // second query matches by the City name against StateName.
                if (dtCoordinate.Rows.Count == 0) dtCoordinate = dbOld.dtfill("select Latitude, Longitude from Coordinates LEFT JOIN settings ON City = StateName where City = StateName");
                // Only the first matching coordinate row is used.
                if (dtCoordinate.Rows.Count > 0)
                {
                    // Commas are replaced with dots so a value written with a comma decimal
                    // separator, such as "41,0082", is saved as "41.0082".
                    cSettings.save(command, "CoordinateLatitude", dtCoordinate.Rows[0]["Latitude"].ToString().Replace(",", "."));
                    cSettings.save(command, "CoordinateLongitude", dtCoordinate.Rows[0]["Longitude"].ToString().Replace(",", "."));
                }
                else
                {
                    // When neither lookup finds a city, both coordinates are saved as "0".
                    cSettings.save(command, "CoordinateLatitude", "0");
                    cSettings.save(command, "CoordinateLongitude", "0");
                }

                // Set to "1" unconditionally; nothing from the old database is read for it.
                cSettings.save(command, "ProjectHaveNetwork", "1");

                //doorbell, sip doorbell files
                string pathBell = serverPath + myDefs.GetFileUploadPath(myDefs.FILE_UPLOAD_TYPE.Doorbell);
                DirectoryInfo dirInfo = new DirectoryInfo(pathBell);
                int count = dirInfo.GetFiles().Length;
                // The default doorbell sounds are copied only when the folder holds fewer than 23
                // files of any kind. A folder that already has 23 or more files is left as it is.
                if (count < 23)
                {
                    DirectoryInfo directory = new DirectoryInfo(myDefs.DefSmartHomeFiles + @"smarthome\audio\doorbell");
                    foreach (FileInfo file in directory.GetFiles())
                    {
                        FileInfo fi = new FileInfo(file.FullName);
                        // The overwrite flag is true, so a default sound replaces any file of the
                        // same name already in the folder.
                        File.Copy(fi.FullName, pathBell + "\\" + file.Name, true);
                    }
                }
                string pathBellSIP = serverPath + myDefs.GetFileUploadPath(myDefs.FILE_UPLOAD_TYPE.SipBell);
                DirectoryInfo dSip = new DirectoryInfo(pathBellSIP);
                // The SIP bell folder is emptied first, so after this step it holds only the one
                // file chosen by the DoorbellSIP mapping.
                foreach (FileInfo file in dSip.GetFiles())
                {
                    file.Delete();
                }
                // The SIP sound is taken from the doorbell folder, not from the defaults. If
                // TmpFileName is missing there, File.Copy throws and the whole settings step
                // fails.
                FileInfo fiSip = new FileInfo(pathBell + "\\" + TmpFileName);
                File.Copy(fiSip.FullName, pathBellSIP + "\\" + TmpFileName, true);
            }
            catch (Exception ex) { throw new Exception("Migration Setting Error = " + ex.Message); }
        }

        /// <summary>
        /// Rewrites the panel's JSON config file with the mobile server port from old Settings and,
        /// when an old Network row exists, a manual Ethernet setup.
        /// </summary>
        private void migConfigFile(SQLiteCommand command)
        {
            try
            {
                eventWrite(myFunc._("ConfigFile - Network Migration Start..."), true, 0, panelIP);
                // Settings must have at least one row, because Rows[0]["MobilePort"] is read below
                // without a count check.
                DataTable dtSetting = dbOld.dtfill("Select * from Settings");
                DataTable dt = dbOld.dtfill("Select * from Network");
                // The config file lives under the folder that holds the new database file, not
                // under serverPath.
                string AppPath = Path.GetDirectoryName(dbNew.dbName);
                // Runs before the config file is opened below, using the same AppPath.
                myDefs.MainForm.defConfigFileAddServer(AppPath, myDefs.Product_Type.Panel, myDefs.Product_Size.NONE, myDefs.Product_Detail.NONE);
                string filePathFile = AppPath + myDefs.GetFileUploadPath(myDefs.FILE_UPLOAD_TYPE.ConfigFile);
                ConfigObject _ConfigObject = null;
                // The file is read and changed inside this block, and written only after the block
                // has disposed the reader, so the file is no longer held open when
                // File.WriteAllText opens it for writing.
                using (StreamReader reader = new StreamReader(filePathFile))
                {
                    string jsonData = reader.ReadToEnd();
                    _ConfigObject = JsonConvert.DeserializeObject<ConfigObject>(jsonData);

                    // Ports of 1024 or below are moved up by 64000, so 80 becomes 64080 and 1024
                    // becomes 65024. The user is told through a message box and the event log, and
                    // higher ports are copied unchanged.
                    int portNo = myFunc.getNumeric(dtSetting.Rows[0]["MobilePort"].ToString());
                    if (portNo <= 1024)
                    {
                        int newPortNo = portNo + 64000;
                        MsgBilgi.Goster(myFunc._("Port number can not be less than 1024.\n System upgrading Mobile Port to " + newPortNo.ToString() + ".\n After Migration Please check and update mobile port."));
                        _ConfigObject.ServerPort = newPortNo;
                        eventWrite(myFunc._("ConfigFile - Check Port Number. It upgraded to " + newPortNo.ToString()), false, 1, panelIP);
                    }
                    else
                        _ConfigObject.ServerPort = portNo;
                    // Only the first Network row is used. When the table is empty, the Eth fields
                    // keep whatever values the deserialized file already had.
                    if (dt.Rows.Count > 0)
                    {
                        // Any Network row switches Ethernet to manual mode, even if the address
                        // columns below come out empty.
                        _ConfigObject.EthMode = (int)Network.EthernetMode.Manual;
                        _ConfigObject.EthIp = dt.Rows[0]["IP"] == DBNull.Value ? "" : dt.Rows[0]["IP"].ToString();
                        _ConfigObject.EthNetmask = dt.Rows[0]["Subnet"] == DBNull.Value ? "" : dt.Rows[0]["Subnet"].ToString();
                        _ConfigObject.EthGateway = dt.Rows[0]["Gateway"] == DBNull.Value ? "" : dt.Rows[0]["Gateway"].ToString();
                        _ConfigObject.EthDNS = dt.Rows[0]["DNS"] == DBNull.Value ? "" : dt.Rows[0]["DNS"].ToString();
                    }
                }
                // Creates the target folder if needed; this has no effect when it already exists.
                new FileInfo(filePathFile).Directory.Create();
                string output = JsonConvert.SerializeObject(_ConfigObject);
                // Replaces the whole file with the re-serialized object, so properties that
                // ConfigObject does not declare are not written back.
                File.WriteAllText(filePathFile, output);
                eventWrite(myFunc._("ConfigFile - Network Migration done..."), true, 2, panelIP);
            }
            catch (Exception ex) { throw new Exception("ConfigFile - Network Migration Error = " + ex.Message); }
        }
        /// <summary>
        /// Creates one contact per old Contact row, in Id order, each with its own Languages item.
        /// It returns the old rows with a newId column that holds the id each contact received.
        /// </summary>
        private DataTable migContact(SQLiteCommand command)
        {
            DataTable dtContact = new DataTable();
            try
            {
                eventWrite(myFunc._("Contact Migration Start..."), true, 0, panelIP);
                // On failure the catch rethrows, so the return below is reached only when every
                // row succeeded.
                dtContact = dbOld.dtfill("Select * from Contact order by Id");
                // Added as an untyped column and filled with the id returned by c.save. migDoor
                // later looks up rows by old Id and reads this value.
                dtContact.Columns.Add("newId");
                foreach (DataRow row in dtContact.Rows)
                {
                    int Id = row["Id"] == DBNull.Value ? -1 : myFunc.getNumeric(row["Id"].ToString());

                    string Number = row["Number"] == DBNull.Value ? "" : row["Number"].ToString();
                    int ThereIsLock = row["ThereIsLock"] == DBNull.Value ? -1 : myFunc.getNumeric(row["ThereIsLock"].ToString());
                    string Name = row["Name"] == DBNull.Value ? "" : row["Name"].ToString();
                    int ViewOrder = row["ViewOrder"] == DBNull.Value ? -1 : myFunc.getNumeric(row["ViewOrder"].ToString());
                    int Visibility = row["Visibility"] == DBNull.Value ? -1 : myFunc.getNumeric(row["Visibility"].ToString());
                    // The old IP column is carried into the contact's imageURL.
                    string rtsp = row["RTSPURL"] == DBNull.Value ? "" : row["RTSPURL"].ToString();
                    string ImageURL = row["IP"] == DBNull.Value ? "" : row["IP"].ToString();

                    string enName = "";
                    string arName = "";
                    string ruName = "";
                    string tkName = "";
                    string azName = "";
                    string esName = "";
                    string deName = "";
                    string frName = "";
                    string kkName = "";
                    string faName = "";

                    // The per-language columns may be absent from the old table. Reading a missing
                    // column throws, the empty catch swallows it, and that name and the ones after
                    // it stay "".
                    try
                    {
                        enName = row["enName"] == DBNull.Value ? "" : row["enName"].ToString();
                        arName = row["arName"] == DBNull.Value ? "" : row["arName"].ToString();
                        ruName = row["ruName"] == DBNull.Value ? "" : row["ruName"].ToString();
                        tkName = row["tkName"] == DBNull.Value ? "" : row["tkName"].ToString();
                        azName = row["azName"] == DBNull.Value ? "" : row["azName"].ToString();
                        esName = row["esName"] == DBNull.Value ? "" : row["esName"].ToString();
                        deName = row["deName"] == DBNull.Value ? "" : row["deName"].ToString();
                        frName = row["frName"] == DBNull.Value ? "" : row["frName"].ToString();
                        kkName = row["kkName"] == DBNull.Value ? "" : row["kkName"].ToString();
                        faName = row["faName"] == DBNull.Value ? "" : row["faName"].ToString();
                    }
                    catch { }

                    // The next Languages item id is MAX(ItemId)+1. It is queried afresh for each
                    // row, so anything earlier iterations wrote to Languages is counted. If
                    // ExecuteScalar returns null, langId stays -1.
                    command.CommandText = "SELECT MAX(ItemId) FROM Languages";
                    object sonuc = command.ExecuteScalar();
                    int langId = -1;
                    if (sonuc != null)
                        langId = myFunc.getNumeric(sonuc.ToString()) + 1;
                    // A langId below 1 stops the whole contact step through the outer catch.
                    if (langId < 1)
                        throw new Exception(myFunc._("Did not find Language Item Id"));
                    // The Turkish text comes from the plain Name column, and the other languages
                    // from their own columns. All eleven entries share the same langId.
                    cLanguage.save(command, langId, "tr", Name);
                    cLanguage.save(command, langId, "en", enName);
                    cLanguage.save(command, langId, "ar", arName);
                    cLanguage.save(command, langId, "ru", ruName);
                    cLanguage.save(command, langId, "tk", tkName);
                    cLanguage.save(command, langId, "az", azName);
                    cLanguage.save(command, langId, "es", esName);
                    cLanguage.save(command, langId, "de", deName);
                    cLanguage.save(command, langId, "fr", frName);
                    cLanguage.save(command, langId, "kk", kkName);
                    cLanguage.save(command, langId, "fa", faName);

                    cContact c = new cContact();
                    c.id = 0;
                    c.number = Number;
                    c.name = Name;
                    c.viewOrder = ViewOrder;
                    c.visibility = Visibility;
                    c.langId = langId;
                    c.authLevel = 0;
                    c.rtspURL = rtsp;
                    c.imageURL = ImageURL;
                    c.iconResourcesId = 81;
                    c.propertyType = 1;

                    // The saved contact's new id is recorded against the old row so migDoor can
                    // map old ContactId values to new parent ids.
                    row["newId"] = c.save(command);
                }
                eventWrite(myFunc._("Contact Migration done..."), true, 2, panelIP);
            }
            catch (Exception ex) { throw new Exception("Contact Migration Error = " + ex.Message); }
            return dtContact;
        }

        /// <summary>
        /// Walks the old Door rows and turns each ';'-separated part of a door's Value into its own
        /// door action under the contact's new id.
        /// </summary>
        private void migDoor(SQLiteCommand command, DataTable dtContact, DataTable dtEIODev, Newtonsoft.Json.Linq.JObject results)
        {
            try
            {
                eventWrite(myFunc._("Contact Door Action Migration Start..."), true, 0, panelIP);
                // The INNER JOIN drops doors whose ContactId matches no Contact row, so orphan
                // doors are not migrated.
                DataTable dt = dbOld.dtfill("Select Door.Id,Door.ContactId,Door.Name,Door.Type,Door.Value,Door.ViewOrder from Door INNER JOIN Contact ON  Contact.Id=Door.ContactId");
                foreach (DataRow row in dt.Rows)
                {
                    string val = row["Value"] == DBNull.Value ? "" : row["Value"].ToString();
                    int ContactId = row["ContactId"] == DBNull.Value ? -1 : myFunc.getNumeric(row["ContactId"].ToString());
                    // Finds the contact created by migContact. If no row matches, for example when
                    // ContactId is null and so -1, ParentId stays 0.
                    DataRow[] rows = dtContact.Select("Id=" + ContactId.ToString());
                    int ParentId = 0;
                    if (rows.Length > 0)
                        ParentId = myFunc.getNumeric(rows[0]["newId"].ToString());
                    // For example, a Value of "1/2/3,1;;4/5/6,2" gives three parts. The empty
                    // middle part is skipped, so contactDoorActionDoorAction runs twice for that
                    // door.
                    string[] val_s = val.Split(';');
                    for (int i = 0; i < val_s.Length; i++)
                    {
                        // Skipping empty parts means contactDoorActionDoorAction never gets an
                        // empty val, which its Type 3 branch relies on when it reads the last
                        // character.
                        if (val_s[i].Length == 0) continue;
                        contactDoorActionDoorAction(command, row, dtEIODev, val_s[i], ParentId, results);
                    }
                }
                eventWrite(myFunc._("Contact Door Action Migration done..."), true, 2, panelIP);
            }
            catch (Exception ex) { throw new Exception("Contact - Door Migration Error = " + ex.Message); }
        }

        /// <summary>
        /// Creates one door action from one Value part. Type 3 stores val as a "value" attribute;
        /// the other types also create a device whose address attributes are parsed from val
        /// according to the device type.
        /// </summary>
        private void contactDoorActionDoorAction(SQLiteCommand command, DataRow dataRow, DataTable dtEIODev, string val, int ParentId, Newtonsoft.Json.Linq.JObject results)
        {
            try
            {
                int Id = dataRow["Id"] == DBNull.Value ? -1 : myFunc.getNumeric(dataRow["Id"].ToString());
                string Name = dataRow["Name"] == DBNull.Value ? "" : dataRow["Name"].ToString();
                int Type = dataRow["Type"] == DBNull.Value ? -1 : myFunc.getNumeric(dataRow["Type"].ToString());
                int ViewOrder = dataRow["ViewOrder"] == DBNull.Value ? -1 : myFunc.getNumeric(dataRow["ViewOrder"].ToString());
                // Maps the old door Type to a device type: 2 gives 10, 4 gives 5, and anything
                // else, including 1 and 3, gives 1. Type 3 does not use this value, because it
                // takes the branch that creates no device.
                int deviceType = 1;
                if (Type == 2)
                    deviceType = 10;
                else if (Type == 4)
                    deviceType = 5;

                // Same MAX(ItemId)+1 lookup as in migContact. Only a Turkish entry is written,
                // with the door's Name.
                command.CommandText = "SELECT MAX(ItemId) FROM Languages";
                object sonuc = command.ExecuteScalar();
                int langId = -1;
                if (sonuc != null)
                    langId = myFunc.getNumeric(sonuc.ToString()) + 1;
                if (langId < 1)
                    throw new Exception(myFunc._("Did not find Language Item Id"));
                cLanguage.save(command, langId, "tr", Name);

                cDoorAction c = new cDoorAction();
                c.id = 0;
                c.name = Name;
                c.type = (int)DoorActionDeviceLockType.DRLocked;
                c.parentId = ParentId;
                c.functionType = (int)DoorActiontype.OnlyToggleMomentaryOperate;
                // firstDA is set here and read right after save. As a result, Type 3 actions get
                // is_visible_front "0" and every other type gets "1".
                if (Type == 3)
                {
                    c.functionType = (int)DoorActiontype.WithFeedBackToggle;
                    firstDA = false;
                }
                else
                    firstDA = true;

                c.viewOrder = ViewOrder;
                c.langId = langId;

                // The id returned by save is the one the later attributes use as doorActionId.
                int attrId = c.save(results);
                if (firstDA)
                {
                    cDoorActionsAttribute a = new cDoorActionsAttribute();
                    a.doorActionId = attrId;
                    a.key = "is_visible_front";
                    a.value = "1";
                    c.attributes.save(results, a);
                    // firstDA is left false after use, so the field carries no true value into the
                    // next call.
                    firstDA = false;
                }
                else
                {
                    cDoorActionsAttribute a = new cDoorActionsAttribute();
                    a.doorActionId = attrId;
                    a.key = "is_visible_front";
                    a.value = "0";
                    c.attributes.save(results, a);
                }

                // Only non-3 types get a device. It is saved with parent 0; for device type 10 its
                // parent is changed below.
                if (Type != 3)
                {
                    cDevice d = new cDevice();
                    d.id = 0;
                    d.name = c.name;
                    d.objectType = myDefs.ObjectTypes.Device;
                    d.iconResourcesId = 81;
                    d.deviceType = deviceType;
                    d.locationId = 0;
                    d.visibility = 1;
                    d.isLogic = false;
                    d.langId = 0;
                    d.secondType = myDefs.DeviceSecondTypes.DT_NOT_REGISTERED;
                    d.authLevel = myDefs.AuthLevel.User;
                    d.parentId = 0;
                    int deviceId = d.save(command);

                    cDoorActionsAttribute attr = new cDoorActionsAttribute();
                    attr.doorActionId = c.id;
                    attr.key = "device_id";
                    attr.value = deviceId.ToString();
                    c.attributes.save(results, attr);

                    string actionType = "", tstr = "";
                    // For device type 1, val is "address,code". Parts that do not split into
                    // exactly two pieces add no SetAddress1, and device_action_type stays "".
                    if (d.deviceType == 1)
                    {
                        string[] vals = val.Split(',');
                        if (vals.Length == 2)
                        {
                            // Code 7 turns the device into a scenario, with vals[0] as
                            // "address/state". For example, "12/1,7" sets SetAddress1 "12" and
                            // action type "1", and "12/0,7" gives "2". Any other state leaves the
                            // action type "".
                            if (myFunc.getNumeric(vals[1]) == 7)
                            {
                                cDevice.setDeviceType(command, deviceId, myDefs.DeviceTypes.DT_SCENARIO);
                                string[] _val = vals[0].Split('/');
                                if (_val.Length == 2)
                                {
                                    c.device.Attributes.save(command, new cDeviceAttribute()
                                    {
                                        deviceId = deviceId,
                                        key = "SetAddress1",
                                        value = _val[0],
                                        isAddress = 0
                                    });

                                    tstr = _val[1] == "1" ? "01" : "00";
                                    if (myFunc.getNumeric(_val[1]) == 1)
                                        actionType = "1";
                                    else if (myFunc.getNumeric(_val[1]) == 0)
                                        actionType = "2";
                                }
                            }
                            else
                            {
                                // Any other code uses vals[0] as the address. Code 1 gives action
                                // type "1" and code 2 gives "2". For example, "1/2/3,2" sets
                                // SetAddress1 "1/2/3" and action type "2".
                                tstr = vals[1] == "2" ? "2" : "1";
                                if (myFunc.getNumeric(vals[1]) == 1)
                                    actionType = "1";
                                else if (myFunc.getNumeric(vals[1]) == 2)
                                    actionType = "2";
                                c.device.Attributes.save(command, new cDeviceAttribute()
                                {
                                    deviceId = deviceId,
                                    key = "SetAddress1",
                                    value = vals[0],
                                    isAddress = 0
                                });
                            }
                        }
                    }
                    else if (d.deviceType == 10)
                    {
                        string[] vals = val.Split(',');
                        // For device type 10, val must be "action,address,eioId,state". For
                        // example, "1,3,5,01" sets SetAddress1 from "3" via EIOAdressCheckFix,
                        // sets the action type to "1", and reparents the device to the new id of
                        // old EIO device 5.
                        if (vals.Length == 4)
                        {
                            c.device.Attributes.save(command, new cDeviceAttribute()
                            {
                                deviceId = deviceId,
                                key = "SetAddress1",
                                value = myFunc.EIOAdressCheckFix(vals[1]),
                                isAddress = 0
                            });
                            tstr = vals[3];
                            actionType = vals[0];

                            // vals[2] is put straight into the filter expression. When no EIO row
                            // matches, the device is reparented to 0.
                            DataRow[] rows = dtEIODev.Select("Id=" + vals[2]);
                            int pId = 0;
                            if (rows.Length > 0)
                                pId = myFunc.getNumeric(rows[0]["newId"].ToString());
                            cDevice.setParentId(command, deviceId, pId);
                        }
                    }
                    else if (d.deviceType == 5)
                    {
                        // For device type 5, the whole val is stored as the URL, and the action
                        // type is fixed at "19" instead of being parsed.
                        c.device.Attributes.save(command, new cDeviceAttribute()
                        {
                            deviceId = deviceId,
                            key = "UrlAddress",
                            value = val,
                            isAddress = 0
                        });
                        attr = new cDoorActionsAttribute();
                        attr.doorActionId = attrId;
                        attr.key = "device_action_type";
                        attr.value = "19";
                        c.attributes.save(results, attr);
                    }
                    // Non-URL devices store the parsed actionType, which is "" when val did not
                    // match the expected format.
                    if (d.deviceType != 5)
                    {
                        attr = new cDoorActionsAttribute();
                        attr.doorActionId = attrId;
                        attr.key = "device_action_type";
                        attr.value = actionType;
                        c.attributes.save(results, attr);
                    }
                    // Every device created here gets ActiveValue1 "01" and PassiveValue1 "00",
                    // whatever its type.
                    c.device.Attributes.save(command, new cDeviceAttribute()
                    {
                        deviceId = deviceId,
                        key = "ActiveValue1",
                        value = "01",
                        isAddress = 0
                    });
                    c.device.Attributes.save(command, new cDeviceAttribute()
                    {
                        deviceId = deviceId,
                        key = "PassiveValue1",
                        value = "00",
                        isAddress = 0
                    });
                }

                else
                {
                    // val is never empty here because callers skip empty parts. A "*" is appended
                    // unless the value already ends with "#", so "1234" is stored as "1234*" and
                    // "12#" stays "12#".
                    char[] chars = val.ToCharArray();
                    if (chars[chars.Length - 1].ToString() != "#")
                        val = val + "*";

                    cDoorActionsAttribute attr = new cDoorActionsAttribute();
                    attr.doorActionId = attrId;
                    attr.key = "value";
                    attr.value = val;
                    c.attributes.save(results, attr);
                }
            }
            catch (Exception ex) { throw new Exception("Migration Contact DoorAction Error = " + ex.Message); }
        }

        /// <summary>
        /// Turns a two-digit state into a device action type: "00" gives "2", "01" gives "1", and
        /// anything else gives "8".
        /// </summary>
        private string getDeviceActionType(string tstr)
        {
            if (tstr == "00")
                return "2";
            else if (tstr == "01")
                return "1";
            return "8";
        }

        /// <summary>
        /// Migrates the old logic entries with DeviceId 9, creating doorbell devices and their
        /// actions for each ';'-separated part of the row's Value.
        /// </summary>
        private void migDoorBell(SQLiteCommand cmd, DataTable dtEIODev)
        {
            try
            {
                eventWrite(myFunc._("DoorBell - Action (DeviceId = 9) Migration Start..."), true, 0, panelIP);
                // DoorModul is joined on SendValue, so the door module's columns, such as CamLink
                // and InputName1, come back on the same row as the logic device.
                DataTable dt = dbOld.dtfill("select  Logic.*, LogicDevices.*, DoorModul.*  from LogicDevices  LEFT JOIN Logic ON Logic.Id = LogicId  LEFT JOIN DoorModul ON DoorModul.[Id] = SendValue  WHERE DeviceId = 9 ");
                foreach (DataRow row in dt.Rows)
                {
                    string val = row["Value"] == DBNull.Value ? "" : row["Value"].ToString();
                    // As in migDoor, empty parts are skipped, so "a;;b" produces two doorbell
                    // sets.
                    string[] val_s = val.Split(';');
                    for (int i = 0; i < val_s.Length; i++)
                    {
                        if (val_s[i].Length == 0) continue;
                        doorBellDoorAction(cmd, row, dtEIODev, val_s[i]);
                    }
                }
                eventWrite(myFunc._("DoorBell - Action (DeviceId = 9) Migration done..."), true, 2, panelIP);
            }
            catch (Exception ex) { throw new Exception("Migration DoorBell Error = " + ex.Message); }
        }

        /// <summary>
        /// Each call makes a doorbell device, a plain device and a DoorActions row for this row.
        /// A Value with several ';' parts therefore gives repeated sets.
        /// </summary>
        private void doorBellDoorAction(SQLiteCommand command, DataRow row, DataTable dtEIODev, string val)
        {
            try
            {
                // id is read but not used below. name, SendValue, type and the DoorModul input
                // columns drive both the doorbell device and the second device.
                int id = row["Id"] == DBNull.Value ? -1 : myFunc.getNumeric(row["Id"].ToString());
                string name = row["Name"] == DBNull.Value ? "" : row["Name"].ToString();
                int SendValue = row["SendValue"] == DBNull.Value ? -1 : myFunc.getNumeric(row["SendValue"].ToString());
                int type = row["Type"] == DBNull.Value ? -1 : myFunc.getNumeric(row["Type"].ToString());

                string CamLink = row["CamLink"] == DBNull.Value ? "" : row["CamLink"].ToString();
                // Input names are upper-cased with myDefs.England, so a lower-case "inp3" is
                // compared as "INP3".
                string InputName = row["InputName1"] == DBNull.Value ? "" : row["InputName1"].ToString().ToUpper(myDefs.England);
                string InputVal = row["InputValue1"] == DBNull.Value ? "" : row["InputValue1"].ToString();

                // Single-character input values are zero-padded to two digits, so "5" becomes
                // "05".
                if (InputVal.Length == 1)
                    InputVal = "0" + InputVal;

                // Maps the old type to a device type: 1 gives 2, 3 gives 10, 4 gives 5, and
                // anything else gives 1. The same value is used for both devices created below.
                int deviceType = 1;
                if (type == 1)
                {
                    deviceType = 2;
                    // For type 1, "INP" is shortened to "IN", so "INP3" becomes "IN3".
                    InputName = InputName.ToUpper(myDefs.England).Replace("INP", "IN");
                }
                else if (type == 3)
                    deviceType = 10;
                else if (type == 4)
                    deviceType = 5;

                DataRow row_s = row;
                {
                    // First language item, for the doorbell device. A second one is looked up
                    // below for the door action.
                    command.CommandText = "SELECT MAX(ItemId) FROM Languages";
                    object sonuc = command.ExecuteScalar();
                    int langId = -1;
                    if (sonuc != null)
                        langId = myFunc.getNumeric(sonuc.ToString()) + 1;
                    if (langId < 1)
                        throw new Exception(myFunc._("Did not find Language Item Id"));
                    cLanguage.save(command, langId, "tr", name);

                    // The doorbell device is saved with ObjectTypes.DoorBell and propertyType 2;
                    // the second device below uses ObjectTypes.Device.
                    cDevice d = new cDevice();
                    d.id = 0;
                    d.name = name;
                    d.objectType = myDefs.ObjectTypes.DoorBell;
                    d.iconResourcesId = 81;
                    d.deviceType = deviceType;
                    d.locationId = 0;
                    d.viewOrder = 0;
                    d.visibility = 1;
                    d.isLogic = false;
                    d.langId = 0;
                    d.secondType = myDefs.DeviceSecondTypes.DT_NOT_REGISTERED;
                    d.authLevel = myDefs.AuthLevel.User;
                    d.propertyType = 2;
                    d.parentId = 0;
                    d.isDimmer = false;
                    int deviceId = d.save(command);

                    // EIO input names go through EIOAdressCheckFix only after the device is saved,
                    // and only for device type 10.
                    if (d.deviceType == 10)
                        InputName = myFunc.EIOAdressCheckFix(InputName);

                    // ReadAddress1 is the only attribute written with the last argument 1; the
                    // rest use 0.
                    databaseManager.DeviceAttributeSave(command, deviceId, "ReadAddress1", InputName, 1);
                    databaseManager.DeviceAttributeSave(command, deviceId, "DoorModuleId", SendValue.ToString(), 0);
                    // For device type 2, ActiveValue1 is the int from getNumeric written back as
                    // text, so the padded "05" is not stored as typed. Device type 10 stores
                    // InputVal as it is.
                    if (d.deviceType == 2)
                        databaseManager.DeviceAttributeSave(command, deviceId, "ActiveValue1", myFunc.getNumeric(InputVal).ToString(), 0);
                    else if (d.deviceType == 10)
                        databaseManager.DeviceAttributeSave(command, deviceId, "ActiveValue1", InputVal, 0);
                    else
                    {
                        // Other device types keep InputVal under ReadValueCheck and use a fixed
                        // ActiveValue1 of "01".
                        databaseManager.DeviceAttributeSave(command, deviceId, "ReadValueCheck", InputVal, 0);
                        databaseManager.DeviceAttributeSave(command, deviceId, "ActiveValue1", "01", 0);
                    }

                    databaseManager.DeviceAttributeSave(command, deviceId, "PassiveValue1", "00", 0);
                    databaseManager.DeviceAttributeSave(command, deviceId, "CameraResource", CamLink, 0);
                    // This reads the plain InputName column, not InputName1, and reads SendValue
                    // again from the same row.
                    int sendVal = row_s["SendValue"] == DBNull.Value ? -1 : myFunc.getNumeric(row_s["SendValue"].ToString());
                    string inpVal = row_s["InputName"] == DBNull.Value ? "" : row_s["InputName"].ToString();
                    // Ring type "2" is used only when InputName is non-empty and SendValue is 0 or
                    // more; the file and count are then stored as well. Otherwise the ring type is
                    // "1".
                    if ((inpVal.Length > 0) && (sendVal > -1))
                    {
                        databaseManager.DeviceAttributeSave(command, deviceId, "DoorBellFile", inpVal, 0);
                        databaseManager.DeviceAttributeSave(command, deviceId, "DoorBellCount", sendVal.ToString(), 0);
                        databaseManager.DeviceAttributeSave(command, deviceId, "DoorBellRingType", "2", 0);
                    }
                    else
                        databaseManager.DeviceAttributeSave(command, deviceId, "DoorBellRingType", "1", 0);

                    // A second MAX(ItemId)+1 lookup, made after the first language entry was
                    // written, for the door action's name.
                    command.CommandText = "SELECT MAX(ItemId) FROM Languages";
                    sonuc = command.ExecuteScalar();
                    langId = -1;
                    if (sonuc != null)
                        langId = myFunc.getNumeric(sonuc.ToString()) + 1;
                    if (langId < 1)
                        throw new Exception(myFunc._("Did not find Language Item Id"));
                    cLanguage.save(command, langId, "tr", name);

                    cDoorAction c = new cDoorAction();
                    c.id = 0;
                    c.name = name;
                    c.type = (int)DoorActionDeviceLockType.DRUnlocked;
                    c.parentId = deviceId;
                    c.functionType = (int)DoorActiontype.OnlyToggleMomentaryOperate;
                    c.viewOrder = 1;
                    c.langId = langId;

                    // d is replaced by a second device that holds the output side; deviceId still
                    // refers to the doorbell device.
                    d = new cDevice();
                    d.id = 0;
                    d.name = name;
                    d.objectType = myDefs.ObjectTypes.Device;
                    d.iconResourcesId = 81;
                    d.deviceType = deviceType;
                    d.locationId = 0;
                    d.visibility = 1;
                    d.isLogic = false;
                    d.langId = 0;
                    d.secondType = myDefs.DeviceSecondTypes.DT_NOT_REGISTERED;
                    d.authLevel = myDefs.AuthLevel.User;
                    d.parentId = 0;
                    int deviceIdD = d.save(command);
                    // actionType stays "" for any val whose format matches none of the branches
                    // below, and for device type 5.
                    string actionType = "", tstr = "";
                    // For device type 1, "address,2" gives state "00" and action "2"; any other
                    // code gives "01" and action "1". For example, "1/2/3,2" sets SetAddress1
                    // "1/2/3" and action "2".
                    if (d.deviceType == 1)
                    {
                        string[] vals = val.Split(',');
                        if (vals.Length == 2)
                        {
                            d.Attributes.save(command, new cDeviceAttribute()
                            {
                                deviceId = deviceIdD,
                                key = "SetAddress1",
                                value = vals[0],
                                isAddress = 0
                            });

                            tstr = vals[1] == "2" ? "00" : "01";
                            actionType = getDeviceActionType(tstr);
                        }
                    }
                    else if (deviceType == 2)
                    {
                        // Device type 2, which comes from old type 1, makes the second device a
                        // scenario. vals[0] is "address/state": "7/1" gives SetAddress1 "7" and
                        // action "1", and any other state gives action "2".
                        cDevice.setDeviceType(command, deviceIdD, myDefs.DeviceTypes.DT_SCENARIO);
                        string[] vals = val.Split(',');

                        string[] _val = vals[0].Split('/');
                        if (_val.Length == 2)
                        {
                            d.Attributes.save(command, new cDeviceAttribute()
                            {
                                deviceId = deviceIdD,
                                key = "SetAddress1",
                                value = _val[0],
                                isAddress = 0
                            });
                            tstr = _val[1] == "1" ? "01" : "00";
                            actionType = getDeviceActionType(tstr);
                        }
                    }
                    else if (d.deviceType == 10)
                    {
                        string[] vals = val.Split(',');

                        if (vals.Length == 4)
                        {
                            // The output type is reduced to "1" or "2", so "3,4,7,01" stores
                            // EIOOutputType "2". The last field becomes the action type: "01"
                            // gives "1", "00" gives "2", and anything else gives "8".
                            if (vals[0] != "1")
                                vals[0] = "2";
                            d.Attributes.save(command, new cDeviceAttribute()
                            {
                                deviceId = deviceIdD,
                                key = "SetAddress1",
                                value = myFunc.EIOAdressCheckFix(vals[1]),
                                isAddress = 0
                            });
                            d.Attributes.save(command, new cDeviceAttribute()
                            {
                                deviceId = deviceIdD,
                                key = "EIOOutputType",
                                value = vals[0],
                                isAddress = 0
                            });
                            tstr = vals[3];
                            actionType = getDeviceActionType(tstr);

                            // Reparents the second device to the new id of the EIO device named in
                            // vals[2], or to 0 if there is none.
                            DataRow[] rows = dtEIODev.Select("Id=" + vals[2]);
                            int pId = 0;
                            if (rows.Length > 0)
                                pId = myFunc.getNumeric(rows[0]["newId"].ToString());
                            cDevice.setParentId(command, deviceIdD, pId);
                        }
                    }

                    else if (d.deviceType == 5)
                    {
                        // For device type 5, the whole val is the URL, and no action type is set.
                        d.Attributes.save(command, new cDeviceAttribute()
                        {
                            deviceId = deviceIdD,
                            key = "UrlAddress",
                            value = val,
                            isAddress = 0
                        });
                    }
                    // As in contactDoorActionDoorAction, the output device always gets
                    // ActiveValue1 "01" and PassiveValue1 "00".
                    d.Attributes.save(command, new cDeviceAttribute()
                    {
                        deviceId = deviceIdD,
                        key = "ActiveValue1",
                        value = "01",
                        isAddress = 0
                    });
                    d.Attributes.save(command, new cDeviceAttribute()
                    {
                        deviceId = deviceIdD,
                        key = "PassiveValue1",
                        value = "00",
                        isAddress = 0
                    });

                    // Links the doorbell device (Id) to the output device (DeviceId) in one
                    // DoorActions row, with the computed actionType as Value and the output
                    // device's id also used as ViewOrder.
                    command.CommandText = " INSERT INTO DoorActions (Id,DeviceId,Key,Value, ViewOrder) VALUES  (@Id,@DeviceId,@Key, @Value, @ViewOrder)";
                    command.Parameters.AddWithValue("@Id", deviceId);
                    command.Parameters.AddWithValue("@DeviceId", deviceIdD);
                    command.Parameters.AddWithValue("@Key", "FuntionType");
                    command.Parameters.AddWithValue("@Value", actionType);
                    command.Parameters.AddWithValue("@ViewOrder", deviceIdD);
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception ex) { throw new Exception("Migration DoorBell DoorAction Error = " + ex.Message); }
        }
    }
}
