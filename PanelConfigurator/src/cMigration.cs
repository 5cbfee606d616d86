/*
 * Copies a project from an old panel database into a new one, then, when a panel address is given,
 * runs the panel step. The constructor opens both databases, runs the old database's update
 * functions when its version check asks for them, and builds upload paths from the new database's
 * folder. migrationStart calls migrationDB and then migrationPanel. migrationDB runs every mig
 * step through one SQLite command inside one transaction. Steps hand DataTables to later steps,
 * each with an added newId column mapping an old row's Id to its new id, so old references can be
 * translated. Progress and errors go through eventWrite to the form that started the migration.
 */
using ITMessageBox;
using MindFusion.Common;
using MindFusion.Diagramming;
using MindFusion.Drawing;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Renci.SshNet;
using System;
using System.Collections;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using static myDefs;

namespace PanelConfigurator
{
    public partial class cMigration
    {
        private string launcherAPKSourcePath = "";
        private string launcherAPKSourcePathI5 = "";
        /// <summary>
        /// Panel address sent with every progress event. migrationStart runs the panel step only
        /// when it is longer than seven characters.
        /// </summary>
        private string panelIP = "";
        /// <summary>
        /// Folder of the new database, taken from newDBPath up to its last backslash. The SIP,
        /// config, advertisement and logo paths are this folder plus an upload path.
        /// </summary>
        private string serverPath = "";
        private string sipSettingFilePath = "";
        private string configFilePath = "";
        private string advertisementPath = "";
        private string logoPath;
        private string sipGeneralMp3 = "";
        private bool firstDA = true;
        private int tmpContactId = 0;
        /// <summary>
        /// Source and target databases. Both stay null for a TestMigration, so migrationDB must not
        /// run in that mode; migrationStart skips it there.
        /// </summary>
        private databaseManager dbOld = null;
        private databaseManager dbNew = null;
        /// <summary>
        /// Owner of the progress form: eventWrite reads its main member to choose which form gets
        /// each message.
        /// </summary>
        private PrompMigrationThread prm;
        /// <summary>
        /// Icon values read from the old Advertisement table in row order, with empty strings for
        /// nulls, filled by migrationAdvertisementPath.
        /// </summary>
        private ArrayList advertisementPathsList;
        private MigrationType migType;
        private string[] stringSeparators = new string[] { "language" };
        /// <summary>
        /// The old database path is needed unless migType is TestMigration. A non-empty newDBPath
        /// must contain a backslash, because LastIndexOf would return -1 and Substring would throw.
        /// An empty newDBPath leaves every upload path empty.
        /// </summary>
        public cMigration(string oldDBPath, string newDBPath, string ip, PrompMigrationThread prompMigrationThread, MigrationType migType)
        {
            this.prm = prompMigrationThread;
            this.migType = migType;
            this.panelIP = ip;
            if (ip == "" && ip == null)
            {
                myDefs.dbProject.Open();
                DataTable dtp = myDefs.dbProject.dtfill("Select * from Project");
                DataRow drp = dtp.Rows[0];
            }
            // A TestMigration creates no database managers, runs no old-DB update and sets no
            // paths. It only keeps prm, migType and panelIP.
            if (this.migType != MigrationType.TestMigration)
            {
                this.dbOld = new databaseManager(oldDBPath);
                this.dbNew = new databaseManager(newDBPath);

                // With no connection string the constructor returns here, before the old-DB update
                // and path setup, so the upload paths stay empty.
                if (dbOld.getConnection().ConnectionString == null)
                {
                    return;
                }

                // The old database is updated in place before any mig step reads it, so every step
                // reads the old data in its updated form.
                cOldUpdateDb ocm = new cOldUpdateDb(this.dbOld.getConnection());
                if (ocm.checkDbVersion())
                {
                    // Status codes passed to eventWrite in this file are 0 when a stage starts, 2
                    // when it completes and 1 on an error.
                    eventWrite("Old DB Ver Update Start", false, 0, panelIP);
                    ocm.updateFunctions();
                    eventWrite("Old DB Ver Update Complated", false, 2, panelIP);
                }

                if (newDBPath.Length > 0)
                {
                    // Example: newDBPath "C:\srv\db\new.db" gives serverPath "C:\srv\db". Every
                    // upload path below is appended to that folder.
                    serverPath = newDBPath.Substring(0, newDBPath.LastIndexOf('\\'));
                    sipSettingFilePath = serverPath + myDefs.GetFileUploadPath(FILE_UPLOAD_TYPE.ConfigFileSip);
                    configFilePath = serverPath + myDefs.GetFileUploadPath(FILE_UPLOAD_TYPE.ConfigFile);
                    advertisementPath = serverPath + myDefs.GetFileUploadPath(FILE_UPLOAD_TYPE.Advertisements);
                    logoPath = serverPath + myDefs.GetFileUploadPath(FILE_UPLOAD_TYPE.PanelLogo);
                }
            }
        }

        /// <summary>
        /// Returns true only if every stage that ran succeeded. A TestMigration counts the database
        /// stage as passed without running it. The panel stage runs only after a passing database
        /// stage and a long enough panelIP, and its result replaces the return value.
        /// </summary>
        public bool migrationStart()
        {
            bool migr = false;
            if (migType == MigrationType.TestMigration)
            {
                migr = true;
            }
            else
            {
                migr = this.migrationDB();
                // This message is sent whether migrationDB returned true or false; the return
                // value alone tells whether the database stage failed.
                eventWrite("Panel DB Migration Complated", false, 2, panelIP);
            }
            if (migr)
            {
                if (panelIP.Length > 7)
                {
                    migr = migrationPanel();
                    if (migr)
                    {
                        eventWrite("Panel System Migration Complated", false, 2, panelIP);
                    }
                }
            }
            return migr;
        }

