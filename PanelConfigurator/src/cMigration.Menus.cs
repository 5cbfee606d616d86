/*
 * Copies door-bell logic, menu settings, object-type presets, site-management links and scenarios
 * from the old database (dbOld) into the new schema through the SQLiteCommand that the caller
 * passes in. Each migration method logs its start and end with eventWrite, reads old rows with
 * dbOld.dtfill, and then writes new rows or updates existing ones. Any failure inside the try
 * block is rethrown as a new Exception whose message names the step. Translatable text gets a
 * Languages item id of MAX(ItemId)+1, read just before the entries for that item are saved. The
 * door-bell step needs a dtEIODev table that already has its Id and newId columns filled, and
 * migScenarios returns its table with newId filled so that later steps can map old ids to new
 * ones.
 */
using GNU.Gettext;
using MindFusion.Diagramming;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using Renci.SshNet.Common;
using System.Security.Cryptography;
using System.Windows.Forms;


namespace PanelConfigurator
{
    public partial class cMigration
    {

        /// <summary>
        /// Migrates every old logic device row with DeviceId 3 whose logic has no DeviceId 9 row.
        /// Each match is handed to doorLogicDeviceId3DoorAction, and dtEIODev is passed through so
        /// that EIO inputs can find their new parent device.
        /// </summary>
        private void migDoorModulLogicDeviceId3(SQLiteCommand cmd, DataTable dtEIODev)
        {
            try
            {
                eventWrite(myFunc._("DoorBell - Action (DeviceId = 3) Migration Start..."), true, 0, panelIP);
                // Logic.* and LogicDevices.* are selected together, so the two tables share some
                // column names. doorLogicDeviceId3DoorAction reads the suffixed names DeviceId1,
                // InputName1 and InputValue1 from these rows. The subquery drops every logic that
                // also has a DeviceId 9 row.
                DataTable dtLogics = dbOld.dtfill("select   Logic.*, LogicDevices.*  from LogicDevices "+
                                                      " LEFT JOIN Logic ON Logic.Id = LogicId "+
                                                      " WHERE DeviceId = 3  AND LogicId not in "+
                                                      " ("+
                                                      " select   LogicId  from LogicDevices "+
                                                      " LEFT JOIN Logic ON Logic.Id = LogicId "+
                                                      " LEFT JOIN DoorModul ON DoorModul.[Id] = SendValue "+
                                                      " WHERE DeviceId = 9 "+
                                                      " )");
                foreach (DataRow row in dtLogics.Rows)
                {
                    doorLogicDeviceId3DoorAction(cmd, row, dtEIODev);
                }
                eventWrite(myFunc._("DoorBell - Action (DeviceId = 3) Migration done..."), true, 2, panelIP);
            }
            catch (Exception exc)
            {
                // The original exception is not kept as an inner exception; only its message is
                // carried into the new one.
                throw new Exception("Migration DoorModul LogicDeviceId3 Error = " + exc.Message);
            }
        }
        /// <summary>
        /// Builds one door-bell device from a joined logic row, but only when the row has an input
        /// name. Rows with no input name write nothing at all. The device type decides how the
        /// input address and the active value are stored.
        /// </summary>
        private void doorLogicDeviceId3DoorAction(SQLiteCommand cmd, DataRow row, DataTable dtEIODev)
        {
            try
            {
                // A null value in a numeric column becomes -1 and a null text column becomes "",
                // so a null Id gives the name DoorBell_-1.
                int id = row["Id"] == DBNull.Value ? -1 : myFunc.getNumeric(row["Id"].ToString());
                string deviceName = "DoorBell_" + id.ToString();
                int sendValue = row["SendValue"] == DBNull.Value ? -1 : myFunc.getNumeric(row["SendValue"].ToString());
                int deviceType = row["DeviceId1"] == DBNull.Value ? -1 : myFunc.getNumeric(row["DeviceId1"].ToString());
                int logicId = row["LogicId"] == DBNull.Value ? -1 : myFunc.getNumeric(row["LogicId"].ToString());
                // The input name is upper-cased with the myDefs.England culture, so later
                // comparisons and the INP replacement do not depend on the machine's culture.
                string inputName = row["InputName1"] == DBNull.Value ? "" : row["InputName1"].ToString().ToUpper(myDefs.England);
                string inputValue = row["InputValue1"] == DBNull.Value ? "" : row["InputValue1"].ToString();

                int iDeviceType = deviceType;
                if (inputName != "")
                {
                    // Every old device type above 10 is folded into type 10. The original number
                    // is kept in deviceType, because it is the key used to look up the parent in
                    // dtEIODev.
                    if (deviceType > 10)
                    {
                        iDeviceType = 10;
                    }
                    // The next free language item id is one more than the largest ItemId in
                    // Languages. If the query gives no value, or the result is below 1, the device
                    // is not created and the method throws.
                    cmd.CommandText = "SELECT MAX(ItemId) FROM Languages";
                    object objX = cmd.ExecuteScalar();
                    int langItemId = -1;
                    if (objX != null)
                    {
                        langItemId = myFunc.getNumeric(objX.ToString()) + 1;
                    }
                    if (langItemId < 1)
                    {
                        throw new Exception(myFunc._("Did not find Language Item Id"));
                    }
                    // Only a "tr" language entry is written, holding the generated device name.
                    cLanguage.save(cmd, langItemId, "tr", deviceName);

                    cDevice dev = new cDevice();
                    dev.id = 0;
                    dev.name = deviceName;
                    dev.objectType = 19;
                    dev.iconResourcesId = 81;
                    dev.deviceType = iDeviceType;
                    dev.locationId = 0;
                    dev.viewOrder = 0;
                    dev.visibility = 1;
                    dev.isLogic = false;
                    dev.langId = 0;
                    dev.secondType = 1;
                    dev.authLevel = 0;
                    dev.propertyType = 1;
                    dev.parentId = 0;

                    // For type 10 the parent is the EIO device whose old Id equals the original
                    // device type, and its migrated newId is used. For example, deviceType 14
                    // becomes type 10 and takes its parent from the dtEIODev row with Id=14. If no
                    // row matches, parentId stays 0.
                    if (dev.deviceType == 10)//eio in
                    {
                        //parentId
                        DataRow[] foundRows = dtEIODev.Select("Id="+ deviceType.ToString());
                        dev.parentId = 0;
                        if (foundRows.Length > 0)
                        {
                            dev.parentId = myFunc.getNumeric(foundRows[0]["newId"].ToString());
                        }

                    }
                    else if (dev.deviceType == 2)
                    {
                        // For type 2 the INP prefix is shortened to IN, so an input named INP3 is
                        // stored as IN3.
                        inputName = inputName.ToUpper(myDefs.England).Replace("INP", "IN");
                    }
                    dev.isDimmer = false;

                    // The attributes below are keyed by the id that save returns, so the device
                    // must be saved before any of them.
                    var newId = dev.save(cmd);
                    databaseManager.DeviceAttributeSave(cmd, newId, "ReadAddress1", inputName, 1);
                    databaseManager.DeviceAttributeSave(cmd, newId, "DoorModuleId", sendValue.ToString(), 0);
                    databaseManager.DeviceAttributeSave(cmd, newId, "PassiveValue1", "00", 0);
                    databaseManager.DeviceAttributeSave(cmd, newId, "DoorBellRingType", "1", 0);

                    // How the active value is stored depends on the type. Type 2 stores the
                    // numeric form of the input value. Type 10 stores the value as it is. Every
                    // other type keeps the value as ReadValueCheck and uses the fixed active value
                    // "01".
                    if (dev.deviceType == 2)
                    {
                        databaseManager.DeviceAttributeSave(cmd, newId, "ActiveValue1", myFunc.getNumeric(inputValue).ToString(), 0);
                    }
                    else if (dev.deviceType == 10)
                    {
                        databaseManager.DeviceAttributeSave(cmd, newId, "ActiveValue1", inputValue, 0);
                    }
                    else
                    {
                        databaseManager.DeviceAttributeSave(cmd, newId, "ReadValueCheck", inputValue, 0);
                        databaseManager.DeviceAttributeSave(cmd, newId, "ActiveValue1", "01", 0);
                    }

                }

            }
            catch (Exception exc)
            {
                throw new Exception("Migration DoorLogic DeviceId3 DoorAction Error = " + exc.Message);
            }

        }



