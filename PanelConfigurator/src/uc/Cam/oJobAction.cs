/*
 * Builds five hidden group boxes of job fields in code, one per job kind, and fills and reads them
 * for the hosting form. Row stacks label and control pairs down each box, and the Load methods
 * bind their lists from the residence database or from fixed value and text pairs. Each Fill
 * method deserializes a job's JSON parameter into its job object and sets the controls through
 * Select, so the matching list must be bound first. fillDeviceDefined and hvacFill load their
 * lists only when the key combo is still unbound, while scenarioFill and allOpenCloseFill reload
 * theirs on every call. EIO_Save writes device attributes through a command the caller supplies.
 */
using Newtonsoft.Json;
using PanelConfigurator.Objects;
using PanelConfigurator.Services;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PanelConfigurator.uc.Cam
{
    /// <summary>
    /// The job editor hosted by frmJobAction: one group box per job kind (device, HVAC, scenario,
    /// all open/close, command line). frmJobAction shows one box at a time and reads the controls
    /// when it saves. The id of the device being edited lives in txtControlsName.Tag, 0 for a new one.
    /// </summary>
    public class oJobAction : UserControl
    {
        public GroupBox gBoxDevice, gBoxHvac, gBoxScenario, gBoxAllOpenClose, gBoxCommandLine;
        /// <summary>
        /// Text fields of all five boxes. cleanControlsItems empties every one of them, so a
        /// default such as the view order "0" has to be set again after clearing.
        /// </summary>
        public TextBox txtControlsName, txtControlsViewOrder, txtControlsInput1, txtControlsOutput1, txtDimmerSetAddr, txtDimmerGetAddr,
            txtActiveValue1, txtPassiveValue1, txtDeviceActionValue, txtDeviceDelayTime, txtHvacInterval, txtHvacDelayTime,
            txtScenarioInterval, txtScenarioDelayTime, txtAllOpenCloseInterval, txtAllOpenCloseDelayTime, txtCommandlineCommand, txtCommandLineDelay;
        public ComboBox cbControlsDeviceTypes, cBoxDeviceAction, cmbIOSetAdres1, cmbIOReadAdres1, cmbxReverseTime, cmbActiveValue1, cmbPassiveValue1,
            cmbEIODevices, cmbEIOOutputFunc, cmbEIOA1, cmbEIOA2, cmbEIOA3, cmbEIOA4, cBoxHvacGroup, cBoxHvacCustomModes, cBoxHvacPowerAction,
            cmbTemperature, cBoxScenarioScenario, cBoxAllOpenCloseLocation, cBoxAllOpenCloseObjectType, cBoxAllOpenCloseAction;
        public CheckBox chkIsDimmer, chkIsReverse;
        public ImagedComboBox icbIconControl;
        public LanguageTable languageTable;

        /// <summary>
        /// Rows are laid out in call order, so moving a Row call moves that field up or down in its
        /// box.
        /// </summary>
        public oJobAction()
        {
            // The device box has 26 rows, so the last one sits at y = 20 + 25 * 24 = 620, inside
            // the height of 650.
            gBoxDevice = Box("Device", 440, 650);
            // The Tag "0" marks a new device until fillDeviceDefined puts the loaded device's id
            // here.
            txtControlsName = Row(gBoxDevice, "Name", new TextBox { Tag = "0" });
            icbIconControl = Row(gBoxDevice, "Icon", new ImagedComboBox { Height = 40 });
            cbControlsDeviceTypes = Row(gBoxDevice, "Device Type", List());
            txtControlsViewOrder = Row(gBoxDevice, "View Order", new TextBox { Text = "0" });
            txtControlsInput1 = Row(gBoxDevice, "Set Address", new TextBox());
            txtControlsOutput1 = Row(gBoxDevice, "Read Address", new TextBox());
            chkIsDimmer = Row(gBoxDevice, "", new CheckBox { Text = "Is Dimmer" });
            txtDimmerSetAddr = Row(gBoxDevice, "Dimmer Set Address", new TextBox());
            txtDimmerGetAddr = Row(gBoxDevice, "Dimmer Read Address", new TextBox());
            cmbIOSetAdres1 = Row(gBoxDevice, "IO Output", List());
            cmbIOReadAdres1 = Row(gBoxDevice, "IO Input", List());
            chkIsReverse = Row(gBoxDevice, "", new CheckBox { Text = "Is Reverse" });
            cmbxReverseTime = Row(gBoxDevice, "Reverse Time", List());
            cmbEIODevices = Row(gBoxDevice, "EIO Device", List());
            cmbEIOOutputFunc = Row(gBoxDevice, "EIO Function", List());
            cmbEIOA1 = Row(gBoxDevice, "A1", List());
            cmbEIOA2 = Row(gBoxDevice, "A2", List());
            cmbEIOA3 = Row(gBoxDevice, "A3", List());
            cmbEIOA4 = Row(gBoxDevice, "A4", List());
            txtActiveValue1 = Row(gBoxDevice, "Active Value", new TextBox());
            txtPassiveValue1 = Row(gBoxDevice, "Passive Value", new TextBox());
            cmbActiveValue1 = Row(gBoxDevice, "IO Active Value", new ComboBox());
            cmbPassiveValue1 = Row(gBoxDevice, "IO Passive Value", new ComboBox());
            cBoxDeviceAction = Row(gBoxDevice, "Action", List());
            txtDeviceActionValue = Row(gBoxDevice, "Action Value", new TextBox());
            txtDeviceDelayTime = Row(gBoxDevice, "Delay", new TextBox());
            // The translation table sits right of the rows at x 450, so Row never counts it as a
            // row.
            languageTable = new LanguageTable { Location = new Point(450, 20), Size = new Size(330, 300) };
            // Widened after the rows are added so the table fits: 450 + 330 = 780 of 800.
            gBoxDevice.Width = 800;
            gBoxDevice.Controls.Add(languageTable);

            gBoxHvac = Box("HVAC", 440, 220);
            cBoxHvacGroup = Row(gBoxHvac, "Group", List());
            cmbTemperature = Row(gBoxHvac, "Temperature", List());
            cBoxHvacCustomModes = Row(gBoxHvac, "Custom Mode", List());
            cBoxHvacPowerAction = Row(gBoxHvac, "Power", List());
            txtHvacInterval = Row(gBoxHvac, "Interval", new TextBox());
            txtHvacDelayTime = Row(gBoxHvac, "Delay", new TextBox());

            gBoxScenario = Box("Scenario", 440, 120);
            cBoxScenarioScenario = Row(gBoxScenario, "Scenario", List());
            txtScenarioInterval = Row(gBoxScenario, "Interval", new TextBox());
            txtScenarioDelayTime = Row(gBoxScenario, "Delay", new TextBox());

            gBoxAllOpenClose = Box("All Open/Close", 440, 180);
            cBoxAllOpenCloseLocation = Row(gBoxAllOpenClose, "Location", List());
            cBoxAllOpenCloseObjectType = Row(gBoxAllOpenClose, "Object Type", List());
            cBoxAllOpenCloseAction = Row(gBoxAllOpenClose, "Action", List());
            txtAllOpenCloseInterval = Row(gBoxAllOpenClose, "Interval", new TextBox());
            txtAllOpenCloseDelayTime = Row(gBoxAllOpenClose, "Delay", new TextBox());

            gBoxCommandLine = Box("Command Line", 440, 100);
            txtCommandlineCommand = Row(gBoxCommandLine, "Command", new TextBox());
            txtCommandLineDelay = Row(gBoxCommandLine, "Delay", new TextBox());

            // The reverse time only applies when reversing is on. It starts disabled because the
            // box starts unchecked and CheckedChanged does not fire for that initial state.
            chkIsReverse.CheckedChanged += (s, e) => cmbxReverseTime.Enabled = chkIsReverse.Checked;
            cmbxReverseTime.Enabled = false;
            Controls.AddRange(new Control[] { gBoxDevice, gBoxHvac, gBoxScenario, gBoxAllOpenClose, gBoxCommandLine });
        }

        static GroupBox Box(string text, int width, int height)
        {
            // Every box starts hidden; the host makes the one it needs visible.
            return new GroupBox { Text = text, Size = new Size(width, height), Visible = false };
        }

        static ComboBox List()
        {
            // DropDownList keeps the user to the bound items, so Select and SelectedValue see only
            // known values.
            return new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        }

        /// <summary>
        /// Puts a labelled control on the next row of the box, rows 24 pixels apart.
        /// </summary>
        static T Row<T>(GroupBox box, string label, T c) where T : Control
        {
            // The row index is the number of controls already at x 150, since labels sit at x 8.
            // For example, with two rows placed the third gets y = 20 + 2 * 24 = 68, and its label
            // gets y = 71.
            int y = 20 + box.Controls.OfType<Control>().Count(x => x.Left == 150) * 24;
            box.Controls.Add(new Label { Text = label, Location = new Point(8, y + 3), AutoSize = true });
            c.Location = new Point(150, y);
            c.Width = 270;
            box.Controls.Add(c);
            return c;
        }

        /// <summary>
        /// Binds a combo box to value/text pairs.
        /// </summary>
        static void Bind<TKey>(ComboBox cmb, IEnumerable<KeyValuePair<TKey, string>> items)
        {
            // Key becomes the SelectedValue and Value the shown text, matching KeyValuePair's
            // property names.
            cmb.ValueMember = "Key";
            cmb.DisplayMember = "Value";
            cmb.DataSource = items.ToList();
        }

        static void Bind(ComboBox cmb, DataTable dt)
        {
            // Tables bound here need Id and Name columns; other columns stay in the rows but are
            // not shown.
            cmb.ValueMember = "Id";
            cmb.DisplayMember = "Name";
            cmb.DataSource = dt;
        }

        static void Select(ComboBox cmb, object value)
        {
            // Table-bound lists get a long and pair lists an int, because a boxed int never equals
            // a boxed long when the combo looks the value up. A null value leaves the selection as
            // it is, and text that is not a number selects 0.
            if (value != null) cmb.SelectedValue = cmb.DataSource is DataTable ? (object)(long)myFunc.getNumeric(value.ToString()) : myFunc.getNumeric(value.ToString());
        }

        public void CloseOpts()
        {
            // Hides every box so the host can then show exactly one.
            gBoxDevice.Visible = gBoxHvac.Visible = gBoxScenario.Visible = gBoxAllOpenClose.Visible = gBoxCommandLine.Visible = false;
        }

        public void cleanControlsItems()
        {
            foreach (GroupBox box in new[] { gBoxDevice, gBoxHvac, gBoxScenario, gBoxAllOpenClose, gBoxCommandLine })
                foreach (TextBox t in box.Controls.OfType<TextBox>()) t.Text = "";
            txtControlsName.Tag = "0";
            txtControlsViewOrder.Text = "0";
            chkIsDimmer.Checked = chkIsReverse.Checked = false;
            // Before deviceLoad has run the icon list may be empty, and setting index 0 on it
            // would throw.
            if (icbIconControl.Items != null && icbIconControl.Items.Count > 0) icbIconControl.SelectedIndex = 0;
            languageTable.Clear();
        }

        /// <summary>
        /// Fills the lists of the device box. formType is the hosting context of frmJobAction.
        /// </summary>
        public void deviceLoad(int formType)
        {
            // Device type values 1, 2, 5 and 10 are the ids stored with the device. 10 is the EIO
            // type that the EIO device query below filters on.
            Bind(cbControlsDeviceTypes, new List<KeyValuePair<int, string>> {
                new KeyValuePair<int, string>(1, "KNX"), new KeyValuePair<int, string>(2, "IO"),
                new KeyValuePair<int, string>(5, "Web"), new KeyValuePair<int, string>(10, "EIO") });
            cResourcecAssets.FillImgCmb(ref icbIconControl, cResourcecAssets.RESOURCES_ASSETS_TYPES.GENERAL_ITEMS);
            icbIconControl.SelectedIndex = 0;
            var io = Enumerable.Range(1, 16).Select(i => new KeyValuePair<string, string>(i.ToString(), i.ToString())).ToList();
            // The read list gets its own copy of the list. Two combos bound to the same list
            // object share one position in the binding context, so choosing an output would also
            // move the input.
            Bind(cmbIOSetAdres1, io);
            Bind(cmbIOReadAdres1, io.ToList());
            // Reverse times are the strings "1" to "60", bound without a value member, so the text
            // is the value.
            cmbxReverseTime.DataSource = Enumerable.Range(1, 60).Select(i => i.ToString()).ToList();
            foreach (ComboBox c in new[] { cmbActiveValue1, cmbPassiveValue1 })
            {
                c.Items.Clear();
                c.Items.AddRange(new object[] { "0", "1" });
            }
            // Lists only EIO devices that have no parent, that is the top-level EIO units.
            DataTable eio = myDefs.dbResidence.dtfill("select Id, Name from Devices WHERE (ParentId IS NULL OR ParentId=0) AND DeviceType=10");
            DataRow dr = eio.NewRow();
            // A row with Id 0 goes first so the first item means no EIO device, and Select with 0
            // or with a bad value lands on it.
            dr[0] = 0;
            dr[1] = myFunc._("Choose");
            eio.Rows.InsertAt(dr, 0);
            Bind(cmbEIODevices, eio);
            Bind(cmbEIOOutputFunc, myDefs.listEIOFunctionType);
            foreach (ComboBox c in new[] { cmbEIOA1, cmbEIOA2, cmbEIOA3, cmbEIOA4 })
            {
                c.Items.Clear();
                // Each A list holds 36 names, in the order VIN1, OUTPUT1, DIMMER1, VIN2 and so on
                // up to DIMMER12, written in the same upper-case form that EIOAdressCheckFix
                // produces.
                for (int i = 1; i <= 12; i++) c.Items.AddRange(new object[] { "VIN" + i, "OUTPUT" + i, "DIMMER" + i });
            }
            // The action list is built last, from the shared IO actions plus the value-carrying
            // ones.
            fillDeviceAction2(1, formType);
        }

        /// <summary>
        /// The actions a device job can take. 4, 12, 13 and 16 carry a value; 20 caches the device's
        /// status instead of acting on it.
        /// </summary>
        public void fillDeviceAction2(int deviceType, int formType)
        {
            // Copies the shared list so the extra actions below are not added to
            // myDefs.listJobActionIO itself on every call.
            var actions = myDefs.listJobActionIO.ToList();
            actions.Add(new KeyValuePair<int, string>(4, "Value"));
            actions.Add(new KeyValuePair<int, string>(12, "Dim Value"));
            actions.Add(new KeyValuePair<int, string>(13, "Percent"));
            actions.Add(new KeyValuePair<int, string>(16, "Set Value"));
            actions.Add(new KeyValuePair<int, string>(20, "Cache Status"));
            Bind(cBoxDeviceAction, actions);
        }

        /// <summary>
        /// Shows an existing device: its name, icon, type, addresses and translations.
        /// </summary>
        public void fillDeviceDefined(int deviceId, int formType)
        {
            // An unbound type list means deviceLoad has not run yet, and Select and GetValueIndex
            // below need the filled lists.
            if (cbControlsDeviceTypes.DataSource == null) deviceLoad(formType);
            cDevice d = new cDevice();
            d.load(myDefs.dbResidence, deviceId);
            txtControlsName.Text = d.name;
            txtControlsName.Tag = d.id;
            txtControlsViewOrder.Text = d.viewOrder.ToString();
            Select(cbControlsDeviceTypes, d.deviceType);
            icbIconControl.SelectedIndex = myFunc.GetValueIndex(icbIconControl, d.iconResourcesId);
            // Addresses are stored two-level and shown three-level; an address without '/' is
            // shown as stored.
            txtControlsInput1.Text = myFunc.getAdressBiDe(myDefs.dbResidence.getDeviceAttribute(d.id, "SetAddress1"));
            txtControlsOutput1.Text = myFunc.getAdressBiDe(myDefs.dbResidence.getDeviceAttribute(d.id, "ReadAddress1"));
            txtActiveValue1.Text = myDefs.dbResidence.getDeviceAttribute(d.id, "ActiveValue1");
            txtPassiveValue1.Text = myDefs.dbResidence.getDeviceAttribute(d.id, "PassiveValue1");
            // The translation table shows the texts under the device's language id.
            languageTable.Display(d.langId.ToString());
        }

        public void fillDevice(int jobId, int jobType, string jobParameter, int formType)
        {
            // The job's device id arrives as text; getNumeric turns a missing or bad id into 0.
            cJobDevice j = JsonConvert.DeserializeObject<cJobDevice>(jobParameter);
            fillDeviceDefined(myFunc.getNumeric(j.deviceId), formType);
            // A CACHE_IO job always shows action 20, Cache Status, whatever action type its JSON
            // holds.
            Select(cBoxDeviceAction, jobType == myDefs.JobTypes.CACHE_IO ? "20" : j.jobActionType);
            txtDeviceActionValue.Text = j.deviceValue;
            txtDeviceDelayTime.Text = j.jobDelay;
        }

        /// <summary>
        /// Writes the EIO function and its addresses, each under the key the device editors read.
        /// </summary>
        public void EIO_Save(SQLiteCommand command, int DeviceId)
        {
            // The EIO function's value is stored as a plain number string.
            int outputFunc = myFunc.getNumeric(cmbEIOOutputFunc.SelectedValue.ToString());
            databaseManager.DeviceAttributeSave(command, DeviceId, "EIOOutputType", outputFunc.ToString(), 0);
            // A1 and A3 are saved as set addresses and A2 and A4 as read addresses, with 0 and 1
            // in the last argument to match.
            databaseManager.DeviceAttributeSave(command, DeviceId, "SetAddress1", cmbEIOA1.Text, 0);
            databaseManager.DeviceAttributeSave(command, DeviceId, "ReadAddress1", cmbEIOA2.Text, 1);
            databaseManager.DeviceAttributeSave(command, DeviceId, "SetAddress2", cmbEIOA3.Text, 0);
            databaseManager.DeviceAttributeSave(command, DeviceId, "ReadAddress2", cmbEIOA4.Text, 1);
        }

        /// <summary>
        /// HVAC groups are devices with PropertyType 4000 (group), 1000 (custom mode) or 2000 (power);
        /// frmJobAction reads the PropertyType of the selected row.
        /// </summary>
        public void hvacLoad(int formType)
        {
            // Bound by hand so the PropertyType column stays in the rows for frmJobAction to read;
            // the group list mixes all three property types.
            cBoxHvacGroup.ValueMember = "Id";
            cBoxHvacGroup.DisplayMember = "Name";
            cBoxHvacGroup.DataSource = myDefs.dbResidence.dtfill("select Id, Name, PropertyType from Devices where PropertyType in (4000,1000,2000)");
            Bind(cBoxHvacCustomModes, myDefs.dbResidence.dtfill("select Id, Name from Devices where PropertyType=1000"));
            Bind(cBoxHvacPowerAction, myDefs.dbResidence.dtfill("select Id, Name from Devices where PropertyType=2000"));
            // Temperatures are the keys of the heat comfort list as strings, so hvacFill can
            // select a stored value by its text.
            cmbTemperature.DataSource = myDefs.listTemperatureListHeatComfort.Select(t => t.Key.ToString()).ToList();
        }

        public void hvacFill(int jobId, int jobType, string jobParameter)
        {
            // A zero form type is passed when the HVAC lists are loaded lazily here.
            if (cBoxHvacGroup.DataSource == null) hvacLoad(0);
            cJobDevice j = JsonConvert.DeserializeObject<cJobDevice>(jobParameter);
            Select(cBoxHvacGroup, j.deviceId);
            // A job without a stored temperature leaves the current selection as it is.
            if (j.deviceValue != null) cmbTemperature.SelectedItem = j.deviceValue;
            txtHvacInterval.Text = j.interval;
            txtHvacDelayTime.Text = j.jobDelay;
        }

        /// <summary>
        /// The concierge layout of the HVAC box.
        /// </summary>
        public void invokeConsiergeLoad(int formType)
        {
            // Only the box title changes; its fields and lists are the HVAC ones.
            gBoxHvac.Text = "Invoke Concierge";
        }

        public void scenarioLoad()
        {
            Bind(cBoxScenarioScenario, myDefs.dbResidence.dtfill("select Id, Name from Scenarios"));
        }

        public void scenarioFill(int jobId, int jobType, string jobParameter)
        {
            // Reloads on every fill, so scenarios added since the last fill appear and Select can
            // find them.
            scenarioLoad();
            cJobScenario j = JsonConvert.DeserializeObject<cJobScenario>(jobParameter);
            Select(cBoxScenarioScenario, j.scenarioId);
            txtScenarioInterval.Text = j.interval;
            txtScenarioDelayTime.Text = j.jobDelay;
        }

        /// <summary>
        /// Location, object type (light, curtain/blind) and open or close.
        /// </summary>
        public void allOpenCloseLoad()
        {
            Bind(cBoxAllOpenCloseLocation, myDefs.dbResidence.dtfill("select Id, Name from Locations"));
            // Object type 1 is lights and 3 is curtains or blinds; action 1 opens or turns on and
            // 2 closes or turns off.
            Bind(cBoxAllOpenCloseObjectType, new List<KeyValuePair<int, string>> {
                new KeyValuePair<int, string>(1, "Light"), new KeyValuePair<int, string>(3, "Curtain / Blind") });
            Bind(cBoxAllOpenCloseAction, new List<KeyValuePair<int, string>> {
                new KeyValuePair<int, string>(1, "Open / On"), new KeyValuePair<int, string>(2, "Close / Off") });
        }

        public void allOpenCloseFill(int jobId, int jobType, string jobParameter)
        {
            // Reloads every time, like scenarioFill, so locations are current before Select runs.
            allOpenCloseLoad();
            cJobAllOpenClose j = JsonConvert.DeserializeObject<cJobAllOpenClose>(jobParameter);
            Select(cBoxAllOpenCloseLocation, j.locationId);
            Select(cBoxAllOpenCloseObjectType, j.objectType);
            Select(cBoxAllOpenCloseAction, j.jobActionType);
            txtAllOpenCloseInterval.Text = j.interval;
            txtAllOpenCloseDelayTime.Text = j.jobDelay;
        }

        public void commandLineLoad()
        {
            // Called when a new command-line job is started, so no text from an earlier job is
            // kept.
            txtCommandlineCommand.Text = "";
            txtCommandLineDelay.Text = "";
        }

        public void commandLineFill(int jobId, int jobType, string jobParameter)
        {
            // Needs no lookup lists; the command and delay go straight into the text boxes.
            cJobCommandLine j = JsonConvert.DeserializeObject<cJobCommandLine>(jobParameter);
            txtCommandlineCommand.Text = j.commandLine;
            txtCommandLineDelay.Text = j.jobDelay;
        }
    }
}
