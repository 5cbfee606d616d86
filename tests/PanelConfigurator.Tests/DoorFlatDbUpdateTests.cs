/*
 * Tests the residence-database side of the program: door actions stored partly in a SIP JSON file
 * and partly in SQLite, the camera IP and port dialog, the cameras editor with its door actions,
 * copying a flat's tables to another flat, and database upgrades. NewProject builds a project with
 * two flats, each with one server, in a random temp folder and selects the first server's tree
 * node; the tests then use myDefs.dbResidence as that server's database. Private handlers are
 * called by reflection through Run, and InTransaction wraps direct writes in a committed SQLite
 * transaction on its own connection.
 */
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using PanelConfigurator.Views.FormChangeCameraIpAndPort;
using Xunit;

namespace PanelConfigurator.Tests
{
    public class DoorFlatDbUpdateTests
    {
        /// <summary>
        /// Points the program's default files at the shipped ones beside the tests: under the test
        /// host, StartupPath is the host's folder, not the program's.
        /// </summary>
        internal static void ShippedDefaultFiles()
        {
            // The three folders are joined by plain concatenation, so each must end in "/":
            // DefaultFiles/, then DefaultFiles/apk/ and DefaultFiles/config/.
            myDefs.DefSmartHomeFiles = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "DefaultFiles") + "/";
            myDefs.DefApkFiles = myDefs.DefSmartHomeFiles + "apk/";
            myDefs.DefConfFiles = myDefs.DefSmartHomeFiles + "config/";
        }

        /// <summary>A project with a server in each of two flats; the first server is selected and open.</summary>
        private static MainForm NewProject()
        {
            // Set before MainForm is built, so files the program takes from its defaults come from
            // the folder beside the tests.
            ShippedDefaultFiles();
            myDefs.ProjectsDirectory = new DirectoryInfo(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + "/");
            var form = new MainForm();
            form.ProjectCreate("Site");
            // Each flat gets server "S" plus the flat name, e.g. F1 gets SF1, which is the layout
            // DbPath rebuilds.
            foreach (string flat in new[] { "F1", "F2" })
                form.PanelAdd("B1", flat, "S" + flat, new PelvevelProductWithName { Name = "S" + flat, ClientServerState = myDefs.PANEL_ADD_TYPE.SERVER });
            // Four levels down: project, building B1, flat F1, server SF1; the node's Tag is that
            // server's folder, as the first test reads it.
            form.tvProject.SelectedNode = form.tvProject.Nodes[0].Nodes[0].Nodes[0].Nodes[0];
            return form;
        }

        /// <summary>
        /// For example, DbPath("F2") gives &lt;projects&gt;/Site/B1/F2/SF2/SF2.db.
        /// </summary>
        private static string DbPath(string flat) =>
            Path.Combine(myDefs.ProjectsDirectory.FullName, "Site", "B1", flat, "S" + flat, "S" + flat + ".db");