        /// <summary>
        /// Copies visibility and view order from the old Menu rows onto the new menu entries, which
        /// are matched by name. Old web-view entries are moved into the new WebView1, WebView2 …
        /// slots in the order they are read.
        /// </summary>
        private void migMenu(SQLiteCommand command)
        {
            try
            {
                int nTimers = 0;
                eventWrite(myFunc._("Menu Migration Start..."), true, 0, panelIP);
                DataTable dtMenu = dbOld.dtfill("Select * from Menu order by Id");
                // The added newId column is never filled in this method.
                dtMenu.Columns.Add("newId");

                // webViewCnt points to the next free WebView slot. It goes up only for rows whose
                // ClassName1 is the WebURL class.
                int webViewCnt = 1;
                foreach (DataRow row in dtMenu.Rows)
                {
                    int id = row["Id"] == DBNull.Value ? -1 : myFunc.getNumeric(row["Id"].ToString());
                    string name = row["ModulName"] == DBNull.Value ? "" : row["ModulName"].ToString();
                    // A missing ViewOrder falls back to the row's own Id, and a missing Visibility
                    // becomes -1.
                    int viewOrder = row["ViewOrder"] == DBNull.Value ? id : myFunc.getNumeric(row["ViewOrder"].ToString());
                    int visibility = row["Visibility"] == DBNull.Value ? -1 : myFunc.getNumeric(row["Visibility"].ToString());
                    string className1 = row["ClassName1"] == DBNull.Value ? "" : row["ClassName1"].ToString();
                    string className2 = row["ClassName2"] == DBNull.Value ? "" : row["ClassName2"].ToString();

                    // Old module names are mapped to the new MenuName values. SMARTHOME keeps its
                    // name but is always made visible. Any name not listed here is used unchanged
                    // in the update.
                    if (name == "SMARTHOME")
                    {
                        visibility = 1;
                    }
                    else if (name == "senaryolar")
                    {
                        name = "SCENARIOS";
                    }
                    else if (name == "alarm")
                    {
                        name = "ALARM";
                    }
                    else if (name == "hizmetler")
                    {
                        name = "SERVICES";
                    }
                    else if (name == "iletisim")
                    {
                        name = "CONTACT";
                    }
                    else if (name == "kameralar")
                    {
                        name = "CAMS";
                    }
                    else if (name == "mesajlar")
                    {
                        name = "MESSAGES";
                    }
                    else if (name == "ayarlar")
                    {
                        name = "SETTINGS";
                    }
                    else if (name == "yoldurumu")
                    {
                        name = "TRAFFIC";
                    }
                    else if (name == "siteyonetimi")
                    {
                        name = "SITE MANAGEMENT";
                    }
                    // All old "timer" rows feed one SCHEDULE entry. Only the first timer row sets
                    // its visibility, with a fixed view order of 12.
                    if (name != "timer")
                    {
                        command.CommandText = "update Menu SET ViewOrder=@viewOrder, Visibility=@visibility " +
                                            " WHERE MenuName=@name";
                        command.Parameters.AddWithValue("@viewOrder", viewOrder);
                        command.Parameters.AddWithValue("@visibility", visibility);
                        command.Parameters.AddWithValue("@name", name);
                    }
                    else
                    {
                        nTimers++;
                        if (nTimers == 1)
                        {
                            command.CommandText = "update Menu SET ViewOrder='12', Visibility=@visibility  WHERE MenuName='SCHEDULE'";
                            command.Parameters.AddWithValue("@visibility", visibility);
                        }
                    }

                    // The command runs for every row, using whatever CommandText and parameters
                    // are set on it at this point.
                    command.ExecuteNonQuery();

                    // A web URL menu row is written into the next WebView slot. The slot's
                    // MenuName becomes the mapped name, its ViewOrder becomes the old row's Id,
                    // and its Params becomes JSON holding ClassName2 as UrlAddress. For example,
                    // the second such row renames WebView2.
                    if (className1 == "com.pelvevel.weburl.WebURL")
                    {
                        string param = "";
                        cMenuParams menu = new cMenuParams();
                        menu.UrlAddress = className2;
                        param = JsonConvert.SerializeObject(menu);

                        command.CommandText = "update Menu SET MenuName = @webName,ViewOrder=@webOrder,Params=@webParams,Visibility=@webVisibility " +
                                              " WHERE MenuName=@webMenu";
                        command.Parameters.AddWithValue("@webName", name);
                        command.Parameters.AddWithValue("@webOrder", id);
                        command.Parameters.AddWithValue("@webParams", param);
                        command.Parameters.AddWithValue("@webVisibility", visibility.ToString());
                        command.Parameters.AddWithValue("@webMenu", "WebView" + webViewCnt.ToString());
                        command.ExecuteNonQuery();

                        command.CommandText = "update Menu SET MenuName = @webName,ViewOrder=@webOrder,Params=@webParams,Visibility=@webVisibility " +
                        " WHERE MenuName=@webMenu";
                        command.ExecuteNonQuery();

                        webViewCnt++;

                        //dil ayarlari

                        command.CommandText = "SELECT LangId FROM Menu Where MenuName=@webName";
                        var vart = command.ExecuteScalar();

                        command.CommandText = "update Languages SET Value=@mName WHERE ItemId=@itemId";
                        command.Parameters.AddWithValue("@mName", name);
                        command.Parameters.AddWithValue("@itemId", myFunc.getNumeric(vart.ToString()));
                        command.ExecuteNonQuery();

                    }
                }
                if (panelIP == "" || panelIP == null)
                {
                    string ip = "127.0.0.1";
                    command.CommandText = "update Menu SET Params='{\"UrlAddress\":\"http://" + ip + "/KK/kk.htm\"}'  WHERE Id=10";
                }
                else
                {
                    string ip = "127.0.0.1";
                    command.CommandText = "update Menu SET Params='{\"UrlAddress\":\"http://" + ip + "/KK/kk.htm\"}'  WHERE Id=10";
                }
                command.ExecuteNonQuery();
                
                eventWrite(myFunc._("Menu Migration done..."), true, 2, panelIP);
            }
            catch (Exception exc)
            {
                throw new Exception("Migration Menu Error = " + exc.Message);
            }

        }

