/*
 * Edits one alarm device record of device type 1, 2 or 10: oLoad labels the controls, fills every
 * combo box, resets the fields and then loads the device named by deviceId, while save validates
 * the form and writes it back. Selection events drive the layout: a device type change rebuilds
 * the value type list and calls setScreen, and setScreen and the EIO combo handlers call
 * setEIOLabel to rebuild the address list. save opens its own SQLite connection and, in one
 * transaction, writes the language entry, the device row and a freshly rewritten attribute set.
 * oLoad has to run before any other member because the later steps read the combo data sources it
 * binds.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PanelConfigurator.Langs;
using System.Data.SQLite;
using System.Collections.Generic;
using System.Drawing;
using PanelConfigurator.Views.FormEsfFile;

namespace PanelConfigurator.uc
{
    public partial class oAlarmActivePassive : UserControl
    {
        public databaseManager DB = null;

        /// <summary>
        /// Set by oLoad and written unchanged as the device's propertyType on save.
        /// </summary>
        public int BaseType = 0;

        /// <summary>
        /// Id of the device being edited; below 1 means a new device, so fillItems loads nothing.
        /// setEIOLabel reads this field to reselect the stored address, but save takes the id from
        /// txtName.Tag instead.
        /// </summary>
        public int deviceId = 0;

        public oAlarmActivePassive()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The fill order matters. Binding the device type source raises
        /// cmbDeviceType_SelectedIndexChanged, which gives cmbValueType its items, and cleanItems
        /// needs those items before it can set SelectedIndex 0. fillItems runs last because it
        /// selects values inside lists that must already be filled.
        /// </summary>
        public void oLoad(int BaseType, int deviceId)
        {

            tabPage3.Text = LanguageString.General;
            tabPage4.Text = LanguageString.Details;
            lblName.Text = LanguageString.Name;
            lblDeviceType.Text = LanguageString.DevicesType;
            lblReadAdress.Text = LanguageString.SetAddress;
            lblReadValue.Text = LanguageString.SetValue;
            lblIOReverseTime.Text = LanguageString.ReverseTime;
            lblValueType.Text = LanguageString.ValueType;
            metroLabel5.Text = LanguageString.EIODevices;
            metroLabel6.Text = LanguageString.OutputFunction;
            lblEIOA1.Text = LanguageString.SetAddress;
            // Stored before the fills, because fillItems and setEIOLabel read these fields while
            // the combos raise their events.
            this.BaseType = BaseType;
            this.deviceId = deviceId;

            fillDeviceTypesComboBox();
            fillEIODevices();
            fillEIOFunction();
            fillINOUTcmb();
            fillINOUTcmbvalue();
            fillKNXONEBITcmbvalue();
            cleanItems();
            fillItems();
        }

        /// <summary>
        /// Resets the form to a new record: save reads txtName.Tag as the device id and langTab.Tag
        /// as the language id, so both go back to 0.
        /// </summary>
        public void cleanItems()
        {
            txtName.Tag = 0;
            txtName.Text = "";
            langTab.Tag = "0";
            txtSetAdress.Text = "";
            txtSetValue.Text = "";
            txtSetValue.Text = "";
            txtSetValue.Text = "";
            txtSetValue.Text = "";
            // If the index actually changes, this raises cmbDeviceType_SelectedIndexChanged, which
            // rebuilds the value type list and the layout.
            cmbDeviceType.SelectedIndex = 0;
            cmbValueType.SelectedIndex = 0;
            // Guarded because the I/O address list comes from UICommon.CreateIOOptions and setting
            // index 0 on an empty list would throw.
            if(cmbIOSetAdres1.Items.Count > 0)
                cmbIOSetAdres1.SelectedIndex = 0;
            langTab.Clear();
        }

        /// <summary>
        /// Copies the stored device into the controls. The order is needed: setting the device type
        /// rebuilds cmbValueType and resets it to index 0, so the value type and the other inputs
        /// are chosen only afterwards. Any exception is reported in a message box, and the fields
        /// set up to that point stay as they are.
        /// </summary>
        private void fillItems()
        {
            try
            {
                if (deviceId < 1)
                {
                    return;
                }

                cDevice device = new cDevice();
                device.load(myDefs.dbResidence, deviceId);
                txtName.Tag = device.id;
                txtName.Text = device.name;
                // Only 1, 2 and 10 are listed, so any type of 10 or more is shown as 10. The value
                // is boxed as long, because SelectedValue matches with Equals and a boxed int
                // never equals a boxed long.
                if (device.deviceType >= 10)
                {
                    cmbDeviceType.SelectedValue = 10L;
                }
                else
                {
                    cmbDeviceType.SelectedValue = (long)device.deviceType;
                }
                if (device.deviceType == 1)
                {
                    // Shown in the form produced by myFunc.getAdressBiDe; save converts it back
                    // with getAdressDeBi.
                    txtSetAdress.Text = myFunc.getAdressBiDe(device.Attributes[ "SetAddress1"].value);
                    // cmbValueType keys are ints (KeyValuePair<int,string>), so the int from
                    // getNumeric matches directly. Setting it raises
                    // cmbValueType_SelectedIndexChanged, which shows the matching input.
                    cmbValueType.SelectedValue = myFunc.getNumeric(device.Attributes[ "ValueType"].value);
                    if (cmbValueType.SelectedValue.ToString() == "1") {
                        // Stored one-bit values are "01" or "00", the same strings
                        // fillKNXONEBITcmbvalue uses as values.
                        cmbKnxOneBıtValue.SelectedValue = device.Attributes["SetValue1"].value;

                    } else {
                        txtSetValue.Text = device.Attributes[ "SetValue1"].value;
                    }
                }
                else if (device.deviceType == 2)
                {
                    // Both the stored attribute and the bound Value column are strings, so this
                    // matches by text.
                    cmbIOSetAdres1.SelectedValue = device.Attributes[ "SetAddress1"].value;
                    // Normalised through an int, so for example a stored "1" becomes 1 and then
                    // "1", which matches the "0"/"1" values of cmbIOSetValue.
                    cmbIOSetValue.SelectedValue = myFunc.getNumeric(device.Attributes[ "SetValue1"].value).ToString();

                    string isRev = device.Attributes["IsReverse"].value;
                    string revVal = device.Attributes["ReverseWaitTime"].value;

                    // With IsReverse "1" the stored wait time, such as "30", is selected among the
                    // fixed items; otherwise "NONE" is shown, which is also what save treats as no
                    // reverse.
                    if (isRev == "1") {
                        cBoxIOReverseTime.SelectedItem = revVal;
                    } else {
                        cBoxIOReverseTime.SelectedItem = "NONE";
                    }
                }
                else if (device.deviceType == 10)
                {
                    // Setting the parent raises cmbEIODevices_SelectedIndexChanged, which rebuilds
                    // cmbEIOA1. The address picked on the next line is then replaced when
                    // setEIOLabel runs again below and reselects SetAddress1 from the database.
                    cmbEIODevices.SelectedValue = (long)device.parentId;
                    cmbEIOA1.SelectedIndex = cmbEIOA1.Items.IndexOf(device.Attributes["SetAddress1"].value);
                    // save stores SetValue1 for this type as the selected index, so here the
                    // number is used as an index again (0 OFF, 1 ON).
                    cmbIOSetValue.SelectedIndex = myFunc.getNumeric(device.Attributes["SetValue1"].value);
                    // Converted to the string form ("1", "2" or "7") because fillEIOFunction
                    // stores its values as strings.
                    cmbEIOOutputFunc.SelectedValue = myFunc.getNumeric(device.Attributes[ "EIOOutputType"].value).ToString();

                    setEIOLabel();
                }
                // Runs after all the selections so the visibility rules apply to the loaded
                // values.
                setScreen();
                langTab.Display(device.langId.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(myFunc.@_(LanguageString.ThereIsAProblemFillingDevicesItem + ex.Message),LanguageString.Error ,MessageBoxButtons.OK ,MessageBoxIcon.Hand );
            }
        }
        /// <summary>
        /// Lists presets of PresetType 1 whose id is 1, 2 or 10. ValueMember is set before
        /// DataSource so that the SelectedIndexChanged raised by binding already sees PresetId as
        /// SelectedValue, which setScreen converts with ToString.
        /// </summary>
        public void fillDeviceTypesComboBox()
        {
            try
            {
                string cmd = "select PresetId, PresetName " +
                            " from Preset where PresetType=" + 1 +
                            " AND PresetId in (1,2,10) ";
                DataTable dt = myDefs.dbResidence.dtfill(cmd);
                cmbDeviceType.ValueMember = "PresetId";
                cmbDeviceType.DisplayMember = "PresetName";
                cmbDeviceType.DataSource = dt;
                cmbDeviceType.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(myFunc.@_(LanguageString.CouldNotAccessDeviceTypes) + ex.Message ,LanguageString.Error,MessageBoxButtons.OK ,MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Rebuilds the value type list on every device type change: a "Choose" entry with key 0
        /// first, then myDefs.listAlarmActPassActionType. Resetting to index 0 discards the earlier
        /// value type choice. setScreen runs last, so its layout replaces whatever
        /// cmbValueType_SelectedIndexChanged showed while the list was being rebound.
        /// </summary>
        private void cmbDeviceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            var cmbItems = new List<KeyValuePair<int, string>>();
            var valueChoose = new KeyValuePair<int, string>(0, myFunc.@_(LanguageString.Choose));
            cmbIOSetAdres1.Visible = false;
            cmbItems.AddRange(myDefs.listAlarmActPassActionType.ToArray());
            cmbItems.Insert(0, valueChoose);
            cmbValueType.DataSource = cmbItems;
            cmbValueType.ValueMember = "Key";
            cmbValueType.DisplayMember = "Value";
            cmbValueType.SelectedIndex = 0;
            setScreen();
        }

        /// <summary>
        /// First resets to a baseline: EIO panel hidden and parked at y 483, value panel back at y
        /// 124, I/O combos hidden and value type shown. The switch then shows only what the
        /// selected device type uses; any other type keeps the baseline.
        /// </summary>
        private void setScreen()
        {
            pnlEIO.Visible = false;
            pnlEIO.Location = new Point(3, 483);
            cmbIOSetAdres1.Visible = false;
            panelReadValue.Location = new Point(8, 124);
            lblValueType.Visible = true;
            cmbValueType.Visible = true;
            cmbIOSetValue.Visible = false;
            lblValueType.Visible = true;
            cmbValueType.Visible = true;
            panelReadValue.Visible = false;

            // Both combos must have a selection here; a null SelectedValue would throw on
            // ToString.
            int deviceType = myFunc.getNumeric(cmbDeviceType.SelectedValue.ToString());
            int valueType = myFunc.getNumeric(cmbValueType.SelectedValue.ToString());
            switch (deviceType)
            {
                case 1:
                    // Type 1 goes by value type position: index 1 shows the one-bit ON/OFF combo,
                    // index 2 the free text box, and "Choose" at index 0 hides the value row.
                    if (cmbValueType.SelectedIndex == 1) {
                        btnEsf.Visible = true;
                        txtSetValue.Visible = false;
                        cmbKnxOneBıtValue.Visible = true;
                        panelReadValue.Visible = true;
                    } else if (cmbValueType.SelectedIndex == 2) {
                        btnEsf.Visible = true;
                        txtSetValue.Visible = true;
                        cmbKnxOneBıtValue.Visible = false;
                        panelReadValue.Visible = true;
                    } else {
                        btnEsf.Visible = true;
                        panelReadValue.Visible = false;
                        cmbKnxOneBıtValue.Visible = false;
                        panelReadValue.Visible = false;
                    }
                    lblIOReverseTime.Visible = false;
                    cBoxIOReverseTime.Visible = false;
                    break;
                case 2:
                    cmbIOSetAdres1.Visible = true;
                    // The I/O address combo is placed over the text address box, so the same row
                    // takes a list for this type.
                    cmbIOSetAdres1.Location = txtSetAdress.Location;
                    panelReadValue.Visible = true;
                    lblIOReverseTime.Visible = true;
                    cBoxIOReverseTime.Visible = true;
                    lblValueType.Visible = false;
                    cmbValueType.Visible = false;
                    btnEsf.Visible = false;
                    cmbIOSetValue.Visible = true;
                    txtSetValue.Visible = false;
                    cmbKnxOneBıtValue.Visible = false;
                    break;
                case 10:
                    btnEsf.Visible = false;
                    pnlEIO.Visible = true;
                    // The panel goes 10 left and 7 up from the address label: (14,102) gives
                    // (4,95). Since the panel is 87 high its bottom is at 182, so the value row
                    // moves to y 183, just below it.
                    pnlEIO.Location = new Point(lblReadAdress.Location.X - 10, lblReadAdress.Location.Y - 7);
                    panelReadValue.Location = new Point(8, 183);
                    lblIOReverseTime.Visible = false;
                    cBoxIOReverseTime.Visible = false;
                    lblValueType.Visible = false;
                    cmbValueType.Visible = false;
                    txtSetValue.Visible = false;
                    cmbIOSetValue.Visible = false;
                    cmbKnxOneBıtValue.Visible = false;

                    // setEIOLabel decides whether the value row is shown, depending on the output
                    // function.
                    setEIOLabel();
                    break;
            }
        }

        /// <summary>
        /// Rebuilds cmbEIOA1 with one entry per connection of the chosen EIO device. It returns
        /// early when no function is chosen, when the "Choose" row (id 0) is selected, or when the
        /// count is below 1. For example, a count of 4 with function 2 gives VIN1 to VIN4 and hides
        /// the value row, and function 7 gives OUTPUT1 to OUTPUT4 with the ON/OFF combo.
        /// </summary>
        private void setEIOLabel()
        {

            if (cmbEIOOutputFunc.SelectedValue == null) return;
            int outputFunction = myFunc.getNumeric(cmbEIOOutputFunc.SelectedValue.ToString());

            if (outputFunction < 1) return;
            // This local deviceId is the selected EIO parent; it hides the field, so the edited
            // device is reached below through this.deviceId.
            int deviceId = myFunc.getNumeric(cmbEIODevices.SelectedValue.ToString());
            if (deviceId < 1)
            {
                return;
            }

            int concount = 0;
            myDefs.dbResidence.Open();
                // The EIO device's "Type" attribute picks the connection count from
                // myDefs.DeviceEIOMaxCon.
                int cType = myFunc.getNumeric(myDefs.dbResidence.getDeviceAttribute(deviceId, "Type"));
            myDefs.dbResidence.Close();

            concount = myDefs.DeviceEIOMaxCon[cType];
            if (concount < 1) return;
            panelReadValue.Visible = false;
            switch (outputFunction)
            {
                case 1:
                    cmbEIOA1.Items.Clear();
                    for (int i = 1; i <= concount; i++)
                        cmbEIOA1.Items.Add("VIN" + i.ToString());
                    cmbEIOA1.SelectedIndex = 0;
                    panelReadValue.Visible = true;
                    cmbIOSetValue.Visible = true;
                    break;
                case 2:
                    cmbEIOA1.Items.Clear();
                    for (int i = 1; i <= concount; i++)
                        cmbEIOA1.Items.Add("VIN" + i.ToString());      
                    cmbEIOA1.SelectedIndex = 0;
                    panelReadValue.Visible = false;
                    break;
                case 7:
                    cmbEIOA1.Items.Clear();
                    for (int i = 1; i <= concount; i++)
                        cmbEIOA1.Items.Add("OUTPUT" + i.ToString());
                    cmbEIOA1.SelectedIndex = 0;
                    panelReadValue.Visible = true;
                    cmbIOSetValue.Visible = true;
                    break;
                default:
                    break;
            }


            // Only for a saved device: its stored SetAddress1 is reselected in the new list;
            // IndexOf gives -1 when it is missing, which leaves nothing selected.
            if (this.deviceId < 1) return;
            cDevice eioModel = new cDevice();
            myDefs.dbResidence.Open();
            eioModel.load(myDefs.dbResidence, this.deviceId);
            myDefs.dbResidence.Close();

            cmbEIOA1.SelectedIndex = cmbEIOA1.Items.IndexOf(
              eioModel.Attributes["SetAddress1"].value
            );
        }
        /// <summary>
        /// Columns added by name only are string columns, so the values are the strings "1", "2"
        /// and "7" that setEIOLabel converts and switches on and save stores as EIOOutputType.
        /// </summary>
        private void fillEIOFunction()
        {

            DataTable table = new DataTable();
            table.Columns.Add("Value");
            table.Columns.Add("Text");

            DataRow row = table.NewRow();
            row = table.NewRow();
            row[0] = "1";
            row[1] = "DIRECT";
            table.Rows.Add(row);

            row = table.NewRow();
            row[0] = "2";
            row[1] = "TOOGLE";
            table.Rows.Add(row);
            
            row = table.NewRow();
            row[0] = "7";
            row[1] = "DIRECT OUT";
            table.Rows.Add(row);       
     
            cmbEIOOutputFunc.ValueMember = "Value";
            cmbEIOOutputFunc.DisplayMember = "Text";
            cmbEIOOutputFunc.DataSource = table;
            // Selecting index 0 raises cmbEIOOutputFunc_SelectedIndexChanged and so setEIOLabel.
            cmbEIOOutputFunc.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills the I/O address list from UICommon.CreateIOOptions with the OutputNumberOnly
        /// option; its string Value is stored as SetAddress1 for device type 2.
        /// </summary>
        public void fillINOUTcmb()
        {
            DataTable table = new DataTable();
            table.Columns.Add("Value");
            table.Columns.Add("Text");

            UICommon.CreateIOOptions(table, true, true, true, UICommon .CreateIOOptionsOpts .OutputNumberOnly );

            cmbIOSetAdres1.ValueMember = "Value";
            cmbIOSetAdres1.DisplayMember = "Text";
            cmbIOSetAdres1.DataSource = table;
            cmbIOSetAdres1.SelectedIndex = 0;
        }

        /// <summary>
        /// OFF comes first, so each row's index equals its value; save depends on this because it
        /// stores SelectedIndex as SetValue1.
        /// </summary>
        public void fillINOUTcmbvalue()
        {
            DataTable table = new DataTable();
            table.Columns.Add("Value");
            table.Columns.Add("Text");

            DataRow row = table.NewRow();
            row = table.NewRow();
            row[0] = "0";
            row[1] = "OFF";
            table.Rows.Add(row);

            row = table.NewRow();
            row[0] = "1";
            row[1] = "ON";
            table.Rows.Add(row);

            cmbIOSetValue.ValueMember = "Value";
            cmbIOSetValue.DisplayMember = "Text";
            cmbIOSetValue.DataSource = table;
            cmbIOSetValue.SelectedIndex = 0;
        }

        /// <summary>
        /// ON comes first here, so the default is ON. The values "01"/"00" are the same strings
        /// save writes as ActiveValue1 and PassiveValue1.
        /// </summary>
        public void fillKNXONEBITcmbvalue()
        {
            DataTable table = new DataTable();
            table.Columns.Add("Value");
            table.Columns.Add("Text");

            DataRow row = table.NewRow();
            row = table.NewRow();
            row[0] = "01";
            row[1] = "ON";
            table.Rows.Add(row);

            row = table.NewRow();
            row[0] = "00";
            row[1] = "OFF";
            table.Rows.Add(row);

            cmbKnxOneBıtValue.ValueMember = "Value";
            cmbKnxOneBıtValue.DisplayMember = "Text";
            cmbKnxOneBıtValue.DataSource = table;
            cmbKnxOneBıtValue.SelectedIndex = 0;
        }

        /// <summary>
        /// Lists top-level devices (no parent) of DeviceType 10, with a "Choose" row of id 0
        /// inserted first; setEIOLabel and save treat an id below 1 as no device chosen. The inner
        /// try reports binding errors apart from query errors.
        /// </summary>
        public void fillEIODevices()
        {
            try
            {
                string cmd = "select Id, Name from " +
                             "Devices " +
                             " WHERE (ParentId IS NULL OR ParentId=0) AND " +
                             "DeviceType=" + 10;
                DataTable dt = myDefs.dbResidence.dtfill(cmd);
                DataRow row = dt.NewRow();
                row[0] = 0;
                row[1] = myFunc.@_(LanguageString.Choose);
                dt.Rows.InsertAt(row, 0);
                try {
                    cmbEIODevices.ValueMember = "Id";
                    cmbEIODevices.DisplayMember = "Name";
                    cmbEIODevices.DataSource = dt;
                    cmbEIODevices.SelectedIndex = 0;
                } catch (Exception exx) {
                     MessageBox.Show(myFunc.@_(LanguageString.ErrorWhileFillingEIODEvicesErrorMessage) + exx.Message ,LanguageString.Error,MessageBoxButtons.OK ,MessageBoxIcon.Hand);
                }
                

            }
            catch (Exception ex)
            {
                MessageBox.Show(myFunc.@_(LanguageString.CouldNotAccessEIODevicesErrorMEssage) + ex.Message ,LanguageString.Error,MessageBoxButtons.OK ,MessageBoxIcon.Hand );
            }
        }

        private void cmbEIODevices_SelectedIndexChanged(object sender, EventArgs e)
        {
            setEIOLabel();
        }

        /// <summary>
        /// Returns true only after the commit. Checks that fail before the connection opens show a
        /// message and write nothing. Every write goes through cmd, which is bound to the
        /// transaction, so the language entry, the device row and its attributes are committed or
        /// rolled back together.
        /// </summary>
        public bool save()
        {
            bool _result = false;

            if (txtName.Text.Length == 0)
            {
                MessageBox.Show(myFunc.@_(LanguageString.YouCouldNotAddWithoutName), LanguageString.Information,MessageBoxButtons.OK ,MessageBoxIcon.Information );
                return _result;
            }

            // Blocks only when both the value type and the device type are at index 0. These
            // checks go by list position, not preset id, so they depend on the row order of the
            // Preset query.
            if ((cmbValueType.SelectedIndex == 0 && cmbDeviceType.SelectedIndex == 0))
            {
                MessageBox.Show(myFunc.@_(LanguageString.YouCouldNotSelectValueType), LanguageString.Information, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return _result;
            }

            if (cmbDeviceType.SelectedIndex == 1 && cmbIOSetAdres1.SelectedIndex == 0)
            {
                MessageBox.Show(myFunc.@_(LanguageString.YouCouldNotSelectSetAddress), LanguageString.Information, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return _result;
            }

            int langid = 0;
            SQLiteConnection conn = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString);
            SQLiteTransaction trans = null;
            SQLiteCommand cmd = null;
            try
            {
                conn.Open();

                trans = conn.BeginTransaction();
                cmd = conn.CreateCommand();
                cmd.Transaction = trans;
                // 0 for a new record, as set by cleanItems, or the loaded or last saved id.
                int deviceId = myFunc.getNumeric(txtName.Tag.ToString());
                int deviceType = myFunc.getNumeric(cmbDeviceType.SelectedValue.ToString());
                // Returns without a message; finally disposes the connection with the transaction
                // still uncommitted, and the langTab update at the end is skipped.
                if (deviceType == 1 && !myFunc.isKNXAddress(txtSetAdress.Text)) {
                    return false;
                 }



                // Type 1 keeps the converted text address. Type 2 stores the selected I/O value,
                // and type 10 stores the connection name text, for example "VIN2".
                string SetAddress = myFunc.getAdressDeBi(txtSetAdress.Text);
                if (deviceType == 2)
                {
                    SetAddress = cmbIOSetAdres1.SelectedValue.ToString();                 
                } else if (deviceType == 10) {

                    if (myFunc.getNumeric(cmbEIODevices.SelectedValue.ToString()) < 1) {
                        MessageBox.Show(myFunc.@_(LanguageString.PleaseSelectEIODevice),LanguageString.Error,MessageBoxButtons.OK ,MessageBoxIcon.Hand );
                        return false;
                    }

                    SetAddress = cmbEIOA1.Text;
                    
                }
                langid = myFunc.getNumeric(langTab.Tag.ToString());
                // Written inside the same transaction; the returned id becomes the device's
                // langId.
                langid = langTab.Save(cmd, langid, txtName.Text);
                    // save device
                cDevice device = new cDevice();
                device.id = deviceId;
                device.name = txtName.Text;
                device.objectType = 7;
                device.deviceType = deviceType;
                device.visibility = 1;
                device.langId = langid;
                device.secondType = 1;
                device.propertyType = this.BaseType;
                if (deviceType == 10) {
                    device.parentId = myFunc.getNumeric(cmbEIODevices.SelectedValue.ToString());
                }

                // device.save returns the id used for the attributes below. All attributes are
                // then deleted and rewritten, so any key not written below, such as IsReverse when
                // NONE is chosen, no longer exists after the commit.
                deviceId = device.save(cmd);
                databaseManager.DeviceAttributesDelete(cmd, deviceId);
                device.Attributes.save(cmd, new cDeviceAttribute
                {
                    deviceId = deviceId,
                    key = "SetAddress1",
                    value = SetAddress,
                    isAddress = 0
                });

                //ACTIVE VALUE 1
                device.Attributes.save(cmd, new cDeviceAttribute
                {
                    deviceId = deviceId,
                    key = "ActiveValue1",
                    value = "01",
                    isAddress = 0
                });
                // ActiveValue1 "01" and PassiveValue1 "00" are written for every device type.
                device.Attributes.save(cmd, new cDeviceAttribute
                {
                    deviceId = deviceId,
                    key = "PassiveValue1",
                    value = "00",
                    isAddress = 0
                });
                if (deviceType == 2 || 
                    deviceType == 10) {
                    // The index is 0 for OFF and 1 for ON, the same as the row value.
                    device.Attributes.save(cmd, new cDeviceAttribute
                    {
                        deviceId = deviceId,
                        key = "SetValue1",
                        value = cmbIOSetValue.SelectedIndex.ToString(),
                        isAddress = 0
                    });
                }
                if (deviceType == 1)
                {
                    device.Attributes.save(cmd, new cDeviceAttribute
                    {
                        deviceId = deviceId,
                        key = "ValueType",
                        value = cmbValueType.SelectedValue.ToString (),
                        isAddress = 0
                    });
                    // Type 1 stores the one-bit value at index 1 and the typed text at index 2; at
                    // any other index no SetValue1 is written.
                    if (cmbValueType.SelectedIndex == 1) {
                        device.Attributes.save(cmd, new cDeviceAttribute
                        {
                            deviceId = deviceId,
                            key = "SetValue1",
                            value = cmbKnxOneBıtValue.SelectedValue?.ToString() ?? "",
                            isAddress = 0
                        });
                    } else if (cmbValueType.SelectedIndex == 2) {
                        device.Attributes.save(cmd, new cDeviceAttribute
                        {
                            deviceId = deviceId,
                            key = "SetValue1",
                            value = txtSetValue.Text,
                            isAddress = 0
                        });
                    }

                }
                if (deviceType == 2 )
                {
                    if (cBoxIOReverseTime.SelectedItem == null) {
	                    MessageBox.Show(LanguageString.SelectReverseTime);
                    }
                    // "NONE" writes nothing. Because the attributes were deleted above, the device
                    // is left without IsReverse, and fillItems then shows NONE.
                    if (cBoxIOReverseTime.SelectedItem.ToString() != "NONE")
	                {
                        databaseManager.DeviceAttributeSave(cmd, deviceId, "IsReverse", "1", 0);
                        databaseManager.DeviceAttributeSave(cmd, deviceId, "ReverseWaitTime", cBoxIOReverseTime.SelectedItem.ToString(), 0);
	                }
                }

                if (deviceType == 10) {
                    device.Attributes.save(cmd, new cDeviceAttribute
                    {
                        deviceId = deviceId,
                        key = "EIOOutputType",
                        value = cmbEIOOutputFunc.SelectedValue.ToString(),
                        isAddress = 0
                    });
                }
                // Checked before the commit, so a non-positive id goes to the general catch and
                // everything written is rolled back.
                if (deviceId <= 0)
                {
                    throw new Exception(myFunc.@_(LanguageString.DeviceIdNoSet));
                }
                
                trans.Commit();
                // Keeps the id so a later save of the same form passes this record's id instead of
                // 0.
                txtName.Tag = deviceId;
                _result = true;
            }
            catch (SQLiteException exSql)
            {
                // The rollback has its own try, so a failed rollback shows a second message, and
                // the transaction is disposed in either case.
                MessageBox.Show(myFunc.@_(LanguageString.ThereIsMistaleWhileAddingCheckTheParametersErrorMessage) + exSql.Message ,LanguageString.Error,MessageBoxButtons.OK ,MessageBoxIcon.Hand);
                if (trans != null)
                {
                    try
                    {
                        trans.Rollback();
                    }
                    catch (SQLiteException exSqlRolbck)
                    {
                        MessageBox.Show(myFunc.@_(LanguageString.TransactionRollbackFailedErrorMessage) + exSqlRolbck.Message ,LanguageString.Error,MessageBoxButtons.OK,MessageBoxIcon.Hand );
                    }
                    finally
                    {
                        trans.Dispose();
                    }
                }
                _result = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(myFunc.@_(LanguageString.ThereIsAMistakeWhileAddingErrorMessage) + ex.Message , LanguageString.Error,MessageBoxButtons.OK ,MessageBoxIcon.Hand );
                if (trans != null)
                {
                    try
                    {
                        trans.Rollback();
                    }
                    catch (SQLiteException exSqlRolbk)
                    {
                        MessageBox.Show(myFunc.@_(LanguageString.TransactionRollbackFailedErrorMessage) + exSqlRolbk.Message ,LanguageString.Error,MessageBoxButtons.OK ,MessageBoxIcon.Hand );
                    }
                    finally
                    {
                        trans.Dispose();
                    }
                }
                _result = false;
            }
            finally
            {
                // Runs on every path, including the early returns inside the try.
                if (cmd != null) cmd.Dispose();
                if (conn != null) conn.Dispose();
            }

            // Reached after a commit or a caught failure, with langid as it stood, which is 0 if
            // the failure came before langTab.Save.
            langTab.UpdateValues("Name", "Devices", "LangId", langid);

            return _result;
        }


        private void btnSave_Click(object sender, EventArgs e)
        {
            save();
        }

        /// <summary>
        /// The designer wires this to both SelectedIndexChanged and SelectionChangeCommitted, so
        /// one pick by the user can run setEIOLabel twice.
        /// </summary>
        private void cmbEIOOutputFunc_SelectedIndexChanged(object sender, EventArgs e)
        {
            setEIOLabel();
        }

        /// <summary>
        /// Same display rule as setScreen's type 1 branch, but it does not check the device type.
        /// When the device type changes, setScreen runs afterwards and its layout replaces this
        /// one.
        /// </summary>
        private void cmbValueType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbValueType.SelectedIndex == 1) {
                txtSetValue.Visible = false;
                cmbKnxOneBıtValue.Visible = true;
                panelReadValue.Visible = true;
            } else if (cmbValueType.SelectedIndex == 2) {
                txtSetValue.Visible = true;
                panelReadValue.Visible = true;
                cmbKnxOneBıtValue.Visible = false;
            } else if (cmbValueType.SelectedIndex == 0) {
                panelReadValue.Visible = false;
            }
        }

        private void TabPage3_Click(object sender,  EventArgs e)
        {

        }

        private void btnMoveAddress_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens FormEsfFile modally and copies its SelectedAddress into the address box; an empty
        /// result leaves the text as it was. save later checks that text with isKNXAddress.
        /// </summary>
        private void btnEsf_Click(object sender, EventArgs e)
        {
            FormEsfFile screen = new FormEsfFile();
            screen.ShowDialog();
            if (!string.IsNullOrEmpty(screen.SelectedAddress))
            {
                this.txtSetAdress.Text = screen.SelectedAddress;
            }
        }
    }
}
