/*
 * Tests of the location and control forms running inside a real MainForm. NewResidence installs a
 * fresh database in myDefs.dbResidence, shows the main window and fills its tvFlat tree of
 * locations. Open double-clicks a tree node so MainForm opens the matching form in a new tab.
 * Tests then set the forms' private controls through reflection, call their private save and load
 * methods, and check the rows with SQL, usually reloading a saved record to prove it reads back.
 * The move, climate copy and ESF tests drive their forms directly.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PanelConfigurator.Views.FormEsfFile;
using Xunit;

namespace PanelConfigurator.Tests
{
    /// <summary>These tests set myDefs.MainForm and myDefs.dbResidence, so they run alone.</summary>
    [CollectionDefinition("LocationTests", DisableParallelization = true)]
    public class LocationTestsCollection { }

    /// <summary>
    /// Joining the collection defined above keeps these tests from running at the same time as
    /// tests in other collections.
    /// </summary>
    [Collection("LocationTests")]
    public class LocationTests
    {
        /// <summary>
        /// Instance members only, public or not. Static fields and methods are not found with these
        /// flags.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        private static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);
        /// <summary>
        /// Returns the method's result as object, so callers cast it, as with the bool from
        /// checkFieldsForSave and the int from GetLocationIdByName. Exceptions from inside arrive
        /// wrapped in TargetInvocationException.
        /// </summary>
        private static object Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, Any).Invoke(o, args);

        /// <summary>Picks an icon: the icon files of the program are not here, so one is added to the list.</summary>
        private static void PickIcon(object form, string combo)
        {
            var icons = Get<ImagedComboBox>(form, combo);
            icons.Items.Add(new ComboBoxItem(5, new Bitmap(8, 8)));
            // Selecting the last index picks the item just added, whatever the list held before.
            icons.SelectedIndex = icons.Items.Count - 1;
        }

        /// <summary>
        /// A new residence database, and a main window
        /// whose tvProject has a server selected and whose tvFlat shows the locations.
        /// </summary>
        private static MainForm NewResidence()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".db");
            File.Copy(myDefs.serverDbEmptyPath, path);
            myDefs.dbResidence = new databaseManager(path);
            // Each test gets its own empty projects directory in the temp folder.
            myDefs.ProjectsDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));
            var main = new MainForm();
            // The setting is switched off on the shared Settings.Default before the window is
            // shown. Nothing here calls Save on it, so the change stays in this process.
            Properties.Settings.Default.ShowUpdateCheck = false;
            main.Show();
            // A project node "Villa" with one child, "Server". The server node is selected and
            // passed to TreeViewLocalDisplay, which fills tvFlat from the database.
            TreeNode server = main.tvProject.Nodes.Add("Villa").Nodes.Add("Server");
            main.tvProject.SelectedNode = server;
            main.TreeViewLocalDisplay(server);
            // Nodes[0] is the root location, Id 1, under which AddLocation(name, 1) places new
            // locations.
            main.tvFlat.SelectedNode = main.tvFlat.Nodes[0];
            return main;
        }

        private static int AddLocation(string name, int parentId)
        {
            // Writes the location straight into the table with view order 0 and LangId 0, then
            // takes the largest Id as the new row's id. tvFlat does not show it until
            // TreeViewLocalDisplay runs again.
            myDefs.dbResidence.ExplicitNonQuery("INSERT INTO Locations (Name, ViewOrder, LangId, ParentId) VALUES ('" + name + "', 0, 0, " + parentId + ")");
            return Convert.ToInt32(myDefs.dbResidence.ExplicitScalar("SELECT MAX(Id) FROM Locations"));
        }

        /// <summary>Double-clicks a tvFlat node and returns the form opened in the new tab.</summary>
        private static T Open<T>(MainForm main, TreeNode node) where T : Form
        {
            // Calls the private double-click handler with a left-button double-click on the node.
            // The form is then taken as the first control of whichever tab is selected afterwards.
            Call(main, "tvFlat_NodeMouseDoubleClick", main.tvFlat, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 2, 0, 0));
            return (T)main.tabForms.SelectedTab.Controls[0];
        }

        [Fact]
        public void LocationIsAddedRenamedAndDeleted()
        {
            MainForm main = NewResidence();
            FormLocations form = Open<FormLocations>(main, main.tvFlat.Nodes[0]);
            Get<TextBox>(form, "txtLocationName").Text = "Salon";
            PickIcon(form, "icbIconLoc");
            // The form was opened on the root node, so the new location is saved with ParentId 1.
            Call(form, "saveLocation");

            DataRow row = myDefs.dbResidence.dtfill("SELECT * FROM Locations WHERE Name='Salon'").Rows[0];
            int id = Convert.ToInt32(row["Id"]);
            Assert.Equal("1", row["ParentId"].ToString());
            // The name is also stored as English text under the row's LangId.
            Assert.Equal("Salon", myDefs.dbResidence.ExplicitScalar("SELECT Value FROM Languages WHERE Language='en' AND ItemId=" + row["LangId"]));
            // saveLocation also updates tvFlat: Salon appears under the root node.
            Assert.Contains(main.tvFlat.Nodes[0].Nodes.Cast<TreeNode>(), n => n.Text == "Salon");

            var cbLocations = Get<ComboBox>(form, "cbLocations");
            // The combo's values come from SQLite as Int64, so the id is cast to long to match an
            // item.
            cbLocations.SelectedValue = (long)id;
            Call(form, "fillLocationsDetails");
            Assert.Equal("Salon", Get<TextBox>(form, "txtLocationName").Text);
            Get<TextBox>(form, "txtLocationName").Text = "Kitchen";
            // With the location selected, saveLocation renames that row. The count of 2 is the
            // root plus this row, so no new row was added.
            Call(form, "saveLocation");
            Assert.Equal("Kitchen", myDefs.dbResidence.ExplicitScalar("SELECT Name FROM Locations WHERE Id=" + id));
            Assert.Equal(2, myDefs.dbResidence.dtfill("SELECT Id FROM Locations").Rows.Count);

            myDefs.dbResidence.ExplicitNonQuery("INSERT INTO Devices (Name, LocationId, LangId) VALUES ('Lamp', " + id + ", 0)");
            using (var conn = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString))
            {
                conn.Open();
                var tr = conn.BeginTransaction();
                var cmd = conn.CreateCommand();
                cmd.Transaction = tr;
                // locationDeleteTree works on the caller's command and transaction, so nothing
                // shows in the database until Commit. It removes both the location and the Lamp
                // device placed in it.
                Call(form, "locationDeleteTree", cmd, id);
                tr.Commit();
            }
            // ExplicitScalar gives null when the query finds no row.
            Assert.Null(myDefs.dbResidence.ExplicitScalar("SELECT Id FROM Locations WHERE Id=" + id));
            Assert.Null(myDefs.dbResidence.ExplicitScalar("SELECT Id FROM Devices WHERE LocationId=" + id));
            form.Close();
            main.Dispose();
        }

        [Fact]
        public void PlaceholderLocationLeavesTheFieldsEmpty()
        {
            MainForm main = NewResidence();
            FormLocations form = Open<FormLocations>(main, main.tvFlat.Nodes[0]);
            Get<TextBox>(form, "txtLocationName").Text = "Leftover";
            // Index 0 of cbLocations is the placeholder entry, not a stored location. Loading it
            // empties the name typed just before and sets the order to 0.
            Get<ComboBox>(form, "cbLocations").SelectedIndex = 0;
            Call(form, "fillLocationsDetails");
            Assert.Equal("", Get<TextBox>(form, "txtLocationName").Text);
            Assert.Equal("0", Get<TextBox>(form, "txtLocationOrder").Text);
            form.Close();
            main.Dispose();
        }

        [Fact]
        public void LightWithKnxAddressIsSavedAndReadBack()
        {
            MainForm main = NewResidence();
            // Salon is placed under the root. TreeViewLocalDisplay runs again so that it appears
            // as the root's first child, which Open uses below.
            int salon = AddLocation("Salon", 1);
            main.TreeViewLocalDisplay(main.tvProject.SelectedNode);
            var form = Open<FormControls>(main, main.tvFlat.Nodes[0].Nodes[0]);
            Get<TextBox>(form, "txtControlsName").Text = "Ceiling";
            // Device types are Int64 values (1L). The control type combo is set by index and then
            // to the int value 1, which is what the reload reads back.
            Get<ComboBox>(form, "cbControlsDeviceTypes").SelectedValue = 1L;
            Get<ComboBox>(form, "cbControlsControlTypes").SelectedIndex = 1;
            Get<ComboBox>(form, "cbControlsControlTypes").SelectedValue = 1;
            Get<TextBox>(form, "txtSetAddress1").Text = "1/2/3";
            Get<TextBox>(form, "txtReadAdress1").Text = "1/2/4";
            PickIcon(form, "icbIconControl");
            Call(form, "save");

            DataRow row = myDefs.dbResidence.dtfill("SELECT * FROM Devices WHERE Name='Ceiling'").Rows[0];
            // The form was opened from the Salon node, so the device is stored with Salon's
            // LocationId.
            Assert.Equal(salon.ToString(), row["LocationId"].ToString());
            int id = Convert.ToInt32(row["Id"]);
            // This only checks that SetAddress1 was stored. The reload below shows it reads back
            // as 1/2/3.
            Assert.NotEqual("", myDefs.dbResidence.getDeviceAttribute(id, "SetAddress1"));

            // newAdd runs before fillControlsItems, here and in the next test, so each check reads
            // the form after it was set up for a new entry and then loaded with the stored device.
            Call(form, "newAdd");
            Call(form, "fillControlsItems", id);
            Assert.Equal("Ceiling", Get<TextBox>(form, "txtControlsName").Text);
            Assert.Equal("1/2/3", Get<TextBox>(form, "txtSetAddress1").Text);
            Assert.Equal("1/2/4", Get<TextBox>(form, "txtReadAdress1").Text);
            Assert.Equal(1L, Get<ComboBox>(form, "cbControlsDeviceTypes").SelectedValue);
            Assert.Equal(1, Get<ComboBox>(form, "cbControlsControlTypes").SelectedValue);
            // The set address box is visible after loading a device of this type.
            Assert.True(Get<TextBox>(form, "txtSetAddress1").Visible);
            form.Close();
            main.Dispose();
        }

        [Fact]
        public void IoCurtainEioLightEioCurtainAndAcWithGroupsAreSavedAndReadBack()
        {
            MainForm main = NewResidence();
            int salon = AddLocation("Salon", 1);
            // An EIO module as the migration writes it: a device of type 10 with its address and model.
            myDefs.dbResidence.ExplicitNonQuery("INSERT INTO Devices (Name, DeviceType, LangId) VALUES ('Module', 10, 0)");
            // Kept as a long because cmbEIODevices holds Int64 ids, and its SelectedValue is
            // compared with this value later.
            long module = Convert.ToInt64(myDefs.dbResidence.ExplicitScalar("SELECT MAX(Id) FROM Devices"));
            myDefs.dbResidence.ExplicitNonQuery("INSERT INTO DevicesAttributes (DeviceId, [Key], Value) VALUES (" + module + ", 'Address', '127.0.0.1'), (" + module + ", 'Type', '1')");
            // The tree is refilled so that Salon appears and can be opened.
            main.TreeViewLocalDisplay(main.tvProject.SelectedNode);
            var form = Open<FormControls>(main, main.tvFlat.Nodes[0].Nodes[0]);

            // The handlers are called directly with the form as sender. btnCurtain_Click switches
            // the form to curtains.
            Call(form, "btnCurtain_Click", form, EventArgs.Empty);
            Get<TextBox>(form, "txtControlsName").Text = "Blind";
            Get<ComboBox>(form, "cbControlsDeviceTypes").SelectedValue = 2L;
            string[] io = { "cmbIOCuratinShutterUpAddress", "cmbIOCuratinShutterUpAddressStatus", "cmbIOCuratinShutterDownAddress", "cmbIOCuratinShutterDownAddressStatus" };
            // Indexes 1, 1, 2, 2 read back below as OUTPUT2, INPUT2, OUTPUT3, INPUT3: in each list
            // index 1 carries number 2, and index 2 carries number 3.
            int[] picked = { 1, 1, 2, 2 };
            for (int i = 0; i < io.Length; i++)
                Get<ComboBox>(form, io[i]).SelectedIndex = picked[i];
            Get<ComboBox>(form, "cmbIOCurtainShutterDelayTime").SelectedItem = "2";
            // Up and down active values get "01" and passive values "00". The next line then
            // changes DownActiveValue to "00", and the reload shows "00", so the later choice is
            // the one stored.
            foreach (string value in new[] { "UpActiveValue", "UpPassiveValue", "DownActiveValue", "DownPassiveValue" })
                Get<ComboBox>(form, "cmbIOCurtainShutter" + value).SelectedItem = value.Contains("Active") ? "01" : "00";
            Get<ComboBox>(form, "cmbIOCurtainShutterDownActiveValue").SelectedItem = "00";
            Get<TextBox>(form, "txtReverseSwitchTime").Text = "15";
            PickIcon(form, "icbIconControl");
            // checkFieldsForSave returns a bool and must give true before each save. It does so
            // for every device built in this test.
            Assert.True((bool)Call(form, "checkFieldsForSave"));
            Call(form, "save");
            int blind = Convert.ToInt32(myDefs.dbResidence.ExplicitScalar("SELECT Id FROM Devices WHERE Name='Blind' AND DeviceType=2"));
            Call(form, "newAdd");
            Call(form, "fillControlsItems", blind);
            Assert.Equal(new[] { "OUTPUT2", "INPUT2", "OUTPUT3", "INPUT3" }, io.Select(c => Get<ComboBox>(form, c).Text));
            Assert.Equal("2", Get<ComboBox>(form, "cmbIOCurtainShutterDelayTime").Text);
            Assert.Equal("00", Get<ComboBox>(form, "cmbIOCurtainShutterDownActiveValue").Text);
            Assert.Equal(("1", "0"), (myDefs.dbResidence.getDeviceAttribute(blind, "ReadValue1"), myDefs.dbResidence.getDeviceAttribute(blind, "ReadValue2")));
            Assert.Equal("15", Get<TextBox>(form, "txtReverseSwitchTime").Text);

            Call(form, "btnLight_Click", form, EventArgs.Empty);
            Get<TextBox>(form, "txtControlsName").Text = "Lamp";
            Get<ComboBox>(form, "cbControlsDeviceTypes").SelectedValue = 10L;
            // The module inserted above is offered in cmbEIODevices because it is a device of type
            // 10.
            Assert.Contains(Get<ComboBox>(form, "cmbEIODevices").Items.Cast<DataRowView>(), r => r["Name"].ToString() == "Module");
            Get<ComboBox>(form, "cmbEIODevices").SelectedValue = module;
            Get<ComboBox>(form, "cmbEIOA1").SelectedIndex = 2;
            Get<ComboBox>(form, "cmbEIOA2").SelectedIndex = 3;
            // The shown texts of the two picked channels are recorded, so the reload is compared
            // with them without relying on the lists' wording.
            string a1 = Get<ComboBox>(form, "cmbEIOA1").Text, a2 = Get<ComboBox>(form, "cmbEIOA2").Text;
            PickIcon(form, "icbIconControl");
            Assert.True((bool)Call(form, "checkFieldsForSave"));
            Call(form, "save");
            DataRow lamp = myDefs.dbResidence.dtfill("SELECT * FROM Devices WHERE Name='Lamp'").Rows[0];
            // An EIO light is stored as a child of its module: its ParentId is the module's id.
            Assert.Equal(module.ToString(), lamp["ParentId"].ToString());
            Call(form, "newAdd");
            Call(form, "fillControlsItems", Convert.ToInt32(lamp["Id"]));
            Assert.Equal(module, Get<ComboBox>(form, "cmbEIODevices").SelectedValue);
            Assert.Equal(new[] { a1, a2 }, new[] { Get<ComboBox>(form, "cmbEIOA1").Text, Get<ComboBox>(form, "cmbEIOA2").Text });

            Call(form, "btnCurtain_Click", form, EventArgs.Empty);
            Get<TextBox>(form, "txtControlsName").Text = "Drape";
            Get<ComboBox>(form, "cbControlsDeviceTypes").SelectedValue = 10L;
            Get<ComboBox>(form, "cmbEIODevices").SelectedValue = module;
            Get<ComboBox>(form, "cmbEIOOutputFunc").SelectedValue = (int)myDefs.eioOutputType.INTERNAL_TIMED_4_RELAIS;
            string[] eio = { "cmbEIOA1", "cmbEIOA2", "cmbEIOA3", "cmbEIOA4" };
            foreach (string c in eio)
                Get<ComboBox>(form, c).SelectedIndex = 1;
            PickIcon(form, "icbIconControl");
            Assert.True((bool)Call(form, "checkFieldsForSave"));
            Call(form, "save");
            Call(form, "newAdd");
            Call(form, "fillControlsItems", Convert.ToInt32(myDefs.dbResidence.ExplicitScalar("SELECT Id FROM Devices WHERE Name='Drape'")));
            Assert.Equal((int)myDefs.eioOutputType.INTERNAL_TIMED_4_RELAIS, Get<ComboBox>(form, "cmbEIOOutputFunc").SelectedValue);
            // An EIO curtain has the one control type Level.
            Assert.Equal(6L, myDefs.dbResidence.ExplicitScalar("SELECT PropertyType FROM Devices WHERE Name='Drape'"));
            // With INTERNAL_TIMED_4_RELAIS, A1 and A2 read back as VIN inputs and A3 and A4 as
            // outputs. Index 1 in each list gives number 2.
            Assert.Equal(new[] { "VIN2", "VIN2", "OUTPUT2", "OUTPUT2" }, eio.Select(c => Get<ComboBox>(form, c).Text));

            Call(form, "btnAirConditions_Click", form, EventArgs.Empty);
            Get<TextBox>(form, "txtControlsName").Text = "Kitchen AC";
            Assert.True((bool)Call(form, "checkFieldsForSave"));
            Call(form, "save");
            // The AC is found by ObjectType 4 and Salon's LocationId. It is read as a long to
            // match the Int64 values of cmbACs.
            long ac = Convert.ToInt64(myDefs.dbResidence.ExplicitScalar("SELECT Id FROM Devices WHERE Name='Kitchen AC' AND ObjectType=4 AND LocationId=" + salon));
            Get<ComboBox>(form, "cmbACs").SelectedValue = ac;
            // Each call adds one function group as a child device of the selected AC. Ordered by
            // Id, which is the order they were added, the children are POWER and ROOM TEMPERATURE.
            Call(form, "acFuncContAdd", (int)eAcFunctionGroups.power, 0, "", 0);
            Call(form, "acFuncContAdd", (int)eAcFunctionGroups.roomTemperature, 0, "", 0);
            Assert.Equal(new[] { "POWER", "ROOM TEMPERATURE" }, myDefs.dbResidence.dtfill("SELECT Name FROM Devices WHERE ParentId=" + ac + " ORDER BY Id").Rows.Cast<DataRow>().Select(r => r["Name"].ToString()));
            // acLoad takes an int, so the long id is cast back. It reloads the AC's name and puts
            // one control per function group into pnlACBase, two here.
            Call(form, "acLoad", (int)ac);
            Assert.Equal("Kitchen AC", Get<TextBox>(form, "txtControlsName").Text);
            Assert.Equal(2, Get<Panel>(form, "pnlACBase").Controls.Count);
            form.Close();
            main.Dispose();
        }

        [Fact]
        public void SelectedItemsMoveToTheOtherLocation()
        {
            MainForm main = NewResidence();
            int salon = AddLocation("Salon", 1);
            int kitchen = AddLocation("Kitchen", 1);
            myDefs.dbResidence.ExplicitNonQuery("INSERT INTO Devices (Name, LocationId) VALUES ('A', " + salon + "), ('B', " + salon + ")");
            // FormControls is built directly for Salon, not through the tree. NewResidence is
            // still needed because it installs the database the form uses.
            var form = new FormControls(salon, "Salon");
            // Call returns the boxed int id, which is compared with the int kitchen.
            Assert.Equal(kitchen, Call(form, "GetLocationIdByName", "Kitchen"));
            using (var conn = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString))
            {
                conn.Open();
                var tr = conn.BeginTransaction();
                var cmd = conn.CreateCommand();
                cmd.Transaction = tr;
                // Both devices, A and B, are moved to Kitchen inside one transaction, which is
                // committed before the count below.
                foreach (DataRow row in myDefs.dbResidence.dtfill("SELECT Id FROM Devices").Rows)
                    Call(form, "UpdateLocationId", cmd, Convert.ToInt32(row["Id"]), kitchen);
                tr.Commit();
            }
            Assert.Equal(2, myDefs.dbResidence.dtfill("SELECT Id FROM Devices WHERE LocationId=" + kitchen).Rows.Count);
            main.Dispose();
        }

        [Fact]
        public void ClimateIsCopiedToTheTickedLocation()
        {
            MainForm main = NewResidence();
            int salon = AddLocation("Salon", 1);
            int kitchen = AddLocation("Kitchen", 1);
            // The AC to copy: ObjectType 4 and SecondType 1, in Salon.
            myDefs.dbResidence.ExplicitNonQuery("INSERT INTO Devices (Name, ObjectType, SecondType, LocationId, ParentId, LangId) VALUES ('AC', 4, 1, " + salon + ", 0, 0)");
            int ac = Convert.ToInt32(myDefs.dbResidence.ExplicitScalar("SELECT MAX(Id) FROM Devices"));
            // Its POWER function is a child through ParentId, with LocationId 0, so it belongs to
            // no location itself.
            myDefs.dbResidence.ExplicitNonQuery("INSERT INTO Devices (Name, ObjectType, SecondType, LocationId, ParentId, LangId, PropertyType) VALUES ('POWER', 4, 2, 0, " + ac + ", 0, 2000)");
            myDefs.dbResidence.ExplicitNonQuery("INSERT INTO DevicesAttributes (DeviceId, [Key], Value) VALUES (" + ac + ", 'ReadAddress1', '1/1/1')");
            // Kitchen already holds an AC named Old before the copy.
            myDefs.dbResidence.ExplicitNonQuery("INSERT INTO Devices (Name, ObjectType, SecondType, LocationId, ParentId, LangId) VALUES ('Old', 4, 1, " + kitchen + ", 0, 0)");

            var pick = new FormCopyClimate(salon);
            // The grid row whose Id cell holds Kitchen's id. Single fails if no row or several
            // rows match.
            DataGridViewRow target = pick.dgvProjectMap.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Id"].Value.ToString() == kitchen.ToString());
            // Column 2 is the tick that marks Kitchen as a target of the copy.
            target.Cells[2].Value = true;
            var prompt = new PromptCopyClimate(pick.dgvProjectMap, salon);
            // The copy runs in timer1_Tick. Calling it directly does the work at once instead of
            // waiting for the timer.
            Call(prompt, "timer1_Tick", prompt, EventArgs.Empty);

            DataTable copied = myDefs.dbResidence.dtfill("SELECT * FROM Devices WHERE LocationId=" + kitchen + " AND ObjectType=4 AND SecondType=1");
            // Exactly one AC is left in Kitchen, and it is named AC, so Old was replaced rather
            // than kept beside the copy.
            DataRow copy = Assert.Single(copied.Rows.Cast<DataRow>());
            Assert.Equal("AC", copy["Name"]);
            // The POWER child and the ReadAddress1 attribute are copied along with the AC and hang
            // under the new copy's id.
            Assert.Equal("POWER", myDefs.dbResidence.ExplicitScalar("SELECT Name FROM Devices WHERE ParentId=" + copy["Id"]));
            Assert.Equal("1/1/1", myDefs.dbResidence.getDeviceAttribute(Convert.ToInt32(copy["Id"]), "ReadAddress1"));
            // Salon still holds only its original AC. POWER has LocationId 0 and is not counted,
            // and nothing was moved away from Salon.
            Assert.Equal(1, myDefs.dbResidence.dtfill("SELECT Id FROM Devices WHERE LocationId=" + salon).Rows.Count);
            main.Dispose();
        }

        [Fact]
        public void EsfFileGivesTheGroupAddressPicked()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".esf");
            // The file has a title line, then two tab-separated records (dotted name, group
            // address, data type and further fields), then a line with no tabs. Only the two
            // records become grid rows.
            File.WriteAllLines(path, new[] {
                "Villa",
                "Lights.Ground floor.Salon ceiling\t1/0/1\tEIS 1 'Switching' (1 Bit)\tLow\t",
                "Lights.Ground floor.Salon status\t1/0/2\tEIS 1 'Switching' (1 Bit)\tLow\t",
                "broken line" });
            var form = new FormEsfFile();
            form.LoadFile(path);
            var grid = form.Controls.OfType<DataGridView>().Single();
            Assert.Equal(2, grid.Rows.Count);
            // The second column shows the last part of the dotted name: "Salon status".
            Assert.Equal("Salon status", grid.Rows[1].Cells[1].Value);
            // Setting CurrentCell selects row 1. btnSelect_Click then stores that record's group
            // address, 1/0/2, in SelectedAddress.
            grid.CurrentCell = grid.Rows[1].Cells[0];
            Call(form, "btnSelect_Click", form, EventArgs.Empty);
            Assert.Equal("1/0/2", form.SelectedAddress);
        }
    }
}