        /// <summary>
        /// Moves the old object types into Preset rows with PresetType 2, matched by PresetId. A
        /// new language item holding the names is created for each row. mNotShow and recepNotShow
        /// keep the visibility of old types 4 and 7 so they can be checked after the loop.
        /// </summary>
        private void migObjectType(SQLiteCommand command)
        {
            int mNotShow = 0;
            int recepNotShow = 0;

            try
            {
                eventWrite(myFunc._("ObjectTypes Migration Start..."), true, 0, panelIP);
                DataTable dtObjTypes = dbOld.dtfill("Select * from ObjectTypes order by Id");
                dtObjTypes.Columns.Add("newId");
                foreach (DataRow row in dtObjTypes.Rows)
                {
                    int id = row["Id"] == DBNull.Value ? -1 : myFunc.getNumeric(row["Id"].ToString());
                    string name = row["Name"] == DBNull.Value ? "" : row["Name"].ToString();
                    int viewOrder = row["ViewOrder"] == DBNull.Value ? id : myFunc.getNumeric(row["ViewOrder"].ToString());
                    int visibility = row["Visibility"] == DBNull.Value ? -1 : myFunc.getNumeric(row["Visibility"].ToString());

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
                    // A failure while reading the translated-name columns is swallowed. The names
                    // read before the failure are kept, and the remaining ones stay "".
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
                    catch
                    {

                    }

                    
                    command.CommandText = "SELECT MAX(ItemId) FROM Languages";
                    object objX = command.ExecuteScalar();
                    int langItemId = -1;
                    if (objX != null)
                    {
                        langItemId = myFunc.getNumeric(objX.ToString()) + 1;
                    }
                    if (langItemId < 1)
                    {
                        throw new Exception(myFunc._("Did not find Language Item Id"));
                    }
                    // The old value aydinlatma is spelled with the Turkish dotless ı before it is
                    // saved as the Turkish text.
                    if (name =="aydinlatma")
                    {
                        name = "aydınlatma";
                    }
                    // All eleven languages share langItemId. Each language uses its own
                    // upper-cased name when one is present, and otherwise falls back to the
                    // upper-cased Turkish name. For example, an empty deName stores the Turkish
                    // name under "de".
                    cLanguage.save(command, langItemId, "tr", name.ToUpper());
                    cLanguage.save(command, langItemId, "en", enName!="" ? enName.ToUpper() : name.ToUpper());
                    cLanguage.save(command, langItemId, "ar", arName!="" ? arName.ToUpper() : name.ToUpper());
                    cLanguage.save(command, langItemId, "ru", ruName!="" ? ruName.ToUpper() : name.ToUpper());
                    cLanguage.save(command, langItemId, "tk", tkName!="" ? tkName.ToUpper() : name.ToUpper());
                    cLanguage.save(command, langItemId, "az", azName!="" ? azName.ToUpper() : name.ToUpper());
                    cLanguage.save(command, langItemId, "es", esName!="" ? esName.ToUpper() : name.ToUpper());
                    cLanguage.save(command, langItemId, "de", deName!="" ? deName.ToUpper() : name.ToUpper());
                    cLanguage.save(command, langItemId, "fr", frName!="" ? frName.ToUpper() : name.ToUpper());
                    cLanguage.save(command, langItemId, "kk", kkName!="" ? kkName.ToUpper() : name.ToUpper());
                    cLanguage.save(command, langItemId, "fa", faName!="" ? faName.ToUpper() : name.ToUpper());

                    // The parameters are set on the command before it runs. The two id checks
                    // between them only record visibility for use after the loop and do not change
                    // this update.
                    command.CommandText = "update Preset SET LanguageId=@langId, ViewOrder=@viewOrder, Visibility=@visibility " +
                                        " WHERE PresetType=@object and PresetId =@mId";
                    command.Parameters.AddWithValue("@langId", langItemId);
                    command.Parameters.AddWithValue("@viewOrder", viewOrder);

                    if (id == 4)
                    {
                        mNotShow = visibility;
                    }
                    if (id == 7)
                    {
                        recepNotShow = visibility;
                    }
                    command.Parameters.AddWithValue("@visibility", visibility);
                    command.Parameters.AddWithValue("@object", 2);
                    command.Parameters.AddWithValue("@mId", id);

                    command.ExecuteNonQuery();
                }

                // If old type 4 or old type 7 had visibility 1, the Preset with PresetId 4 is set
                // to visibility 1 after all rows are done. This update has no PresetType filter.
                // For example, type 4 at 0 and type 7 at 1 still gives Preset 4 visibility 1.
                if (recepNotShow == 1 || mNotShow == 1)
                {
                    command.CommandText = "update Preset SET Visibility=@visibility  WHERE  PresetId = @mId";
                    command.Parameters.AddWithValue("@visibility", 1);
                    command.Parameters.AddWithValue("@mId", 4);

                    command.ExecuteNonQuery();
                }


                eventWrite(myFunc._("ObjectTypes Migration done..."), true, 2, panelIP);
            }
            catch (Exception exc)
            {
                throw new Exception("Migration ObjectTypes Error = " + exc.Message);
            }

        }