        /// <summary>
        /// Sends progress to the form held in prm.main. A FormSearchIPResult gets
        /// eventAddProgressMigration. Any other form is cast to FormSpecialMigration, so any other
        /// type makes the cast throw InvalidCastException. progBarInc tells the form whether to
        /// advance its progress bar.
        /// </summary>
        private void eventWrite(string _event, bool progBarInc, int hata, string panelIP)
        {
            if (prm.main.GetType() == typeof(FormSearchIPResult))
            {
                ((FormSearchIPResult)prm.main).eventAddProgressMigration(_event, progBarInc, hata, panelIP);
            }
            else
            {
                ((FormSpecialMigration)prm.main).eventAddProgressMessage(_event, progBarInc, hata, panelIP);
            }
        }

        /// <summary>
        /// Runs all database steps in a fixed order on one connection, transaction and command. The
        /// order matters because later steps take DataTables returned by earlier ones. Returns true
        /// after commit and the SIP file writes. Returns false after any exception, once the error
        /// is shown and the transaction is rolled back if still open.
        /// </summary>
        public bool migrationDB()
        {
            eventWrite("Panel DB Migration Starting... Please Wait.", false, 0, panelIP);
            JObject sipj = null;
            try
            {
                // Overwrites the csip config under serverPath with the default copy, then parses
                // the SIP settings file. Any failure in copy, read or parse is swallowed and
                // leaves sipj null, which skips migDoor and every SIP file write below.
                File.Copy(myDefs.DefConfFiles + "config_csip.json", serverPath + "/smarthome/config/config_csip.json", true);
                string buffer = cSipConfigFile.returnJson(sipSettingFilePath);
                sipj = JObject.Parse(buffer);
            }
            catch (Exception)
            {
            }
            // A separate connection built from the new database's connection string. Every step
            // writes through it, so all writes belong to one transaction.
            SQLiteConnection conn = new SQLiteConnection(dbNew.getConnection().ConnectionString);
            SQLiteTransaction transaction = null;
            SQLiteCommand cmd = null;
            try
            {
                conn.Open();
                transaction = conn.BeginTransaction();
                // The one command is shared by every step. Each step changes its CommandText, so
                // no step may rely on text set by an earlier one.
                cmd = conn.CreateCommand();
                cmd.Transaction = transaction;
                // EIO devices go first because migDevices, migDoor, migDoorBell, the logic and
                // scenario steps and migAlarm all need its Id to newId table.
                DataTable eioDevDtOld = this.migEIODevices(cmd);
                migrationAdvertisementPath(cmd);
                // Locations come before devices, scenario devices, air conditioning and floor
                // heating, which translate old LocationIds through this table.
                DataTable locDtOld = this.migLocation(cmd);
                this.migDevices(cmd, locDtOld, eioDevDtOld);
                this.migCams(cmd);
                this.migSettings(cmd);
                this.migConfigFile(cmd);
                // Contacts are migrated before doors because migDoor receives the contact table.
                // migDoor is the only step gated on sipj.
                DataTable contactDt = this.migContact(cmd);
                if (sipj != null)
                {
                    this.migDoor(cmd, contactDt, eioDevDtOld, sipj);
                }
                this.migDoorBell(cmd, eioDevDtOld);
                this.migDoorModulLogicDeviceId3(cmd, eioDevDtOld);
                this.migMenu(cmd);
                this.migObjectType(cmd);
                this.migSiteManagement(cmd);
                // Scenarios and logic records are created before their device links, and the link
                // steps look up the new ids in the returned tables.
                DataTable scenDtOld = this.migScenarios(cmd);
                this.migScenariosDevices(cmd, scenDtOld, locDtOld, eioDevDtOld);
                DataTable logicDt = this.migLogic(cmd, eioDevDtOld);
                this.migLogicDevices(cmd, logicDt, eioDevDtOld);
                this.migServices(cmd);
                this.migWarning(cmd);
                this.migAirConditions(cmd, locDtOld);
                this.migFloorHeating(cmd, locDtOld);
                this.acMigGeneralFunction(cmd);
                this.migAlarm(cmd, eioDevDtOld);
                // Runs last, after migDevices has written SetAddress1 for every migrated control,
                // so the remapping covers all of them.
                this.MigNewInputOutputUpdate(cmd);
                // After Commit the database changes are permanent. The SIP file writes below are
                // outside the transaction; a failure there is reported with nothing to roll back.
                transaction.Commit();
                // Clearing the reference keeps the catch blocks from calling Rollback on a
                // committed transaction if the SIP writes below throw.
                transaction = null;

                if (sipj != null)
                {
                    // sipj is written back after migDoor has had it, then contacts are generated
                    // from the committed new database. Those steps read rows that only exist after
                    // Commit.
                    string toj = JsonConvert.SerializeObject(sipj, Formatting.Indented);
                    cSipConfigFile.saveJson(sipSettingFilePath, toj);
                    cSipConfigFile.generateContact(sipSettingFilePath, dbNew);
                    migSipDB();
                }
                return true;
            }
            catch (SQLiteException e)
            {
                // A SQLiteException reaches here only if it escapes unwrapped, for example from
                // Open, BeginTransaction or Commit. The steps shown here rethrow their errors as
                // plain Exception, so those reach the next catch.
                eventWrite(myFunc._("There is a mistake While adding control.Check the parameters. Error Message:") + e.Message, false, 1, panelIP);
                MsgHata.Goster(myFunc._("There is a mistake While adding control.Check the parameters. Error Message:") + e.Message);
                //Roll back any change if the SQL commands aren't succeeded.
                if (transaction != null)
                {
                    try
                    {

                        // Rollback runs only while the transaction is still open, that is, before
                        // Commit cleared the reference.
                        transaction.Rollback();

                    }
                    catch (SQLiteException sqlEx)
                    {
                        MsgHata.Goster(myFunc._("Transaction rollback failed.. Error Message:") + sqlEx.Message);
                    }
                    finally
                    {
                        // Disposed here whether Rollback succeeded or threw.
                        transaction.Dispose();
                    }


                }
            }
            catch (Exception e)
            {
                // Catches the wrapped errors from the mig steps and errors from the SIP file
                // writes after commit. In the second case transaction is null and nothing is
                // rolled back.
                eventWrite(myFunc._("Transaction rollback failed.. Error Message:") + e.Message, false, 1, panelIP);
                MsgHata.Goster(myFunc._("Transaction rollback failed.. Error Message:") + e.Message);
                if (transaction != null)
                {
                    try
                    {
                        transaction.Rollback();
                    }
                    catch (SQLiteException sqlEx)
                    {
                        MsgHata.Goster(myFunc._("Transaction rollback failed.. Error Message:") + sqlEx.Message);
                    }
                    finally
                    {
                        transaction.Dispose();
                    }
                }
            }
            finally
            {
                // The command and connection are disposed on every path, including the successful
                // return.
                if (cmd != null)
                {
                    cmd.Dispose();
                }
                if (conn != null)
                {
                    conn.Dispose();
                }
            }
            // Reached only after one of the catch blocks has handled an exception.
            return false;
        }

