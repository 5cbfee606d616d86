/*
 * Runs a one-shot job behind a borderless "please wait" panel and then closes itself: it writes
 * configuration read from myDefs.dbResidence into the SQLite database of every flat ticked in the
 * project-map grid. Load starts the timer and sets the captions. The first Tick switches the timer
 * off and does all the work on the UI thread, so the form can appear before the long work blocks
 * that thread. For each ticked cell from the fifth column on, the column's name chooses one group
 * of tables to rewrite inside a transaction on that flat's database, and copied texts get fresh
 * Languages ItemIds. The Settings and Products columns also copy values between Project rows in
 * myDefs.dbProject, and the Devices and Contacts columns work on that flat's call configuration
 * file.
 */
using System;
using System.IO;
using System.Windows.Forms;
using PanelConfigurator.Langs;
using nortalio.controls;
using ICSharpCode.SharpZipLib.Tar;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;
using System.Data.SQLite;
using Dapper;

using System.Collections.Generic;
using System.Data;
using Newtonsoft.Json;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace PanelConfigurator
{
    public partial class PromptApplyFlat : Form
    {
        /// <summary>
        /// Grid passed in by the caller. Each row names a target flat through its BlockName,
        /// FlatName and ServerName cells. The columns from index 4 on must be check box columns,
        /// and their Name values choose the table groups to copy.
        /// </summary>
        DataGridView dgvProjectMap;
        /// <summary>
        /// Only stores the grid; nothing is read from it until the timer ticks after Load.
        /// </summary>
        public PromptApplyFlat(DataGridView dgvProjectMap)
        {
            this.dgvProjectMap = dgvProjectMap;
            InitializeComponent();
        }

        /// <summary>
        /// Wired to Load. It enables the one-shot timer and replaces the designer's placeholder
        /// captions with localized strings. The designer leaves the timer's Interval at its
        /// default, so the first Tick arrives about 100 ms after Load returns.
        /// </summary>
        private void PrompDownloadFiles_Load(object sender, EventArgs e)
        {
            timer1.Enabled = true;
            itFormPanel1.Text = LanguageString.ProcessPleaseWaiting;
            lblProgressMain.Text = LanguageString.ProcessContinuePleaseWait;
        }

        /// <summary>
        /// Does the whole job in one pass and closes the form at the end. Each ticked cell runs the
        /// same sequence: reload every source table from myDefs.dbResidence, open the target flat's
        /// database, rewrite one table group under a transaction, then commit. No catch surrounds
        /// the loop. An exception therefore leaves that cell's transaction uncommitted and escapes
        /// the handler before Close runs, and the timer, already off, does not run the job again.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // DataGridView'deki her satırı iterasyonla kontrol et
            SQLiteConnection connection = null;
            // connection, transaction and command are shared by every ticked cell and are
            // reassigned on each pass. command is first bound to a short-lived connection and is
            // then replaced by one on the transactional connection.
            SQLiteTransaction transaction = null;
            SQLiteCommand command = null; // Komut tanımlanıyor.

            // Switching the timer off before any work means it never ticks again, so the job runs
            // once even though it takes far longer than the interval.
            timer1.Enabled = false;
            // Rows are taken in grid order, and all ticked columns of a row are handled before the
            // next row starts.
            for (int i = 0; i < dgvProjectMap.Rows.Count; i++)
            {
                DataGridViewRow row = dgvProjectMap.Rows[i];

                // CheckBox sütunlarını kontrol et
                for (int j = 4; j < dgvProjectMap.Columns.Count; j++)
                {
                    // The hard cast requires every cell from column 4 on to be a
                    // DataGridViewCheckBoxCell, otherwise it throws InvalidCastException. A cell
                    // counts as ticked only when its value is non-null and unboxes to true.
                    DataGridViewCheckBoxCell checkBoxCell = (DataGridViewCheckBoxCell)row.Cells[j];
                    if (checkBoxCell.Value != null && (bool)checkBoxCell.Value)
                    {
                        // These three grid cells locate the target flat's folder. A null cell
                        // value throws on ToString.
                        string targetBlockName = row.Cells["BlockName"].Value.ToString();
                        string targetFlatName = row.Cells["FlatName"].Value.ToString();
                        string sourceServerName = row.Cells["ServerName"].Value.ToString();
                        // Target database path: the projects directory text, the project name,
                        // then the block, flat and server folders, ending in the server name plus
                        // ".db". The directory text is used as it stands, with no separator added
                        // before the project name. Because of ?., a null ProjectsDirectory adds an
                        // empty string instead of throwing.
                        string sourceDatabasePath = myDefs.ProjectsDirectory?.ToString() + myDefs.MainForm.selectedProjeName + "\\" + targetBlockName + "\\" + targetFlatName + "\\" + sourceServerName + "\\" + sourceServerName + ".db";
                        // Same server folder as the database, under smarthome\config. The Devices
                        // case edits this file, and the Contacts case passes its path on.
                        string csipFilePath = myDefs.ProjectsDirectory?.ToString() + myDefs.MainForm.selectedProjeName + "\\" + targetBlockName + "\\" + targetFlatName + "\\" + sourceServerName + "\\smarthome\\config\\config_csip.json";

                        // The selected tree node is read as the flat, and its parent, grandparent
                        // and great-grandparent as block, site and residence. A node with fewer
                        // than three ancestors gets a null Parent along the chain and throws
                        // NullReferenceException.
                        string selectedResidence = myDefs.MainForm.tvProject.SelectedNode.Parent.Parent.Parent.Text;
                        string selectedSite = myDefs.MainForm.tvProject.SelectedNode.Parent.Parent.Text;
                        string selectedBlockName = myDefs.MainForm.tvProject.SelectedNode.Parent.Text;
                        string selectedFlatName = myDefs.MainForm.tvProject.SelectedNode.Text;

                        // Here ProjectsDirectory is dereferenced without ?., so a null value
                        // throws at this point. The destination path uses the grid row's server
                        // name where the source uses the selected flat.
                        string sourceDirectory = Path.Combine(myDefs.ProjectsDirectory.FullName, selectedResidence, selectedSite, selectedBlockName, selectedFlatName, "smarthome", "config");
                        string destinationDirectory = Path.Combine(myDefs.ProjectsDirectory.FullName, selectedResidence, selectedSite, selectedBlockName, sourceServerName, "smarthome", "config");

                        // A target flat without a database file is skipped. continue goes on to
                        // the next column of the same row, and it comes before any connection is
                        // opened, so nothing is left open.
                        if (!File.Exists(sourceDatabasePath))
                        {
                            continue;
                        }

                        // dbMapping is used only to get the target's connection string. Both
                        // connections opened below are built from it.
                        databaseManager dbMapping = new databaseManager(sourceDatabasePath);

                        // Every source table is reloaded from myDefs.dbResidence for each ticked
                        // cell, whatever its column, so with five ticked cells the source is read
                        // five times.
                        string query = "select * from Contact";
                        DataTable dtsp_sub_Contact = new DataTable();
                        dtsp_sub_Contact = myDefs.dbResidence.dtfill(query);
                        // ResidenceNo, PelvevelId, DBVersion and Blok are left out of the source
                        // settings, so neither the Settings nor the ConfigSettings copy ever
                        // carries these keys across.
                        query = "select * from Settings where Key!='"+ "ResidenceNo" + "' and Key!='" + "PelvevelId" + "' and Key!='" + "DBVersion" + "' and Key!='" + "Blok" + "'" ;
                        DataTable dtsp_sub_Settings = new DataTable();
                        dtsp_sub_Settings = myDefs.dbResidence.dtfill(query);
                        query = "select * from Menu";
                        DataTable dtsp_sub_Menu = new DataTable();
                        dtsp_sub_Menu = myDefs.dbResidence.dtfill(query);
                        query = "select * from ResourcesCamera";
                        DataTable dtsp_sub_ResourcesCamera = new DataTable();
                        dtsp_sub_ResourcesCamera = myDefs.dbResidence.dtfill(query);
                        // Turns blank ViewOrder values in the target's services table into NULL.
                        // It uses its own connection, opened and closed here, outside the
                        // transaction below, so this change stays even if the pass fails later. It
                        // runs for every ticked column, not only Services.
                        SQLiteConnection dbres = new SQLiteConnection(dbMapping.getConnection().ConnectionString);
                        dbres.Open();
                        command = dbres.CreateCommand();
                        command.CommandText = "update services set ViewOrder = NULL where  vieworder = ''";
                        command.ExecuteNonQuery();
                        // Closing this connection before the transactional one is opened on the
                        // same file means the two never hold it at once.
                        dbres.Close();
                        // The Services rows copied later come from the source database. The update
                        // above changed the target, not this source.
                        query = "select * from Services";
                        DataTable dtsp_sub_Services = new DataTable();
                        dtsp_sub_Services = myDefs.dbResidence.dtfill(query);
                        // Only devices with ObjectType '25' are read, matching the Devices case,
                        // which replaces just that type in the target.
                        query = "select * from Devices Where ObjectType=='25'";
                        DataTable dtsp_sub_Devices = new DataTable();
                        dtsp_sub_Devices = myDefs.dbResidence.dtfill(query);
                        query = "select * from SiteManagement";
                        DataTable dtsp_sub_SiteManagement = new DataTable();
                        dtsp_sub_SiteManagement = myDefs.dbResidence.dtfill(query);

                        // All source attributes are loaded. The Devices case picks the attributes
                        // of each copied device by its source id.
                        query = "select * from DevicesAttributes";
                        DataTable dtsp_DevicesAttributes = new DataTable();
                        dtsp_DevicesAttributes = myDefs.dbResidence.dtfill(query);

                        // The whole source Languages table is held in memory. Each case looks up a
                        // row's texts here by its source LangId and writes copies under new
                        // ItemIds.
                        query = "select * from Languages";
                        DataTable dtsp_Languages = new DataTable();
                        dtsp_Languages = myDefs.dbResidence.dtfill(query);

                        // Type 1 warnings are left out, in line with the Warnings case, which
                        // keeps the target's own type 1 rows.
                        query = "Select * from Warnings Where WarningType<>1;";
                        DataTable dtsp_sub_Warnings = new DataTable();
                        dtsp_sub_Warnings = myDefs.dbResidence.dtfill(query);

                        // Bağlantıyı başlat ve transaction'ı başlat.
                        connection = new SQLiteConnection(dbMapping.getConnection().ConnectionString);
                        // The transaction covers what the switch writes to the target through
                        // command. None of it is durable until Commit. The JSON file and the
                        // myDefs.dbProject updates are not part of it.
                        connection.Open();
                        transaction = connection.BeginTransaction(); // Transaction başlat
                        command = connection.CreateCommand(); // command bağlantı üzerinden oluşturuluyor.

                        // The column's Name, not its header text, chooses the case. A name with no
                        // case below commits an empty transaction.
                        string cName = dgvProjectMap.Columns[j].Name.ToString();
                        switch (cName)
                        {
                            // Devices: replaces the target's type 25 devices and their attributes
                            // with the source's. Each inserted device gets a new row id and each
                            // copied text set a new ItemId, then door device ids in the call
                            // configuration file are remapped to the new ids.
                            case "Devices":
                                // The LangIds are read before the devices are deleted, because
                                // once those rows are gone their text ids can no longer be found.
                                command.CommandText = "Select LangId from Devices Where ObjectType=='25'";
                                SQLiteDataAdapter daDevicesLangId = new SQLiteDataAdapter();
                                daDevicesLangId.SelectCommand = command;
                                DataTable dtDevicesLangId = new DataTable();
                                // Fill runs through the transaction's command, so the LangIds come
                                // from the target database.
                                daDevicesLangId.Fill(dtDevicesLangId);
                                // Translations for every type 25 device already in the target are removed
                                // first. An exception from one delete is caught and the loop moves
                                // on to the next id.
                                foreach (DataRow drDevicesLangId in dtDevicesLangId.Rows)
                                {
                                    try
                                    {
                                        command.CommandText = "Delete from Languages where ItemId=@ItemId";
                                        command.Parameters.Clear();
                                        command.Parameters.AddWithValue("@ItemId", drDevicesLangId[0].ToString());
                                        command.ExecuteNonQuery();
                                    }
                                    catch (Exception ex)
                                    {
                                    }
                                }
                                // Removes the @ItemId parameter left from the last delete so it is
                                // not carried into the statements that follow.
                                command.Parameters.Clear();
                                // The copied type 25 devices replace the target's own, together with their attributes.
                                command.CommandText = "Delete from DevicesAttributes where DeviceId in (Select id from Devices Where ObjectType=='25')";
                                command.ExecuteNonQuery();
                                command.CommandText = "Delete from Devices Where ObjectType=='25'";
                                command.ExecuteNonQuery();
                                // Maps each source device id, as decimal text, to the row id it
                                // gets in the target. The keys are compared with the doors'
                                // device_id strings in the call configuration.
                                Dictionary<string, int> deviceIdMap = new Dictionary<string, int>();

                                // One pass per source type 25 device, in source row order. Texts,
                                // then the device row, then its attributes are inserted, so the
                                // new device id is known before the attributes need it.
                                foreach (DataRow dr2 in dtsp_sub_Devices.Rows)
                                {
                                    int lngId = 0;
                                    // MAX(ItemId)+1 is read inside the transaction, so it sees
                                    // texts inserted for earlier rows. Example: with MAX 140 this
                                    // device's texts go in as ItemId 141, and the next device
                                    // reads 141 and uses 142. On an empty table MAX is NULL,
                                    // ExecuteScalar returns DBNull rather than null, the check
                                    // passes, and an empty string reaches getNumeric.
                                    command.CommandText = "SELECT MAX(ItemId) FROM Languages";
                                    object resultObj1 = command.ExecuteScalar();
                                    if (resultObj1 != null)
                                    {
                                        lngId = myFunc.getNumeric(resultObj1.ToString()) + 1;
                                    }

                                    // A source row without a LangId above 0 copies no translations and is
                                    // written with LangId 0.
                                    if (dr2["LangId"].ToString() != "")
                                    {
                                        // The filter is a DataTable expression built from the
                                        // source LangId. Every source row with that ItemId, one
                                        // per language, is copied, and the columns at positions 2
                                        // and 4 of each row are written as Language and Value.
                                        DataRow[] dr22 = dtsp_Languages.Select("ItemId = " + dr2["LangId"].ToString());
                                        foreach (DataRow row5 in dr22)
                                        {
                                            command.CommandText = "INSERT INTO Languages (ItemId, Language, Value) VALUES (@ItemId, @Language, @Value)";
                                            command.Parameters.AddWithValue("@ItemId", lngId);
                                            command.Parameters.AddWithValue("@Language", row5[2].ToString());
                                            command.Parameters.AddWithValue("@Value", row5[4].ToString());
                                            command.ExecuteNonQuery();
                                            // Parameters are cleared after each text row, so the
                                            // next row's values go into an empty collection.
                                            command.Parameters.Clear();
                                        }
                                    }

                                    // Cihaz ekleme sorgusu
                                    string insertDeviceQuery = @"INSERT INTO Devices 
(ObjectType, Name, IconResourcesId, DeviceType, LocationId, ViewOrder, Visibility, isLogic, LangId, SecondType, AuthLevel, PropertyType, ParentID, memo)
VALUES (@ObjectType, @Name, @IconResourcesId, @DeviceType, @LocationId, @ViewOrder, @Visibility, @isLogic, @LangId, @SecondType, @AuthLevel, @PropertyType, @ParentID, @memo)";

                                    // No Id is supplied, so SQLite assigns a new row id. The
                                    // source id survives only as a key in deviceIdMap.
                                    command.CommandText = insertDeviceQuery;
                                    command.Parameters.AddWithValue("@ObjectType", myFunc.getNumeric(dr2["ObjectType"].ToString()));
                                    command.Parameters.AddWithValue("@Name", dr2["Name"].ToString());
                                    command.Parameters.AddWithValue("@IconResourcesId", myFunc.getNumeric(dr2["IconResourcesId"].ToString()));
                                    command.Parameters.AddWithValue("@DeviceType", myFunc.getNumeric(dr2["DeviceType"].ToString()));
                                    command.Parameters.AddWithValue("@LocationId", myFunc.getNumeric(dr2["LocationId"].ToString()));
                                    command.Parameters.AddWithValue("@ViewOrder", myFunc.getNumeric(dr2["ViewOrder"].ToString()));
                                    command.Parameters.AddWithValue("@Visibility", myFunc.getNumeric(dr2["Visibility"].ToString()));
                                    command.Parameters.AddWithValue("@isLogic", dr2["isLogic"].ToString() == "True" ? 1 : 0); // Bool tipinde SQLite'a yazamıyor 0 veya 1 de yazıyorduk, ona göre adapte ettim
                                    // When the source LangId is above 0, the row points at lngId
                                    // even if the source had no text rows under that id. In that
                                    // case no Languages row carries the new id.
                                    command.Parameters.AddWithValue("@LangId", myFunc.getNumeric(dr2["LangId"].ToString()) > 0 ? lngId : 0);
                                    command.Parameters.AddWithValue("@SecondType", myFunc.getNumeric(dr2["SecondType"].ToString()));
                                    command.Parameters.AddWithValue("@AuthLevel", myFunc.getNumeric(dr2["AuthLevel"].ToString()));
                                    command.Parameters.AddWithValue("@PropertyType", myFunc.getNumeric(dr2["PropertyType"].ToString()));
                                    command.Parameters.AddWithValue("@ParentID", myFunc.getNumeric(dr2["ParentID"].ToString()));
                                    command.Parameters.AddWithValue("@memo", dr2["memo"].ToString());

                                    // Sorguyu çalıştır
                                    command.ExecuteNonQuery();
                                    // Clearing before the last_insert_rowid query keeps the device
                                    // parameters from being sent with it.
                                    command.Parameters.Clear();

                                    // Eklenen cihazın ID'sini al
                                    command.CommandText = "SELECT last_insert_rowid()";
                                    // last_insert_rowid is kept per connection and is read right
                                    // after this device's insert, so it is the id just assigned.
                                    // Example: source device 12 inserted as row 57 yields 57 here.
                                    int deviceId = Convert.ToInt32(command.ExecuteScalar());

                                    // devicesattributes tablosundan bilgi çekme ve ekleme işlemleri
                                    var devicesattributes = dtsp_DevicesAttributes.Select($"DeviceId = {dr2["id"].ToString()}");

                                    // Attributes are matched by the source device id and inserted
                                    // under the new one. With 12 becoming 57, every attribute of
                                    // device 12 is written with DeviceId 57.
                                    foreach (var attrRow in devicesattributes)
                                    {
                                        string insertDevicesAttributesQuery = @"INSERT INTO DevicesAttributes (DeviceId, Key, Value, isAddress) VALUES (@DeviceId, @Key, @Value, @IsAddress)";

                                        command.CommandText = insertDevicesAttributesQuery;
                                        command.Parameters.AddWithValue("@DeviceId", deviceId);
                                        command.Parameters.AddWithValue("@Key", attrRow["Key"].ToString());
                                        command.Parameters.AddWithValue("@Value", attrRow["Value"].ToString());
                                        command.Parameters.AddWithValue("@IsAddress", myFunc.getNumeric(attrRow["isAddress"].ToString()));

                                        // Sorguyu çalıştır
                                        command.ExecuteNonQuery();
                                        command.Parameters.Clear();
                                    }
                                    // Convert.ToInt32 followed by ToString gives plain decimal
                                    // text such as "12", whatever numeric type the column holds.
                                    // An id outside the Int32 range throws OverflowException.
                                    deviceIdMap[Convert.ToInt32(dr2["id"]).ToString()] = deviceId;
                                }
                                // The call configuration file is read and rewritten once for all
                                // devices, outside the database transaction, so its edits stay
                                // even if the pass fails later. A missing file throws here
                                // even though the database file check above passed.
                                if (deviceIdMap.Count > 0)
                                {
                                    UpdateDeviceIdInJson(csipFilePath, deviceIdMap);
                                }
                                break;
                            // Contacts: replaces every target contact and its texts with the
                            // source's, keeping the source Ids, then hands the call configuration
                            // path and the open command to cSipConfigFile.
                            case "Contacts":
                                // LangIds of the contacts about to be deleted are collected first
                                // so their texts can be removed while they can still be found.
                                command.CommandText = "Select LangId from Contact";
                                SQLiteDataAdapter daContactLangId = new SQLiteDataAdapter();
                                daContactLangId.SelectCommand = command;
                                DataTable dtContactLangId = new DataTable();
                                daContactLangId.Fill(dtContactLangId);
                                foreach (DataRow drContactLangId in dtContactLangId.Rows)
                                {
                                    try
                                    {
                                        command.CommandText = "Delete from Languages where ItemId=@ItemId";
                                        command.Parameters.Clear();
                                        command.Parameters.AddWithValue("@ItemId", drContactLangId[0].ToString());
                                        command.ExecuteNonQuery();
                                    }
                                    catch (Exception ex)
                                    {
                                    }
                                }
                                command.Parameters.Clear();

                                // All target contacts are removed, not only one type, so the
                                // target ends up with exactly the source's set.
                                command.CommandText = "Delete from Contact";
                                command.ExecuteNonQuery();
                                // Each source contact first gets MAX(ItemId)+1, read inside the
                                // transaction as for devices, and then its texts and row are
                                // inserted.
                                foreach (DataRow dr in dtsp_sub_Contact.Rows)
                                {
                                    int lngId = 0;
                                    command.CommandText = "SELECT MAX(ItemId) FROM Languages";
                                    object resultObj1 = command.ExecuteScalar();
                                    if (resultObj1 != null)
                                    {
                                        lngId = myFunc.getNumeric(resultObj1.ToString()) + 1;
                                    }

                                    if (dr["LangId"].ToString() != "")
                                    {
                                        DataRow[] dr22 = dtsp_Languages.Select("ItemId = " + dr["LangId"].ToString());
                                        foreach (DataRow row5 in dr22)
                                        {
                                            command.CommandText = "INSERT INTO Languages (ItemId,Language, Value) VALUES(@ItemId,@Language,@Value)";
                                            command.Parameters.AddWithValue("@ItemId", lngId);
                                            command.Parameters.AddWithValue("@Language", row5[2].ToString());
                                            command.Parameters.AddWithValue("@Value", row5[4].ToString());
                                            command.ExecuteNonQuery();
                                        }
                                    }


                                    // Unlike devices, the source Id is written explicitly, so
                                    // contact ids are the same in source and target and no id map
                                    // is needed.
                                    string query2 = "Insert Into Contact (Id,Number,Name,IconResourcesId,RTSPURL,IMGURL,Visibility,ViewOrder,LangId,AuthLevel,PropertyType) VALUES (@Id,@Number,@Name,@IconResourcesId,@RTSPURL,@IMGURL,@Visibility,@ViewOrder,@LangId,@AuthLevel,@PropertyType)";
                                    command.CommandText = query2;
                                    command.Parameters.Clear();
                                    command.Parameters.AddWithValue("@Id", myFunc.getNumeric(dr["Id"].ToString()));
                                    command.Parameters.AddWithValue("@Number", dr["Number"].ToString());
                                    command.Parameters.AddWithValue("@Name", dr["Name"].ToString());
                                    command.Parameters.AddWithValue("@IconResourcesId", myFunc.getNumeric(dr["IconResourcesId"].ToString()));
                                    command.Parameters.AddWithValue("@RTSPURL", dr["RTSPURL"].ToString());
                                    command.Parameters.AddWithValue("@IMGURL", dr["IMGURL"].ToString());
                                    command.Parameters.AddWithValue("@Visibility", myFunc.getNumeric(dr["Visibility"].ToString()));
                                    command.Parameters.AddWithValue("@ViewOrder", myFunc.getNumeric(dr["ViewOrder"].ToString()));
                                    // 0 when the source LangId is not above 0, otherwise the id
                                    // allocated above for this contact.
                                    command.Parameters.AddWithValue("@LangId", myFunc.getNumeric(dr["LangId"].ToString()) > 0 ? lngId : 0);
                                    command.Parameters.AddWithValue("@AuthLevel", myFunc.getNumeric(dr["AuthLevel"].ToString()));
                                    command.Parameters.AddWithValue("@PropertyType", myFunc.getNumeric(dr["PropertyType"].ToString()));
                                    command.ExecuteNonQuery();
                                    command.Parameters.Clear();
                                }
                                // Called before Commit with the transaction's own command, so
                                // anything it reads through that command sees the contacts just
                                // inserted.
                                cSipConfigFile.generateContact(csipFilePath, command);
                                break;
                            // Menu: replaces every target menu entry and its texts. Id and
                            // ParentId are copied unchanged, so parent links still point at the
                            // right entries.
                            case "Menu":
                                command.CommandText = "Select LangId from Menu";
                                SQLiteDataAdapter daMenuLangId = new SQLiteDataAdapter();
                                daMenuLangId.SelectCommand = command;
                                DataTable dtMenuLangId = new DataTable();
                                daMenuLangId.Fill(dtMenuLangId);
                                foreach (DataRow drMenuLangId in dtMenuLangId.Rows)
                                {
                                    try
                                    {
                                        command.CommandText = "Delete from Languages where ItemId=@ItemId";
                                        command.Parameters.Clear();
                                        command.Parameters.AddWithValue("@ItemId", drMenuLangId[0].ToString());
                                        command.ExecuteNonQuery();
                                    }
                                    catch (Exception ex)
                                    {
                                    }
                                }
                                command.Parameters.Clear();

                                // Texts of the old entries were deleted above, before the entries
                                // themselves, because their LangIds had to be read from these
                                // rows.
                                command.CommandText = "Delete from Menu";
                                command.ExecuteNonQuery();
                                foreach (DataRow dr in dtsp_sub_Menu.Rows)
                                {
                                    int lngId = 0;
                                    command.CommandText = "SELECT MAX(ItemId) FROM Languages";
                                    object resultObj1 = command.ExecuteScalar();
                                    if (resultObj1 != null)
                                    {
                                        lngId = myFunc.getNumeric(resultObj1.ToString()) + 1;
                                    }

                                    if (dr["LangId"].ToString() != "")
                                    {
                                        DataRow[] dr22 = dtsp_Languages.Select("ItemId =" + dr["LangId"].ToString());
                                        foreach (DataRow row5 in dr22)
                                        {
                                            command.CommandText = "INSERT INTO Languages (ItemId,Language, Value) VALUES(@ItemId,@Language,@Value)";
                                            command.Parameters.AddWithValue("@ItemId", lngId);
                                            command.Parameters.AddWithValue("@Language", row5[2].ToString());
                                            command.Parameters.AddWithValue("@Value", row5[4].ToString());
                                            command.ExecuteNonQuery();
                                        }
                                    }

                                    string query2 = "Insert Into Menu (Id,ParentId,Position,MenuName,IconResourcesId,Visibility,ViewOrder,LangId,AuthLevel,Params) VALUES (@Id,@ParentId,@Position,@MenuName,@IconResourcesId,@Visibility,@ViewOrder,@LangId,@AuthLevel,@Params)";
                                    command.CommandText = query2;
                                    command.Parameters.Clear();
                                    command.Parameters.AddWithValue("@Id", myFunc.getNumeric(dr["Id"].ToString()));
                                    command.Parameters.AddWithValue("@ParentId", myFunc.getNumeric(dr["ParentId"].ToString()));
                                    command.Parameters.AddWithValue("@Position", myFunc.getNumeric(dr["Position"].ToString()));
                                    command.Parameters.AddWithValue("@MenuName", dr["MenuName"].ToString());
                                    // IconResourcesId and AuthLevel go in as text here, not
                                    // through getNumeric as in the other tables.
                                    command.Parameters.AddWithValue("@IconResourcesId", dr["IconResourcesId"].ToString());
                                    command.Parameters.AddWithValue("@Visibility", myFunc.getNumeric(dr["Visibility"].ToString()));
                                    command.Parameters.AddWithValue("@ViewOrder", myFunc.getNumeric(dr["ViewOrder"].ToString()));
                                    command.Parameters.AddWithValue("@LangId", myFunc.getNumeric(dr["LangId"].ToString()) > 0 ? lngId : 0);
                                    command.Parameters.AddWithValue("@AuthLevel", dr["AuthLevel"].ToString());
                                    command.Parameters.AddWithValue("@Params", dr["Params"].ToString());
                                    command.ExecuteNonQuery();
                                    command.Parameters.Clear();
                                }
                                break;
                            // ConfigSettings: rewrites only the five cloud_* keys in the target's
                            // Settings. A key the source lacks is deleted and not put back, and
                            // all other settings are left as they are.
                            case "ConfigSettings":
                                command.CommandText = "Delete from Settings where Key IN ('cloud_is_enable', 'cloud_host', 'cloud_host_server_port', 'cloud_host_client_port', 'cloud_host_access_token')";
                                command.ExecuteNonQuery();
                                foreach (DataRow dr in dtsp_sub_Settings.Rows)
                                {
                                    string keyValue = dr["Key"].ToString();

                                    // The filter runs on the source rows in memory. The source
                                    // query already dropped four other keys, none of which is one
                                    // of these five.
                                    if (keyValue == "cloud_is_enable" ||
                                            keyValue == "cloud_host" ||
                                            keyValue == "cloud_host_server_port" ||
                                            keyValue == "cloud_host_client_port" ||
                                                    keyValue == "cloud_host_access_token")
                                    {
                                        string query2 = "Insert Into Settings (Id, Key, Value, isResource, AuthLevel) VALUES (@Id, @Key, @Value, @isResource, @AuthLevel)";
                                        command.CommandText = query2;
                                        command.Parameters.Clear();
                                        // The source Id is written, so these rows carry the same
                                        // ids as in the source.
                                        command.Parameters.AddWithValue("@Id", myFunc.getNumeric(dr["Id"].ToString()));
                                        command.Parameters.AddWithValue("@Key", keyValue);
                                        command.Parameters.AddWithValue("@Value", dr["Value"].ToString());
                                        command.Parameters.AddWithValue("@isResource", myFunc.getNumeric(dr["isResource"].ToString()));
                                        command.Parameters.AddWithValue("@AuthLevel", myFunc.getNumeric(dr["AuthLevel"].ToString()));
                                        command.ExecuteNonQuery();
                                        command.Parameters.Clear();
                                    }
                                }
                                break;
                            // Cameras: replaces every target ResourcesCamera row and its texts
                            // with the source's, keeping source Ids.
                            case "Cameras":
                                command.CommandText = "Select LangId from ResourcesCamera";
                                SQLiteDataAdapter daResourcesCameraLangId = new SQLiteDataAdapter();
                                daResourcesCameraLangId.SelectCommand = command;
                                DataTable dtResourcesCameraLangId = new DataTable();
                                daResourcesCameraLangId.Fill(dtResourcesCameraLangId);
                                foreach (DataRow drResourcesCameraLangId in dtResourcesCameraLangId.Rows)
                                {
                                    try
                                    {
                                        command.CommandText = "Delete from Languages where ItemId=@ItemId";
                                        command.Parameters.Clear();
                                        command.Parameters.AddWithValue("@ItemId", drResourcesCameraLangId[0].ToString());
                                        command.ExecuteNonQuery();
                                    }
                                    catch (Exception ex)
                                    {
                                    }
                                }
                                command.Parameters.Clear();

                                command.CommandText = "Delete from ResourcesCamera";
                                command.ExecuteNonQuery();
                                // Same per-row order as the other cases: allocate MAX(ItemId)+1,
                                // copy the source texts under it, insert the row.
                                foreach (DataRow dr in dtsp_sub_ResourcesCamera.Rows)
                                {
                                    int lngId = 0;
                                    command.CommandText = "SELECT MAX(ItemId) FROM Languages";
                                    object resultObj1 = command.ExecuteScalar();
                                    if (resultObj1 != null)
                                    {
                                        lngId = myFunc.getNumeric(resultObj1.ToString()) + 1;
                                    }

                                    if (dr["LangId"].ToString() != "")
                                    {
                                        DataRow[] dr22 = dtsp_Languages.Select("ItemId =" + dr["LangId"].ToString());
                                        foreach (DataRow row5 in dr22)
                                        {
                                            command.CommandText = "INSERT INTO Languages (ItemId,Language, Value) VALUES(@ItemId,@Language,@Value)";
                                            command.Parameters.AddWithValue("@ItemId", lngId);
                                            command.Parameters.AddWithValue("@Language", row5[2].ToString());
                                            command.Parameters.AddWithValue("@Value", row5[4].ToString());
                                            command.ExecuteNonQuery();
                                        }
                                    }

                                    string query2 = "Insert Into ResourcesCamera (Id,Name,IconResourcesId,IP,External_IP,Visibility,ViewOrder,LangId,AuthLevel) VALUES (@Id,@Name,@IconResourcesId,@IP,@External_IP,@Visibility,@ViewOrder,@LangId,@AuthLevel)";
                                    command.CommandText = query2;
                                    command.Parameters.Clear();
                                    command.Parameters.AddWithValue("@Id", myFunc.getNumeric(dr["Id"].ToString()));
                                    command.Parameters.AddWithValue("@Name", dr["Name"].ToString());
                                    // IconResourcesId goes in as text for cameras, while
                                    // Visibility, ViewOrder and AuthLevel go through getNumeric.
                                    command.Parameters.AddWithValue("@IconResourcesId", dr["IconResourcesId"].ToString());
                                    command.Parameters.AddWithValue("@IP", dr["IP"].ToString());
                                    command.Parameters.AddWithValue("@External_IP", dr["External_IP"].ToString());
                                    command.Parameters.AddWithValue("@Visibility", myFunc.getNumeric(dr["Visibility"].ToString()));
                                    command.Parameters.AddWithValue("@ViewOrder", myFunc.getNumeric(dr["ViewOrder"].ToString()));
                                    command.Parameters.AddWithValue("@LangId", myFunc.getNumeric(dr["LangId"].ToString()) > 0 ? lngId : 0);
                                    command.Parameters.AddWithValue("@AuthLevel", myFunc.getNumeric(dr["AuthLevel"].ToString()));
                                    command.ExecuteNonQuery();
                                    command.Parameters.Clear();
                                }
                                break;
                            // Services: deletes every target service, its own texts and the texts
                            // referenced in its ExtraField JSON. It then inserts the source
                            // services, giving fresh ItemIds to all of those texts and rewriting
                            // the ids inside ExtraField to match.
                            case "Services":
                                // Alt veritabanındaki tüm LangId'leri çekme ve silme işlemleri
                                command.CommandText = "Select LangId,ExtraField from Services";
                                SQLiteDataAdapter daServicesLangId = new SQLiteDataAdapter();
                                daServicesLangId.SelectCommand = command;
                                DataTable dtServicesLangId = new DataTable();
                                // ExtraField is read with LangId because the nested items' text
                                // ids exist only in that JSON, and both must be read before the
                                // delete below removes the rows.
                                daServicesLangId.Fill(dtServicesLangId);

                                // Services tablosundakileri silme
                                command.CommandText = "Delete from Services";
                                // Here the rows are deleted before their texts. The in-memory
                                // table already holds every id needed for the text deletes.
                                command.ExecuteNonQuery();

                                // For each deleted service: first its own texts, then the texts of
                                // every ExtraField item and of each item's sourceData entries.
                                foreach (DataRow drServicesLangId in dtServicesLangId.Rows)
                                {
                                    try
                                    {
                                        command.CommandText = "Delete from Languages where ItemId=@ItemId";
                                        command.Parameters.Clear();
                                        command.Parameters.AddWithValue("@ItemId", drServicesLangId[0].ToString());
                                        command.ExecuteNonQuery();
                                    }
                                    catch (Exception ex)
                                    {
                                    }
                                    // The JSON parse that follows is outside any try, so malformed
                                    // JSON stops the whole job. A NULL or empty ExtraField turns
                                    // into an empty string, which deserializes to null and is
                                    // skipped.
                                    command.Parameters.Clear();
                                    // JSON parse işlemi
                                    ServiceItemBase[] serviceItems = JsonConvert.DeserializeObject<ServiceItemBase[]>(drServicesLangId["ExtraField"].ToString());

                                    if (serviceItems != null)
                                    {
                                        var sortedServiceItems = serviceItems.OrderBy(x => x.viewOrder).ToList();

                                        foreach (var serviceItem in sortedServiceItems)
                                        {
                                            // The item's LangId is concatenated into the SQL. This
                                            // delete has no try, so an error here propagates,
                                            // while each sourceData delete below is guarded on its
                                            // own.
                                            command.CommandText = "Delete from Languages where ItemId=" + serviceItem.LangId.ToString();
                                            command.ExecuteNonQuery();
                                            // sourceData is optional, and items without it have
                                            // only their own text id to remove.
                                            if (serviceItem.sourceData != null)
                                            {
                                                foreach (var sourceData in serviceItem.sourceData)
                                                {
                                                    try
                                                    {
                                                        command.CommandText = "Delete from Languages where ItemId=" + sourceData.LangId.ToString();
                                                        command.ExecuteNonQuery();
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                    }
                                                }
                                            }
                                        }

                                    }
                                }

                                // Source services keep their source Ids. Texts are copied at three
                                // levels: the service's own, then each ExtraField item's, then
                                // each item's sourceData entries.
                                foreach (DataRow dr in dtsp_sub_Services.Rows)
                                {
                                    int lngId = 0;
                                    // The service's own new ItemId, allocated the same way as in
                                    // the other cases.
                                    command.CommandText = "SELECT MAX(ItemId) FROM Languages";
                                    object resultObj1 = command.ExecuteScalar();
                                    if (resultObj1 != null)
                                    {
                                        lngId = myFunc.getNumeric(resultObj1.ToString()) + 1;
                                    }

                                    // languageRows is reused at all three levels and is only read
                                    // right after being set.
                                    DataRow[] languageRows = null;

                                    if (dr["LangId"].ToString() != "")
                                    {
                                        languageRows = dtsp_Languages.Select("ItemId =" + dr["LangId"].ToString());
                                        foreach (DataRow row5 in languageRows)
                                        {
                                            command.CommandText = "INSERT INTO Languages (ItemId,Language, Value) VALUES(@ItemId,@Language,@Value)";
                                            command.Parameters.AddWithValue("@ItemId", lngId);
                                            command.Parameters.AddWithValue("@Language", row5[2].ToString());
                                            command.Parameters.AddWithValue("@Value", row5[4].ToString());
                                            command.ExecuteNonQuery();
                                        }
                                    }

                                    // JSON parse işlemi
                                    string extraField = "";
                                    // extraField stays empty when the source JSON is NULL or
                                    // empty, so such a service is stored with an empty ExtraField.
                                    var serviceItemsSource = JsonConvert.DeserializeObject<ServiceItemBase[]>(dr["ExtraField"].ToString());

                                    if (serviceItemsSource != null)
                                    {
                                        // Items are reordered by viewOrder. That order decides
                                        // which item gets which new ItemId, and it is also the
                                        // order saved back into ExtraField.
                                        var sortedServiceItems = serviceItemsSource.OrderBy(x => x.viewOrder).ToList();

                                        foreach (var serviceItem in sortedServiceItems)
                                        {
                                            // Each nested item gets its own MAX(ItemId)+1. An id
                                            // only becomes the new MAX once a text row is inserted
                                            // under it. Example: MAX 200, the service's texts take
                                            // 201, item A with texts gets 202, item B without
                                            // source texts gets 203 but inserts none, so item C
                                            // reads MAX 202 and also gets 203.
                                            int lngIdNew = 0;
                                            command.CommandText = "SELECT MAX(ItemId) FROM Languages";
                                            resultObj1 = command.ExecuteScalar();
                                            if (resultObj1 != null)
                                            {
                                                lngIdNew = myFunc.getNumeric(resultObj1.ToString()) + 1;
                                            }
                                            // The old LangId is used for the lookup before it is
                                            // overwritten. The changed object is what gets
                                            // serialized into the new ExtraField.
                                            if (serviceItem.LangId.ToString() != "")
                                            {
                                                languageRows = dtsp_Languages.Select("ItemId = " + serviceItem.LangId.ToString());
                                                serviceItem.LangId = lngIdNew;

                                                foreach (DataRow row6 in languageRows)
                                                {
                                                    command.CommandText = "INSERT INTO Languages (ItemId,Language, Value) VALUES(@ItemId,@Language,@Value)";
                                                    command.Parameters.AddWithValue("@ItemId", lngIdNew);
                                                    command.Parameters.AddWithValue("@Language", row6[2].ToString());
                                                    command.Parameters.AddWithValue("@Value", row6[4].ToString());
                                                    command.ExecuteNonQuery();
                                                }
                                            }

                                            // Each sourceData entry is renumbered the same way
                                            // after its parent item, with a fresh MAX read per
                                            // entry.
                                            if (serviceItem.sourceData != null)
                                            {
                                                foreach (var sourceData in serviceItem.sourceData)
                                                {
                                                    command.CommandText = "SELECT MAX(ItemId) FROM Languages";
                                                    resultObj1 = command.ExecuteScalar();
                                                    if (resultObj1 != null)
                                                    {
                                                        lngIdNew = myFunc.getNumeric(resultObj1.ToString()) + 1;
                                                    }
                                                    if (sourceData.LangId.ToString() != "")
                                                    {
                                                        languageRows = dtsp_Languages.Select("ItemId= " + sourceData.LangId.ToString());
                                                        sourceData.LangId = lngIdNew;
                                                        foreach (DataRow row5 in languageRows)
                                                        {
                                                            command.CommandText = "INSERT INTO Languages (ItemId,Language, Value) VALUES(@ItemId,@Language,@Value)";
                                                            command.Parameters.AddWithValue("@ItemId", lngIdNew);
                                                            command.Parameters.AddWithValue("@Language", row5[2].ToString());
                                                            command.Parameters.AddWithValue("@Value", row5[4].ToString());
                                                            command.ExecuteNonQuery();
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                        // Serialized from the reordered, renumbered objects, so
                                        // the stored JSON holds the new ItemIds in viewOrder
                                        // order. Its layout is whatever JsonConvert produces for
                                        // ServiceItemBase.
                                        var sortedArray = sortedServiceItems.ToArray();
                                        extraField = JsonConvert.SerializeObject(sortedArray);
                                    }

                                    string query2 = "Insert Into Services (Id,Type,ServiceCode,Name,LocalAddress,RemoteAddress,ExtraField,Visibility,ViewOrder,LangId,AuthLevel,IconResourcesId) VALUES (@Id,@Type,@ServiceCode,@Name,@LocalAddress,@RemoteAddress,@ExtraField,@Visibility,@ViewOrder,@LangId,@AuthLevel,@IconResourcesId)";
                                    command.CommandText = query2;
                                    command.Parameters.Clear();
                                    command.Parameters.AddWithValue("@Id", myFunc.getNumeric(dr["Id"].ToString()));
                                    command.Parameters.AddWithValue("@Type", myFunc.getNumeric(dr["Type"].ToString()));
                                    command.Parameters.AddWithValue("@ServiceCode", myFunc.getNumeric(dr["ServiceCode"].ToString()));
                                    command.Parameters.AddWithValue("@Name", dr["Name"].ToString());
                                    command.Parameters.AddWithValue("@LocalAddress", dr["LocalAddress"].ToString());
                                    command.Parameters.AddWithValue("@RemoteAddress", dr["RemoteAddress"].ToString());
                                    command.Parameters.AddWithValue("@ExtraField", extraField);
                                    command.Parameters.AddWithValue("@Visibility", myFunc.getNumeric(dr["Visibility"].ToString()));
                                    command.Parameters.AddWithValue("@ViewOrder", myFunc.getNumeric(dr["ViewOrder"].ToString()));
                                    // The service's own LangId: lngId when the source value is
                                    // above 0, otherwise 0.
                                    command.Parameters.AddWithValue("@LangId", myFunc.getNumeric(dr["LangId"].ToString()) > 0 ? lngId : 0);
                                    command.Parameters.AddWithValue("@AuthLevel", myFunc.getNumeric(dr["AuthLevel"].ToString()));
                                    command.Parameters.AddWithValue("@IconResourcesId", myFunc.getNumeric(dr["IconResourcesId"].ToString()));
                                    command.ExecuteNonQuery();
                                    command.Parameters.Clear();

                                }

                                break;
                            // SiteManagement: replaces every target row and its texts with the
                            // source's, keeping source Ids.
                            case "SiteManagement":
                                // Alt veritabanındaki tüm LangId'leri çekme ve silme işlemleri
                                command.CommandText = "Select LangId from SiteManagement";
                                SQLiteDataAdapter daSiteManagementLangId = new SQLiteDataAdapter();
                                daSiteManagementLangId.SelectCommand = command;
                                DataTable dtSiteManagementLangId = new DataTable();
                                daSiteManagementLangId.Fill(dtSiteManagementLangId);

                                foreach (DataRow drSiteManagementLangId in dtSiteManagementLangId.Rows)
                                {
                                    try
                                    {
                                        command.CommandText = "Delete from Languages where ItemId=@ItemId";
                                        command.Parameters.Clear();
                                        command.Parameters.AddWithValue("@ItemId", drSiteManagementLangId[0].ToString());
                                        command.ExecuteNonQuery();
                                    }
                                    catch (Exception ex)
                                    {
                                    }
                                }
                                command.Parameters.Clear();
                                // The rows are deleted after their texts; their LangIds were read
                                // first for that purpose.
                                command.CommandText = "Delete from SiteManagement";
                                command.ExecuteNonQuery();

                                foreach (DataRow dr in dtsp_sub_SiteManagement.Rows)
                                {
                                    int lngId = 0;
                                    command.CommandText = "SELECT MAX(ItemId) FROM Languages";
                                    object resultObj1 = command.ExecuteScalar(); // İlk olarak değer alınır
                                    if (resultObj1 != null)
                                    {
                                        lngId = myFunc.getNumeric(resultObj1.ToString()) + 1; // lngId integer olmalı
                                    }
                                    if (dr["LangId"].ToString() != "")
                                    {
                                        DataRow[] dr22 = dtsp_Languages.Select("ItemId =" + dr["LangId"].ToString());
                                        foreach (DataRow row5 in dr22)
                                        {
                                            command.CommandText = "INSERT INTO Languages (ItemId,Language, Value) VALUES(@ItemId,@Language,@Value)";
                                            command.Parameters.AddWithValue("@ItemId", lngId);
                                            command.Parameters.AddWithValue("@Language", row5[2].ToString());
                                            command.Parameters.AddWithValue("@Value", row5[4].ToString());
                                            command.ExecuteNonQuery();
                                        }

                                    }
                                    string query2 = "Insert Into SiteManagement (Id,Type,ServiceCode,Name,LocalAddress,RemoteAddress,ExtraField,Visibility,ViewOrder,LangId,AuthLevel,IconResourcesId) VALUES (@Id,@Type,@ServiceCode,@Name,@LocalAddress,@RemoteAddress,@ExtraField,@Visibility,@ViewOrder,@LangId,@AuthLevel,@IconResourcesId)";
                                    command.CommandText = query2;
                                    command.Parameters.Clear();
                                    command.Parameters.AddWithValue("@Id", myFunc.getNumeric(dr["Id"].ToString()));
                                    command.Parameters.AddWithValue("@Type", myFunc.getNumeric(dr["Type"].ToString()));
                                    command.Parameters.AddWithValue("@ServiceCode", myFunc.getNumeric(dr["ServiceCode"].ToString()));
                                    command.Parameters.AddWithValue("@Name", dr["Name"].ToString());
                                    command.Parameters.AddWithValue("@LocalAddress", dr["LocalAddress"].ToString());
                                    command.Parameters.AddWithValue("@RemoteAddress", dr["RemoteAddress"].ToString());
                                    // ExtraField is copied as text without being parsed. Unlike
                                    // Services, nothing inside it is renumbered.
                                    command.Parameters.AddWithValue("@ExtraField", dr["ExtraField"].ToString());
                                    command.Parameters.AddWithValue("@Visibility", myFunc.getNumeric(dr["Visibility"].ToString()));
                                    command.Parameters.AddWithValue("@ViewOrder", myFunc.getNumeric(dr["ViewOrder"].ToString()));
                                    command.Parameters.AddWithValue("@LangId", myFunc.getNumeric(dr["LangId"].ToString()) > 0 ? lngId : 0); // no texts: 0, so the editor gives it its own id
                                    command.Parameters.AddWithValue("@AuthLevel", myFunc.getNumeric(dr["AuthLevel"].ToString()));
                                    command.Parameters.AddWithValue("@IconResourcesId", myFunc.getNumeric(dr["IconResourcesId"].ToString()));
                                    command.ExecuteNonQuery();
                                    command.Parameters.Clear();
                                }
                                break;

                            // Settings: deletes every target setting except the four kept keys and
                            // inserts every source setting except the same four, keeping source
                            // Ids, so those four keep the target's own values. It then copies two
                            // Project flags in myDefs.dbProject.
                            case "Settings":
                                command.CommandText = "Delete from Settings where Key!='" + "ResidenceNo" + "' and Key!='" + "PelvevelId" + "' and Key!='" + "DBVersion" + "' and Key!='" + "Blok" + "'";
                                command.ExecuteNonQuery();
                                // The source query has already excluded the four kept keys, so the
                                // target's own rows for them are not written again.
                                foreach (DataRow dr in dtsp_sub_Settings.Rows)
                                {
                                    string query2 = "Insert Into Settings (Id,Key,Value,isResource,AuthLevel) VALUES (@Id,@Key,@Value,@isResource,@AuthLevel)";
                                    command.CommandText = query2;
                                    command.Parameters.Clear();
                                    command.Parameters.AddWithValue("@Id", myFunc.getNumeric(dr["Id"].ToString()));
                                    command.Parameters.AddWithValue("@Key", dr["Key"].ToString());
                                    command.Parameters.AddWithValue("@Value", dr["Value"].ToString());
                                    command.Parameters.AddWithValue("@isResource", myFunc.getNumeric(dr["isResource"].ToString()));
                                    command.Parameters.AddWithValue("@AuthLevel", myFunc.getNumeric(dr["AuthLevel"].ToString()));
                                    command.ExecuteNonQuery();
                                    command.Parameters.Clear();
                                }
                                // residence here is the grandparent node, which the earlier code
                                // calls the site. With blockName and flatName it picks the Project
                                // row whose values are copied.
                                string residence = myDefs.MainForm.tvProject.SelectedNode.Parent.Parent.Text;
                                string blockName = myDefs.MainForm.tvProject.SelectedNode.Parent.Text;
                                string flatName = myDefs.MainForm.tvProject.SelectedNode.Text;

                                // Koşula uyanlar için değerleri listele
                                List<string> matchedServerNames = new List<string>();
                                List<string> matchedBlockNames = new List<string>();
                                List<string> matchedFlatNames = new List<string>();

                                // Rows with the Settings box ticked are the Project rows to
                                // update. The cell is looked up by column name, so a grid without
                                // a Settings column throws ArgumentException.
                                for (int k = 0; k < dgvProjectMap.Rows.Count; k++)
                                {
                                    var row4 = dgvProjectMap.Rows[k];
                                    DataGridViewCheckBoxCell setConfigCell = (DataGridViewCheckBoxCell)row4.Cells["Settings"];

                                    if (setConfigCell.Value != null && (bool)setConfigCell.Value) // Eğer Active true ise
                                    {
                                        string serverName = row4.Cells["ServerName"].Value.ToString();
                                        string rowBlock = row4.Cells["BlockName"].Value.ToString();
                                        string rowFlat = row4.Cells["FlatName"].Value.ToString();

                                        // The three lists are filled together, so index m in each
                                        // belongs to the same grid row.
                                        matchedServerNames.Add(serverName);
                                        matchedBlockNames.Add(rowBlock);
                                        matchedFlatNames.Add(rowFlat);
                                    }
                                }



                                // SQL Update sorgusu
                                string sql = @"
        UPDATE [Project] AS p1
        SET         
            [IsPOEEnable] = (
                SELECT [IsPOEEnable]
                FROM [Project] AS p2
                WHERE p2.[ServerName] = '{0}' AND p2.BlockName = '{1}' AND p2.FlatName = '{2}'
            ),
            [IsHeyPelvevelEnable] = (
                SELECT [IsHeyPelvevelEnable]
                FROM [Project] AS p2
                WHERE p2.[ServerName] = '{0}' AND p2.BlockName = '{1}' AND p2.FlatName = '{2}'
            )           
        WHERE p1.[ServerName] = '{3}' AND p1.BlockName = '{4}' AND p1.FlatName = '{5}'
    ";

                                // myDefs.dbProject is a separate database from the target, so
                                // these updates are not part of the target's transaction. This
                                // case runs once per ticked Settings cell and each run updates
                                // every ticked row: with three rows ticked, nine UPDATEs run.
                                myDefs.dbProject.Open();
                                // Eşleşen değerler için update işlemi
                                for (int m = 0; m < matchedServerNames.Count; m++)
                                {
                                    var serverName = matchedServerNames[m];
                                    var blockName2 = matchedBlockNames[m];
                                    var flatName2 = matchedFlatNames[m];
                                    // {0}-{2} choose the Project row to copy from and {3}-{5} the
                                    // row to change. The selected node's text is matched as
                                    // ServerName, its grandparent's as BlockName and its parent's
                                    // as FlatName. Single quotes are doubled so names containing '
                                    // stay inside the SQL literals. If no row matches {0}-{2},
                                    // each subquery yields NULL and the flags are set to NULL.
                                    string formattedSql = string.Format(sql, flatName.Replace("'", "''"), residence.Replace("'", "''"), blockName.Replace("'", "''"), serverName.Replace("'", "''"), blockName2.Replace("'", "''"), flatName2.Replace("'", "''"));
                                    myDefs.dbProject.ExplicitNonQuery(formattedSql);
                                }
                                myDefs.dbProject.Close();
                                break;






                            // Products: writes nothing to the target database. It copies four
                            // product columns between Project rows in myDefs.dbProject, the same
                            // way Settings copies two flags, and the target transaction commits
                            // empty.
                            case "Products":
                                string residence2 = myDefs.MainForm.tvProject.SelectedNode.Parent.Parent.Text;
                                string blockName3 = myDefs.MainForm.tvProject.SelectedNode.Parent.Text;
                                string flatName3 = myDefs.MainForm.tvProject.SelectedNode.Text;

                                // Koşula uyanlar için değerleri listele
                                List<string> matchedServerNames2 = new List<string>();
                                List<string> matchedBlockNames2 = new List<string>();
                                List<string> matchedFlatNames2 = new List<string>();

                                for (int k = 0; k < dgvProjectMap.Rows.Count; k++)
                                {
                                    var row4 = dgvProjectMap.Rows[k];
                                    // Looked up by the column name Products. Each time this case
                                    // runs, every ticked Products row is updated again.
                                    DataGridViewCheckBoxCell activeCell = (DataGridViewCheckBoxCell)row4.Cells["Products"];

                                    if (activeCell.Value != null && (bool)activeCell.Value) // Eğer Active true ise
                                    {
                                        string serverName = row4.Cells["ServerName"].Value.ToString();
                                        string rowBlock = row4.Cells["BlockName"].Value.ToString();
                                        string rowFlat = row4.Cells["FlatName"].Value.ToString();

                                        matchedServerNames2.Add(serverName);
                                        matchedBlockNames2.Add(rowBlock);
                                        matchedFlatNames2.Add(rowFlat);
                                    }
                                }

                                // SQL Update sorgusu
                                string sql2 = @"
        UPDATE [Project] AS p1
        SET         
            [ProductType] = (
                SELECT [ProductType]
                FROM [Project] AS p2
                WHERE p2.[ServerName] = '{0}' AND p2.BlockName = '{1}' AND p2.FlatName = '{2}'
            ),
            [ProductSize] = (
                SELECT [ProductSize]
                FROM [Project] AS p2
                WHERE p2.[ServerName] = '{0}' AND p2.BlockName = '{1}' AND p2.FlatName = '{2}'
            ),
            [ProductForm] = (
                SELECT [ProductForm]
                FROM [Project] AS p2
                WHERE p2.[ServerName] = '{0}' AND p2.BlockName = '{1}' AND p2.FlatName = '{2}'
            ),
            [ProductContent] = (
                SELECT [ProductContent]
                FROM [Project] AS p2
                WHERE p2.[ServerName] = '{0}' AND p2.BlockName = '{1}' AND p2.FlatName = '{2}'
            )
        WHERE p1.[ServerName] = '{3}' AND p1.BlockName = '{4}' AND p1.FlatName = '{5}'
    ";

                                myDefs.dbProject.Open();
                                // Eşleşen değerler için update işlemi
                                for (int m = 0; m < matchedServerNames2.Count; m++)
                                {
                                    var serverName = matchedServerNames2[m];
                                    var blockName2 = matchedBlockNames2[m];
                                    var flatName2 = matchedFlatNames2[m];
                                    // Same argument order as the Settings update. A source row
                                    // that is not found sets all four product columns to NULL.
                                    string formattedSql = string.Format(sql2, flatName3.Replace("'", "''"), residence2.Replace("'", "''"), blockName3.Replace("'", "''"), serverName.Replace("'", "''"), blockName2.Replace("'", "''"), flatName2.Replace("'", "''"));
                                    myDefs.dbProject.ExplicitNonQuery(formattedSql);
                                }
                                // The project database is closed after this cell's updates. The
                                // next ticked Settings or Products cell opens it again.
                                myDefs.dbProject.Close();
                                break;
                            // Warnings: replaces the target's warnings other than type 1 along
                            // with their texts. Type 1 rows and their texts are kept.
                            case "Warnings":
                                // Alt veritabanındaki tüm LangId'leri çekme ve silme işlemleri
                                command.CommandText = "Select LangId from Warnings Where WarningType<>1";
                                SQLiteDataAdapter daWarningsLangId = new SQLiteDataAdapter();
                                daWarningsLangId.SelectCommand = command;
                                DataTable dtWarningsLangId = new DataTable();
                                daWarningsLangId.Fill(dtWarningsLangId);
                                foreach (DataRow drWarningsLangId in dtWarningsLangId.Rows)
                                {
                                    try
                                    {
                                        command.CommandText = "Delete from Languages where ItemId=@ItemId";
                                        command.Parameters.Clear();
                                        command.Parameters.AddWithValue("@ItemId", drWarningsLangId[0].ToString());
                                        command.ExecuteNonQuery();
                                    }
                                    catch (Exception ex)
                                    {
                                    }
                                }
                                command.Parameters.Clear();
                                // Same WarningType<>1 condition as the read above, so exactly the
                                // rows whose texts were just deleted are removed.
                                command.CommandText = "Delete from Warnings Where WarningType<>1";
                                command.ExecuteNonQuery();

                                foreach (DataRow dr in dtsp_sub_Warnings.Rows)
                                {
                                    int lngId = 0;
                                    command.CommandText = "SELECT MAX(ItemId) FROM Languages";
                                    object resultObj1 = command.ExecuteScalar();
                                    if (resultObj1 != null)
                                    {
                                        lngId = myFunc.getNumeric(resultObj1.ToString()) + 1;
                                    }

                                    if (dr["LangId"].ToString() != "")
                                    {
                                        DataRow[] dr22 = dtsp_Languages.Select("ItemId = " + dr["LangId"].ToString());
                                        foreach (DataRow row5 in dr22)
                                        {
                                            command.CommandText = "INSERT INTO Languages (ItemId,Language, Value) VALUES(@ItemId,@Language,@Value)";
                                            command.Parameters.AddWithValue("@ItemId", lngId);
                                            command.Parameters.AddWithValue("@Language", row5[2].ToString());
                                            command.Parameters.AddWithValue("@Value", row5[4].ToString());
                                            command.ExecuteNonQuery();
                                        }
                                    }

                                    string query2 = "Insert Into Warnings (Id,Name,IconResourcesId,WarningType,Params,Visibility,Status,ViewOrder,AuthLevel,LangId) VALUES (@Id,@Name,@IconResourcesId,@WarningType,@Params,@Visibility,@Status,@ViewOrder,@AuthLevel,@LangId)";
                                    command.CommandText = query2;
                                    command.Parameters.Clear();
                                    // Source Ids are written unchanged, while the type 1 rows kept
                                    // in the target keep theirs.
                                    command.Parameters.AddWithValue("@Id", myFunc.getNumeric(dr["Id"].ToString()));
                                    command.Parameters.AddWithValue("@Name", dr["Name"].ToString());
                                    command.Parameters.AddWithValue("@IconResourcesId", myFunc.getNumeric(dr["IconResourcesId"].ToString()));
                                    command.Parameters.AddWithValue("@WarningType", myFunc.getNumeric(dr["WarningType"].ToString()));
                                    command.Parameters.AddWithValue("@Params", dr["Params"].ToString());
                                    command.Parameters.AddWithValue("@Visibility", myFunc.getNumeric(dr["Visibility"].ToString()));
                                    command.Parameters.AddWithValue("@Status", myFunc.getNumeric(dr["Status"].ToString()));
                                    command.Parameters.AddWithValue("@ViewOrder", myFunc.getNumeric(dr["ViewOrder"].ToString()));
                                    command.Parameters.AddWithValue("@AuthLevel", myFunc.getNumeric(dr["AuthLevel"].ToString()));
                                    command.Parameters.AddWithValue("@LangId", myFunc.getNumeric(dr["LangId"].ToString()) > 0 ? lngId : 0);
                                    command.ExecuteNonQuery();
                                    command.Parameters.Clear();
                                }
                                break;

                        }
                        // Commit makes this cell's changes to the target durable. The connection
                        // is then closed, and the next ticked cell opens its own.
                        transaction.Commit(); // Transaction'ı işleme uygula
                        connection.Close();
                    }
                }
            }
            // Reached once every row and column has been handled. Skipped flats do not stop the
            // loop.
            this.Close();
        }

        /// <summary>
        /// Points every door in the call configuration whose device_id is a key of deviceIdMap at
        /// the mapped id instead. The file is read and written once for all devices, so no door
        /// is remapped twice. JObject.ToString writes indented JSON, so the file's layout is
        /// reformatted. A file without a doors array throws in the loop.
        /// </summary>
        private void UpdateDeviceIdInJson(string filePath, Dictionary<string, int> deviceIdMap)
        {
            //CSIP CONFIG DOSYASI DEGISECEK, ID LER DEGISECEGI IÇIN
            // JSON dosyasını oku
            string jsonContent = File.ReadAllText(filePath);

            // JSON'u dinamik bir nesneye dönüştür
            var jsonObject = JObject.Parse(jsonContent);

            // Doors array'ini al
            var doors = (JArray)jsonObject["doors"];

            // The foreach casts each doors element to JObject, so a non-object entry throws
            // InvalidCastException. Reading device_id with (string) gives the text of a string or
            // number token, and null when the key is missing.
            foreach (JObject door in doors)
            {
                // Mevcut device_id değerini al
                string deviceId = (string)door["device_id"];

                // Missing, null or empty ids are skipped. A match is written back as a string even
                // if the file held it as a number.
                if (!string.IsNullOrEmpty(deviceId) && deviceIdMap.ContainsKey(deviceId))
                {
                    // Example: with 12 mapped to 57, a door holding "12" becomes "57". Doors
                    // holding other ids, or none, are left untouched.
                    door["device_id"] = deviceIdMap[deviceId].ToString();
                }
            }

            // JSON nesnesini tekrar string'e dönüştür
            string updatedJson = jsonObject.ToString();

            // Dosyayı aynı yola yaz
            File.WriteAllText(filePath, updatedJson);
        }


        /// <summary>
        /// Wired to the panel's close button, which the designer hides by setting ShowCloseButton
        /// to false. The handler is empty.
        /// </summary>
        private void İtFormPanel1_CloseButtonClick(object sender, EventArgs e)
        {

        }
    }
}