        /// <summary>
        /// Sets the site-management entries from the old rows with ids 1, 2 and 5. Their addresses
        /// are built from a host and port taken from the old Services table.
        /// </summary>
        private void migSiteManagement(SQLiteCommand command)
        {
            // ipPort comes from the first Services row whose Category2 is longer than 5
            // characters. This part runs before the try, so its exceptions are not wrapped with
            // the SiteManagement message.
            string ipPort = "";
            DataTable dtServices = dbOld.dtfill("Select * from Services order by Id");
            foreach (DataRow row in dtServices.Rows)
            {
                string address = row["Category2"] == DBNull.Value ? "" : row["Category2"].ToString();
                if (address.Length > 5)
                {
                    ipPort = address;
                    break;
                }
            }
            if (ipPort.Length > 5)
            {
                int ipLength = ipPort.IndexOf('/', ipPort.IndexOf('/', ipPort.IndexOf('/') + 1) + 1);
                if (ipLength < 0) ipLength = ipPort.Length;
                ipPort = ipPort.Substring(7, ipLength - 7);
            }

            try
            {
                eventWrite(myFunc._("SiteManagement Migration Start..."), true, 0, panelIP);
                DataTable dtSiteManag = dbOld.dtfill("Select * from SiteManagement order by Id");
                dtSiteManag.Columns.Add("newId");
                string access = "";
                foreach (DataRow row in dtSiteManag.Rows)
                {
                    // access is reset for each row, so a path set for one name does not carry over
                    // to the next row.
                    access = "";
                    int id = row["Id"] == DBNull.Value ? -1 : myFunc.getNumeric(row["Id"].ToString());
                    switch (id)
                    {
                        case 1:
                        case 2:
                        case 5:
                            {
                                string name = row["Name"] == DBNull.Value ? "" : row["Name"].ToString();
                                int viewOrder = row["ViewOrder"] == DBNull.Value ? -1 : myFunc.getNumeric(row["ViewOrder"].ToString());
                                int visibility = row["Visibility"] == DBNull.Value ? -1 : myFunc.getNumeric(row["Visibility"].ToString());
                                // A row with visibility 1 writes nothing. Any other visibility,
                                // including -1 for null, updates the new row.
                                switch (visibility)
                                {
                                    case 1: break;
                                    default:
                                        {
                                            command.CommandText = "update SiteManagement SET Visibility=@visibility, LocalAddress=@LocalAddress, RemoteAddress=@RemoteAddress  WHERE Id=@Id";
                                            command.Parameters.AddWithValue("@visibility", visibility);

                                            if (name == "duyurular")
                                            {
                                                access = "/panel/announcement";
                                            }
                                            else if (name == "faturalar")
                                            {
                                                access = "/panel/invoices";
                                            }

                                            if (id == 5)
                                            {
                                                command.Parameters.AddWithValue("@Id", 3);
                                                command.Parameters.AddWithValue("@LocalAddress", null);
                                                command.Parameters.AddWithValue("@RemoteAddress", null);
                                            }
                                            else
                                            {
                                                command.Parameters.AddWithValue("@Id", id);
                                                command.Parameters.AddWithValue("@LocalAddress", "http://" + ipPort + access);
                                                command.Parameters.AddWithValue("@RemoteAddress", "http://" + ipPort + access);
                                            }
                                            command.ExecuteNonQuery();
                                        }
                                        break;
                                }
                            }
                            break;
                    }

                }
                eventWrite(myFunc._("SiteManagement Migration done..."), true, 2, panelIP);
            }
            catch (Exception exc)
            {
                throw new Exception("Migration SiteManagement Error = " + exc.Message);
            }
        }
        /// <summary>
        /// Creates a new scenario, with its own language item, for each old Scenarios row. The
        /// method returns the old rows with newId set to the saved scenario's id, so later steps
        /// can map old scenario ids to new ones.
        /// </summary>
        private DataTable migScenarios(SQLiteCommand command)
        {
            DataTable dt = new DataTable();
            try
            {
                eventWrite(myFunc._("Scenarios Migration Start..."), true, 0, panelIP);
                dt = dbOld.dtfill("Select * from Scenarios order by Id");
                dt.Columns.Add("newId");
                // ordr goes up only when a row has no ViewOrder. For example, rows with ViewOrder
                // null, 5 and null get 1, 5 and 2.
                int ordr = 1;
                foreach (DataRow row in dt.Rows)
                {
                    int id = row["Id"] == DBNull.Value ? -1 : myFunc.getNumeric(row["Id"].ToString());
                    string name = row["Name"] == DBNull.Value ? "" : row["Name"].ToString();
                    string icon = row["Icon"] == DBNull.Value ? "" : row["Icon"].ToString();
                    int viewOrder = row["ViewOrder"] == DBNull.Value ? ordr++ : myFunc.getNumeric(row["ViewOrder"].ToString());
                    int visibility = row["Visibility"] == DBNull.Value ? -1 : myFunc.getNumeric(row["Visibility"].ToString());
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
                    // As with object types, a missing translation column stops the reading. The
                    // names read before it are kept, and the rest stay "".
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
                    catch
                    {

                    }
                    command.CommandText = "SELECT MAX(ItemId) FROM Languages";
                    object objX = command.ExecuteScalar();
                    int langItemId = -1;
                    if (objX != null)
                    {
                        langItemId = myFunc.getNumeric(objX.ToString()) + 1;
                    }
                    if (langItemId < 1)
                    {
                        throw new Exception(myFunc._("Did not find Language Item Id"));
                    }

                    // Unlike object types, no fallback is used here. Each language stores its own
                    // name as it is, even when that name is empty, and the Turkish name is not
                    // upper-cased.
                    cLanguage.save(command, langItemId, "tr", name);
                    cLanguage.save(command, langItemId, "en", enName);
                    cLanguage.save(command, langItemId, "ar", arName);
                    cLanguage.save(command, langItemId, "ru", ruName);
                    cLanguage.save(command, langItemId, "tk", tkName);
                    cLanguage.save(command, langItemId, "az", azName);
                    cLanguage.save(command, langItemId, "es", esName);
                    cLanguage.save(command, langItemId, "de", deName);
                    cLanguage.save(command, langItemId, "fr", frName);
                    cLanguage.save(command, langItemId, "kk", kkName);
                    cLanguage.save(command, langItemId, "fa", faName);


                    cScenarios scn = new cScenarios();
                    scn.id = 0;
                    scn.name = name;
                    scn.iconResourcesId = 34;
                    scn.viewOrder = viewOrder;
                    scn.visibility = visibility;
                    scn.langId = langItemId;
                    scn.authLevel = 0;
                    scn.propertyType = 0;
                    // The id returned by save is written into the newId column of the returned
                    // table.
                    var newId = scn.save(command);
                    row["newId"] = newId;
                }
                eventWrite(myFunc._("Scenarios Migration done..."), true, 2, panelIP);
            }
            catch (Exception exc)
            {
                // Because the exception is rethrown, the table is returned only when every row has
                // migrated.
                throw new Exception("Migration EIODevices Error = " + exc.Message);
            }
            return dt;
        }

    }
}
