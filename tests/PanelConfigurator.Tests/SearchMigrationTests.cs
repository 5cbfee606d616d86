using System;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PanelConfigurator.Model;
using Renci.SshNet;
using Xunit;

namespace PanelConfigurator.Tests
{
    /// <summary>
    /// Searching, migrating, recovering and testing panels against the stand-in panel
    /// (stubs/panel) at 127.0.0.1, port 22; its files are below PanelRoot.
    /// </summary>
    public class SearchMigrationTests
    {
        /// <summary>
        /// Tests write the files the configurator reads over SSH below this directory, and read
        /// back from it what the configurator pushed.
        /// </summary>
        private const string PanelRoot = "/run/standin-panel/panel";

        /// <summary>
        /// The panel is started once, without PANEL_APP, before any test of this class runs. A test
        /// that needs another mode restarts it and restores this mode in a finally block.
        /// </summary>
        static SearchMigrationTests()
        {
            StartPanel(null);
        }

        /// <summary>Starts the stand-in panel; with app, as a migrated panel running it (PANEL_APP).</summary>
        private static void StartPanel(string app)
        {
            // Walks up from the test binary's directory until it finds the start script, so the
            // tests run from any depth of build output.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "panel", "start.sh")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            // The script gets the panel user and password from myDefs, so searches log in with the
            // same pair. A null app becomes an empty PANEL_APP, and a nonzero exit code fails the
            // test before any search runs.
            var info = new ProcessStartInfo("bash", Path.Combine(dir, "stubs", "panel", "start.sh") + " " + myDefs.SSHPnlUser + " " + myDefs.SSHPnlPass) { UseShellExecute = false };
            info.EnvironmentVariables["PANEL_APP"] = app ?? "";
            var start = Process.Start(info);
            start.WaitForExit();
            Assert.Equal(0, start.ExitCode);
        }

        /// <summary>
        /// The port defaults to myDefs.SSHPnlPort, and a closed port can be passed instead. The
        /// 5-second timeout keeps a failed connect short.
        /// </summary>
        private static ConnectionInfo Panel(int port = myDefs.SSHPnlPort)
        {
            return new ConnectionInfo("127.0.0.1", port, myDefs.SSHPnlUser, new PasswordAuthenticationMethod(myDefs.SSHPnlUser, myDefs.SSHPnlPass)) { Timeout = TimeSpan.FromSeconds(5) };
        }

        /// <summary>The search form of a new project "Residence", loaded.</summary>
        private static FormSearchIPResult OpenSearch()
        {
            // A random projects directory per call keeps the projects of different tests apart.
            // The new MainForm creates "Residence" before the search form is opened.
            myDefs.ProjectsDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + "/");
            var main = new MainForm();
            main.ProjectCreate("Residence");
            var form = new FormSearchIPResult();
            form.Show();
            return form;
        }

        /// <summary>
        /// Reaches members by name, including private ones. A misspelled name gives a null method
        /// and so a NullReferenceException, not a silent pass.
        /// </summary>
        private static object Call(object form, string method, params object[] args)
        {
            return form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(form, args);
        }

