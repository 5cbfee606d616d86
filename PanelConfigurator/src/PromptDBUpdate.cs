/*
 * Upgrades the SQLite database of each server listed in a data table to myDefs.lastDbVersion, and
 * reports progress in a small modal dialog. Load enables a timer, and its first tick runs
 * UpdateFunctions. That method walks the rows, skips any database that is missing or already
 * current, and opens a connection whose command object is shared through fields. UpdateProcess2
 * then runs the version-keyed steps through that command, using the RunSQL, AlterTable and
 * GetExecuteScalar helpers, and some steps also copy files into the server's folder. Each database
 * is committed or rolled back on its own, so one failure does not stop the next database.
 */
using PanelConfigurator.Langs;
using PanelConfigurator.Objects;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;

namespace PanelConfigurator
{


    /// <summary>
    /// The per-database work runs on the UI thread, and the form stays responsive only through the
    /// Application.DoEvents call in EventAddProgress.
    /// </summary>
    public class PromptDBUpdate : Form
    {
        private nortalio.controls.itFormPanel itFormPanel1;
        private System.Windows.Forms.Button btnAbort;
        public System.Windows.Forms.Label lblPercentMain;
        /// <summary>
        /// Receives each status message through EventAddProgress.
        /// </summary>
        public System.Windows.Forms.Label lblProgressMain;
        /// <summary>
        /// Its Maximum is set in the constructor, it advances once per committed database, and it
        /// is filled at the end of UpdateFunctions.
        /// </summary>
        public System.Windows.Forms.ProgressBar ProgressBarMain;
        /// <summary>
        /// Enabled in Load, so the update starts from the message loop after Load has finished
        /// rather than inside it.
        /// </summary>
        private System.Windows.Forms.Timer timer1;

        /// <summary>
        /// Column schema of the current database, taken once before its migration steps run.
        /// ColumExsist reads only this snapshot, so a column added earlier in the same run is not
        /// seen here.
        /// </summary>
        DataTable colsTable = null;
        /// <summary>
        /// Server list from the constructor; each row must have BlockName, FlatName and ServerName
        /// columns.
        /// </summary>
        DataTable dt = null;
      /// <summary>
      /// Replaced for every database that needs an upgrade; the step methods reach it only through
      /// cmd.
      /// </summary>
      SQLiteConnection con = null;
      /// <summary>
      /// The only transaction rolled back when a database fails; all five are committed on success.
      /// </summary>
      SQLiteTransaction tr = null;
      SQLiteTransaction trX = null;
      SQLiteTransaction trY = null;
      SQLiteTransaction trZ = null;
      SQLiteTransaction trT = null;

      /// <summary>
      /// Every statement the migration steps run goes through this one command, so each step
      /// overwrites CommandText before executing.
      /// </summary>
      SQLiteCommand cmd = null;
      SQLiteCommand cmdX = null;
      SQLiteCommand cmdY = null;
      SQLiteCommand cmdZ = null;
      SQLiteCommand cmdT = null;
      /// <summary>
      /// Cleared by the Abort button; UpdateFunctions checks it only at the start of each row, so
      /// the database in progress still finishes.
      /// </summary>
      bool cont = true;

        private string residanceDBPath = null;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Shared signature of every version step, so they can all be stored in the version map in
        /// UpdateProcess2.
        /// </summary>
        delegate void UpdateDlg(string projectPath, string blockName, string flatName, string srvrName);

        /// <summary>
        /// Maximum is the row count plus two. For 3 rows it is 5; each committed database adds 1,
        /// and the end of UpdateFunctions sets the bar to 5 whatever the outcome.
        /// </summary>
        public PromptDBUpdate(DataTable dataTable)
        {
            InitializeComponent();
         dt = dataTable;
          ProgressBarMain.Maximum = dataTable.Rows.Count + 2;

        }

        /// <summary>
        /// Fills the labels and button with localized text, then starts the timer that triggers the
        /// update.
        /// </summary>
        private void PrompDownloadFiles_Load(object sender, EventArgs e)
        {
            this.lblProgressMain.Text = LanguageString.ProcessPleaseWait;
            this.itFormPanel1.Text = LanguageString.ProcessPleaseWaiting;
            btnAbort.Text = LanguageString.ABORT;
            timer1.Enabled = true;
        }