        /// <summary>
        /// Runs on the shared transaction command, so a failure here is wrapped and rethrown, and
        /// migrationDB rolls back every earlier step.
        /// </summary>
        private void MigNewInputOutputUpdate(SQLiteCommand command)
        {
            try
            {
                eventWrite(myFunc._("Input Output indexes update started"), true, 0, panelIP);
                // Only SetAddress1 values '1' to '5' have a branch here, and they become '51' to
                // '55' (e.g. '3' becomes '53'). Any other value is kept as it is. It is limited to
                // devices with DeviceType 2.
                command.CommandText = "UPDATE DevicesAttributes SET Value = CASE WHEN Value = '1' THEN '51' WHEN Value = '2' THEN '52' WHEN Value = '3' THEN '53' WHEN Value = '4' THEN '54' WHEN Value = '5' THEN '55' ELSE Value END WHERE DeviceId IN(SELECT Id FROM Devices WHERE DeviceType = 2) AND Key = 'SetAddress1';";
                command.ExecuteNonQuery();
                eventWrite(myFunc._("Input Output indexes are updated"), true, 2, panelIP);
            }
            catch (Exception e)
            {
                // The wrapped message keeps the SQL error text, and migrationDB shows it to the
                // user.
                throw new Exception("Error occurred while updating Input Output indexes = " + e.Message);
            }
        }