        /// <summary>
        /// Only non-public instance methods are found; a wrong name makes Invoke throw
        /// NullReferenceException, and an exception inside the method arrives wrapped in
        /// TargetInvocationException.
        /// </summary>
        private static void Run(object target, string method, params object[] args) =>
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);

        private static void InTransaction(string db, System.Action<SQLiteCommand> action)
        {
            // The helper opens its own connection from the databaseManager's connection string and
            // closes it at the end of the block.
            using (var con = new SQLiteConnection(new databaseManager(db).getConnection().ConnectionString))
            {
                con.Open();
                var tr = con.BeginTransaction();
                var cmd = con.CreateCommand();
                cmd.Transaction = tr;
                action(cmd);
                // Commit runs only if the action returned, so a failing action leaves nothing
                // committed.
                tr.Commit();
            }
        }

        [Fact]
        public void DoorActionSavedWithItsCameraReadsBack()
        {
            using (var form = NewProject())
            {
                // The SIP config path is the server folder plus the upload path for ConfigFileSip;
                // its folder is created because a new project may lack it.
                string file = ((DirectoryInfo)form.tvProject.SelectedNode.Tag).FullName + myDefs.GetFileUploadPath(myDefs.FILE_UPLOAD_TYPE.ConfigFileSip);
                new FileInfo(file).Directory.Create();
                // Contact id 3 is the parent the door action points to through parentId 3.
                var json = JObject.Parse("{\"contacts\":[{\"id\":3,\"sip_number\":\"101\"}],\"doors\":[]}");
                var device = new cDevice { name = "Gate lock", deviceType = 1, objectType = 25, visibility = 1 };
                // Saved and committed first, so device.id holds the new row's id for the device_id
                // attribute.
                InTransaction(DbPath("F1"), cmd => device.save(cmd));

                var door = new cDoorAction { name = "Gate", parentId = 3, functionType = 2, viewOrder = 1 };
                // save returns the new door action's id, which every attribute row is keyed by;
                // the JSON is written to disk only after all saves.
                int id = door.save(json);
                door.attributes.save(json, new cDoorActionsAttribute(id, "device_id", device.id.ToString()));
                door.attributes.save(json, new cDoorActionsAttribute(id, "device_action_type", "1"));
                door.attributes.save(json, new cDoorActionsAttribute(id, "is_visible_front", "1"));
                File.WriteAllText(file, json.ToString());

                var read = new cDoorAction();
                read.Load(myDefs.dbResidence, id);
                Assert.Equal("Gate", read.name);
                Assert.Equal(3, read.parentId);
                Assert.Equal("Gate lock", read.device.name);
                // The attribute saved as "1" reads back as "true".
                Assert.Equal("true", read.attributes["is_visible_front"].value);
            }
        }

        [Fact]
        public void CameraIpAndPortChangeIsAppliedToTheSelectedCameras()
        {
            string db = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".db");
            // A copy of the empty server database, so the shipped file is never changed.
            File.Copy(myDefs.serverDbEmptyPath, db);
            new databaseManager(db).ExplicitNonQuery("INSERT INTO ResourcesCamera (Id, Name, IP, External_IP) VALUES " +
                "(1, 'Door', 'rtsp://10.0.0.5:554/live', '85.1.1.1:9000'), (2, 'Garden', '10.0.0.6:80', ''), (3, 'Garage', '10.0.0.7:80', '')");
            // New address and port 8554; the remaining arguments are fixed for this test.
            using (var frm = new FormChangeCameraIpAndPort("192.168.1.20", "8554", "", "", true, false, false, 0))
            {
                // Load and OK run by reflection without showing the form.
                Run(frm, "FormChangeCameraIpAndPort_Load", null, null);
                Run(frm, "btnOK_Click", null, null);
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                // Only cameras 1 and 2 are changed.
                InTransaction(db, cmd => frm.Apply(cmd, new[] { 1, 2 }));
            }
            DataTable cams = new databaseManager(db).dtfill("SELECT IP, External_IP FROM ResourcesCamera ORDER BY Id");
            // In a full rtsp URL only the host and port are replaced, keeping scheme and path;
            // External_IP is left as it was.
            Assert.Equal("rtsp://192.168.1.20:8554/live", cams.Rows[0]["IP"]);
            Assert.Equal("85.1.1.1:9000", cams.Rows[0]["External_IP"]);
            // A bare host:port becomes the new host and port, while camera 3, outside the list,
            // keeps its own.
            Assert.Equal("192.168.1.20:8554", cams.Rows[1]["IP"]);
            Assert.Equal("10.0.0.7:80", cams.Rows[2]["IP"]);
        }

        /// <summary>After a camera is added, the highlighted first camera's door actions are the ones shown and saved.</summary>
        [Fact]
        public void DoorActionIsSavedUnderTheHighlightedCameraAfterAnotherIsAdded()
        {
            using (var form = NewProject())
            using (var frm = new FormCameras(ShitLib.getResidanceInfo()))
            {
                Properties.Settings.Default.ShowUpdateCheck = false;
                form.Show();
                form.AddTabbedForm(frm, true);
                foreach (string name in new[] { "Entrance Cam", "Parking Cam" })
                {
                    frm.txtName.Text = name;
                    // addCam takes the name from txtName, so each pass adds one camera.
                    Run(frm, "addCam");
                }
                // Adding the second camera leaves the first one current.
                Assert.Equal("Entrance Cam", frm.dgvCams.CurrentRow.Cells["Name"].Value);
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                        f.DialogResult = DialogResult.OK;
                };
                // The timer answers any modal form that btnNew_Click opens.
                timer.Start();
                Run(frm.doorActions, "btnNew_Click", null, null);
                timer.Dispose();
                frm.doorActions.Controls.Find("txtName", true).Single().Text = "Gate";
                ((ComboBox)frm.doorActions.Controls.Find("cmbDeviceType", true).Single()).SelectedIndex = 2;
                frm.doorActions.Controls.Find("txtUrlAddress", true).Single().Text = "http://127.0.0.1/open";
                Run(frm.doorActions, "btnSave_Click", null, null);
                Assert.Equal("Entrance Cam", myDefs.dbResidence.ExplicitScalar("SELECT ResourcesCamera.Name FROM DoorActions INNER JOIN ResourcesCamera ON ResourcesCamera.Id = DoorActions.Id"));
                // The new door action also shows in the editor's list.
                Assert.Equal("Gate", frm.doorActions.dgvList.Rows[0].Cells["Name"].Value);
                // The tab's menu closes the editor.
                var tab = form.tabForms.GetTabRect(0);
                // A right click just inside the first tab's header opens the tab menu, whose first
                // item closes that tab.
                Run(form, "tabForms_MouseUp", null, new MouseEventArgs(MouseButtons.Right, 1, tab.X + 2, tab.Y + 2, 0));
                ((ContextMenuStrip)typeof(MainForm).GetField("cmsTab", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Items[0].PerformClick();
                Assert.Equal(0, form.tabForms.TabCount);
            }
        }

        [Fact]
        public void CameraDialogRefusesAPortOutOfRange()
        {
            // 70000 is above 65535, the largest TCP port, so validation must fail.
            using (var frm = new FormChangeCameraIpAndPort("192.168.1.20", "70000", "", "", true, false, false, 0))
                Assert.False((bool)frm.GetType().GetMethod("ValidateInput", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, null));
        }

        /// <summary>The second flat's door-phone file comes from the shipped default files.</summary>
        [Fact]
        public void ApplyingAFlatCopiesItsCamerasAndDoorDevicesToTheSecondFlat()
        {
            using (var form = NewProject())
            {
                // The cameras editor saves a camera with LangId 0, that is with no texts.
                myDefs.dbResidence.ExplicitNonQuery("INSERT INTO ResourcesCamera (Id, Name, IP, LangId, Visibility) VALUES (4, 'Door', '10.0.0.5:554', 0, 1)");
                // The service's text is stored under LangId 6, so a later camera copy must not
                // remove it.
                myDefs.dbResidence.ExplicitNonQuery("INSERT INTO Services (Id, Name, LangId, ExtraField) VALUES (1, 'Pool Booking', 6, ''); INSERT INTO Languages (ItemId, Language, Value) VALUES (6, 'en', 'Pool Booking')");
                myDefs.dbResidence.ExplicitNonQuery("INSERT INTO Devices (ObjectType, Name, DeviceType, Visibility) VALUES (25, 'Gate lock', 1, 1)");
                // SiteManagement row 1 gets language id 9 with the text News.
                myDefs.dbResidence.ExplicitNonQuery("UPDATE SiteManagement SET LangId=9 WHERE Id=1; INSERT INTO Languages (ItemId, Language, Value) VALUES (9, 'en', 'News')");
                void Apply(params string[] tables)
                {
                    using (var frm = new FormApplyFlat(ShitLib.getResidanceInfo()))
                    {
                        // Only the other flat is offered as a target, so there must be exactly one
                        // row, SF2.
                        DataGridViewRow row = Assert.Single(frm.dgvProjectMap.Rows.Cast<DataGridViewRow>());
                        Assert.Equal("SF2", row.Cells["ServerName"].Value);
                        foreach (string table in tables)
                            row.Cells[table].Value = true;
                        // timer1_Tick is called directly, so the copy runs at once instead of
                        // waiting for the prompt's timer.
                        using (var prompt = new PromptApplyFlat(frm.dgvProjectMap))
                            Run(prompt, "timer1_Tick", null, null);
                    }
                }
                Apply("Cameras", "Devices", "Services", "SiteManagement");
                var target = new databaseManager(DbPath("F2"));
                DataTable cams = target.dtfill("SELECT Id, IP, LangId FROM ResourcesCamera");
                // One camera arrives, with its address and LangId 0 kept.
                Assert.Equal(("10.0.0.5:554", 0L), (Assert.Single(cams.Rows.Cast<DataRow>())["IP"], cams.Rows[0]["LangId"]));
                Assert.Equal("Gate lock", target.ExplicitScalar("SELECT Name FROM Devices WHERE ObjectType=25"));
                // Guides never saved hold no texts, so they get no shared language id.
                Assert.Equal(("News", 0L), (target.ExplicitScalar("SELECT Value FROM Languages JOIN SiteManagement ON ItemId=LangId WHERE SiteManagement.Id=1"), target.ExplicitScalar("SELECT COUNT(*) FROM SiteManagement WHERE Id > 1 AND LangId <> 0")));
                // A second camera copy deletes texts under the cameras' ids only.
                Apply("Cameras");
                // After a second camera copy, the service's text under LangId 6 still exists.
                Assert.Equal("Pool Booking", target.ExplicitScalar("SELECT Value FROM Languages JOIN Services ON ItemId=LangId"));
                // A second device copy replaces the first one's devices.
                Apply("Devices");
                // The second device copy replaced the first, so there is one device, not two.
                Assert.Equal(1L, target.ExplicitScalar("SELECT COUNT(*) FROM Devices WHERE ObjectType=25"));
            }
        }

        [Fact]
        public void OlderDatabaseIsRaisedToTheLastVersionAndACurrentOneIsLeftAlone()
        {
            using (var form = NewProject())
            {
                var older = new databaseManager(DbPath("F1"));
                // Thermostat is dropped and DBVersion set to 16, so the upgrade must recreate the
                // table.
                older.ExplicitNonQuery("DROP TABLE Thermostat");
                older.SettingsUpdate("DBVersion", "16");
                older.ExplicitNonQuery("INSERT INTO Contact (Name, RTSPURL, IMGURL) VALUES ('Gate', 'rtsp://10.0.0.5/live', ''), ('Lobby', '', '')");
                // IO output 2 and an IO sensor with no set address.
                older.ExplicitNonQuery("INSERT INTO Devices (Id, Name, DeviceType) VALUES (901, 'Lamp', 2), (902, 'Sensor', 2); INSERT INTO DevicesAttributes (DeviceId, Key, Value) VALUES (901, 'SetAddress1', '2'), (902, 'SetAddress1', '')");
                var current = new databaseManager(DbPath("F2"));
                // Thermostat is dropped here too, but this database stays at its version, so no
                // step may recreate it.
                current.ExplicitNonQuery("DROP TABLE Thermostat");
                // The prompt gets every Project row, so both servers' databases are considered.
                using (var prompt = new PromptDBUpdate(myDefs.dbProject.dtfill("select * from Project")))
                    Run(prompt, "UpdateFunctions");
                Assert.Equal(myDefs.lastDbVersion.ToString(), older.GetSetting("DBVersion"));
                // Recreated with ControlMethodType 1, and KNXEnabled set to 1.
                Assert.Equal("1", older.ExplicitScalar("SELECT Value FROM Thermostat WHERE Key='ControlMethodType'"));
                Assert.Equal("1", older.GetSetting("KNXEnabled"));
                // Only the empty camera addresses are cleared.
                Assert.Equal("rtsp://10.0.0.5/live", older.ExplicitScalar("SELECT RTSPURL FROM Contact WHERE Name='Gate'"));
                // The expected text is device 901's rewritten value, a space, then 902's value,
                // which stays empty.
                Assert.Equal("52 ", older.ExplicitScalar("SELECT group_concat(Value, ' ') FROM DevicesAttributes WHERE DeviceId IN (901, 902) AND Key='SetAddress1'"));
                // A database already at the current version is skipped.
                Assert.Equal(0, current.dtfill("SELECT name FROM sqlite_master WHERE name='Thermostat'").Rows.Count);
            }
        }

        [Fact]
        public void OldSettingsDatabaseListsItsStepsAndIsStampedWithTheToolsVersion()
        {
            string db = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".db");
            var dbm = new databaseManager(db);
            // Settings is at version 9, and the OnStartUp row has Run set to 1.
            dbm.ExplicitNonQuery("CREATE TABLE Settings (Id INTEGER PRIMARY KEY, Version INTEGER); INSERT INTO Settings VALUES (1, 9);" +
                "CREATE TABLE OnStartUp (Id INTEGER PRIMARY KEY, ServiceName VARCHAR, Run INTEGER, Note TEXT); INSERT INTO OnStartUp VALUES (10, 'REMOTE_CONTROL', 1, '')");
            var update = new cOldUpdateDb(new SQLiteConnection(dbm.getConnection().ConnectionString));
            // true means the database is below the tools' version and needs the steps.
            Assert.True(update.checkDbVersion());
            update.updateFunctions();
            // The database is stamped with version 14.
            Assert.Equal("14", dbm.ExplicitScalar("SELECT Version FROM Settings").ToString());
            // The steps of every version above 9 ran, among them version 13's screen password.
            Assert.Equal("1234", dbm.ExplicitScalar("SELECT MobileScreenPass FROM Settings").ToString());
            // The upgrade leaves this OnStartUp row's Run at 1.
            Assert.Equal("1", dbm.ExplicitScalar("SELECT Run FROM OnStartUp WHERE Id=10").ToString());
            // Once updated, no further update is reported.
            Assert.False(update.checkDbVersion());
        }
    }
}