        private void btnAbort_Click(object sender, EventArgs e)
        {

            // Abort only takes effect if the user confirms. This click can be handled in the
            // middle of an update because EventAddProgress pumps messages.
            if (MessageBox.Show(myFunc._(LanguageString.AreYouSureToAbortDownloading),
              LanguageString.Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Stops the row loop before the next database; the current one is not interrupted.
                cont = false;
                this.Close();
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {

            // Disabled first because EventAddProgress calls Application.DoEvents, and a
            // still-enabled timer could tick again and start a second, nested run of
            // UpdateFunctions.
            timer1.Enabled = false;
          UpdateFunctions();
          // Set once the loop returns, whether databases were upgraded, skipped or failed.
          DialogResult = DialogResult.OK;
            this.Close();
           
        }




      /// <summary>
      /// For each server row, this builds the database path, reads its stored version, and runs the
      /// upgrade inside a transaction when the version differs from lastDbVersion. A failure in one
      /// database is reported and rolled back, and the loop moves on.
      /// </summary>
      private void UpdateFunctions()
      {

      foreach (DataRow dr in dt.Rows)
      {
        if (!cont) break;
        // Example: with block "A", flat "12" and server "srv1", the path is
        // <ProjectsDirectory><project>\A\12\srv1\srv1.db; the server name is used both as a folder
        // and as the file name.
        string proje_dir = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName +
          "\\" + dr["BlockName"].ToString() + "\\" + dr["FlatName"].ToString() +
          "\\" + dr["ServerName"].ToString() + "\\" + dr["ServerName"].ToString() + ".db";

        // Servers with no database file are skipped silently and do not advance the progress bar.
        if (!File.Exists(proje_dir)) continue;


        databaseManager dBM = new databaseManager(proje_dir);

        dBM.Open();
        // Reads the version through a separate databaseManager, which is closed before the
        // migration connection is opened on the same file.
        int cur = myFunc.getNumeric(dBM.ExplicitScalar("SELECT [Value] FROM Settings WHERE [Key]='DBVersion'").ToString());
       
        dBM.Close();

        // Only an exact match counts as current; any other value, higher or lower, goes on to
        // UpdateProcess2.
        if (cur == myDefs.lastDbVersion) continue;
        // Reuses the databaseManager's connection string, so the migration works on the same file
        // through a new connection.
        con = new SQLiteConnection(dBM.getConnection().ConnectionString);
        EventAddProgress(dr["FlatName"].ToString() + "-" + dr["ServerName"].ToString() + LanguageString.PrompDBUpdate_DBVersionUpdateStarting, false);
        try
        {
          // The connection, transactions, commands and schema are stored in fields because
          // UpdateProcess2 and the step helpers reach them through the form instead of through
          // parameters.
          con.Open();
          tr = con.BeginTransaction();
          trX = con.BeginTransaction();
          trY = con.BeginTransaction();
          trZ = con.BeginTransaction();
          trT = con.BeginTransaction();

          cmd = con.CreateCommand();
          cmdX = con.CreateCommand();
          cmdY = con.CreateCommand();
          cmdZ = con.CreateCommand();
          cmdT = con.CreateCommand();


          cmd.Transaction = tr;
          cmdX.Transaction = trX;
          cmdY.Transaction = trY;
          cmdZ.Transaction = trZ;
          cmdT.Transaction = trT;

          // Captured before any step runs, for AlterTable's column check.
          colsTable = con.GetSchema("Columns");


          // The project directory is passed without the database path, so steps that copy files
          // can build the server's smarthome folder from it.
          UpdateProcess2(myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName, dr["BlockName"].ToString(),
            dr["FlatName"].ToString(), dr["ServerName"].ToString());


          // Commits only after every step has returned. RunSQL swallows its own errors, so only
          // direct ExecuteNonQuery/ExecuteReader calls or other throwing code reach the catch
          // below.
          tr.Commit();
          trX.Commit();
          trY.Commit();
          trZ.Commit();
          trT.Commit();
          EventAddProgress(dr["FlatName"].ToString() + "-" + dr["ServerName"].ToString() + LanguageString.PrompDBUpdate_DBVersionUpdateComplated, true);
        }
        catch (Exception en)
        {
          // The message shows the exception text, then the code tries to roll back this database's
          // work.
          MessageBox.Show(myFunc._(LanguageString.ThereisaMistakeWhileAddingControlChecktheParametersErrorMessage) + en.Message,
                  LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
          // Only tr is rolled back and disposed. A rollback failure is reported separately and
          // does not end the loop.
          if (tr != null)
          {
            try
            {
              tr.Rollback();
            }
            catch (System.Data.SQLite.SQLiteException exr)
            {
              MessageBox.Show(myFunc._(LanguageString.TransactionRollbackFailedErrorMessage) + exr.Message,
                   LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
              tr.Dispose();
            }
          }
          // Moves on to the next server without advancing the progress bar.
          continue;
        }


      }
      // Fills the bar whether or not every database succeeded.
      ProgressBarMain.Value = ProgressBarMain.Maximum;

    }
    /// <summary>
    /// Reads the current version through the migration command, then applies the steps in order,
    /// starting from that version, until lastDbVersion is reached. After each step it writes the
    /// next version number.
    /// </summary>
    private void UpdateProcess2(string projectPath, string blockName, string flatName, string srvrName)
    {

      // An empty or missing value comes back as "" from GetExecuteScalar and is passed to
      // myFunc.getNumeric as is.
      int dbVersion = myFunc.getNumeric(GetExecuteScalar("SELECT [Value] FROM Settings WHERE [Key]='DBVersion'"));

      // Keys are the stored version a step upgrades from. Key 8 has no entry, so from 9 onward the
      // key is one higher than the method's number (key 9 runs updateVer8, key 31 runs
      // UpdateVersion30).
      Dictionary<int, UpdateDlg> updateFuncs = new Dictionary<int, UpdateDlg>
            {
                { 1, updateVer1 },
                { 2, updateVer2 },
                { 3, updateVer3 },
                { 4, updateVer4 },
                { 5, updateVer5 },
                { 6, updateVer6 },
                { 7, updateVer7 },

                { 9, updateVer8 },
                { 10, updateVer9 },
                { 11, updateVer10 },
                { 12, updateVer11 },
                { 13, updateVer12 },
                { 14, updateVer13 },
                { 15, updateVer14 },
        { 16, updateVer15 },
        { 17, updateVer16 },
        { 18, updateVer17 },
        { 19, updateVer18 },
        { 20, updateVer19 },
        { 21, updateVer20 },
        { 22, updateVer21 },
        { 23, updateVer22 },
        { 24, updateVer23 },
        { 25, updateVer24 },
        { 26, updateVer25 },
        { 27, updateVer26},
        { 28, updateVer27},
        { 29, updateVer28},
        { 30, updateVer29},
        { 31, UpdateVersion30},

            };


      // Example: at stored version 29 with lastDbVersion 31, key 29 runs updateVer28 and writes
      // 30, then key 30 runs updateVer29 and writes 31. Version 8 has no step and just steps to 9.
      while (dbVersion < myDefs.lastDbVersion)
      {
        if (updateFuncs.ContainsKey(dbVersion))
        {
          updateFuncs[dbVersion](projectPath, blockName, flatName, srvrName);
          // Recorded after each step, inside the same transaction, so a rollback also restores the
          // old version.
          RunSQL(string.Format("UPDATE Settings SET  [Value]={0} WHERE [Key]='DBVersion'", dbVersion + 1));
          // Cleared after each step that runs.
          RunSQL(string.Format("UPDATE Settings SET  [Value]=0 WHERE [Key]='NewDb'"));
        }
        dbVersion++;
      }
      // Always leaves DBVersion equal to lastDbVersion, even when the stored value was higher and
      // the loop never ran.
      RunSQL(string.Format("UPDATE Settings SET  [Value]={0} WHERE [Key]='DBVersion'", myDefs.lastDbVersion));
        }

        /// <summary>
        /// Rewrites the SIP contacts file so that each contacts[*].sip_number becomes a JSON
        /// string. A number such as 1001 is written back as "1001". A file that does not exist is
        /// left alone.
        /// </summary>
        void MigrateSipConfig(string filename)
        {
            if (File.Exists(filename))
            {

                string fileToJson = System.IO.File.ReadAllText(filename);

                // An empty file is replaced by the default template, loaded from a path relative
                // to the process's working directory.
                if (string.IsNullOrEmpty(fileToJson))
                {

                    fileToJson = System.IO.File.ReadAllText(filename);
                    StreamReader sr = new StreamReader("resources\\confFiles\\config_csip.json");
                    string txt = sr.ReadToEnd();
                    fileToJson = "" + txt;
                }

                Newtonsoft.Json.Linq.JObject contact = Newtonsoft.Json.Linq.JObject.Parse(fileToJson);

                //Sips section
                var numbers = ((Newtonsoft.Json.Linq.JToken)contact).SelectTokens("contacts[*].sip_number");
                if (numbers != null)
                {
                    foreach (Newtonsoft.Json.Linq.JToken number in numbers)
                    {
                        // The explicit string cast gives the token's text, so replacing the token
                        // turns it into a string value.
                        var actual = (Newtonsoft.Json.Linq.JToken)(string)number;
                        number.Replace(actual);
                    }
                }
                // JObject.ToString writes indented JSON, so the whole file is rewritten in that
                // layout.
                File.WriteAllText(filename, contact.ToString());
            }




        }



        /// <summary>
        /// Looks in the schema snapshot, not the live database. It returns true only when exactly
        /// one row matches, so zero matches or several matches give false.
        /// </summary>
        public bool ColumExsist(string table, string column)
        {
            string str = string.Format("TABLE_NAME='{0}' AND COLUMN_NAME='{1}'", table, column);
            // Table and column names are placed directly into the DataTable filter inside single
            // quotes.
            DataRow[] rows = colsTable.Select(str);
            return rows.Length == 1;
        }

        /// <summary>
        /// Adds the column only when the snapshot does not list it. It executes directly, without
        /// RunSQL, so an error here aborts this database's migration and rolls it back.
        /// </summary>
        void AlterTable(string tableName, string columnName, string param)
        {
          if (!ColumExsist(tableName, columnName))
          {
            // param is the column type and any constraint text, e.g. "INTEGER DEFAULT 0".
            cmd.CommandText = "ALTER TABLE " + tableName + " ADD " + columnName + " " + param;
            cmd.ExecuteNonQuery();
          }
        }
        /// <summary>
        /// Runs a statement on the shared command and returns the number of rows it affected. Any
        /// exception becomes 0, so a step can CREATE an existing table, DROP a missing one or
        /// insert a duplicate row without ending the migration.
        /// </summary>
        int RunSQL(string sql)
        {
            try
            {
                cmd.CommandText = sql;
                return cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                return 0;
            }



        }

        /// <summary>
        /// Returns the first column of the first row as text. A null result becomes "", and a
        /// database NULL also becomes "" through ToString.
        /// </summary>
        string GetExecuteScalar(string sql)
        {
            cmd.CommandText = sql;

            var a = cmd.ExecuteScalar();
            if (a != null)
                return a.ToString();
            else
                return "";


        }

        /// <summary>
        /// Adds the IconResourcesId columns, then rebuilds ResourcesAssets from scratch. Later
        /// steps refer to these ids: 99–103 are object types, 104–116 are warning icons, and 14 is
        /// the web-view menu icon.
        /// </summary>
        void updateVer1(string projectPath, string blockName, string flatName, string srvrName)
        {

            string sql = "";
            AlterTable("Services", "IconResourcesId", "INTEGER DEFAULT 0");
            AlterTable("SiteManagement", "IconResourcesId", "INTEGER DEFAULT 0");
            AlterTable("Warnings", "IconResourcesId", "INTEGER DEFAULT 0");
            AlterTable("Preset", "IconResourcesId", "INTEGER DEFAULT 0");

            // Clears the table first, so the fixed ids below can be inserted again without
            // clashing.
            RunSQL("DELETE FROM ResourcesAssets");

            // Ids 1 to 166 in a single multi-row INSERT. Within each Type group, only the first
            // row carries the group's memo text.
            sql = " INSERT INTO ResourcesAssets" +
                "    (Id, Type, Name, memo) " +
                " VALUES " +
                " (1\t,1\t,'main_menu_smart_home.png','type:1 smarthome')" +
                ", (2\t,2\t,'main_menu_scenarios.png','type:2 scenario')" +
                ", (3\t,3\t,'main_menu_alarm.png','type:3 alarm')" +
                ", (4\t,4\t,'main_menu_services.png','type:4 services')" +
                ", (5\t,5\t,'main_menu_contacts.png','type:5 contact')" +
                ", (6\t,6\t,'main_menu_cameras.png','type:6 cameras')" +
                ", (7\t,7\t,'main_menu_site_management.png','type:7 sitemanage')" +
                ", (8\t,8\t,'main_menu_messages.png','type:8 messages')" +
                ", (9\t,9\t,'main_menu_settings.png','type:9 settings')" +
                ", (10\t,10\t,'usermanuel.png','type:10 usermanual')" +
                ", (11\t,11\t,'main_menu_road.png','type:11 traffice')" +
                ", (12\t,12\t,'main_menu_timer.png','type:12 timer')" +
                ", (13\t,13\t,'warning_menu.png','type:13 warning')" +
                ", (14\t,14\t,'main_menu_weburl.png','type:14 webview')" +

                ", (15\t,15\t,'lokasyon_bahce.png','type:15 location items')" +
                ", (16\t,15\t,'lokasyon_balkon.png','')" +
                ", (17\t,15\t,'lokasyon_banyo.png','')" +
                ", (18\t,15\t,'lokasyon_calisma_odasi.png','')" +
                ", (19\t,15\t,'lokasyon_cocuk_odasi.png','')" +
                ", (20\t,15\t,'lokasyon_garaj.png','')" +
                ", (21\t,15\t,'lokasyon_hizmetli.png','')" +
                ", (22\t,15\t,'lokasyon_kiler.png','')" +
                ", (23\t,15\t,'lokasyon_koridor.png','')" +
                ", (24\t,15\t,'lokasyon_lobi.png','')" +
                ", (25\t,15\t,'lokasyon_mutfak.png','')" +
                ", (26\t,15\t,'lokasyon_oturma_odasi.png','')" +
                ", (27\t,15\t,'lokasyon_salon.png','')" +
                ", (28\t,15\t,'lokasyon_toplanti_odasi.png','')" +
                ", (29\t,15\t,'lokasyon_teras.png','')" +
                ", (30\t,15\t,'lokasyon_tuvalet.png','')" +
                ", (31\t,15\t,'lokasyon_yatak_odasi.png','')" +
                ", (32\t,15\t,'lokasyon_giris.png','')" +

                ", (33\t,16\t,'senaryo_evden_cikis.png','type:16 scenario items')" +
                ", (34\t,16\t,'senaryo_eve_giris.png','')" +
                ", (35\t,16\t,'senaryo_gece.png','')" +
                ", (36\t,16\t,'senaryo_is.png','')" +
                ", (37\t,16\t,'senaryo_muzik.png','')" +
                ", (38\t,16\t,'senaryo_parti.png','')" +
                ", (39\t,16\t,'senaryo_sinema.png','')" +
                ", (40\t,16\t,'senaryo_spor.png','')" +
                ", (41\t,16\t,'senaryo_tasarruf.png','')" +
                ", (42\t,16\t,'senaryo_tatil.png','')" +
                ", (43\t,16\t,'senaryo_temizlik.png','')" +
                ", (44\t,16\t,'senaryo_toplantı.png','')" +
                ", (45\t,16\t,'senaryo_uyku.png','')" +
                ", (46\t,16\t,'senaryo_yaz.png','')" +
                ", (47\t,16\t,'senaryo_yemek.png','')" +

                ", (48\t,17\t,'alarm.png',' type:17 alarm devices')" +
                ", (49\t,17\t,'alarm_magnetic.png','')" +
                ", (50\t,17\t,'alarm_pir.png','')" +
                ", (51\t,17\t,'alarm_cam.png','')" +
                ", (52\t,17\t,'alarm_duman.png','')" +
                ", (53\t,17\t,'alarm_gurultu.png','')" +
                ", (54\t,17\t,'alarm_isi.png','')" +
                ", (55\t,17\t,'alarm_su.png','')" +
                ", (56\t,17\t,'alarm_yangin.png','')" +

                ", (57\t,18\t,'service_bellboy.png','type:18 service items')" +
                ", (58\t,18\t,'service_carwash.png','')" +
                ", (59\t,18\t,'service_child_care_icon.png','')" +
                ", (60\t,18\t,'service_cleaning.png','')" +
                ", (61\t,18\t,'service_custom_icon.png','')" +
                ", (62\t,18\t,'service_delivery_icon.png','')" +
                ", (63\t,18\t,'service_dry_cleaning_icon.png','')" +
                ", (64\t,18\t,'service_fitness_icon.png','')" +
                ", (65\t,18\t,'service_house_keeping_icon.png','')" +
                ", (66\t,18\t,'service_laundry_icon.png','')" +
                ", (67\t,18\t,'service_massage_icon.png','')" +
                ", (68\t,18\t,'service_medical_icon.png','')" +
                ", (69\t,18\t,'service_pet_care_icon.png','')" +
                ", (70\t,18\t,'service_pool_icon.png',''\t)" +
                ", (71\t,18\t,'service_renovation.png','')" +
                ", (72\t,18\t,'service_reservation_icon.png','')" +
                ", (73\t,18\t,'service_room_service_icon.png','')" +
                ", (74\t,18\t,'service_sauna_icon.png','')" +
                ", (75\t,18\t,'service_shopping_icon.png','')" +
                ", (76\t,18\t,'service_spa.png','')" +
                ", (77\t,18\t,'service_tailor_icon.png','')" +
                ", (78\t,18\t,'service_taxi.png','')" +
                ", (79\t,18\t,'service_valet.png','')" +
                ", (80\t,18\t,'service_webview.png','')" +

                ", (81\t,19\t,'contact.png','type:19 contact items')" +
                ", (82\t,19\t,'reception.png','')" +

                ", (83\t,20\t,'camera.png','type:20 camera items')" +

                ", (84\t,21\t,'site_management_announcement.png',' type:21 sitemanage items')" +
                ", (85\t,21\t,'site_management_info.png','')" +
                ", (86\t,21\t,'site_management_invoice.png','')" +
                ", (87\t,21\t,'site_management_opinions.png','')" +
                ", (88\t,21\t,'site_management_smartmeter.png','')" +

                ", (89\t,22\t,'user.png','type:22 message items')" +

                ", (90\t,23\t,'settings_general.png','type:23 setting items')" +
                ", (91\t,23\t,'settings_knx_control.png','')" +
                ", (92\t,23\t,'settings_knx_listen.png','')" +
                ", (93\t,23\t,'settings_mobile_control.png','')" +
                ", (94\t,23\t,'settings_network.png','')" +
                ", (95\t,23\t,'settings_sio_control.png','')" +
                ", (96\t,23\t,'settings_system_info.png','')" +
                ", (97\t,23\t,'settings_user.png','')" +

                ", (98\t,24\t,'timer.png','type:24 timer items')" +

                ", (99\t,25\t,'lighting.png','type:25 objectTypes')" +
                ", (100\t,25\t,'curtain.png','')" +
                ", (101\t,25\t,'blind.png','')" +
                ", (102\t,25\t,'general.png','')" +
                ", (103\t,25\t,'climate.png','')" +

                ", (104\t,26\t,'warning_bill.png','type:26 warning items')" +
                ", (105\t,26\t,'warning_call.png','')" +
                ", (106\t,26\t,'warning_door_entry.png','')" +
                ", (107\t,26\t,'warning_fire.png','')" +
                ", (108\t,26\t,'warning_gas.png','')" +
                ", (109\t,26\t,'warning_magnetic.png','')" +
                ", (110\t,26\t,'warning_mail.png','')" +
                ", (111\t,26\t,'warning_menu.png','')" +
                ", (112\t,26\t,'warning_message.png','')" +
                ", (113\t,26\t,'warning_message_small_read.png','\t')" +
                ", (114\t,26\t,'warning_smoke.png','')" +
                ", (115\t,26\t,'warning_water.png','')" +
                ", (116\t,26\t,'warning_window.png','')" +

                ", (117\t,27\t,'ac_on.png','type:27 airconditions items')" +
                ", (118\t,27\t,'ac_off.png','')" +
                ", (119\t,27\t,'ac_down.png','')" +
                ", (120\t,27\t,'ac_up.png','')" +
                ", (121\t,27\t,'ac_fan.png','')" +
                ", (122\t,27\t,'ac_fan1.png','')" +
                ", (123\t,27\t,'ac_fan2.png','')" +
                ", (124\t,27\t,'ac_fan3.png','')" +
                ", (125\t,27\t,'ac_heat_mode.png','')" +
                ", (126\t,27\t,'ac_mode_general.png','')" +
                ", (127\t,27\t,'ac_moisture.png','')" +
                ", (128\t,27\t,'ac_winter_mode.png','')" +
                ", (129\t,27\t,'ac_fan_mode.png','')" +

                ", (130\t,28\t,'general_alarm.png','type:28 smarthome general')" +
                ", (131\t,28\t,'general_lift.png','')" +
                ", (132\t,28\t,'general_electric.png','')" +
                ", (133\t,28\t,'general_fan.png','')" +
                ", (134\t,28\t,'general_garage.png','')" +
                ", (135\t,28\t,'general_gas_valve.png','')" +
                ", (136\t,28\t,'general_heater.png','')" +
                ", (137\t,28\t,'general_door.png','')" +
                ", (138\t,28\t,'general_climate.png','')" +
                ", (139\t,28\t,'general_contactor.png','')" +
                ", (140\t,28\t,'general_music.png','')" +
                ", (141\t,28\t,'general_onoff.png','')" +
                ", (142\t,28\t,'general_plug.png','')" +
                ", (143\t,28\t,'general_cooler.png','')" +
                ", (144\t,28\t,'general_water.png','')" +
                ", (145\t,28\t,'general_tv.png','')" +

                ", (146\t,29\t,'lamba_1.png','type:29 smarthome light')" +
                ", (147\t,29\t,'lamba_2.png','')" +
                ", (148\t,29\t,'lamba_3.png','')" +
                ", (149\t,29\t,'lamba_4.png','')" +
                ", (150\t,29\t,'lamba_5.png','')" +
                ", (151\t,29\t,'lamba_6.png','')" +
                ", (152\t,29\t,'lamba_7.png','')" +
                ", (153\t,29\t,'lamba_8.png','')" +

                ", (154\t,30\t,'perde_1.png','type :30 smarthome curtain/blind')" +
                ", (155\t,30\t,'perde_2.png','')" +
                ", (156\t,30\t,'perde_3.png','')" +
                ", (157\t,30\t,'perde_4.png','')" +
                ", (158\t,30\t,'perde_5.png','')" +
                ", (159\t,30\t,'perde_6.png','')" +
                ", (160\t,30\t,'perde_7.png','')" +
                ", (161\t,30\t,'perde_8.png','')" +
                ", (162\t,30\t,'perde_9.png','')" +
                ", (163\t,30\t,'perde_10.png','')" +
                ", (164\t,30\t,'perde_11.png','')" +
                ", (165\t,30\t,'perde_12.png','')" +
                ", (166\t,30\t,'perde_13.png','')";

            // Run through RunSQL, so if this insert fails the table stays empty and the migration
            // continues.
            RunSQL(sql);

        }

        /// <summary>
        /// Adds LogicRules.ParentId, and Warnings.WarningType and Params, through AlterTable.
        /// </summary>
        void updateVer2(string projectPath, string blockName, string flatName, string srvrName)
        {
            AlterTable("LogicRules", "ParentId", "INTEGER DEFAULT 0");

            AlterTable("Warnings", "WarningType", "INTEGER DEFAULT 0");
            AlterTable("Warnings", "Params", "VARCHAR");
            // Goes through RunSQL, so if DROP COLUMN is rejected by the SQLite build the Icon
            // column remains and the step continues.
            RunSQL("ALTER TABLE Warnings DROP COLUMN Icon");

        }

        /// <summary>
        /// Deletes obsolete Settings keys. A key that is already absent deletes nothing.
        /// </summary>
        void updateVer3(string projectPath, string blockName, string flatName, string srvrName)
        {

            RunSQL("Delete from Settings Where Key='DoorBellMP3'");
            RunSQL("Delete from Settings Where Key='DoorbellStep'");
            RunSQL("Delete from Settings Where Key='DoorbellSIPMP3'");
            RunSQL("Delete from Settings Where Key='AlarmPassword'");
            RunSQL("Delete from Settings Where Key='AlarmLength'");

            RunSQL("Delete from Settings Where Key='City'");
            RunSQL("Delete from Settings Where Key='CityNo'");

            RunSQL("Delete from Settings Where Key='MobilePort'");
            RunSQL("Delete from Settings Where Key='ServiceKNX'");
            RunSQL("Delete from Settings Where Key='ServiceEIO'");
            RunSQL("Delete from Settings Where Key='ServiceAlarm'");
            RunSQL("Delete from Settings Where Key='ServiceMobileServer'");
            RunSQL("Delete from Settings Where Key='ServiceSIP'");
            RunSQL("Delete from Settings Where Key='ServiceTimer'");
            RunSQL("Delete from Settings Where Key='IsMobilePasswordChanged'");
            RunSQL("Delete from Settings Where Key='MobileScreenPass'");
        }

        /// <summary>
        /// The deletes run first, so the inserts that follow recreate these screen-saver settings
        /// with fresh default values.
        /// </summary>
        void updateVer4(string projectPath, string blockName, string flatName, string srvrName)
        {
            RunSQL("Delete from Settings where Key='ScreenSaver'");
            RunSQL("Delete from Settings where Key='ScreenSaverPassword'");
            RunSQL("Delete from Settings Where Key='DoorBellMP3'");

            RunSQL("INSERT INTO Settings (Key,Value) VALUES ('ScreenSaverPassword','0')");
            RunSQL("INSERT INTO Settings (Key,Value) VALUES ('ScreenSaver','digitalsaat')");
            RunSQL("INSERT INTO Settings (Key,Value) VALUES ('ScreenSaverBrightness','0.7')");
            RunSQL("INSERT INTO Settings (Key,Value) VALUES ('ScreenSaverPassword','0')");
            RunSQL("INSERT INTO Settings (Key,Value) VALUES ('ScreenSaverTime','1')");

            // Removes the ScreenSavers table; if it does not exist, RunSQL ignores the error.
            RunSQL("Drop Table ScreenSavers;");
            RunSQL("Delete from Settings Where Key='Browser'");

        }

        /// <summary>
        /// Keeps only warning types 2–5. Each one gets a fixed icon from the asset table (113, 110,
        /// 105, 104) and a JSON Params object with audio settings.
        /// </summary>
        void updateVer5(string projectPath, string blockName, string flatName, string srvrName)
        {
            RunSQL("Delete from Warnings where WarningType<>2 and WarningType<>3 and WarningType<>4 and WarningType<>5");


            // Only type 3 has no "dialog" key in its Params.
            RunSQL("UPDATE Warnings SET IconResourcesId = '113',Params='" + @"{""dialog"": 0,""warningAudio"": ""alarm.mp3"",""warningAudioCount"": 1}" + "' WHERE WarningType = 2");
            RunSQL("UPDATE Warnings SET IconResourcesId = '110',Params='" + @"{""warningAudio"": ""alarm.mp3"",""warningAudioCount"": 1}" + "' WHERE WarningType = 3");
            RunSQL("UPDATE Warnings SET IconResourcesId = '105',Params='" + @"{""dialog"": 0,""warningAudio"": ""alarm.mp3"",""warningAudioCount"": 1}" + "' WHERE WarningType = 4");
            RunSQL("UPDATE Warnings SET IconResourcesId = '104',Params='" + @"{""dialog"": 0,""warningAudio"": ""alarm.mp3"",""warningAudioCount"": 1}" + "' WHERE WarningType = 5");
        }

        /// <summary>
        /// Creates the Job, Schedules, Triggers and Jobs tables and adds related settings. It then
        /// copies the default language folder into this server's smarthome folder.
        /// </summary>
        void updateVer6(string projectPath, string blockName, string flatName, string srvrName)
        {

            // Job holds one action per row; updateVer13 later fills it and lists its ids in
            // Jobs.Value.
            RunSQL("CREATE TABLE Job (Id INTEGER PRIMARY KEY AUTOINCREMENT," +
                "Name VARCHAR," +
                "Type INTEGER," +
                "Parameters TEXT," +
                "Visibility INTEGER," +
        "ViewOrder INTEGER)");

            RunSQL("CREATE TABLE Schedules (Id INTEGER PRIMARY KEY AUTOINCREMENT, Name VARCHAR, IsActive INTEGER, Jobs INTEGER, Triggers INTEGER, Value TEXT, Visibility INTEGER, ViewOrder INTEGER)");
            RunSQL("CREATE TABLE Triggers (Id INTEGER PRIMARY KEY AUTOINCREMENT, Name VARCHAR, StartPoint TEXT, StopPoint TEXT, Type INTEGER, Value TEXT)");
            RunSQL("CREATE TABLE Jobs (Id INTEGER PRIMARY KEY AUTOINCREMENT, Name VARCHAR, Value TEXT, Visibility INTEGER, ViewOrder INTEGER)");
            RunSQL("INSERT INTO Settings (Key,Value) VALUES ('OnBootJobsId','')");
            RunSQL("INSERT INTO Settings (Key,Value) VALUES ('ScreenSaverPasswordCheck','0')");
            RunSQL("UPDATE Settings SET  [Value]='0000' WHERE [Key]='ScreenSaverPassword'");
            RunSQL("UPDATE Settings SET  MenuName='SCHEDULE' WHERE MenuName='timer' or MenuName='Timer' or MenuName='TIMER'");
            RunSQL("INSERT INTO ResourcesUrl (Id,Type,Value,WSType,Notes) VALUES (11,2,'none',0,0)");
            RunSQL("INSERT INTO FinancialTypes (Type) VALUES ('NONE')");

            // Source is myDefs.DefSmartHomeFiles\smarthome\language; target is
            // <project>/<block>/<flat>/<server>/smarthome/language.
            MainForm.DirectoryCopy(myDefs.DefSmartHomeFiles + @"smarthome\language", projectPath + @"/" + blockName + "/" + flatName + "/" + srvrName + @"/smarthome/language");
        }

        /// <summary>
        /// Keeps the icons from updateVer5, gives each warning type its own notification sound,
        /// copies the warning audio files and makes sure a misscall folder exists.
        /// </summary>
        void updateVer7(string projectPath, string blockName, string flatName, string srvrName)
        {
            RunSQL("INSERT INTO Settings (Key,Value) VALUES ('ProjectLogoVisibility','1')");

            RunSQL("UPDATE Warnings SET IconResourcesId = '113',Params='" + @"{""dialog"": 0,""warningAudio"": ""notification_1.mp3"",""warningAudioCount"": 1}" + "' WHERE WarningType = 2");
            RunSQL("UPDATE Warnings SET IconResourcesId = '110',Params='" + @"{""warningAudio"": ""notification_2.mp3"",""warningAudioCount"": 1}" + "' WHERE WarningType = 3");
            RunSQL("UPDATE Warnings SET IconResourcesId = '105',Params='" + @"{""dialog"": 0,""warningAudio"": ""notification_3.mp3"",""warningAudioCount"": 1}" + "' WHERE WarningType = 4");
            RunSQL("UPDATE Warnings SET IconResourcesId = '104',Params='" + @"{""dialog"": 0,""warningAudio"": ""notification_4.mp3"",""warningAudioCount"": 1}" + "' WHERE WarningType = 5");

            // The files copied here are the ones named in the Params JSON above.
            MainForm.DirectoryCopy(myDefs.DefSmartHomeFiles + @"smarthome\audio\warnings", projectPath + @"/" + blockName + "/" + flatName + "/" + srvrName + @"/smarthome/audio/warnings");


            // A failure to create the folder is ignored and does not fail the database.
            try
            {
                if (!Directory.Exists(projectPath + @"/" + blockName + "/" + flatName + "/" + srvrName + @"/smarthome/misscall"))
                {
                    Directory.CreateDirectory(projectPath + @"/" + blockName + "/" + flatName + "/" + srvrName + @"/smarthome/misscall");
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Drops tables no longer used, then adds the menu item with id 14.
        /// </summary>
        void updateVer8(string projectPath, string blockName, string flatName, string srvrName)
        {

            RunSQL("Drop Table Timer;");
            RunSQL("Drop Table Invoices;");
            RunSQL("Drop Table DoorActionsAttributes;");

            RunSQL("Drop Table LogicActionDoorModul;");

            RunSQL("Drop Table MissedCall;");

            // The menu points to asset 167, which the next statement inserts right after the 166
            // rows from updateVer1.
            RunSQL("INSERT INTO Menu (Id,Position,MenuName,IconResourcesId,Visibility,ViewOrder,LangId) VALUES (14,'1','ALL CONTROL','167','1','1','0')");
            RunSQL("INSERT INTO ResourcesAssets (Id,Type,Name,memo) VALUES (167,'31','main_menu_all_open_close.png','type :31 all open close menu ')");
        }


        /// <summary>
        /// Points the five object-type presets at their icons, empties the misscall folder and
        /// removes MenuFunctions rows 5–12.
        /// </summary>
        void updateVer9(string projectPath, string blockName, string flatName, string srvrName)
        {

            // From the asset table: 1 is lighting (99), 2 curtain (100), 3 blind (101), 4 climate
            // (103), 5 general (102).
            RunSQL("UPDATE Preset SET IconResourcesId=99 WHERE PresetType=2 and PresetId=1");
            RunSQL("UPDATE Preset SET IconResourcesId=100 WHERE PresetType=2 and PresetId=2");
            RunSQL("UPDATE Preset SET IconResourcesId=101 WHERE PresetType=2 and PresetId=3");
            RunSQL("UPDATE Preset SET IconResourcesId=103 WHERE PresetType=2 and PresetId=4");
            RunSQL("UPDATE Preset SET IconResourcesId=102 WHERE PresetType=2 and PresetId=5");

            // Only files are deleted, not subfolders. Any I/O error is ignored.
            try
            {
                DirectoryInfo di = new DirectoryInfo(projectPath + @"/" + blockName + "/" + flatName + "/" + srvrName + @"/smarthome/misscall");
                if (di.Exists)
                {
                    foreach (FileInfo file in di.GetFiles())
                    {
                        file.Delete();
                    }
                }
            }
            catch (Exception) { }

            RunSQL("Delete from MenuFunctions where Id=5");
            RunSQL("Delete from MenuFunctions where Id=6");
            RunSQL("Delete from MenuFunctions where Id=7");
            RunSQL("Delete from MenuFunctions where Id=8");
            RunSQL("Delete from MenuFunctions where Id=9");
            RunSQL("Delete from MenuFunctions where Id=10");
            RunSQL("Delete from MenuFunctions where Id=11");
            RunSQL("Delete from MenuFunctions where Id=12");
        }

        /// <summary>
        /// Adds a menu row with fixed id 1; RunSQL ignores the error if that id already exists.
        /// </summary>
        void updateVer10(string projectPath, string blockName, string flatName, string srvrName)
        {
            RunSQL("INSERT INTO Menu (Id, Position, MenuName,IconResourcesId,Visibility,ViewOrder) VALUES (1,1,'akilliev',1,1,1)");
        }


        /// <summary>
        /// Adds Hebrew with id 26, then makes every language visible, not only the new one.
        /// </summary>
        void updateVer11(string projectPath, string blockName, string flatName, string srvrName)
        {
            RunSQL("INSERT INTO PresetLanguages (Id, LanguageCode, Visibility,Memo) VALUES (26,'iw',1,'Hebrew')");
            RunSQL("UPDATE PresetLanguages SET  Visibility='1'");
           
        }

        /// <summary>
        /// Makes the object-type presets visible, rebuilds DoorActions, adds Cached and copies the
        /// language files. It then gives each distinct LogicRules read address exactly one timer
        /// device (object type 24) and links the rules to it.
        /// </summary>
        void updateVer12(string projectPath, string blockName, string flatName, string srvrName)
        {
            RunSQL("UPDATE Preset SET Visibility=1 WHERE PresetType=2 and PresetId=1");
            RunSQL("UPDATE Preset SET Visibility=1 WHERE PresetType=2 and PresetId=2");
            RunSQL("UPDATE Preset SET Visibility=1 WHERE PresetType=2 and PresetId=3");
            RunSQL("UPDATE Preset SET Visibility=1 WHERE PresetType=2 and PresetId=4");
            RunSQL("UPDATE Preset SET Visibility=1 WHERE PresetType=2 and PresetId=5");


            // Dropped and recreated, so any existing DoorActions rows are lost.
            RunSQL("Drop Table DoorActions");
            RunSQL("CREATE TABLE DoorActions (Id INTEGER, DeviceId INTEGER, 'Key' VARCHAR, Value VARCHAR, ViewOrder INTEGER)");
            RunSQL("CREATE TABLE Cached(Id INTEGER PRIMARY KEY AUTOINCREMENT,DeviceId INTEGER,Value TEXT)");
            MainForm.DirectoryCopy(myDefs.DefSmartHomeFiles + @"smarthome\language", projectPath + @"/" + blockName + "/" + flatName + "/" + srvrName + @"/smarthome/language");


            // For each read address, the first device found decides what the rules are linked to.
            // Later devices with the same address that are timers are deleted with their children.
            string sql = "SELECT DISTINCT ReadAddress1 FROM LogicRules";//distinct
            cmd.CommandText = sql;

            // Loaded fully into memory before the loop, because cmd is reused for every statement
            // inside it. This local dt hides the field of the same name.
            DataTable dt = new DataTable();
            dt.Load(cmd.ExecuteReader());
            foreach (DataRow dr in dt.Rows)
            {
              string ReadAddress = dr["ReadAddress1"].ToString();
              string sql1 = "Select DeviceId from DevicesAttributes Where Key='ReadAddress1' and Value=@ReadAddressValue";
              cmd.CommandText = sql1;
              cmd.Parameters.AddWithValue("@ReadAddressValue", ReadAddress);
              DataTable dt2 = new DataTable();
              dt2.Load(cmd.ExecuteReader());
              // Marks the first device returned for this address; only that one can be linked to
              // the rules.
              bool first = true;
              foreach (DataRow dr2 in dt2.Rows)
              {
                int DeviceId = myFunc.getNumeric(dr2["DeviceId"].ToString());
                cDevice x = new cDevice();
                // Reads the device through the migration command, so it sees the uncommitted rows
                // of this transaction.
                x.loadCmdMig(cmd, DeviceId);

                if (first)
                {
                  first = false;
                  // An existing timer device is linked as is. Any other first device gets a new
                  // timer copy below.
                  if (x.objectType == 24)//timer
                  {
                    // For device type 10, only rules whose ParentId matches the device's parent
                    // are linked.
                    if (x.deviceType == 10)
                    {
                      cmd.CommandText = "UPDATE LogicRules SET DeviceId = @DeviceId WHERE ReadAddress1 = @ReadAddress1 and ParentId = @ParentId";
                      cmd.Parameters.AddWithValue("@ParentId", x.parentId);
                    }
                    else
                      cmd.CommandText = "UPDATE LogicRules SET DeviceId = @DeviceId WHERE ReadAddress1 = @ReadAddress1";
                    cmd.Parameters.AddWithValue("@DeviceId", x.id);
                    cmd.Parameters.AddWithValue("@ReadAddress1", ReadAddress);
                    cmd.ExecuteNonQuery();

                  }
                  else
                  {
                    // The copy keeps the name, device type and parent, sets ObjectType 24 and
                    // SecondType 2, and has no location (0).
                    cmd.CommandText = " INSERT INTO Devices " +
                             " (Name, DeviceType, ObjectType,SecondType, LocationId, ParentId) "
                             + " VALUES "
                             + " (@Name,@DeviceType,@ObjectType,@SecondType, 0, @ParentId)";
                    cmd.Parameters.AddWithValue("@SecondType", 2);
                    cmd.Parameters.AddWithValue("@ObjectType", 24);
                    cmd.Parameters.AddWithValue("@Name", x.name);
                    cmd.Parameters.AddWithValue("@DeviceType", x.deviceType);
                    cmd.Parameters.AddWithValue("@ParentId", x.parentId);
                    cmd.ExecuteNonQuery();
                    // The new row's id is taken as the highest Id in Devices, then the device is
                    // loaded again from it.
                    cmd.CommandText = "SELECT MAX(Id) FROM Devices";
                    var last_id = cmd.ExecuteScalar();
                    if (last_id != null)
                    {
                      int last_id_num = myFunc.getNumeric(last_id.ToString());

                      x = new cDevice();
                      x.loadCmdMig(cmd, last_id_num);
                    }
                    if (x.deviceType == 10)
                    {
                      cmd.CommandText = "UPDATE LogicRules SET DeviceId = @DeviceId WHERE ReadAddress1 = @ReadAddress1 and ParentId = @ParentId";
                      cmd.Parameters.AddWithValue("@ParentId", x.parentId);
                    }
                    else
                      cmd.CommandText = "UPDATE LogicRules SET DeviceId = @DeviceId WHERE ReadAddress1 = @ReadAddress1";
                    cmd.Parameters.AddWithValue("@DeviceId", x.id);
                    cmd.Parameters.AddWithValue("@ReadAddress1", ReadAddress);
                    cmd.ExecuteNonQuery();

                  }
                }
                else
                {
                  // Later devices with the same address are deleted only if they are timers; other
                  // devices stay.
                  if (x.objectType == 24)//timer
                  {

                    DeviceDelete(cmd, DeviceId);
                  }

                }


              }
            }

            MainForm.DirectoryCopy(myDefs.DefSmartHomeFiles + @"smarthome\language", projectPath + @"/" + blockName + "/" + flatName + "/" + srvrName + @"/smarthome/language");
        }

        /// <summary>
        /// Turns every scenario into a Jobs group. Each scenario device becomes its own Job row,
        /// that row's id is appended to the group's JSON array, and the scenario's PropertyType is
        /// set to the group id.
        /// </summary>
        void updateVer13(string projectPath, string blockName, string flatName, string srvrName)
        {

            string sql = "SELECT * From Scenarios";
            cmd.CommandText = sql;
            DataTable dt = new DataTable();
            var da = new SQLiteDataAdapter(cmd);
            da.Fill(dt);
            foreach (DataRow dr in dt.Rows)
            {
                string Name = dr["Name"].ToString();
                int ScenarioId = myFunc.getNumeric(dr["Id"].ToString());
                int JobId = 0;
                int CreatedJobId = 0;
                string JsonfrmDB = "";

                // The group starts with the value "[]". If the scenario has no devices it keeps
                // that empty array, and its ViewOrder is the scenario id.
                cmd.CommandText = " INSERT INTO Jobs " +
                                 " (Name,Value,Visibility, ViewOrder) "
                                 + " VALUES "
                                 + " (@Name,@Value,@Visibility, @ViewOrder)";
                cmd.Parameters.AddWithValue("@Name", Name);
                cmd.Parameters.AddWithValue("@Value", "[]");
                cmd.Parameters.AddWithValue("@Visibility", 1);
                cmd.Parameters.AddWithValue("@ViewOrder", ScenarioId);
                cmd.ExecuteNonQuery();
                // The new group's id is taken as the highest Id in Jobs.
                cmd.CommandText = "SELECT MAX(Id) FROM Jobs";
                var last_id = cmd.ExecuteScalar();
                if (last_id != null)
                {
                    JobId = myFunc.getNumeric(last_id.ToString());
                }


                // Reads only the devices whose ParentId is this scenario's id.
                sql = "SELECT * From ScenarioDevices where ParentId='" + ScenarioId + "'";
                cmd.CommandText = sql;
                DataTable dt2 = new DataTable();
                var da2 = new SQLiteDataAdapter(cmd);
                da2.Fill(dt2);
                foreach (DataRow dr2 in dt2.Rows)
                {
                    cDevice cdevice = new cDevice();
                    string deviceId = dr2["DeviceId"].ToString();
                    string actionType = dr2["DeviceActionType"].ToString();
                    string value = dr2["DeviceSetValue"].ToString();
                    // The device name is read from myDefs.dbResidence, not through the migration
                    // command. A non-numeric DeviceId or action type makes Convert.ToInt32 throw,
                    // which rolls back this database.
                    cdevice.load(myDefs.dbResidence, Convert.ToInt32(deviceId));
                    string Devicename = cdevice.name;

                    cJobDevice jobDevice = new cJobDevice();
                    jobDevice.deviceId = deviceId;

                    // Every migrated action gets the default job delay.
                    jobDevice.jobDelay = myDefs.jobDefaultJobDelay;
                    jobDevice.jobActionType = actionType;
                    // Action types 1, 2, 14, 15 and 16 carry no value, so deviceValue is not
                    // assigned for them.
                    if ((Convert.ToInt32(actionType) != 1) &&
                      (Convert.ToInt32(actionType) != 2) &&
                      (Convert.ToInt32(actionType) != 14) &&
                      (Convert.ToInt32(actionType) != 15) &&
                      (Convert.ToInt32(actionType) != 16))
                    {
                        jobDevice.deviceValue = value;
                    }
                    // Old step-follow and timed motion actions are mapped to the stop and step
                    // actions that take their place.
                    if (jobDevice.jobActionType == ((int)eDeviceActionType.StopFollowStep1).ToString())
                    {
                        jobDevice.jobActionType = ((int)eDeviceActionType.StopRise).ToString();
                    }
                    else if (jobDevice.jobActionType == ((int)eDeviceActionType.StopFollowStep2).ToString())
                    {
                        jobDevice.jobActionType = ((int)eDeviceActionType.StopDown).ToString();
                    }
                    else if (jobDevice.jobActionType == ((int)eDeviceActionType.RiseTime).ToString())
                    {
                        jobDevice.jobActionType = ((int)eDeviceActionType.RiseStep).ToString();
                    }
                    else if (jobDevice.jobActionType == ((int)eDeviceActionType.DownTime).ToString())
                    {
                        jobDevice.jobActionType = ((int)eDeviceActionType.DownStep).ToString();
                    }

                    // Null properties are left out, so a deviceValue that is never assigned does
                    // not appear in the Parameters JSON.
                    string json = Newtonsoft.Json.JsonConvert.SerializeObject(jobDevice, Newtonsoft.Json.Formatting.None,
      new Newtonsoft.Json.JsonSerializerSettings
      {
        NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore
      });
                    sql = "INSERT INTO Job " +
                                 " (Name,Type,Parameters, Visibility,ViewOrder) "
                                 + " VALUES "
                                 + " (@Name,@Typex,@Parameters, @Visibility,@ViewOrder)";
                    cmd.CommandText = sql;
                    cmd.Parameters.AddWithValue("@Name", Devicename);
                    cmd.Parameters.AddWithValue("@Typex", (int)eJobSelection.SmartHome);
                    cmd.Parameters.AddWithValue("@Parameters", json);
                    cmd.Parameters.AddWithValue("@Visibility", 1);
                    cmd.Parameters.AddWithValue("@ViewOrder", 1);
                    cmd.ExecuteNonQuery();

                    // Takes the new Job's id as the highest Id, then appends it to the group's
                    // array. After two devices the array holds their two ids in insertion order.
                    cmd.CommandText = "SELECT MAX(Id) FROM Job";
                    last_id = cmd.ExecuteScalar();
                    if (last_id != null)
                    {
                        CreatedJobId = myFunc.getNumeric(last_id.ToString());
                        cmd.CommandText = "SELECT Value FROM Jobs where Id=" + JobId;
                        var result = cmd.ExecuteScalar();
                        JsonfrmDB = result.ToString();
                        Newtonsoft.Json.Linq.JArray RideArray = Newtonsoft.Json.Linq.JArray.Parse(JsonfrmDB);
                        // The array is written back using JArray.ToString formatting.
                        RideArray.Add(CreatedJobId);

                        cmd.CommandText = " UPDATE Jobs " +
                        "Set Value = @Value where Id=@Id";
                        cmd.Parameters.AddWithValue("@Value", RideArray.ToString());
                        cmd.Parameters.AddWithValue("@Id", JobId);
                        cmd.ExecuteNonQuery();
                    }

                }

                // Links the scenario to its Jobs group through PropertyType.
                cmd.CommandText = "UPDATE Scenarios " +
                        "Set PropertyType = @Value where Id=@Id";
                cmd.Parameters.AddWithValue("@Value", JobId);
                cmd.Parameters.AddWithValue("@Id", ScenarioId);
                cmd.ExecuteNonQuery();


            }

        }

        /// <summary>
        /// Adds the KNX status visibility setting, set to on.
        /// </summary>
        void updateVer14(string projectPath, string blockName, string flatName, string srvrName)
        {
            RunSQL("INSERT INTO Settings (Key,Value) VALUES ('IsKnxStatusVisibility','1')");
        }


        // DSC BEGIN
        void updateVer15(string projectPath, string blockName, string flatName, string srvrName)
        {
            // Both new flags start at 0.
            RunSQL("INSERT INTO Settings (Key,Value) VALUES ('IsSystemLocal','0')");
            RunSQL("INSERT INTO Settings (Key,Value) VALUES ('SystemHaveDSC','0')");
            // Adds the preset entries for device type 15 and object type 9.
            RunSQL("INSERT INTO Preset (PresetType,Definition,PresetId,PresetName,Visibility) VALUES (1,'DeviceType',15,'DSC',1)");
            RunSQL("INSERT INTO Preset (PresetType,Definition,PresetId,PresetName,Visibility) VALUES (2,'ObjectType',9,'DSC',1)");
            // The new menu 15 starts hidden (Visibility 0).
            RunSQL("INSERT INTO Menu (Id, Position, MenuName,IconResourcesId,Visibility,ViewOrder) VALUES (15,1,'DSC',3,0,2)");
            RunSQL("INSERT INTO Settings (Key,Value) VALUES ('DscVersion','2');");
        }

        // DSC END

        void updateVer16(string projectPath, string blockName, string flatName, string srvrName)
        {
            // The same preset inserts as updateVer15, followed by removal of the listed Preset
            // ids.
            RunSQL("INSERT INTO Preset (PresetType,Definition,PresetId,PresetName,Visibility) VALUES (1,'DeviceType',15,'DSC',1)");
            RunSQL("INSERT INTO Preset (PresetType,Definition,PresetId,PresetName,Visibility) VALUES (2,'ObjectType',9,'DSC',1)");
            RunSQL("Delete from Preset where Id IN(17,18,21,22,23,24,25,26,27,28)");
        }


        /// <summary>
        /// Creates the Thermostat key/value table with its default values, then turns empty RTSPURL
        /// and IMGURL values in Contact into NULL.
        /// </summary>
        void updateVer17(string projectPath, string blockName, string flatName, string srvrName)
        {
            RunSQL("CREATE TABLE [Thermostat] ([Id] INTEGER PRIMARY KEY AUTOINCREMENT, [Key] TEXT, [Value] TEXT)");

            RunSQL("INSERT INTO Thermostat (Key,Value) VALUES ('ThermostatRoomController','0')");
            RunSQL("INSERT INTO Thermostat (Key,Value) VALUES ('SendTemperatureSensorToKNX','0')");
            RunSQL("INSERT INTO Thermostat (Key,Value) VALUES ('ControlMethodType','1')");
            RunSQL("INSERT INTO Thermostat (Key,Value) VALUES ('HeatSendingCommandValuePeriodically','0')");
            RunSQL("INSERT INTO Thermostat (Key,Value) VALUES ('CoolSendingCommandValuePeriodically','0')");
            RunSQL("INSERT INTO Thermostat (Key,Value) VALUES ('HeatSendIndicationRequired','0')");
            RunSQL("INSERT INTO Thermostat (Key,Value) VALUES ('CoolSendIndicationRequired','0')");
            RunSQL("INSERT INTO Thermostat (Key,Value) VALUES ('SetPointSetType','1')");
            RunSQL("INSERT INTO Thermostat (Key,Value) VALUES ('SetPointDifferenceAfterNewMode','0')");

            // Update Contact
            string sql = "SELECT * from Contact";
            // The contacts are loaded into memory first because cmd is reused inside the loop.
            cmd.CommandText = sql;

            DataTable tbl = new DataTable();

            tbl.Load(cmd.ExecuteReader());
            foreach (DataRow dr in tbl.Rows)
            {
                // Each UPDATE covers the whole table, so the first contact with an empty value
                // already converts every empty value; later iterations change no rows.
                if (dr["RTSPURL"].ToString() == "")
                {
                    cmd.CommandText = "Update Contact set RTSPURL=NULL WHERE RTSPURL=''";
                    cmd.ExecuteNonQuery();
                }
                if (dr["IMGURL"].ToString() == "")
                {
                    cmd.CommandText = "Update Contact set IMGURL=NULL WHERE IMGURL=''";
                    cmd.ExecuteNonQuery();
                }
            }

        }



        /// <summary>
        /// Adds the hidden thermostat menu (id 16) and the room-temperature visibility setting.
        /// </summary>
        void updateVer18(string projectPath, string blockName, string flatName, string srvrName)
        {
            // Icon 181 is replaced by 168 in updateVer20.
            RunSQL("INSERT INTO Menu (Id, Position, MenuName,IconResourcesId,Visibility,ViewOrder) VALUES (16,1,'THERMOSTAT',181,0,2)");
            RunSQL("INSERT INTO Settings(Key, Value) VALUES('RoomTemperatureVisibility', '0')");

        }

        void updateVer19(string projectPath, string blockName, string flatName, string srvrName)
        {
            RunSQL("INSERT INTO Thermostat (Key,Value) VALUES ('TemperatureSourceEnable','0')");
        }

        /// <summary>
        /// Inserts the thermostat icon as asset 168 and points menu 16 at it.
        /// </summary>
        void updateVer20(string projectPath, string blockName, string flatName, string srvrName)
        {
            RunSQL("INSERT INTO ResourcesAssets (Id,Type,Name,memo) VALUES (168,'32','main_menu_thermostat.png','type : 32 thermostat')");
            RunSQL("UPDATE Menu SET IconResourcesId=168 WHERE Id=16");
        }

        void updateVer21(string projectPath, string blockName, string flatName, string srvrName)
        {
            RunSQL("INSERT INTO Settings(Key, Value) VALUES('SystemInOutType', '1')");
        }

        void updateVer22(string projectPath, string blockName, string flatName, string srvrName)
        {
            // Goes through RunSQL, so if the column already exists the error is ignored.
            RunSQL("ALTER TABLE LogicCombination ADD COLUMN Version INTEGER DEFAULT 1");
            
            // Inserts the key only when it is missing, so running it again keeps the existing
            // value.
            RunSQL("INSERT INTO Settings(Key,Value) SELECT 'SystemActionLock', '1' WHERE NOT EXISTS(SELECT 1 FROM Settings WHERE Key ='SystemActionLock');");
        }

    /// <summary>
    /// Builds an INSERT ... SELECT for a ResourcesUrl row of Type 2 named Name, with desc stored in
    /// Notes. The row is added only when no row already has that Value.
    /// </summary>
    public static string getNewsInsertCmd(string Name,string desc="")
    { 

      // The new Id is the current highest Id plus one; for example, with a highest Id of 11 the
      // next row gets 12. Name and desc are inserted into the SQL text as they are.
      return "INSERT INTO ResourcesUrl(Id, Type,Value,WSType,Notes,AuthLevel)  \r\n"+
              "              select  ( SELECT (select max(Id) from  ResourcesUrl)+1), '2', '"+Name+"',0,'"+desc+"',NULL  \r\n"+
                 "                 WHERE NOT EXISTS(SELECT 1 FROM ResourcesUrl WHERE Value ='" + Name + "');";
    }

    /// <summary>
    /// Adds a set of news sources, each with a region label in Notes. Names already present are
    /// skipped by the NOT EXISTS check.
    /// </summary>
    void updateVer23(string projectPath, string blockName, string flatName, string srvrName)
        {


          RunSQL(getNewsInsertCmd("IranDaily","Iran"));
          RunSQL(getNewsInsertCmd("Irna", "Iran"));
          RunSQL(getNewsInsertCmd("IsraelHayom","Israel"));
          RunSQL(getNewsInsertCmd("Spiegel.de", "Germany"));
          RunSQL(getNewsInsertCmd("ZeitDe", "Germany"));
          RunSQL(getNewsInsertCmd("TheLocal", "Germany"));
          RunSQL(getNewsInsertCmd("TheNews", "Poland"));
          RunSQL(getNewsInsertCmd("Skynews", "Poland"));
          RunSQL(getNewsInsertCmd("GulfNews", "UAE"));
          RunSQL(getNewsInsertCmd("Emirates", "UAE"));
          RunSQL(getNewsInsertCmd("Rususa", "Russia"));
          RunSQL(getNewsInsertCmd("RT", "Russia"));
          RunSQL(getNewsInsertCmd("Albawaba", "Morocco"));
          RunSQL(getNewsInsertCmd("AlbawbaNews", "Morocco"));
          RunSQL(getNewsInsertCmd("TimesOfIndia", "India"));
          RunSQL(getNewsInsertCmd("TimesOfIndia2", "India"));
        }

        /// <summary>
        /// Only copies the default language files into the server's smarthome/language folder
        /// again.
        /// </summary>
        void updateVer24(string projectPath, string blockName, string flatName, string srvrName)
        {
          
           
            MainForm.DirectoryCopy(myDefs.DefSmartHomeFiles + @"smarthome\language", projectPath + @"/" + blockName + "/" + flatName + "/" + srvrName + @"/smarthome/language");
        }

    /// <summary>
    /// Converts the server's SIP contacts file, then adds LogicRules.CompareValueType and
    /// Contact.ContactType.
    /// </summary>
    void updateVer25(string projectPath, string blockName, string flatName, string srvrName)
    {
      // Built with backslashes:
      // <project>\<block>\<flat>\<server>\smarthome\config\config_csip.json.
      var file = projectPath + "\\"
        + blockName + "\\"
        + flatName + "\\"
        + srvrName + "\\smarthome\\config\\config_csip.json";

      MigrateSipConfig(file);

      AlterTable("LogicRules", "CompareValueType", "INTEGER DEFAULT 0");
      AlterTable("Contact", "ContactType", "INTEGER DEFAULT 0");

    }


    /// <summary>
    /// Adds several settings only where they are missing and converts ScreenSaverTime to a value 60
    /// times larger. It then makes sure menus WebView4 to WebView10 exist.
    /// </summary>
    void updateVer26(string projectPath, string blockName, string flatName, string srvrName)
    {
      RunSQL("INSERT INTO Settings(Key,Value) SELECT 'ScreenWeatherUpdate', '1' WHERE NOT EXISTS(SELECT 1 FROM Settings WHERE Key ='ScreenWeatherUpdate');");
      RunSQL("INSERT INTO Settings(Key,Value) SELECT 'ScreenTimeUpdate', '1' WHERE NOT EXISTS(SELECT 1 FROM Settings WHERE Key ='ScreenTimeUpdate');");
      RunSQL("INSERT INTO Settings(Key,Value) SELECT 'TechnicalSupportWebSite', 'https://support.vendor.example/contact' WHERE NOT EXISTS(SELECT 1 FROM Settings WHERE Key ='TechnicalSupportWebSite');");
      RunSQL("INSERT INTO Settings(Key,Value) SELECT 'ContactKeypadVisibility', '1' WHERE NOT EXISTS(SELECT 1 FROM Settings WHERE Key ='ContactKeypadVisibility');");
      // For example, a stored '1' becomes 60. The conversion is applied every time this step runs.
      RunSQL("update  Settings  set Value=cast(Value as integer) *60 where Key='ScreenSaverTime';");



      // Each missing WebView menu is added hidden (Visibility 0), with icon 14 (the web-view asset
      // from updateVer1), ViewOrder 17 and a default UrlAddress in Params.
      for (int i = 4; i <= 10; i++)
      {
        // some menus can be null when migration configured. If this is the case we need to add the menus here

        int r_affected = RunSQL(@"
Insert Into Menu 
(
ParentId,
Position,
MenuName,
IconResourcesId,
Visibility,
ViewOrder,
LangId,
AuthLevel,
Params
)
 SELECT  Null,  1,  'WebView"+ i.ToString() + @"' ,  14,0,17 , null,null,'{""UrlAddress"":""http://www.vendor.example""}'

WHERE NOT EXISTS(SELECT 1 FROM Menu WHERE MenuName = 'WebView"+i.ToString()+@"');
 ");
      }

    }


    /// <summary>
    /// Gives Job rows default values where Visibility or ViewOrder is NULL. SQLite matches table
    /// names without regard to case, so "job" and "Job" are the same table.
    /// </summary>
    void updateVer27(string projectPath, string blockName, string flatName, string srvrName)
    {
      // NULL visibility becomes 1, which means visible.
      RunSQL("update job  set Visibility = 1 where Visibility IS NULL;");
      RunSQL("update Job  set ViewOrder = 0 where ViewOrder IS NULL;");
    }

    /// <summary>
    /// Adds more news sources with the region label Portugal, skipping any that already exist.
    /// </summary>
    void updateVer28(string projectPath, string blockName, string flatName, string srvrName)
    {
      RunSQL(getNewsInsertCmd("Last", "Portugal"));
      RunSQL(getNewsInsertCmd("Portugal", "Portugal"));
      RunSQL(getNewsInsertCmd("Highlights", "Portugal"));
      RunSQL(getNewsInsertCmd("World", "Portugal"));
      RunSQL(getNewsInsertCmd("Sport", "Portugal"));
      RunSQL(getNewsInsertCmd("Future", "Portugal"));
    }

    /// <summary>
    /// Only rows whose Name is exactly 'INFORMATIONS' are changed.
    /// </summary>
    void updateVer29(string projectPath, string blockName, string flatName, string srvrName)
    {
      //Make Informations services to 3
      RunSQL("update SiteManagement  set ServiceCode = 3 where Name = 'INFORMATIONS';");

    }

    void UpdateVersion30(string projectPath, string blockName, string flatName, string srvrName)
        {
            // On DeviceType 2 devices, SetAddress1 values '1'–'5' become '51'–'55'; any other
            // value is kept.
            RunSQL("UPDATE DevicesAttributes SET Value = CASE WHEN Value = '1' THEN '51' WHEN Value = '2' THEN '52' WHEN Value = '3' THEN '53' WHEN Value = '4' THEN '54' WHEN Value = '5' THEN '55' ELSE Value END WHERE DeviceId IN(SELECT Id FROM Devices WHERE DeviceType = 2) AND Key = 'SetAddress1'; ");
            // Insert-if-absent, so a value already added by updateVer26 is kept.
            RunSQL("INSERT INTO Settings(Key,Value) SELECT 'TechnicalSupportWebSite', 'https://support.vendor.example/contact' WHERE NOT EXISTS(SELECT 1 FROM Settings WHERE Key ='TechnicalSupportWebSite');");
            // Also fills the isResource column with '0'.
            RunSQL(" INSERT INTO Settings (Key, Value, isResource) SELECT 'KNXEnabled', '1', '0' WHERE NOT EXISTS(SELECT 1 FROM Settings WHERE Key = 'KNXEnabled');");
    }

        #region fun
        /// <summary>
        /// Shorthand overload with the third argument set to false.
        /// </summary>
        void EventAddProgress(string _event, bool progBarInc)
        {
            EventAddProgress(_event, progBarInc, false);
        }

        /// <summary>
        /// Translates the message through myFunc._ and shows it. It advances the bar only when
        /// progBarInc is true, which in UpdateFunctions happens after a commit.
        /// </summary>
        void EventAddProgress(string _event, bool progBarInc, bool hata)
        {
            lblProgressMain.Text = myFunc._(_event);
            if (progBarInc) ProgressBarMain.Value++;
            // Pumps pending window messages, so the label repaints and an Abort click can be
            // handled while the update runs.
            Application.DoEvents();
        }
        #endregion


        /// <summary>
        /// Deletes a device and, through recursion, all of its descendants. Children go first, then
        /// the device's language rows, attributes and its Devices row.
        /// </summary>
        void DeviceDelete(SQLiteCommand command, int DeviceId)
        {
            // The child ids are loaded into memory before recursing, because each recursive call
            // reuses the same command.
            string sql = "SELECT id FROM Devices WHERE ParentId=" + DeviceId;
            command.CommandText = sql;
            DataTable dt = new DataTable();
            dt.Load(command.ExecuteReader());
            foreach (DataRow dr in dt.Rows)
            {
                DeviceDelete(command, myFunc.getNumeric(dr[0].ToString()));
            }


            // Must run before the Devices row is deleted, since the subquery looks up LangId from
            // that row.
            command.CommandText = "DELETE FROM Languages WHERE ItemId = (SELECT LangId FROM Devices Where Id = " + DeviceId + ")";
            command.ExecuteNonQuery();

            command.CommandText = "DELETE FROM DevicesAttributes WHERE DeviceId=" + DeviceId;

            command.ExecuteNonQuery();



            command.CommandText = "DELETE FROM Devices WHERE Id=" + DeviceId;
            command.ExecuteNonQuery();
        }

        private void itFormPanel1_CloseButtonClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.itFormPanel1 = new nortalio.controls.itFormPanel();
            this.lblPercentMain = new System.Windows.Forms.Label();
            this.lblProgressMain = new System.Windows.Forms.Label();
            this.ProgressBarMain = new System.Windows.Forms.ProgressBar();
            this.btnAbort = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.itFormPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // itFormPanel1
            // 
            this.itFormPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.itFormPanel1.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(238)))), ((int)(((byte)(244)))));
            this.itFormPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(110)))), ((int)(((byte)(117)))));
            this.itFormPanel1.CaptionColorEnd = System.Drawing.Color.WhiteSmoke;
            this.itFormPanel1.CaptionColorSt = System.Drawing.Color.WhiteSmoke;
            this.itFormPanel1.CaptionFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.itFormPanel1.CaptionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.itFormPanel1.Controls.Add(this.lblPercentMain);
            this.itFormPanel1.Controls.Add(this.lblProgressMain);
            this.itFormPanel1.Controls.Add(this.ProgressBarMain);
            this.itFormPanel1.Controls.Add(this.btnAbort);
            this.itFormPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itFormPanel1.Icon = null;
            this.itFormPanel1.Location = new System.Drawing.Point(0, 0);
            this.itFormPanel1.Name = "itFormPanel1";
            this.itFormPanel1.ShowCloseButton = false;
            this.itFormPanel1.Size = new System.Drawing.Size(526, 167);
            this.itFormPanel1.TabIndex = 0;
            this.itFormPanel1.Text = "Processing ... Please Waiting.";
            this.itFormPanel1.ToolBarBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.itFormPanel1.CloseButtonClick += new System.EventHandler(this.itFormPanel1_CloseButtonClick);
            // 
            // lblPercentMain
            // 
            this.lblPercentMain.AutoSize = true;
            this.lblPercentMain.Location = new System.Drawing.Point(467, 71);
            this.lblPercentMain.Name = "lblPercentMain";
            this.lblPercentMain.Size = new System.Drawing.Size(16, 13);
            this.lblPercentMain.TabIndex = 15;
            this.lblPercentMain.Text = "...";
            // 
            // lblProgressMain
            // 
            this.lblProgressMain.Location = new System.Drawing.Point(35, 44);
            this.lblProgressMain.Name = "lblProgressMain";
            this.lblProgressMain.Size = new System.Drawing.Size(431, 13);
            this.lblProgressMain.TabIndex = 14;
            this.lblProgressMain.Text = "Process Continue.. Please Wait..";
            // 
            // ProgressBarMain
            // 
            this.ProgressBarMain.Location = new System.Drawing.Point(35, 69);
            this.ProgressBarMain.Name = "ProgressBarMain";
            this.ProgressBarMain.Size = new System.Drawing.Size(431, 23);
            this.ProgressBarMain.TabIndex = 13;
            // 
            // btnAbort
            // 
            this.btnAbort.FlatAppearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            this.btnAbort.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SkyBlue;
            this.btnAbort.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightBlue;
            this.btnAbort.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnAbort.Location = new System.Drawing.Point(347, 115);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new System.Drawing.Size(119, 30);
            this.btnAbort.TabIndex = 9;
            this.btnAbort.Text = "ABORT";
            this.btnAbort.Click += new System.EventHandler(this.btnAbort_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // PromptDBUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(526, 167);
            this.Controls.Add(this.itFormPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PromptDBUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmScenarioDevNew";
            this.Load += new System.EventHandler(this.PrompDownloadFiles_Load);
            this.itFormPanel1.ResumeLayout(false);
            this.itFormPanel1.PerformLayout();
            this.ResumeLayout(false);

        }



    #endregion
  }
}