        /// <summary>
        /// Reads only the old Advertisement table through dbOld; nothing is written to the new
        /// database here. Any exception is swallowed. Then advertisementPathsList holds only the
        /// rows read so far, empty if the query failed.
        /// </summary>
        private void migrationAdvertisementPath(SQLiteCommand cmd)
        {
            advertisementPathsList = new ArrayList();
            DataTable dtAP = new DataTable();
            try
            {
                dtAP = this.dbOld.dtfill("Select * from Advertisement");
                dtAP.Columns.Add("newId");
                foreach (DataRow drAP in dtAP.Rows)
                {
                    // A null icon is stored as an empty string, so the list keeps one entry per
                    // advertisement row in table order.
                    string advertisementPath = (drAP["AdvertisementIcon"] == DBNull.Value) ? "" : drAP["AdvertisementIcon"].ToString();
                    advertisementPathsList.Add(advertisementPath);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Turns each old EIO device type into a parent device of type 10 in the new database. It
        /// returns the old rows with newId holding the new device id, which migDevices uses to find
        /// parents.
        /// </summary>
        private DataTable migEIODevices(SQLiteCommand command)
        {
            DataTable dtE = new DataTable();
            try
            {
                eventWrite(myFunc._("EIO Devices Start..."), true, 0, panelIP);
                // Only rows with Id above 10 and a positive IP are taken. Ids up to 10 are not EIO
                // units, and migDevices keeps them as plain device types.
                dtE = this.dbOld.dtfill("Select * from DevicesTypes WHERE Id > 10 and IP > 0 order by Id");
                dtE.Columns.Add("newId");
                foreach (DataRow drE in dtE.Rows)
                {
                    int Id = (drE["Id"] == DBNull.Value) ? -1 : myFunc.getNumeric(drE["Id"].ToString());
                    string Name = (drE["Name"] == DBNull.Value) ? "" : drE["Name"].ToString();
                    string IP = (drE["IP"] == DBNull.Value) ? "" : drE["IP"].ToString();
                    int NetBios = (drE["NetBios"] == DBNull.Value) ? 1 : myFunc.getNumeric(drE["NetBios"].ToString());
                    // Types 2 and 3 swap and all others pass through. For example, an old NetBios
                    // of 2 is saved as Type "3", a null NetBios becomes 1, and 1 stays 1.
                    if (NetBios == 2)
                    {
                        NetBios = 3;
                    }
                    else if (NetBios == 3)
                    {
                        NetBios = 2;
                    }


                    // A new language ItemId is one above the highest so far; for example
                    // MAX(ItemId) 40 gives 41. The query is read again for each row rather than
                    // kept and incremented in a local value.
                    command.CommandText = "SELECT MAX(ItemId) FROM Languages";
                    object Obj = command.ExecuteScalar();
                    int languageItemId = -1;
                    if (Obj != null)
                        languageItemId = (myFunc.getNumeric(Obj.ToString())) + 1;

                    // A null result, or one that gives a value below 1, stops the whole migration
                    // with an exception.
                    if (languageItemId < 1)
                        throw new Exception(myFunc._("Did not find Language Item Id"));

                    // EIO devices get only a Turkish name row under the new ItemId.
                    cLanguage.save(command, languageItemId, "tr", Name);

                    cDevice dev = new cDevice();
                    dev.name = Name;
                    dev.deviceType = 10;
                    int devId = dev.save(command);
                    databaseManager.DeviceAttributeSave(command, devId, "Address", IP, 1);
                    databaseManager.DeviceAttributeSave(command, devId, "Type", NetBios.ToString(), 0);
                    // IsParent marks this device as the parent that migDevices attaches EIO
                    // controls to via parentId.
                    databaseManager.DeviceAttributeSave(command, devId, "IsParent", "1", 0);
                    // Keeps the old Id to new device id mapping on the row itself, for lookups by
                    // old DeviceTypes value later.
                    drE["newId"] = devId;
                }
                eventWrite(myFunc._("EIO Devices done..."), true, 2, panelIP);
            }
            catch (Exception e)
            {
                throw new Exception("Migration EIODevices Error = " + e.Message);
            }
            return dtE;
        }

        /// <summary>
        /// Creates one root location first, then one child location per old Locations row under it.
        /// It returns the old rows with newId set, so later steps can map an old LocationId to the
        /// new location.
        /// </summary>
        private DataTable migLocation(SQLiteCommand command)
        {
            DataTable dtL = new DataTable();
            try
            {
                eventWrite(myFunc._("Location Migration Start..."), true, 0, panelIP);
                dtL = this.dbOld.dtfill("Select * from Locations order by Id");
                dtL.Columns.Add("newId");

                // The root's ItemId, e.g. 41 when MAX(ItemId) is 40, carries only a Turkish and an
                // English name.
                command.CommandText = "SELECT MAX(ItemId) FROM Languages";
                object Obj = command.ExecuteScalar();
                int languageItemId = -1;
                if (Obj != null)
                    languageItemId = (myFunc.getNumeric(Obj.ToString())) + 1;

                if (languageItemId < 1)
                    throw new Exception(myFunc._("Did not find Language Item Id"));

                cLanguage.save(command, languageItemId, "tr", "AKILLI EV");
                cLanguage.save(command, languageItemId, "en", "SMARTHOME");

                cLocation loc = new cLocation();
                loc.id = 0;
                loc.name = "AKILLI EV";
                loc.iconResourcesId = 27;
                loc.viewOrder = 0;
                loc.langId = languageItemId;
                loc.authLevel = 0;
                loc.propertyType = 0;
                loc.parentId = 0;
                // Every migrated location is saved with this root's id as parentId, so the old
                // flat list becomes one level under the root.
                int parentOutId = loc.save(command);
                foreach (DataRow drL in dtL.Rows)
                {
                    int Id = (drL["Id"] == DBNull.Value) ? -1 : myFunc.getNumeric(drL["Id"].ToString());
                    string Name = (drL["Name"] == DBNull.Value) ? "" : drL["Name"].ToString();
                    string Icon = (drL["Icon"] == DBNull.Value) ? "" : drL["Icon"].ToString();
                    int ViewOrder = (drL["ViewOrder"] == DBNull.Value) ? -1 : myFunc.getNumeric(drL["ViewOrder"].ToString());

                    //Dil bilgileri alınıyor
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
                    // Old tables without one of these columns make the DataRow indexer throw
                    // ArgumentException. The catch keeps the names read before that point and
                    // leaves the rest empty.
                    try
                    {
                        enName = (drL["enName"] == DBNull.Value) ? "" : drL["enName"].ToString();
                        arName = (drL["arName"] == DBNull.Value) ? "" : drL["arName"].ToString();
                        ruName = (drL["ruName"] == DBNull.Value) ? "" : drL["ruName"].ToString();
                        tkName = (drL["tkName"] == DBNull.Value) ? "" : drL["tkName"].ToString();
                        azName = (drL["azName"] == DBNull.Value) ? "" : drL["azName"].ToString();
                        esName = (drL["esName"] == DBNull.Value) ? "" : drL["esName"].ToString();
                        deName = (drL["deName"] == DBNull.Value) ? "" : drL["deName"].ToString();
                        frName = (drL["frName"] == DBNull.Value) ? "" : drL["frName"].ToString();
                        kkName = (drL["kkName"] == DBNull.Value) ? "" : drL["kkName"].ToString();
                        faName = (drL["faName"] == DBNull.Value) ? "" : drL["faName"].ToString();
                    }
                    catch
                    {

                    }

                    // Read again for every location, so each gets its own ItemId, and all eleven
                    // language rows of one location share it.
                    command.CommandText = "SELECT MAX(ItemId) FROM Languages";
                    Obj = command.ExecuteScalar();
                    languageItemId = -1;
                    if (Obj != null)
                        languageItemId = (myFunc.getNumeric(Obj.ToString())) + 1;

                    if (languageItemId < 1)
                        throw new Exception(myFunc._("Did not find Language Item Id"));

                    cLanguage.save(command, languageItemId, "tr", Name);
                    cLanguage.save(command, languageItemId, "en", enName);
                    cLanguage.save(command, languageItemId, "ar", arName);
                    cLanguage.save(command, languageItemId, "ru", ruName);
                    cLanguage.save(command, languageItemId, "tk", tkName);
                    cLanguage.save(command, languageItemId, "az", azName);
                    cLanguage.save(command, languageItemId, "es", esName);
                    cLanguage.save(command, languageItemId, "de", deName);
                    cLanguage.save(command, languageItemId, "fr", frName);
                    cLanguage.save(command, languageItemId, "kk", kkName);
                    cLanguage.save(command, languageItemId, "fa", faName);


                    loc = new cLocation();
                    loc.id = 0;
                    loc.name = Name;
                    // Old icon file names become new icon resource ids; unknown names fall back to
                    // 102.
                    loc.iconResourcesId = getLocationIconId(Icon);
                    loc.viewOrder = ViewOrder;
                    loc.langId = languageItemId;
                    loc.authLevel = 0;
                    loc.propertyType = 0;
                    loc.parentId = parentOutId;
                    // The new location id goes into newId, which migDevices reads with
                    // dtLocs.Select("Id=...").
                    drL["newId"] = loc.save(command);
                }
                eventWrite(myFunc._("Location Migration done..."), true, 2, panelIP);
            }
            catch (Exception e)
            {
                throw new Exception("Migration Location Error = " + e.Message);
            }
            return dtL;
        }

        /// <summary>
        /// Exact, case-sensitive match on old icon file names. For example "garaj.png" gives 20 and
        /// "salon.png" gives 27. Several names with no counterpart also give 27, and any unlisted
        /// name, including an empty one, gives 102.
        /// </summary>
        private int getLocationIconId(string iconName)
        {
            int result = 102;//varsayılan ev icon id si gönderilir
            if (iconName == "bahce.png")
                return 15;
            else if (iconName == "balkon.png")
                return 16;
            else if (iconName == "banyo.png")
                return 17;
            else if (iconName == "calisma.png")
                return 18;
            else if (iconName == "cocuk.png")
                return 19;
            else if (iconName == "evdencikis.png")
                return 27; //burası yoktu.default aktarıldı                 
            else if (iconName == "evegiris.png")
                return 27; //burası yoktu.default aktarıldı                 
            else if (iconName == "garaj.png")
                return 20;
            else if (iconName == "hizmetli.png")
                return 21;
            else if (iconName == "kiler.png")
                return 22;
            else if (iconName == "koridor.png")
                return 23;
            else if (iconName == "mac.png")
                return 27; //burası yoktu.default aktarıldı                 
            else if (iconName == "lobi.png")
                return 24;
            else if (iconName == "mutfak.png")
                return 25;
            else if (iconName == "oturma.png")
                return 26;
            else if (iconName == "salon.png")
                return 27;
            else if (iconName == "sinema.png")
                return 27; //burası yoktu.default aktarıldı                 
            else if (iconName == "soyunma.png")
                return 27; //burası yoktu.default aktarıldı                 
            else if (iconName == "tasarruf.png")
                return 27; //burası yoktu.default aktarıldı                 
            else if (iconName == "tatil.png")
                return 27; //burası yoktu.default aktarıldı                 
            else if (iconName == "teras.png")
                return 29;
            else if (iconName == "toplanti.png")
                return 28;
            else if (iconName == "toplantisenario.png")
                return 27; //burası yoktu.default aktarıldı                 
            else if (iconName == "tuvalet.png")
                return 30;
            else if (iconName == "yatak.png")
                return 31;
            else if (iconName == "yemek.png")
                return 27; //burası yoktu.default aktarıldı                 
            else
                return result;
        }

        /// <summary>
        /// Turns each old Controls row into a device with language rows, a property type chosen
        /// from its address pattern, and address attributes. Locations and EIO parents are
        /// translated through the tables returned by migLocation and migEIODevices.
        /// </summary>
        private void migDevices(SQLiteCommand command, DataTable dtLocs, DataTable dtEIODev)
        {
            try
            {
                eventWrite(myFunc._("Devices Migration Start..."), true, 0, panelIP);
                DataTable dtC = this.dbOld.dtfill("Select * from Controls order by Id");
                foreach (DataRow drC in dtC.Rows)
                {
                    int objectType = (drC["ObjectTypes"] == DBNull.Value) ? -1 : myFunc.getNumeric(drC["ObjectTypes"].ToString());
                    int Id = (drC["Id"] == DBNull.Value) ? -1 : myFunc.getNumeric(drC["Id"].ToString());
                    string Name = (drC["Name"] == DBNull.Value) ? "" : drC["Name"].ToString();
                    string Icon = (drC["Icon"] == DBNull.Value) ? "" : drC["Icon"].ToString();
                    int deviceType = (drC["DeviceTypes"] == DBNull.Value) ? -1 : myFunc.getNumeric(drC["DeviceTypes"].ToString());
                    int LocationId = (drC["LocationId"] == DBNull.Value) ? -1 : myFunc.getNumeric(drC["LocationId"].ToString());
                    int ViewOrder = (drC["ViewOrder"] == DBNull.Value) ? -1 : myFunc.getNumeric(drC["ViewOrder"].ToString());
                    int Visibility = (drC["Visibility"] == DBNull.Value) ? -1 : myFunc.getNumeric(drC["Visibility"].ToString());
                    int OutputTypes = (drC["OutputTypes"] == DBNull.Value) ? -1 : myFunc.getNumeric(drC["OutputTypes"].ToString());
                    string Input1 = (drC["Input1"] == DBNull.Value) ? "" : drC["Input1"].ToString();
                    string Input2 = (drC["Input2"] == DBNull.Value) ? "" : drC["Input2"].ToString();
                    string Output1 = (drC["Output1"] == DBNull.Value) ? "" : drC["Output1"].ToString();
                    string Output2 = (drC["Output2"] == DBNull.Value) ? "" : drC["Output2"].ToString();
                    int isReverse = (drC["isReverse"] == DBNull.Value) ? -1 : myFunc.getNumeric(drC["isReverse"].ToString());
                    int newLocId = 0;
                    // A positive LocationId must exist in the location table, or the control is
                    // skipped entirely and no language rows or device are written. A LocationId of
                    // 0, -1 or null keeps newLocId 0.
                    if (LocationId > 0)
                    {
                        DataRow[] drCh = dtLocs.Select("Id=" + LocationId.ToString());
                        if (drCh.Length == 0)
                            continue;

                        newLocId = myFunc.getNumeric(drCh[0]["newId"].ToString());
                    }

                    //Dil bilgileri alınıyor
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
                    try
                    {
                        enName = (drC["enName"] == DBNull.Value) ? "" : drC["enName"].ToString();
                        arName = (drC["arName"] == DBNull.Value) ? "" : drC["arName"].ToString();
                        ruName = (drC["ruName"] == DBNull.Value) ? "" : drC["ruName"].ToString();
                        tkName = (drC["tkName"] == DBNull.Value) ? "" : drC["tkName"].ToString();
                        azName = (drC["azName"] == DBNull.Value) ? "" : drC["azName"].ToString();
                        esName = (drC["esName"] == DBNull.Value) ? "" : drC["esName"].ToString();
                        deName = (drC["deName"] == DBNull.Value) ? "" : drC["deName"].ToString();
                        frName = (drC["frName"] == DBNull.Value) ? "" : drC["frName"].ToString();
                        kkName = (drC["kkName"] == DBNull.Value) ? "" : drC["kkName"].ToString();
                        faName = (drC["faName"] == DBNull.Value) ? "" : drC["faName"].ToString();
                    }
                    catch
                    {

                    }

                    // Each control gets a fresh ItemId from the current MAX, shared by its eleven
                    // language rows.
                    command.CommandText = "SELECT MAX(ItemId) FROM Languages";
                    object Obj = command.ExecuteScalar();
                    int languageItemId = -1;
                    if (Obj != null)
                        languageItemId = (myFunc.getNumeric(Obj.ToString())) + 1;

                    if (languageItemId < 1)
                        throw new Exception(myFunc._("Did not find Language Item Id"));

                    cLanguage.save(command, languageItemId, "tr", Name);
                    cLanguage.save(command, languageItemId, "en", enName);
                    cLanguage.save(command, languageItemId, "ar", arName);
                    cLanguage.save(command, languageItemId, "ru", ruName);
                    cLanguage.save(command, languageItemId, "tk", tkName);
                    cLanguage.save(command, languageItemId, "az", azName);
                    cLanguage.save(command, languageItemId, "es", esName);
                    cLanguage.save(command, languageItemId, "de", deName);
                    cLanguage.save(command, languageItemId, "fr", frName);
                    cLanguage.save(command, languageItemId, "kk", kkName);
                    cLanguage.save(command, languageItemId, "fa", faName);

                    cDevice dev = new cDevice();
                    int PType = 0;
                    // PType comes from which of Input1, Output1, Input2 and Output2 are non-empty,
                    // with one table per object type. For example, a Device with only Input1 and
                    // Output1 set gets 1, and with all four set gets 2. A pattern not listed
                    // leaves PType 0.
                    if (objectType == (int)myDefs.objectType.Device)//device
                    {
                        dev.iconResourcesId = getGeneralDeviceIconId(Icon);
                        if (Input1 != "" && Output1 != "" && Input2 == "" && Output2 == "")//one way
                        {
                            PType = 1;
                        }
                        else if (Input1 != "" && Output1 != "" && Input2 != "" && Output2 != "")//two way
                        {
                            PType = 2;
                        }
                        else if (Input1 != "" && Output1 == "" && Input2 == "" && Output2 == "")//only sensor
                        {
                            PType = 3;
                        }
                        else if (Input1 == "" && Output1 != "" && Input2 == "" && Output2 == "")//only output
                        {
                            PType = 4;
                        }
                    }
                    else if (objectType == (int)myDefs.objectType.Curtain)
                    {
                        dev.iconResourcesId = getGeneralDeviceIconId(Icon);
                        // The same address pattern gives different numbers here than for Panel.
                        // For example, Input1 and Input2 set with both outputs empty gives 5 for a
                        // Curtain but 3 for a Panel.
                        if (Input1 != "" && Output1 == "" && Input2 != "" && Output2 == "")//pano buton
                        {
                            PType = 5;
                        }
                        else if (Input1 != "" && Output1 != "" && Input2 != "" && Output2 != "")//two way
                        {
                            PType = 6;
                        }
                        else if (Input1 != "" && Output1 != "" && Input2 != "" && Output2 == "")//pano buton out
                        {
                            PType = 8;
                        }
                        else if (Input1 != "" && Output1 == "" && Input2 != "" && Output2 != "")//pano buton
                        {
                            PType = 7;
                        }
                    }
                    else if (objectType == (int)myDefs.objectType.Panel)
                    {
                        dev.iconResourcesId = getGeneralDeviceIconId(Icon);
                        if (Input1 != "" && Output1 == "" && Input2 != "" && Output2 == "")//pano buton
                        {
                            PType = 3;
                        }
                        else if (Input1 != "" && Output1 != "" && Input2 != "" && Output2 != "")//two way
                        {
                            PType = 4;
                        }
                        else if (Input1 != "" && Output1 != "" && Input2 != "" && Output2 == "")//pano buton out
                        {
                            PType = 5;
                        }
                        else if (Input1 != "" && Output1 == "" && Input2 != "" && Output2 != "")//pano buton
                        {
                            PType = 6;
                        }
                    }
                    else if (objectType == (int)myDefs.objectType.Scenario)
                    {
                        dev.iconResourcesId = getGeneralDeviceIconId(Icon);
                        // For deviceType 2, Output1 is rebuilt as "OUT" plus Input1, so it is
                        // never empty. Input1 "7" gives Output1 "OUT7" and PType 1, while an empty
                        // Input1 gives "OUT" and PType 3.
                        if (deviceType == 2)
                        {
                            Output1 = "OUT" + Input1;
                        }
                        if (Input1 != "" && Output1 != "")//one way
                        {
                            PType = 1;
                        }
                        else if (Input1 != "" && Output1 == "")//input
                        {
                            PType = 2;
                        }
                        else if (Input1 == "" && Output1 != "")//output
                        {
                            PType = 3;
                        }
                    }
                    else if (objectType == (int)myDefs.objectType.Senaryo)
                    {
                        // Senaryo rows always get PType 1, and no icon id is set for them.
                        PType = 1;
                    }
                    dev.id = 0;
                    dev.name = Name;
                    dev.objectType = objectType;
                    // Old device types 10 and above all become type 10 (EIO). For example, old
                    // DeviceTypes 14 is saved as 10, and its parent is looked up below by the old
                    // value 14.
                    dev.deviceType = (deviceType < 10) ? deviceType : 10;
                    dev.locationId = newLocId;
                    dev.viewOrder = ViewOrder;
                    dev.visibility = 1;
                    dev.isLogic = false;
                    dev.langId = languageItemId;
                    dev.secondType = 1;
                    dev.authLevel = 0;
                    dev.propertyType = PType;
                    dev.parentId = 0;

                    if (dev.deviceType == 10)
                    {
                        // Looks up the EIO row whose old Id equals the control's old DeviceTypes.
                        // If that unit was not migrated, parentId stays 0.
                        DataRow[] drCh = dtEIODev.Select("Id=" + deviceType.ToString());
                        int parentId = 0;
                        if (drCh.Length != 0)
                            parentId = myFunc.getNumeric(drCh[0]["newId"].ToString());

                        dev.parentId = parentId;
                    }
                    int devId = dev.save(command);
                    if (dev.deviceType == 10)
                    {
                        // Addresses are passed through EIOAdressCheckFix only after the device row
                        // is saved and only for EIO devices. The attribute saves below use the
                        // adjusted values.
                        Input1 = myFunc.EIOAdressCheckFix(Input1);
                        Input2 = myFunc.EIOAdressCheckFix(Input2);
                        Output1 = myFunc.EIOAdressCheckFix(Output1);
                        Output2 = myFunc.EIOAdressCheckFix(Output2);
                        // getEIOTypeFunctionMigr is always called with deviceType 10 here, as this
                        // branch only runs for EIO devices.
                        databaseManager.DeviceAttributeSave(command, devId, "EIOOutputType", getEIOTypeFunctionMigr(dev.deviceType, OutputTypes, 0).ToString(), 0);
                        databaseManager.DeviceAttributeSave(command, devId, "ActiveValue1", "01", 0);
                        databaseManager.DeviceAttributeSave(command, devId, "PassiveValue1", "00", 0);
                    }
                    if (dev.deviceType == 1)
                    {
                        databaseManager.DeviceAttributeSave(command, devId, "ActiveValue1", "01", 0);
                        databaseManager.DeviceAttributeSave(command, devId, "PassiveValue1", "00", 0);
                    }
                    // IsReverse is saved as read, so a null source value is stored as "-1".
                    databaseManager.DeviceAttributeSave(command, devId, "IsReverse", isReverse.ToString(), 0);
                    databaseManager.DeviceAttributeSave(command, devId, "SetAddress1", Input1, 1);
                    databaseManager.DeviceAttributeSave(command, devId, "SetAddress2", Input2, 1);
                    databaseManager.DeviceAttributeSave(command, devId, "ReadAddress1", Output1, 1);
                    databaseManager.DeviceAttributeSave(command, devId, "ReadAddress2", Output2, 1);
                    // For deviceType 2 with OutputTypes 2, IsReverse is saved again as "1", with a
                    // ReverseWaitTime of "5". Active and passive values here are "1" and "0", not
                    // the two-digit forms used for types 1 and 10.
                    if (dev.deviceType == 2)//deviceType Rolluk pknin bazı standart attribute lar set edilmeli.
                    {
                        if (OutputTypes == 2)// io için olan harekete göre ters olan
                        {
                            databaseManager.DeviceAttributeSave(command, devId, "IsReverse", "1", 0);
                            databaseManager.DeviceAttributeSave(command, devId, "ReverseWaitTime", "5", 0);
                        }
                        databaseManager.DeviceAttributeSave(command, devId, "ActiveValue1", "1", 0);
                        databaseManager.DeviceAttributeSave(command, devId, "PassiveValue1", "0", 0);
                    }
                }
                eventWrite(myFunc._("Devices Migration done..."), true, 2, panelIP);
            }
            catch (Exception e)
            {
                throw new Exception("Migration Devices Error = " + e.Message);
            }
        }

        /// <summary>
        /// Exact, case-sensitive match on old device icon file names. For example "door1.png" and
        /// "door2.png" both give 137, "plug.png" and "priz.png" both give 142, and any unlisted
        /// name gives 102.
        /// </summary>
        private int getGeneralDeviceIconId(string iconName)
        {
            int result = 102;//varsayılan ev icon id si gönderilir
            if (iconName == "button.png")
                return 141;
            else if (iconName == "cooler.png")
                return 143;
            else if (iconName == "door1.png")
                return 137;
            else if (iconName == "door2.png")
                return 137;
            else if (iconName == "gaz.png")
                return 135;
            else if (iconName == "isitici.png")
                return 136;
            else if (iconName == "klima.png")
                return 138;
            else if (iconName == "kontaktor.png")
                return 139;
            else if (iconName == "panjur.png")
                return 154;
            else if (iconName == "perde.png")
                return 163;
            else if (iconName == "plug.png")
                return 142;
            else if (iconName == "priz.png")
                return 142;
            else if (iconName == "su.png")
                return 144;
            else if (iconName == "tv.png")
                return 145;
            else if (iconName == "lamba.png")
                return 146;
            else
                return result;
        }

        /// <summary>
        /// Copies each old camera with its names in all eleven languages, its internal and external
        /// IP, view order and visibility. Any failure is rethrown with a "Migration Cams Error"
        /// prefix and rolls back the whole migration.
        /// </summary>
        private void migCams(SQLiteCommand command)
        {
            try
            {
                eventWrite(myFunc._("Cams Migration Start..."), true, 0, panelIP);
                DataTable dtCams = this.dbOld.dtfill("Select * from Cams order by Id");
                dtCams.Columns.Add("newId");
                foreach (DataRow drC in dtCams.Rows)
                {
                    int Id = (drC["Id"] == DBNull.Value) ? -1 : myFunc.getNumeric(drC["Id"].ToString());
                    string Name = (drC["Name"] == DBNull.Value) ? "" : drC["Name"].ToString();
                    int ViewOrder = (drC["ViewOrder"] == DBNull.Value) ? -1 : myFunc.getNumeric(drC["ViewOrder"].ToString());
                    int Visibility = (drC["Visibility"] == DBNull.Value) ? -1 : myFunc.getNumeric(drC["Visibility"].ToString());
                    string internalIP = (drC["IP"] == DBNull.Value) ? "" : drC["IP"].ToString();
                    string externalIP = (drC["External_IP"] == DBNull.Value) ? "" : drC["External_IP"].ToString();

                    //Dil bilgileri alınıyor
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
                    try
                    {
                        enName = (drC["enName"] == DBNull.Value) ? "" : drC["enName"].ToString();
                        arName = (drC["arName"] == DBNull.Value) ? "" : drC["arName"].ToString();
                        ruName = (drC["ruName"] == DBNull.Value) ? "" : drC["ruName"].ToString();
                        tkName = (drC["tkName"] == DBNull.Value) ? "" : drC["tkName"].ToString();
                        azName = (drC["azName"] == DBNull.Value) ? "" : drC["azName"].ToString();
                        esName = (drC["esName"] == DBNull.Value) ? "" : drC["esName"].ToString();
                        deName = (drC["deName"] == DBNull.Value) ? "" : drC["deName"].ToString();
                        frName = (drC["frName"] == DBNull.Value) ? "" : drC["frName"].ToString();
                        kkName = (drC["kkName"] == DBNull.Value) ? "" : drC["kkName"].ToString();
                        faName = (drC["faName"] == DBNull.Value) ? "" : drC["faName"].ToString();
                    }
                    catch
                    {

                    }

                    // Each camera gets its own ItemId, one above the current MAX, shared by its
                    // language rows.
                    command.CommandText = "SELECT MAX(ItemId) FROM Languages";
                    object Obj = command.ExecuteScalar();
                    int languageItemId = -1;
                    if (Obj != null)
                        languageItemId = (myFunc.getNumeric(Obj.ToString())) + 1;

                    if (languageItemId < 1)
                        throw new Exception(myFunc._("Did not find Language Item Id"));

                    cLanguage.save(command, languageItemId, "tr", Name);
                    cLanguage.save(command, languageItemId, "en", enName);
                    cLanguage.save(command, languageItemId, "ar", arName);
                    cLanguage.save(command, languageItemId, "ru", ruName);
                    cLanguage.save(command, languageItemId, "tk", tkName);
                    cLanguage.save(command, languageItemId, "az", azName);
                    cLanguage.save(command, languageItemId, "es", esName);
                    cLanguage.save(command, languageItemId, "de", deName);
                    cLanguage.save(command, languageItemId, "fr", frName);
                    cLanguage.save(command, languageItemId, "kk", kkName);
                    cLanguage.save(command, languageItemId, "fa", faName);

                    cCam cam = new cCam();
                    cam.id = 0;
                    cam.name = Name;
                    // Every migrated camera gets icon 83 whatever the old row held.
                    cam.icon = 83;
                    cam.viewOrder = ViewOrder;
                    cam.visibility = Visibility;
                    cam.langId = languageItemId;
                    cam.authLevel = 0;
                    cam.ip = internalIP;
                    cam.externalIP = externalIP;
                    cam.save(command);
                }
                eventWrite(myFunc._("Cams Migration done..."), true, 2, panelIP);
            }
            catch (Exception e)
            {
                throw new Exception("Migration Cams Error = " + e.Message);
            }
        }
    }
}