        private static void Set(object form, string field, object value)
        {
            // Only private instance fields are found here; a public or static field name would
            // give null.
            form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, value);
        }

        private static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// An old panel database holding the tables cMigration reads, with the settings row and
        /// one location "Salon"; at version 14, so cOldUpdateDb leaves it as it is.
        /// </summary>
        private static void OldPanelDatabase(string path)
        {
            // The folder is created and any earlier file deleted, so each call starts from a new
            // database. The tables are created without column types, which SQLite accepts.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.Delete(path);
            using (var conn = new SQLiteConnection("Data Source=" + path))
            {
                conn.Open();
                string[] tables =
                {
                    "Settings (Version, MobilePort, ProjectId, ProjectName, ResidenceNo, Blok, DoorbellMP3, DoorbellSIP, DoorbellStep, NewsRssFeedId, FinancialTypes, PowerOnEthernet, SystemPass, BackHomeOnCam, knxDelay, isReadOnBoot, Notes, Lang, ScreenSaver, ScreenSaverTimer, ScreenSaverPassword, ScreenSaverPassEnable, CityNo, City, AlarmPass, LocalAlarmMP3)",
                    "Locations (Id, Name, Icon, ViewOrder)", "Coordinates (Id, StateName, Latitude, Longitude)",
                    "Network (IP, Subnet, Gateway, DNS)", "DevicesTypes (Id, Name, IP, NetBios)", "Advertisement (AdvertisementIcon)",
                    "AirConditions (Id, LocationId, ObjectTypes, ItemType, AirType, SetGroupAddress, ReadGroupAddress)",
                    "Door (Id, ContactId, Name, Type, Value, ViewOrder)", "Contact (Id)", "Logic (Id)", "LogicDevices (Id, LogicId, DeviceId, SendValue)",
                    "DoorModul (Id)", "Alarm (Id, Name, Type)", "Cams (Id)", "Controls (Id)", "Menu (Id)", "ObjectTypes (Id)", "ScenarioDevices (Id)",
                    "Scenarios (Id)", "Services (Id)", "SiteManagement (Id, Name, ViewOrder, Visibility)", "Timer (Id)", "TimerDevices (Id)", "Warnings (Id)"
                };
                foreach (string table in tables)
                    new SQLiteCommand("CREATE TABLE " + table, conn).ExecuteNonQuery();
                // Only the settings read back later are filled. ResidenceNo '5' and Blok 'A' are
                // what the search lists as FlatNo and Block, and what the migration files the
                // server under.
                new SQLiteCommand("INSERT INTO Settings (Version, MobilePort, ProjectName, ResidenceNo, Blok, knxDelay) VALUES (14, 8080, 'Old', '5', 'A', 10)", conn).ExecuteNonQuery();
                new SQLiteCommand("INSERT INTO Locations (Id, Name, Icon, ViewOrder) VALUES (1, 'Salon', 1, 1)", conn).ExecuteNonQuery();
                // Sites 1, 2 and 5 are the old rows the migration test checks in the new
                // SiteManagement table.
                new SQLiteCommand("INSERT INTO SiteManagement VALUES (1, 'duyurular', 1, 0), (2, 'menu', 2, 0), (5, 'faturalar', 3, 0)", conn).ExecuteNonQuery();
            }
        }

        /// <summary>Runs one search button's search from first to last and waits for its end.</summary>
        private static DataTable Search(FormSearchIPResult form, string button, string first, string last)
        {
            Get<MaskedTextBox>(form, "txtFirstIP").Text = first;
            Get<MaskedTextBox>(form, "txtLastIP").Text = last;
            // After a minute the scan threads are let go and ABORT is pressed, so that a search that
            // does not end fails: the search's own wait pumps this timer too and stops on a let-go thread.
            bool aborted = false;
            var abort = new Timer { Interval = 60000 };
            abort.Tick += (s, e) =>
            {
                abort.Stop();
                aborted = true;
                var threads = Get<System.Collections.Generic.List<System.Threading.Thread>>(form, "threadAll");
                for (int i = 0; i < threads.Count; i++)
                    threads[i] = null;
                Call(form, "btnAbort_Click", null, EventArgs.Empty);
            };
            abort.Start();
            // The handler is invoked with a null sender. The loop then pumps messages until
            // btnSearchGeneral is enabled again, which marks the end of the search, and only then
            // is the result table dt read.
            Call(form, button, null, EventArgs.Empty);
            while (!Get<Button>(form, "btnSearchGeneral").Enabled)
                Application.DoEvents();
            // The timer is disposed before the assertion, so it cannot fire on a later test's
            // form; aborted is set only by that timer.
            abort.Dispose();
            Assert.False(aborted, "the search did not end");
            return Get<DataTable>(form, "dt");
        }

        [Fact]
        public void SearchOverARangeEndsAndListsTheStandInPanelWithItsVersionBlockAndFlat()
        {
            // The old database goes where the search reads an old panel's settings, so the listed
            // row carries block A and flat 5.
            OldPanelDatabase(PanelRoot + "/mnt/sdcard/yonnetdb/pelvevel.db");
            var form = OpenSearch();
            // Nothing answers at 127.0.0.2 and .3: their scan threads end at the port probe.
            DataTable dt = Search(form, "btnSearchGeneral_Click", "127.0.0.1", "127.0.0.3");

            DataRow row = Assert.Single(dt.Rows.Cast<DataRow>());
            Assert.Equal("127.0.0.1", row["IP"]);
            Assert.Equal("OK", row["SSH_UA"]);
            Assert.Equal("PELVEVEL-10", row["Type"]);
            Assert.Equal(myFunc.getDeviceTypeNet("PELVEVEL-10").ToString(), row["NDT"].ToString());
            Assert.Equal("A", row["Block"]);
            Assert.Equal("5", row["FlatNo"]);
            Assert.Equal("", row["Migr"]);
            form.Close();
        }

        [Fact]
        public void SearchForRecoveryListsOnlyAPanelRunningTheNewApp()
        {
            // The new-style panel database is a key/value Settings table, unlike the old one with
            // a column per setting. Block 'B' and flat '7' set this row apart from the old
            // database's A and 5.
            string db = PanelRoot + "/mnt/sdcard/smarthome/database/" + myDefs.Panel_DB_Name;
            Directory.CreateDirectory(Path.GetDirectoryName(db));
            File.Delete(db);
            using (var conn = new SQLiteConnection("Data Source=" + db))
            {
                conn.Open();
                new SQLiteCommand("CREATE TABLE Settings (Key, Value)", conn).ExecuteNonQuery();
                new SQLiteCommand("INSERT INTO Settings VALUES ('ResidenceNo', '7'), ('Blok', 'B')", conn).ExecuteNonQuery();
            }
            var form = OpenSearch();
            try
            {
                // The panel is restarted with an app name. The finally block restarts it without
                // one, so later tests see the default panel even when an assertion fails.
                StartPanel("com.pelvevel.mini");
                DataRow row = Assert.Single(Search(form, "btnSearchRecovery_Click", "127.0.0.1", "127.0.0.1").Rows.Cast<DataRow>());
                Assert.Equal("OK", row["Migr"]);
                Assert.Equal("B", row["Block"]);
                Assert.Equal("7", row["FlatNo"]);
                Assert.True(Get<Button>(form, "btnRecovery").Visible);
            }
            finally
            {
                StartPanel(null);
            }
            // The same form is searched again after the default restart, and the address no longer
            // qualifies for recovery, so the refilled table is empty.
            Assert.Empty(Search(form, "btnSearchRecovery_Click", "127.0.0.1", "127.0.0.1").Rows);
            form.Close();
        }

        /// <summary>
        /// Searches 127.0.0.1 for migration in a new project and migrates its database as block A.
        /// </summary>
        private static FormSearchIPResult Migrate()
        {
            // The shipped default files are put in place before the migration needs them.
            DoorFlatDbUpdateTests.ShippedDefaultFiles();
            var form = OpenSearch();
            // Block A is in the project before the search, so the search form lists it with Id 1.
            myDefs.dbProject.Open();
            Call(form, "flatServerAdd", "A", "1", "Server1", "");
            myDefs.MainForm.ProjectDisplay("Residence");
            Search(form, "btnSearchMigration_Click", "127.0.0.1", "127.0.0.1");
            // One Select column, so the box the user ticks is the one the run reads.
            Assert.Single(Get<DataGridView>(form, "dgv").Columns.Cast<DataGridViewColumn>(), c => c.Name == "Select");
            // As a user does: block A in the Blocks box above the grid, the row ticked, one panel
            // after the other; the run's closing message is answered at once.
            Get<ComboBox>(form, "cmbBlock").SelectedIndex = 1;
            Get<DataGridView>(form, "dgv").Rows[0].Cells["Select"].Value = true;
            Get<CheckBox>(form, "chkSeq").Checked = true;
            // migType is set directly to OnlyDBMigration, and the migration prompt is pointed back
            // at this form before the run starts.
            Set(form, "migType", myDefs.MigrationType.OnlyDBMigration);
            form.frmMigrationPrompt.main = form;
            // While processMigrationStart runs, every 200 ms any modal form then open is closed
            // with OK. This ticks only while a modal dialog pumps messages, and the timer is
            // disposed once the call returns.
            var answer = new Timer { Interval = 200 };
            answer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                    f.DialogResult = DialogResult.OK;
            };
            answer.Start();
            Call(form, "processMigrationStart");
            answer.Dispose();
            return form;
        }

        [Fact]
        public void MigrationAddsFoldersDatabaseAndProjectRowAndTheTreeShowsIt()
        {
            OldPanelDatabase(PanelRoot + "/mnt/sdcard/yonnetdb/pelvevel.db");
            // The services' address, with no path after the port, gives the sites' host.
            using (var old = new SQLiteConnection("Data Source=" + PanelRoot + "/mnt/sdcard/yonnetdb/pelvevel.db"))
            {
                old.Open();
                // Services gets the columns the migration reads and one row whose Category2 holds
                // the address. The migrated ConsiergeIP is that address with a slash added.
                new SQLiteCommand("DROP TABLE Services; CREATE TABLE Services (Id, ServiceId, ParentServiceId, Name, XMLName, ClassName, Category2, Category3, ViewOrder, Visibility); INSERT INTO Services (Id, Name, Category2) VALUES (1, 'Concierge', 'http://10.0.0.9:8080')", old).ExecuteNonQuery();
                // Two IO controls: output 3, and a sensor with no set address.
                new SQLiteCommand("DROP TABLE Controls; CREATE TABLE Controls (Id, Name, Icon, ObjectTypes, DeviceTypes, LocationId, ViewOrder, Visibility, OutputTypes, Input1, Input2, Output1, Output2, isReverse); INSERT INTO Controls (Id, Name, DeviceTypes, LocationId, Input1) VALUES (1, 'Lamp', 2, 1, '3'), (2, 'Sensor', 2, 1, '')", old).ExecuteNonQuery();
            }
            var form = Migrate();
            string log = Get<string>(form, "logFilePath");
            myDefs.dbProject.Open();

            // Filed under the block's name and the panel's flat number (ResidenceNo 5).
            string server = Path.Combine(myDefs.ProjectsDirectory.FullName, "Residence", "A", "5", "Server_1");
            Assert.True(Directory.Exists(Path.Combine(server, "Clients", myDefs.strLOCAL)));
            Assert.True(File.Exists(Path.Combine(server, "orgDB", "pelvevel.db")));
            Assert.True(File.Exists(Path.Combine(server, "smarthome", "audio", "sip", "doorbell_23.mp3")));
            // Failed steps are logged with "...Failure", so its absence shows each logged step
            // passed.
            Assert.DoesNotContain("...Failure", File.ReadAllText(log));
            using (var db = new SQLiteConnection("Data Source=" + Path.Combine(server, "Server_1.db")))
            {
                db.Open();
                Assert.Equal(1L, new SQLiteCommand("SELECT COUNT(*) FROM Locations WHERE Name = 'Salon'", db).ExecuteScalar());
                Assert.Equal("5", new SQLiteCommand("SELECT Value FROM Settings WHERE Key = 'ResidenceNo'", db).ExecuteScalar());
                Assert.Equal("http://10.0.0.9:8080/", new SQLiteCommand("SELECT Value FROM Settings WHERE Key = 'ConsiergeIP'", db).ExecuteScalar());
                const string setAddress = "SELECT a.Value FROM DevicesAttributes a JOIN Devices d ON d.Id = a.DeviceId WHERE a.Key = 'SetAddress1' AND d.Name = ";
                // SetAddress1 is derived from the old Input1 column. The sensor's empty Input1
                // gives an empty value, not a missing attribute row, since a missing row would
                // make ExecuteScalar return null.
                Assert.Equal("53", new SQLiteCommand(setAddress + "'Lamp'", db).ExecuteScalar());
                Assert.Equal("", new SQLiteCommand(setAddress + "'Sensor'", db).ExecuteScalar());
                // Old sites 1, 2 and 5 land on the web guides 1-3.
                Assert.Equal("http://10.0.0.9:8080/panel/announcement http://10.0.0.9:8080 -", new SQLiteCommand("SELECT group_concat(IFNULL(LocalAddress, '-'), ' ') FROM SiteManagement", db).ExecuteScalar());
            }
            Assert.Equal("127.0.0.1", myDefs.dbProject.dtfill("SELECT OldIp FROM Project WHERE BlockName = 'A' AND FlatName = '5' AND ServerName = 'Server_1'").Rows[0][0]);
            // The project node's children are blocks; A must be the only one, with flat 5 holding
            // Server_1 as its first child.
            TreeNode block = Assert.Single(myDefs.MainForm.tvProject.Nodes[0].Nodes.Cast<TreeNode>());
            Assert.Equal("A", block.Text);
            Assert.Contains(block.Nodes.Cast<TreeNode>(), flat => flat.Text == "5" && flat.Nodes[0].Text == "Server_1");
            form.Close();
        }

        [Fact]
        public void MigrationWhoseSipStepFailsAfterTheCommitIsReported()
        {
            OldPanelDatabase(PanelRoot + "/mnt/sdcard/yonnetdb/pelvevel.db");
            // The panel's SIP database has no accounts table, so the SIP step after the commit fails.
            string sipDb = PanelRoot + "/data/data/com.csipsimple/databases/com.csipsimple.db";
            Directory.CreateDirectory(Path.GetDirectoryName(sipDb));
            // A zero-length file opens as an empty SQLite database, so the connection succeeds and
            // only the query on accounts fails.
            File.WriteAllText(sipDb, "");
            try
            {
                var form = Migrate();
                // The failure is logged and the run goes on to its end rather than breaking off.
                string log = File.ReadAllText(Get<string>(form, "logFilePath"));
                Assert.Contains("no such table: accounts", log);
                Assert.Contains("Panel DB Migration Complated", log);
                form.Close();
            }
            finally
            {
                // Deleted in finally, so later migrations find no SIP database even when this test
                // fails.
                File.Delete(sipDb);
            }
        }

        [Fact]
        public void RecoveryPushesItsFiles()
        {
            DoorFlatDbUpdateTests.ShippedDefaultFiles();
            var form = OpenSearch();
            // The two APKs and config.json are deleted first, so their presence afterwards can
            // only come from the recovery push.
            File.Delete(PanelRoot + "/mnt/sdcard/pelvevelAPK/SipHomePro.apk");
            File.Delete(PanelRoot + "/mnt/sdcard/pelvevelAPK/PELVEVEL.apk");
            File.Delete(PanelRoot + "/mnt/sdcard/smarthome/config/config.json");
            string log = Path.Combine(myDefs.ProjectsDirectory.FullName, "recovery.log");
            // recoveryProcessFunctions writes to the form's logFile. AutoFlush puts each line on
            // disk, so the log can be read after the writer closes or a step throws.
            Set(form, "logFile", new StreamWriter(log) { AutoFlush = true });
            form.frmRecoveryPrompt.main = form;

            // The address and a null entry are wrapped in one object array and cast to object, so
            // Call passes them as one argument instead of spreading them over params.
            Call(form, "recoveryProcessFunctions", (object)new object[] { "127.0.0.1", null });
            Get<StreamWriter>(form, "logFile").Close();

            Assert.True(File.Exists(PanelRoot + "/mnt/sdcard/pelvevelAPK/SipHomePro.apk"));
            Assert.True(File.Exists(PanelRoot + "/mnt/sdcard/pelvevelAPK/PELVEVEL.apk"));
            // The pushed config.json must equal config_recovery.json from the default config
            // files.
            Assert.Equal(File.ReadAllText(myDefs.DefConfFiles + "config_recovery.json"), File.ReadAllText(PanelRoot + "/mnt/sdcard/smarthome/config/config.json"));
            Assert.Contains("Recovery Complated", File.ReadAllText(log));
            form.Close();
        }

        [Fact]
        public void PanelTestRunsToItsResult()
        {
            var test = new cPanelTest(Panel());
            var steps = new System.Collections.Generic.List<string>();

            // Run reports each step's name through the callback in order and returns true when
            // every step passes. Result joins each step's status with semicolons.
            Assert.True(test.Run(steps.Add));
            Assert.Equal("Connection: OK; Version: OK 12 PELVEVEL-10; SD card: OK", test.Result);
            Assert.Equal(new[] { "Connection", "Panel version", "SD card" }, steps);
        }

        [Fact]
        public void AnAddressThatDoesNotAnswerIsReportedAndSkipped()
        {
            var probe = new TimeOutSocket();
            // Nothing listens on port 1, so the probe reports failure within its 2000 ms limit
            // without throwing.
            probe.Connect("127.0.0.1", 1, 2000);
            Assert.False(probe.IsConnectionSuccessful);

            var test = new cPanelTest(Panel(1));
            var steps = new System.Collections.Generic.List<string>();
            // When the connection fails, Run stops after the first step, so the later steps never
            // report.
            Assert.False(test.Run(steps.Add));
            Assert.StartsWith("Connection: NOK", test.Result);
            Assert.Equal(new[] { "Connection" }, steps);
        }
    }
}
