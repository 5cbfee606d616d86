/*
 * Exercises the residence-level editors for scenarios and startup jobs against a fresh residence
 * database copied from the empty server template. Each test calls NewResidence first, which
 * replaces the static myDefs.dbResidence. The tests then reach private handlers and fields of the
 * forms through the small reflection helpers Call, Field and SetField, so they take the same path
 * a user's clicks would. Results are checked by querying the residence database directly with SQL,
 * which ties each assertion to the table and column names the forms write.
 */
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PanelConfigurator.Enums;
using PanelConfigurator.Objects;
using Xunit;

namespace PanelConfigurator.Tests
{
    public class ScenarioJobTests
    {
        /// <summary>
        /// Copies the empty server database to a new random temp file and makes that copy the
        /// current residence database. The path is returned for dialogs that need it, and the file
        /// is not deleted afterwards.
        /// </summary>
        private static string NewResidence()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".db");
            File.Copy(myDefs.serverDbEmptyPath, path);
            myDefs.dbResidence = new databaseManager(path);
            return path;
        }

        /// <summary>
        /// Finds the method by name among public and non-public instance members and invokes it. A
        /// name that is not found makes GetMethod return null and the call throw
        /// NullReferenceException, and an overloaded name makes GetMethod throw
        /// AmbiguousMatchException.
        /// </summary>
        private static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        /// <summary>
        /// Reads an instance field by name, public or not. A name that is not found throws
        /// NullReferenceException at GetValue.
        /// </summary>
        private static object Field(object target, string name)
        {
            return target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        /// <summary>
        /// Writes a field directly, so a form can be put into the state a sequence of clicks would
        /// leave it in.
        /// </summary>
        private static void SetField(object target, string name, object value)
        {
            target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(target, value);
        }

        /// <summary>
        /// Saves one scenario and two device actions on one connection, then reads them back
        /// through a join to check that each object field lands in its column.
        /// </summary>
        [Fact]
        public void ScenarioWithTwoDevicesIsSavedAndReadBack()
        {
            NewResidence();
            // A separate connection on the residence database's connection string supplies the
            // commands for the saves. The using block closes it before the read through
            // dbResidence.
            using (var conn = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString))
            {
                conn.Open();
                // save returns the new scenario's Id. Both device rows use it as parentID, and the
                // join on ParentId depends on that.
                int scenarioId = new cScenarios { name = "Evening", langId = 40, visibility = 1 }.save(conn.CreateCommand());
                new cScenariosDevices { parentID = scenarioId, devicesId = 7, function = 1, value = "1", active = 1 }.save(conn.CreateCommand());
                new cScenariosDevices { parentID = scenarioId, devicesId = 8, function = 4, value = "55", active = 1, actionTime = "21:00" }.save(conn.CreateCommand());
            }
            // Rows are ordered by DeviceId, so rows[0] is device 7 and rows[1] is device 8.
            var rows = myDefs.dbResidence.dtfill("SELECT s.Name, d.DeviceId, d.DeviceActionType, d.DeviceSetValue, d.ActionTime, d.Type FROM Scenarios s JOIN ScenarioDevices d ON d.ParentId = s.Id ORDER BY d.DeviceId").Rows;
            Assert.Equal(2, rows.Count);
            Assert.Equal("Evening", rows[0]["Name"]);
            // SQLite returns integer columns as long, which is why the expected values are written
            // 7L and 1L.
            Assert.Equal(new object[] { 7L, 1L, "1", 1L }, new[] { rows[0]["DeviceId"], rows[0]["DeviceActionType"], rows[0]["DeviceSetValue"], rows[0]["Type"] });
            Assert.Equal(new object[] { 8L, 4L, "55", "21:00" }, new[] { rows[1]["DeviceId"], rows[1]["DeviceActionType"], rows[1]["DeviceSetValue"], rows[1]["ActionTime"] });
        }

        /// <summary>
        /// Saves two scenarios from the editor opened on the last flat node, in the reverse of
        /// their order values. The tree must list them by order, each must reopen with its own name
        /// and icon, and the Down key must load the scenario it moves to.
        /// </summary>
        [Fact]
        public void FirstScenariosAreMadeFromTheScenariosRoot()
        {
            NewResidence();
            // The projects directory is set to a newly created temp folder before MainForm is
            // constructed.
            myDefs.ProjectsDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));
            Properties.Settings.Default.ShowUpdateCheck = false;
            using (var main = new MainForm())
            {
                main.Show();
                // A bare project node and server node are added by hand instead of through
                // ProjectCreate. TreeViewLocalDisplay is then called directly to fill tvFlat for
                // the selected node.
                main.tvProject.SelectedNode = main.tvProject.Nodes.Add("Villa").Nodes.Add("Server");
                main.TreeViewLocalDisplay(main.tvProject.SelectedNode);
                // Double-clicking the last flat node opens a FormScenario, which becomes the first
                // control of the selected tab.
                TreeNode root = main.tvFlat.Nodes.Cast<TreeNode>().Last();
                Call(main, "tvFlat_NodeMouseDoubleClick", main.tvFlat, new TreeNodeMouseClickEventArgs(root, MouseButtons.Left, 2, 0, 0));
                var form = (FormScenario)main.tabForms.SelectedTab.Controls[0];
                var icons = (ImagedComboBox)Field(form, "icbIconLoc");
                // Movie Night is saved first with order 2 and Good Morning second with order 1, so
                // a tree that kept insertion order would fail the check below.
                foreach (var (name, order) in new[] { ("Movie Night", "2"), ("Good Morning", "1") })
                {
                    // Each scenario gets its own icon item, id 10 plus its order (12 for Movie
                    // Night, 11 for Good Morning). The item is selected as the last entry, so the
                    // icon read back later tells the two scenarios apart.
                    icons.Items.Add(new ComboBoxItem(10 + int.Parse(order), new System.Drawing.Bitmap(8, 8)));
                    icons.SelectedIndex = icons.Items.Count - 1;
                    ((TextBox)Field(form, "txtScenarioName")).Text = name;
                    ((TextBox)Field(form, "txtScenarioOrder")).Text = order;
                    Call(form, "SaveScenario");
                }

                // The root is looked up again after saving, so the check runs on the tree as it
                // stands after both saves.
                root = main.tvFlat.Nodes.Cast<TreeNode>().Last();
                // Good Morning, with order 1, must come before Movie Night, with order 2.
                Assert.Equal(new[] { "Good Morning", "Movie Night" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text));
                foreach (TreeNode node in root.Nodes)
                {
                    // Each child node is opened in turn. Its Tag holds the scenario Id used in the
                    // query below.
                    Call(main, "tvFlat_NodeMouseDoubleClick", main.tvFlat, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 2, 0, 0));
                    // The opened tab shows the node's own scenario; the host finds no icon files, so its icon is read as saved.
                    form = (FormScenario)main.tabForms.SelectedTab.Controls[0];
                    // For example, Good Morning's order box reads 1, so the expected icon id is
                    // 11, taken from the Scenarios row whose Id is the node's Tag.
                    string order = ((TextBox)Field(form, "txtScenarioOrder")).Text;
                    Assert.Equal((node.Text, 10 + int.Parse(order)), (((TextBox)Field(form, "txtScenarioName")).Text, System.Convert.ToInt32(myDefs.dbResidence.ExplicitScalar("SELECT IconResourcesId FROM Scenarios WHERE Id=" + node.Tag))));
                }
                // The arrow keys load the scenario they move to, as .NET's SelectionChangeCommitted does.
                var scenarios = (ComboBox)Field(form, "cbScenarios");
                // After the loop the tab shows Movie Night, the last node opened. OnKeyDown is
                // protected on Control, so it is invoked by reflection, and the Down key must
                // leave Good Morning in the name box.
                scenarios.Focus();
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(scenarios, new object[] { new KeyEventArgs(Keys.Down) });
                Assert.Equal("Good Morning", ((TextBox)Field(form, "txtScenarioName")).Text);
            }
        }

        /// <summary>
        /// Adds a device job and a command-line job to the startup list through the job dialog. It
        /// then reopens the device job and checks that its stored parameters and the device's group
        /// addresses stay as they were.
        /// </summary>
        [Fact]
        public void StartupListGainsADeviceJobAndACommandLineJob()
        {
            string path = NewResidence();
            // Device 5 gets a set address and a read address stored as 1/257 and 1/258. The
            // reopened dialog at the end shows them as 1/1/1 and 1/1/2 and must write them back
            // unchanged.
            myDefs.dbResidence.ExplicitScalar("INSERT INTO Devices (Id, Name, ObjectType, DeviceType) VALUES (5, 'Lamp', 23, 1)");
            myDefs.dbResidence.ExplicitScalar("INSERT INTO DevicesAttributes (DeviceId, [Key], [Value], isAddress) VALUES (5, 'SetAddress1', '1/257', 1), (5, 'ReadAddress1', '1/258', 1)");
            using (var startup = new FormStartup(null))
            {
                // The load handler is run directly so jobsId refers to a Jobs row, and that Id
                // must not be 0.
                Call(startup, "FormStartup_Load", startup, System.EventArgs.Empty);
                int jobsId = (int)Field(startup, "jobsId");
                Assert.NotEqual(0, jobsId);
                // The job dialog as FormStartup opens it: a new job, or a saved Job row.
                frmJobAction OpenJob(int jobId = 0, int jobType = 0, string parameters = "") =>
                    new frmJobAction(cEnums.JOB_COMING_FROM_STARTUP, null, null, startup, null, null, jobsId, (string)Field(startup, "jobsValue"), jobId, jobType, parameters, new ResidanceInfo("A", "1", "S") { ResidanceDBPath = path });

                // As btnNew_Click opens it, then as "Get Defined Device" leaves it with device 5 picked.
                using (var job = OpenJob())
                {
                    job.Show();
                    SetField(job, "selectedJobType", JobType.DEVICE);
                    SetField(job, "newDevice", false);
                    SetField(job, "getDefined", true);
                    SetField(job, "newJob", true);
                    // fillDeviceDefined loads device 5 into the action panel. Action 2 and a delay
                    // of 3 are then what the saved parameters must contain.
                    job.oJobAction.fillDeviceDefined(5, cEnums.JOB_COMING_FROM_STARTUP);
                    job.oJobAction.cBoxDeviceAction.SelectedValue = 2;
                    // Checks that the delay box lies inside the device group box's display
                    // rectangle.
                    Assert.True(job.oJobAction.gBoxDevice.DisplayRectangle.Contains(job.oJobAction.txtDeviceDelayTime.Bounds));
                    job.oJobAction.txtDeviceDelayTime.Text = "3";
                    // A successful save sets DialogResult to OK.
                    Call(job, "btnSave_Click", job, System.EventArgs.Empty);
                    Assert.Equal(DialogResult.OK, job.DialogResult);
                }
                // fillImageController is called after each dialog, and jobsValue is read only
                // after both calls.
                Call(startup, "fillImageController", jobsId);

                using (var job = OpenJob())
                {
                    job.Show();
                    // SelectOption adds the command-line editor to the dialog, and its first
                    // TextBox takes the command text.
                    job.SelectOption(JobType.COMMAND_LINE);
                    var editor = job.Controls.OfType<DetailForms.Job.JobCommandLine>().Single();
                    editor.Controls.OfType<TextBox>().First().Text = "reboot";
                    Call(job, "btnSave_Click", job, System.EventArgs.Empty);
                }
                Call(startup, "fillImageController", jobsId);

                // jobsValue is a JSON array of Job Ids. ids[0] is the device job, added first, and
                // ids[1] is the command-line job.
                var ids = JArray.Parse((string)Field(startup, "jobsValue")).Select(t => (long)t).ToArray();
                Assert.Equal(2, ids.Length);
                string parameters = myDefs.dbResidence.ExplicitScalar("SELECT Parameters FROM Job WHERE Id=" + ids[0]).ToString();
                var device = JsonConvert.DeserializeObject<cJobDevice>(parameters);
                // The parameter values are stored as strings, so the expected tuple holds "5", "2"
                // and "3".
                Assert.Equal(("5", "2", "3"), (device.deviceId, device.jobActionType, device.jobDelay));
                // Opened again, the device job shows the group addresses as typed, and its save stores them as they were.
                using (var job = OpenJob((int)ids[0], System.Convert.ToInt32(myDefs.dbResidence.ExplicitScalar("SELECT Type FROM Job WHERE Id=" + ids[0])), parameters))
                {
                    job.Show();
                    Assert.Equal(("1/1/1", "1/1/2", "3"), (job.oJobAction.txtControlsInput1.Text, job.oJobAction.txtControlsOutput1.Text, job.oJobAction.txtDeviceDelayTime.Text));
                    Call(job, "btnSave_Click", job, System.EventArgs.Empty);
                }
                // Ordering by Key descending puts SetAddress1 before ReadAddress1, so the joined
                // value reads set then read: 1/257 1/258.
                Assert.Equal("1/257 1/258", myDefs.dbResidence.ExplicitScalar("SELECT group_concat(Value, ' ') FROM (SELECT Value FROM DevicesAttributes WHERE DeviceId=5 AND [Key] LIKE '%Address1' ORDER BY [Key] DESC)"));
                var line = JsonConvert.DeserializeObject<cJobCommandLine>(myDefs.dbResidence.ExplicitScalar("SELECT Parameters FROM Job WHERE Id=" + ids[1]).ToString());
                // No delay was typed for the command line, so jobDelay must equal
                // jobDefaultJobDelay.
                Assert.Equal(("reboot", myDefs.jobDefaultJobDelay), (line.commandLine, line.jobDelay));
                // SQLite returns Type as long, so the enum is cast to long before the comparison.
                Assert.Equal((long)JobType.COMMAND_LINE, myDefs.dbResidence.ExplicitScalar("SELECT Type FROM Job WHERE Id=" + ids[1]));
            }
        }

        /// <summary>
        /// Lists one job in the startup Jobs row, then runs both delete handlers with nothing
        /// clicked or selected. The Jobs value and the Job table must be unchanged.
        /// </summary>
        [Fact]
        public void NothingIsDeletedWhileNoItemIsSelected()
        {
            NewResidence();
            using (var startup = new FormStartup(null))
            {
                Call(startup, "FormStartup_Load", startup, System.EventArgs.Empty);
                int jobsId = (int)Field(startup, "jobsId");
                // Job 9 is inserted directly and listed by setting the Jobs value to the JSON
                // array [9]. fillDgvOnStartUpValues then loads it into the grid.
                myDefs.dbResidence.ExplicitScalar("INSERT INTO Job (Id, Name, Type, Parameters) VALUES (9, 'Lamp', 1, '{\"deviceId\":\"5\"}')");
                myDefs.dbResidence.ExplicitScalar("UPDATE Jobs SET Value='[9]' WHERE Id=" + jobsId);
                Call(startup, "fillDgvOnStartUpValues");

                // Neither path asks or writes: no item was clicked (lastId 0) and none is selected.
                Call(startup, "btnDelete_Click_1", startup, System.EventArgs.Empty);
                Call(startup, "btnDeleteAllOnStartUpValues_Click", startup, System.EventArgs.Empty);

                Assert.Equal("[9]", myDefs.dbResidence.ExplicitScalar("SELECT Value FROM Jobs WHERE Id=" + jobsId));
                Assert.Equal(1L, myDefs.dbResidence.ExplicitScalar("SELECT COUNT(*) FROM Job"));
            }
        }
    }
}
