/*
 * A WinForms user control that edits the Devices rows whose PropertyType equals BaseType, with a
 * read-only grid of those rows on the right and a tabbed editor on the left. Clicking a grid row
 * clears the editor and loads that device and its key/value attributes into the controls. Save
 * writes the device row, deletes its attributes and rewrites them inside one SQLite transaction.
 * Delete and the bulk delete remove devices and strip their ids from the Childs attribute of every
 * scenario device. BaseType must be set before oLoad, which localizes the labels, fills the grid
 * and combo boxes and then calls Clean_Items. The Tags of txtName, txtSelectDevice and txtSound
 * carry the record id, the target device id and the sound file name between the methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using nortalio.controls;
using ITMessageBox;
using PanelConfigurator.Langs;
using PanelConfigurator.Views.FormEsfFile;

namespace PanelConfigurator.uc
{
    public partial class oAlarmObjects : UserControl
    {

        /// <summary>
        /// Filters the grid query by PropertyType, picks the icon set, decides whether DelayTime is
        /// saved and hides the delay row for ACTION; Save writes it to propertyType, so set it
        /// before oLoad.
        /// </summary>
        public int BaseType = 0;

        /// <summary>
        /// Shared mail message editor: Clean_Items replaces it with a fresh instance, fill_Items
        /// loads stored JSON into it, btnMailMessage_Click shows it and Save serializes it back
        /// with EmailToJson.
        /// </summary>
        frmMailMessage _frmMailMessage = new frmMailMessage();
        public oAlarmObjects()
        {
            InitializeComponent();

            // Cleared before the DataSource is bound below, so the bound table supplies all items.
            cmbRunTime.Items.Clear();
            cmbDelayTime.Items.Clear();

            // Columns added only by name are string-typed, so values are stored as text ("-1",
            // "0", "5", …); fill_Items therefore sets SelectedValue with a string to match them.
            DataTable dtTime = new DataTable();
            dtTime.Columns.Add("Value");
            dtTime.Columns.Add("Text");

            // The first row is a "Choose" placeholder with value -1, so index 0 means nothing
            // picked.
            DataRow drTIme = dtTime.NewRow();
            drTIme[0] = -1;
            drTIme[1] = myFunc._(LanguageString.Choose);
            dtTime.Rows.Add(drTIme);

            // Adds 0, 5, 10 … 120, which is 25 rows; with the placeholder the list has 26 entries.
            // For run time the value 0 is shown as "∞".
            for (int i = 0; i <= 120; i += 5)
            {
                drTIme = dtTime.NewRow();
                drTIme[0] = i;
                drTIme[1] = (i == 0) ? "∞" : i.ToString();

                dtTime.Rows.Add(drTIme);
            }

            cmbRunTime.ValueMember = "Value";
            cmbRunTime.DisplayMember = "Text";
            cmbRunTime.DataSource = dtTime;
            cmbRunTime.SelectedIndex = 0;

            // Delay list uses the same placeholder and 0–120 step 5 range as run time, but shows 0
            // as "0" rather than "∞".
            DataTable dtTime1 = new DataTable();
            dtTime1.Columns.Add("Value");
            dtTime1.Columns.Add("Text");

            DataRow drTIme1 = dtTime1.NewRow();
            drTIme1[0] = -1;
            drTIme1[1] = myFunc._(LanguageString.Choose);
            dtTime1.Rows.Add(drTIme1);

            for (int i = 0; i <= 120; i += 5)
            {
                drTIme1 = dtTime1.NewRow();
                drTIme1[0] = i;
                drTIme1[1] = (i).ToString();

                dtTime1.Rows.Add(drTIme1);
            }

            cmbDelayTime.ValueMember = "Value";
            cmbDelayTime.DisplayMember = "Text";
            cmbDelayTime.DataSource = dtTime1;
            cmbDelayTime.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills the lists before Clean_Items because Clean_Items sets SelectedIndex 0 on
        /// icbIconControl and cmbDeviceType, and setting index 0 on an empty ComboBox throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void oLoad()
        {
            tabPage3.Text = LanguageString.General;
            lblIcon.Text = LanguageString.Icon;
            tabPage4.Text = LanguageString.Details;

            lblName.Text = LanguageString.Name;
            lblDeviceType.Text = LanguageString.DevicesType;
            lblReadAdress1.Text = LanguageString.ReadAddress;
            lblReadValue.Text = LanguageString.ReadValue;
            label1.Text = LanguageString.SelectDevice;
            lblActionType.Text = LanguageString.ActionType;
            lblSetValue.Text = LanguageString.SetValue;
            label3.Text = LanguageString.RunTime;
            lblDelayTime.Text = LanguageString.DelayTime;
            label6.Text = LanguageString.Sound;
            lblActiveValue1.Text = LanguageString.ActiveValue;
            lblPassiveValue1.Text = LanguageString.PassiveValue;
            label7.Text = LanguageString.ViewOrder;
            metroLabel39.Text = LanguageString.EIODevices;
            metroLabel43.Text = LanguageString.ReadAddress;
            chkConsierge.Text = LanguageString.Consierge;
            chkIsActive.Text = LanguageString.Active;
            btnMailMessage.Text = LanguageString.MailMessage;

            groupBox17.Text = LanguageString.List;
            chkAll.Text = LanguageString.SelectALL;
            btnDeleteAll.Text = LanguageString.DeleteSelected;

            // fill_DeviceTypes_ComboBox selects its first row, which raises
            // cmbDeviceType_SelectedIndexChanged and runs SetScreen for that type.
            fill_dgv();
            fill_DeviceTypes_ComboBox();
            fill_EIO_Devices();
            fill_INOUT_cmb();
            fill_PropertyType_ComboBox();

            _frmMailMessage.oLoad();

            Clean_Items();
        }

        /// <summary>
        /// ALARM gets the default alarm icon set; every other BaseType value gets the default
        /// scenario icon set.
        /// </summary>
        public void fill_PropertyType_ComboBox()
        {
            if (BaseType == (int)PRESET_TYPE.ALARM)
            {
                cResourcecAssets.FillImgCmb(ref icbIconControl, (int)RESOURCE_ASSET_TYPE.FIXED_ICON_DEFAULT_ALARMS);
            }
            else
            {
                cResourcecAssets.FillImgCmb(ref icbIconControl, (int)RESOURCE_ASSET_TYPE.FIXED_ICON_DEFAULT_SCENARIO);
            }
          
        }

        /// <summary>
        /// Returns the editor to the "new record" state: txtName.Tag 0 is the id Save passes to
        /// cDevice and the value Delete refuses, and txtSelectDevice.Tag "0" makes SetScreenAction
        /// skip loading a target device.
        /// </summary>
        public void Clean_Items()
        {
            txtName.Tag = 0;
            txtName.Text = "";

            // A fresh form, so a mail message from the previously shown record does not carry into
            // the next save.
            _frmMailMessage = new frmMailMessage();
            _frmMailMessage.oLoad();

            icbIconControl.SelectedIndex = 0;
            txtSelectDevice.Text = "";

            // The action list stays disabled until a target device is picked, either in
            // txtSelectDevice_ButtonClick or in fill_Items.
            cmbActionType.Enabled = false;
            txtSelectDevice.Tag = "0";


            txtViewOrder.Text = "0";

            langTab.Tag = "0";
            txtReadAdress1.Text = "";
            txtReadValue.Text = "";

            txtSetValue.Text = "";
            cmbDelayTime.SelectedIndex = 0;
            cmbRunTime.SelectedIndex = 0;
            // Save stores txtSound.Tag rather than the text, so a cleared editor saves "0" as the
            // Sound attribute.
            txtSound.Text = "";
            txtSound.Tag = "0";

            txtReadValue.Text = "";
            txtReadValue.Text = "";

            // When this changes the index, SelectedIndexChanged runs SetScreen and lays the
            // General tab out for the first device type.
            cmbDeviceType.SelectedIndex = 0;

            // cmbActionType has no items until SelectDeviceActionSet binds a list, so index 0 is
            // only set when one exists.
            if (cmbActionType.Items.Count > 0)
            {
                cmbActionType.SelectedIndex = 0;
            }

            if (cmbIOSetAdres1.Items.Count > 0)
            {
                cmbIOSetAdres1.SelectedIndex = 0;
            }
            // For ACTION the delay row is hidden; Save writes DelayTime only for ALARM.
            if (BaseType == (int)PRESET_TYPE.ACTION)
            {
                lblDelayTime.Visible = false;
                cmbDelayTime.Visible = false;
            }
            langTab.Clear();
        }

        /// <summary>
        /// Lists Id and Name ordered by Id; column 0 must stay Id because dgv_CellClick and
        /// btnDeleteAll_Click read the id from Cells[0].
        /// </summary>
        public void fill_dgv()
        {
            try
            {
                string query = " SELECT Id, Name  from Devices WHERE PropertyType=" + this.BaseType + "  Order by Id";
                DataTable dt = myDefs.dbResidence.dtfill(query);

                dgvList.DataSource = dt;
                // Unchecking chkAll raises chkAll_CheckedChanged when it was checked, and the loop
                // then clears any selection the new binding made, so a refreshed list starts with
                // no rows selected.
                chkAll.Checked = false;
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    dgvList.Rows[i].Selected = false;
                }
            }
            catch (Exception ex)
            {
                // On failure the error is shown and the grid keeps whatever DataSource it had.
                MessageBox.Show(myFunc._(LanguageString.ThereIsAProblemFillingTheAlarmItems) + ex.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Clears first so controls that fill_Items does not set for this record show defaults; the
        /// id comes from CurrentRow, column 0.
        /// </summary>
        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            Clean_Items();
            int id = Convert.ToInt32(dgvList.CurrentRow.Cells[0].Value);
            fill_Items(id);
        }

        /// <summary>
        /// Loads the device, then loads the target device whose id is in the DeviceId attribute to
        /// show its name and build the action list. Steps are ordered: device type first so
        /// SetScreen lays out the tab, then the target and action list, then the action value. Any
        /// exception stops loading at that step and is shown; controls set earlier keep their
        /// values.
        /// </summary>
        void fill_Items(int id)
        {
            try
            {
                cDevice cDev = new cDevice();
                cDev.load(myDefs.dbResidence, id);
                txtName.Tag = id;
                txtName.Text = cDev.name;
                txtViewOrder.Text = cDev.viewOrder.ToString();
                // Boxed as long so it compares equal to the bound PresetId values; a boxed int
                // does not equal a boxed long.
                cmbDeviceType.SelectedValue = (long)cDev.deviceType;
                // GetValueIndex maps the stored resource id to a position in the icon list.
                icbIconControl.SelectedIndex = myFunc.GetValueIndex(icbIconControl, cDev.iconResourcesId);
                cDevice cDevSelectItem = new cDevice();
                cDevSelectItem.load(myDefs.dbResidence, myFunc.getNumeric(cDev.Attributes["DeviceId"].value));
                txtSelectDevice.Tag = myFunc.getNumeric(cDev.Attributes["DeviceId"].value);
                txtSelectDevice.Text = cDevSelectItem.name;

                // The action list is enabled only when the target device has a name; its action
                // choices depend on the target's type and EIO output type.
                if (txtSelectDevice.Text != "")
                {
                    cmbActionType.Enabled = true;
                    SelectDeviceActionSet(cDevSelectItem.deviceType, myFunc.getNumeric(cDevSelectItem.Attributes["EIOOutputType"].value));
                }
                else
                {
                    cmbActionType.Enabled = false;

                }

                // Must follow SelectDeviceActionSet, which rebinds the list and resets the
                // selection to "Choose".
                cmbActionType.SelectedValue = myFunc.getNumeric(cDev.Attributes["DeviceActionType"].value);
                txtSetValue.Text = cDev.Attributes["DeviceSetValue"].value;

                // Converted back to text to match the string Value column; for example a stored
                // "15" selects the row shown as "15".
                cmbRunTime.SelectedValue = myFunc.getNumeric(cDev.Attributes["RunTime"].value).ToString();
                _frmMailMessage.JsonToEmail(cDev.Attributes["MailMessage"].value);
                cmbDelayTime.SelectedValue = myFunc.getNumeric(cDev.Attributes["DelayTime"].value).ToString();
                txtSound.Text = cDev.Attributes["Sound"].value;
                txtSound.Tag = cDev.Attributes["Sound"].value;
                // IO devices use the "0"/"1" combos and all other types the "00"/"01" combos; both
                // pairs sit at the same position, and SetScreen shows only one.
                if (cDev.deviceType == (int)DEVICE_TYPE.IO)
                {
                    cmbIOActiveValue.SelectedIndex = myFunc.getNumeric(cDev.Attributes["ActiveValue1"].value);
                    cmbIOPassiveValue.SelectedIndex = myFunc.getNumeric(cDev.Attributes["PassiveValue1"].value);
                }
                else
                {

                    cmbOtherActiveValue.SelectedIndex = myFunc.getNumeric(cDev.Attributes["ActiveValue1"].value);
                    cmbOtherPassiveValue.SelectedIndex = myFunc.getNumeric(cDev.Attributes["PassiveValue1"].value);
                }
                chkIsActive.Checked = (cDev.Attributes["Active"].value == "1");
                chkConsierge.Checked = (cDev.Attributes["Consierge"].value == "1");
                langTab.Display(cDev.langId.ToString());


                // Read address is restored per type: KNX text goes through getAdressBiDe (Save
                // uses getAdressDeBi), IO selects by value, and EIO needs the address list rebuilt
                // first.
                if (cDev.deviceType == (int)DEVICE_TYPE.KNX)
                {
                    txtReadAdress1.Text = myFunc.getAdressBiDe(cDev.Attributes["ReadAddress1"].value);
                   
                }
                else if (cDev.deviceType == (int)DEVICE_TYPE.IO)
                {
                    cmbIOSetAdres1.SelectedValue = cDev.Attributes["ReadAddress1"].value;
                }

                else if (cDev.deviceType == (int)DEVICE_TYPE.EIO)
                {
                    // Selecting the parent EIO device raises cmbEIODevices_SelectedIndexChanged,
                    // which rebuilds the INPUT/OUTPUT list that the next line searches.
                    cmbEIODevices.SelectedValue = (long)cDev.parentId;
                    // Looks up the stored text such as "OUTPUT3"; if it is not in the list IndexOf
                    // gives -1 and the selection is cleared.
                    cmbEIOAdress.SelectedIndex = cmbEIOAdress.Items.IndexOf(cDev.Attributes["ReadAddress1"].value);
                }

                txtReadValue.Text = cDev.Attributes["ReadValue1"].value;
            }
            catch (Exception ex)
            {
                MessageBox.Show(myFunc._(LanguageString.ThereIsAProblemFillingDevicesItem + ex.Message), LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);


            }
        }



        /// <summary>
        /// Limits the type list to the bus element presets for KNX, IO and EIO; PresetId is the
        /// value and PresetName the text shown.
        /// </summary>
        public void fill_DeviceTypes_ComboBox()
        {
            try
            {
                string query = "select * from Preset where PresetType=" + (int)PRESET_KNX_TYPE.BUS_ELEMENT_TYPE + " AND PresetId in (" + (int)DEVICE_TYPE.KNX + "," + (int)DEVICE_TYPE.IO + "," + (int)DEVICE_TYPE.EIO + ") ";
                DataTable dt = myDefs.dbResidence.dtfill(query);

                cmbDeviceType.ValueMember = "PresetId";
                cmbDeviceType.DisplayMember = "PresetName";
                cmbDeviceType.DataSource = dt;
                // Selecting the first type raises SelectedIndexChanged, so SetScreen runs from
                // here.
                cmbDeviceType.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(myFunc._(LanguageString.CouldNotAccessDeviceTypes) + ex.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Builds the action choices for the target device. KNX takes its list without key 3; IO
        /// takes its list minus the last two entries; EIO depends on the output type: relay, switch
        /// and tristate drop the last two, the two voltage types drop the first two, and dimming
        /// and PWM drop the last two and append key 4 "SEND VALUE". Other EIO output types and
        /// other device types add nothing. A "Choose" entry with key 0 always goes first. The list
        /// must hold at least two entries wherever RemoveAt is used.
        /// </summary>
        private void SelectDeviceActionSet(int deviceType, int outputType)
        {

            List<KeyValuePair<int, string>> updatedActionTypeList = new List<KeyValuePair<int, string>>();
            KeyValuePair<int, string> lastData = new KeyValuePair<int, string>(0, myFunc._(LanguageString.Choose));
            switch (deviceType)
            {
                case (int)DEVICE_TYPE.KNX:
                    updatedActionTypeList.AddRange(myDefs.listActionLogicActionType_KNX.Where(x => x.Key != 3).ToArray());
                    break;
                case (int)DEVICE_TYPE.IO:
                    updatedActionTypeList.AddRange(myDefs.listActionLogicActionType_IO.ToArray());
                    updatedActionTypeList.RemoveAt(updatedActionTypeList.Count - 1);
                    updatedActionTypeList.RemoveAt(updatedActionTypeList.Count - 1);
                    break;

                case (int)DEVICE_TYPE.EIO:
                    if (outputType is ((int)EIO_OUTPUT_TYPE.RELAY) or ((int)EIO_OUTPUT_TYPE.SWITCH) or ((int)EIO_OUTPUT_TYPE.TRISTATE))
                    {
                        updatedActionTypeList.AddRange(myDefs.listEIOCommandType.ToArray());
                        updatedActionTypeList.RemoveAt((updatedActionTypeList.Count - 1));
                        updatedActionTypeList.RemoveAt((updatedActionTypeList.Count - 1));
                    }
                    else if (outputType is ((int)EIO_OUTPUT_TYPE.VOLTAGE0_10) or ((int)EIO_OUTPUT_TYPE.VOLTAGE10_0))
                    {
                        // Removing index 0 twice drops the first two commands; with five entries
                        // the last three remain, plus "Choose" gives four items.
                        updatedActionTypeList.AddRange(myDefs.listEIOCommandType.ToArray());
                        updatedActionTypeList.RemoveAt(0);
                        updatedActionTypeList.RemoveAt(0);

                    }
                    else if (outputType is ((int)EIO_OUTPUT_TYPE.DIMMING) or ((int)EIO_OUTPUT_TYPE.PWM))
                    {
                        updatedActionTypeList.AddRange(myDefs.listEIOCommandType.ToArray());
                        updatedActionTypeList.RemoveAt(updatedActionTypeList.Count - 1);
                        updatedActionTypeList.RemoveAt(updatedActionTypeList.Count - 1);
                        updatedActionTypeList.Add(new KeyValuePair<int, string>(4, "SEND VALUE"));

                    }
                    break;

            }
            updatedActionTypeList.Insert(0, lastData);


            // Binding the list and selecting index 0 shows "Choose"; SetScreenAction then sets the
            // Set Value field for that choice.
            cmbActionType.DataSource = updatedActionTypeList;
            cmbActionType.ValueMember = "Key";
            cmbActionType.DisplayMember = "Value";
            cmbActionType.SelectedIndex = 0;
            SetScreenAction();
        }

        /// <summary>
        /// Each change of action choice re-evaluates whether the Set Value field is shown.
        /// </summary>
        private void cmbActionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetScreenAction();

        }

        /// <summary>
        /// The target type comes from the device picked in txtSelectDevice, reloaded from the
        /// database on every call. With no target picked the Set Value field keeps its current
        /// visibility.
        /// </summary>
        private void SetScreenAction()
        {
            // The Tag may hold an int, a string or another object depending on who set it, so it
            // is turned into text before getNumeric.
            int deviceId = myFunc.getNumeric(Convert.ToString(txtSelectDevice.Tag));
            if (deviceId > 0)
            {
                cDevice deviceItem = new cDevice();
                deviceItem.load(myDefs.dbResidence, deviceId);

                int devicetype = myFunc.getNumeric(deviceItem.deviceType.ToString());
                int actionType = 0;
                // SelectedValue is null when no list is bound; the action then counts as 0, which
                // hides Set Value for KNX and IO.
                if (cmbActionType.SelectedValue != null)
                {
                    actionType = myFunc.getNumeric(cmbActionType.SelectedValue.ToString());
                }

                switch (devicetype)
                {
                    case (int)DEVICE_TYPE.KNX:
                        // For KNX, Set Value is shown for keys 3–9 and 12 and above, and hidden
                        // for keys below 3 and for 10 and 11; for example 5 shows it, 10 hides it.
                        if (!(actionType >= 3 && actionType != 10) || actionType == 11)
                        {
                            lblSetValue.Visible = false; txtSetValue.Visible = false;
                        }
                        else
                        {
                            lblSetValue.Visible = true; txtSetValue.Visible = true;
                        }
                        break;
                    case (int)DEVICE_TYPE.IO:
                        // For IO, keys 3 and above show Set Value.
                        if (actionType < 3)
                        {
                            lblSetValue.Visible = false; txtSetValue.Visible = false;
                        }
                        else
                        {
                            lblSetValue.Visible = true; txtSetValue.Visible = true;
                        }
                        break;

                    case (int)DEVICE_TYPE.EIO:
                        // For EIO, only key 4 shows Set Value, the key appended as "SEND VALUE"
                        // for dimming and PWM outputs.
                        if (actionType == 4)
                        {
                            lblSetValue.Visible = true; txtSetValue.Visible = true;
                        }
                        else
                        {
                            lblSetValue.Visible = false; txtSetValue.Visible = false;
                        }
                        break;


                }

            }

        }

        /// <summary>
        /// Re-lays out the General tab for the chosen device type. It first hides the EIO panel,
        /// the IO address combo and the IO value combos and resets the read value panel, then shows
        /// the controls for one type. KNX keeps the free-text address and the ESF button; IO places
        /// the address combo over the text box; EIO covers the Read Address row with the EIO panel
        /// and moves the read value panel down.
        /// </summary>
        private void SetScreen()
        {
            pnlEIO.Visible = false;
            pnlEIO.Location = new Point(3, 483);
            cmbIOSetAdres1.Visible = false;
            panelReadValue.Location = new Point(8, 94);
            // Needs a bound, selected item; a null SelectedValue would throw here.
            int deviceSelectType = myFunc.getNumeric(cmbDeviceType.SelectedValue.ToString());

            cmbIOActiveValue.Visible = false;
            cmbIOPassiveValue.Visible = false;

            switch (deviceSelectType)
            {
                case (int)DEVICE_TYPE.KNX:

                    cmbOtherActiveValue.Visible = true;
                    cmbOtherPassiveValue.Visible = true;
                    btnEsf.Visible = true;
                    break;
                case (int)DEVICE_TYPE.IO:
                    cmbIOSetAdres1.Visible = true;
                    // The IO address combo takes the text box's position so both share the Read
                    // Address row.
                    cmbIOSetAdres1.Location = txtReadAdress1.Location;
                    cmbIOActiveValue.Visible = true;
                    cmbIOPassiveValue.Visible = true;
                    cmbOtherActiveValue.Visible = false;
                    cmbOtherPassiveValue.Visible = false;
                    btnEsf.Visible = false;
                    break;
                case (int)DEVICE_TYPE.EIO:
                    label1.Location = new Point(14, 165);
                    txtSelectDevice.Location = new Point(260, 163);
                    lblActionType.Location = new Point(14, 196);
                    cmbActionType.Location = new Point(260, 190);
                    cmbOtherActiveValue.Visible = true;
                    cmbOtherPassiveValue.Visible = true;
                    pnlEIO.Visible = true;
                    // Offsets (-10, -7) align the panel's first row with the Read Address label it
                    // covers.
                    pnlEIO.Location = new Point(lblReadAdress1.Location.X - 10, lblReadAdress1.Location.Y - 7);
                    // Rebuilds the address list for the EIO device currently selected.
                    fill_EIOAdress();
                    panelReadValue.Location = new Point(8, 134);
                    btnEsf.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// The I/O address options come from UICommon.CreateIOOptions in the same Value/Text shape
        /// as the time lists; Save rejects the value "0".
        /// </summary>
        public void fill_INOUT_cmb()
        {

            DataTable dtTime = new DataTable();
            dtTime.Columns.Add("Value");
            dtTime.Columns.Add("Text");

            UICommon.CreateIOOptions(dtTime, true, true, true, UICommon.CreateIOOptionsOpts.Col0Short);
            cmbIOSetAdres1.ValueMember = "Value";
            cmbIOSetAdres1.DisplayMember = "Text";
            cmbIOSetAdres1.DataSource = dtTime;
            cmbIOSetAdres1.SelectedIndex = 0;
        }

        /// <summary>
        /// Lists top-level EIO devices (ParentId null or 0) after a "Choose" row with Id 0. The
        /// inner try separates binding errors from query errors so each gets its own message.
        /// </summary>
        public void fill_EIO_Devices()
        {
            try
            {
                String query = "select Id, Name from Devices  WHERE (ParentId IS NULL OR ParentId=0) AND DeviceType=" + (int)DEVICE_TYPE.EIO;
                DataTable dt = myDefs.dbResidence.dtfill(query);
                DataRow dr = dt.NewRow();
                dr[0] = 0;
                dr[1] = myFunc._(LanguageString.Choose);
                dt.Rows.InsertAt(dr, 0);

                try
                {
                    cmbEIODevices.ValueMember = "Id";
                    cmbEIODevices.DisplayMember = "Name";
                    cmbEIODevices.DataSource = dt;
                    // Index 0 is "Choose", so the SelectedIndexChanged it raises makes
                    // fill_EIOAdress return without changes.
                    cmbEIODevices.SelectedIndex = 0;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(myFunc._(LanguageString.ErrorWhileFillingEIODEvicesErrorMessage) + ex.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(myFunc._(LanguageString.CouldNotAccessEIODevicesErrorMEssage) + ex.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);


            }

        }

        /// <summary>
        /// Fills the address list for the selected EIO device: N inputs then N outputs, where N
        /// comes from DeviceEIOMaxCon for the device's EIO type. With N = 4 the items are
        /// INPUT1–INPUT4 then OUTPUT1–OUTPUT4, eight in all, with INPUT1 selected.
        /// </summary>
        public void fill_EIOAdress()
        {
            int eioId = myFunc.getNumeric(cmbEIODevices.SelectedValue.ToString());
            if (eioId == 0)
            {
                // With "Choose" selected the previous address list is left as it is.
                return;
            }

            // The DataSource is cleared first because Items cannot be changed while a ComboBox is
            // data-bound.
            cmbEIOAdress.DataSource = null;
            cmbEIOAdress.Items.Clear();

            int eioType = cEIO.getEIOType(eioId);

            int deviceEIOMAxCon = myDefs.DeviceEIOMaxCon[eioType];

            cmbEIOAdress.Items.Clear();
            for (int i = 1; i <= deviceEIOMAxCon; i++)
            {
                cmbEIOAdress.Items.Add(("INPUT" + i));
            }
            for (int i = 1; i <= deviceEIOMAxCon; i++)
            {
                cmbEIOAdress.Items.Add(("OUTPUT" + i));
            }
            cmbEIOAdress.SelectedIndex = 0;

        }

        private void cmbEIODevices_SelectedIndexChanged(object sender, EventArgs e)
        {
            fill_EIOAdress();
        }

        /// <summary>
        /// Starting a new record only clears the editor; txtName.Tag 0 is then the id Save uses.
        /// </summary>
        public void New()
        {

            Clean_Items();
        }

        /// <summary>
        /// Checks the name and icon, then works on its own connection and transaction: saves the
        /// language text to get langId, saves the device row to get its id, deletes all of its
        /// attributes and writes them again. On success it commits, refreshes the grid and clears
        /// the editor. A return inside the try skips Commit, so nothing from this call is
        /// committed, and the finally still disposes the command and the connection.
        /// </summary>
        public void Save()
        {
            if (txtName.Text.Length == 0)
            {
                MessageBox.Show(myFunc._(LanguageString.YouCouldNotAddWithoutName), LanguageString.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The icon entry's Value is the resource id; a value below 1 counts as no icon chosen.
            int resourceId = myFunc.getNumeric(((ComboBoxItem)icbIconControl.SelectedItem).Value.ToString());

            if (resourceId < 1)
            {
                MessageBox.Show(myFunc._(LanguageString.PleaseSelectIcon), LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            int langId = 0;
            using (SQLiteConnection connect = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString))
            {
                SQLiteTransaction trans = null;
                SQLiteCommand command = null;

                try
                {
                    connect.Open();
                    trans = connect.BeginTransaction();

                    command = connect.CreateCommand();
                    command.Transaction = trans;

                    int id = myFunc.getNumeric(txtName.Tag.ToString());
                    int type = myFunc.getNumeric(cmbDeviceType.SelectedValue.ToString());
                    // An invalid KNX address returns silently before anything is written.
                    if (type == (int)DEVICE_TYPE.KNX && !myFunc.isKNXAddress(txtReadAdress1.Text))
                        return;
                    string readAddress = myFunc.getAdressDeBi(txtReadAdress1.Text);
                    if (type == (int)DEVICE_TYPE.IO)
                    {
                        readAddress = cmbIOSetAdres1.SelectedValue.ToString();
                        // "0" is the value Save treats as no I/O address chosen.
                        if (readAddress == "0")
                        {
                            MessageBox.Show(LanguageString.InvalidIOAddres, LanguageString.Error,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    else if (type == (int)DEVICE_TYPE.EIO)
                    {
                        if (myFunc.getNumeric(cmbEIODevices.SelectedValue.ToString()) < 1)
                        {
                            MessageBox.Show(myFunc._(LanguageString.PleaseSelectEIODevice), LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        // EIO stores the displayed address text, for example "INPUT2", which
                        // fill_Items later finds with IndexOf.
                        readAddress = cmbEIOAdress.Text;

                    }


                    // Called before the device row so the returned langId can be stored on it.
                    langId = langTab.Save(command, langId, txtName.Text);

                    cDevice cDev = new cDevice();
                    cDev.id = id;
                    cDev.name = this.txtName.Text;
                    cDev.objectType = (int)OBJECT_TYPE.DEVICE;
                    cDev.deviceType = type;
                    cDev.visibility = (int)DEVICE_VISIBILITY.SHOW_WITH_PANEL;
                    cDev.langId = langId;
                    cDev.secondType = (int)DEVICE_EDIT_TYPE.EDIT_PARAMETERS;
                    cDev.propertyType = this.BaseType;
                    cDev.iconResourcesId = resourceId;
                    cDev.viewOrder = myFunc.getNumeric(txtViewOrder.Text);

                    if (type == (int)DEVICE_TYPE.EIO)
                    {
                        cDev.parentId = myFunc.getNumeric(cmbEIODevices.SelectedValue.ToString());
                    }


                    // The id returned by save is the one every attribute below is written under.
                    id = cDev.save(command);


                    // All attributes are removed first, so any key not written below is gone after
                    // save: DelayTime outside ALARM and DeviceActionType when no action is bound.
                    databaseManager.DeviceAttributesDelete(command, id);

                    cDev.Attributes.save(command, new cDeviceAttribute { deviceId = id, key = "ReadAddress1", value = readAddress, isAddress = 1 });
                    cDev.Attributes.save(command, new cDeviceAttribute { deviceId = id, key = "DeviceId", value = txtSelectDevice.Tag.ToString(), isAddress = 0 });
                    cDev.Attributes.save(command, new cDeviceAttribute { deviceId = id, key = "DeviceSetValue", value = txtSetValue.Text, isAddress = 0 });
                    cDev.Attributes.save(command, new cDeviceAttribute { deviceId = id, key = "RunTime", value = cmbRunTime.SelectedValue.ToString(), isAddress = 0 });
                    cDev.Attributes.save(command, new cDeviceAttribute { deviceId = id, key = "MailMessage", value = _frmMailMessage.EmailToJson(), isAddress = 0 });
                    cDev.Attributes.save(command, new cDeviceAttribute { deviceId = id, key = "ReadValue1", value = txtReadValue.Text, isAddress = 0 });

                    if (BaseType == (int)PRESET_TYPE.ALARM)
                    {
                        cDev.Attributes.save(command, new cDeviceAttribute { deviceId = id, key = "DelayTime", value = cmbDelayTime.SelectedValue.ToString(), isAddress = 0 });
                    }
                    cDev.Attributes.save(command, new cDeviceAttribute { deviceId = id, key = "Sound", value = txtSound.Tag.ToString(), isAddress = 0 });

                    if (type == (int)DEVICE_TYPE.IO)
                    {
                        cDev.Attributes.save(command, new cDeviceAttribute { deviceId = id, key = "ActiveValue1", value = cmbIOActiveValue.SelectedIndex.ToString(), isAddress = 0 });
                        cDev.Attributes.save(command, new cDeviceAttribute { deviceId = id, key = "PassiveValue1", value = cmbIOPassiveValue.SelectedIndex.ToString(), isAddress = 0 });
                    }
                    else
                    {
                        // Non-IO values are stored as "00" or "01" from the combo index; IO stores
                        // the index as "0" or "1".
                        cDev.Attributes.save(command, new cDeviceAttribute { deviceId = id, key = "ActiveValue1", value = (cmbOtherActiveValue.SelectedIndex == 0) ? "00" : "01", isAddress = 0 });
                        cDev.Attributes.save(command, new cDeviceAttribute { deviceId = id, key = "PassiveValue1", value = (cmbOtherPassiveValue.SelectedIndex == 0) ? "00" : "01", isAddress = 0 });
                    }

                    cDev.Attributes.save(command, new cDeviceAttribute { deviceId = id, key = "Active", value = ((this.chkIsActive.Checked) ? "1" : "0"), isAddress = 0 });
                    cDev.Attributes.save(command, new cDeviceAttribute { deviceId = id, key = "Consierge", value = ((this.chkConsierge.Checked) ? "1" : "0"), isAddress = 0 });
                    
                    if (cmbActionType.SelectedValue != null)
                    {
                        cDev.Attributes.save(command, new cDeviceAttribute { deviceId = id, key = "DeviceActionType", value = cmbActionType.SelectedValue.ToString(), isAddress = 0 });
                    }

                    // Checked after the writes; the exception lands in the catch below, which
                    // rolls back everything written in this call.
                    if (id <= 0)
                    {
                        throw new Exception(myFunc._(LanguageString.DeviceIdNoSet));
                    }

                    trans.Commit();
                    fill_dgv();
                    Clean_Items();

                }
                catch (SQLiteException ex)
                {
                    // The error is shown, then the transaction is rolled back; a rollback failure
                    // gets its own message, and the transaction is disposed either way.
                    MessageBox.Show(myFunc._(LanguageString.ThereIsMistaleWhileAddingCheckTheParametersErrorMessage) + ex.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (trans != null)
                    {
                        try
                        {
                            trans.Rollback();
                        }
                        catch (SQLiteException ex2)
                        {
                            MessageBox.Show(myFunc._(LanguageString.TransactionRollbackFailedErrorMessage) + ex2.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally
                        {
                            trans.Dispose();
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(myFunc._(LanguageString.ThereIsAMistakeWhileAddingErrorMessage) + ex.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (trans != null)
                    {
                        try
                        {
                            trans.Rollback();
                        }
                        catch (SQLiteException ex2)
                        {
                            MessageBox.Show(myFunc._(LanguageString.TransactionRollbackFailedErrorMessage) + ex2.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally
                        {
                            trans.Dispose();
                        }
                    }
                }
                finally
                {
                    command?.Dispose();
                    connect.Dispose();
                }
            }
            // Runs after the using block, so it is reached after a commit and after a caught
            // exception, but not after the early returns.
            langTab.UpdateValues("Name", "Devices", "LangId", langId);
        }


        /// <summary>
        /// Deletes the record in the editor after confirmation, then removes its id from the Childs
        /// list of every scenario device, all in one transaction. Only SQLiteException is caught;
        /// any other exception leaves the method once the finally has disposed the command and
        /// connection.
        /// </summary>
        public void Delete()
        {
            int id = myFunc.getNumeric(txtName.Tag.ToString());
            if (id == 0)
            {
                MessageBox.Show(myFunc._(LanguageString.YouMustSelectBeforeDelete), LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (MessageBox.Show(myFunc._(LanguageString.DoYouWantToDelete), LanguageString.Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            using (SQLiteConnection connect = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString))
            {
                SQLiteTransaction trans = null;
                SQLiteCommand command = null;
                try
                {
                    connect.Open();
                    trans = connect.BeginTransaction();

                    command = connect.CreateCommand();
                    command.Transaction = trans;

                    cDevice.delete(command, id);

                    string query = "select * from Devices where ObjectType=" + (int)OBJECT_TYPE.DEVICE + " AND PropertyType=" + (int)PRESET_TYPE.SCENARIO;
                    // Scenario devices are read through myDefs.dbResidence, while the updated
                    // Childs values are written through the transaction's command.
                    DataTable dt = myDefs.dbResidence.dtfill(query);
                    foreach (DataRow dr in dt.Rows)
                    {
                        cDevice cDev = new cDevice();
                        cDev.load(myDefs.dbResidence, Convert.ToInt32(dr["Id"].ToString()));
                        string childs = cDev.Attributes["Childs"].value;
                        string[] arrchilds = childs.Split(',');
                        string newChilds = "";
                        // Kept entries are prepended with a trailing comma, so the order is
                        // reversed. For "3,7,9" with id 7 the result builds "3," then "9,3," and
                        // becomes "9,3"; an empty Childs gives "," which becomes "".
                        foreach (string s in arrchilds)
                        {
                            if (s != id.ToString())
                            {
                                newChilds = s + "," + newChilds;
                            }
                        }

                        if (newChilds.Length > 0)
                        {
                            newChilds = newChilds.Substring(0, newChilds.Length - 1);
                        }

                        cDev.Attributes.save(command, new cDeviceAttribute { deviceId = Convert.ToInt32(dr["Id"].ToString()), key = "Childs", value = newChilds, isAddress = 0 });
                    }

                    trans.Commit();

                    Clean_Items();
                    fill_dgv();
                }
                catch (SQLiteException ex)
                {
                    MessageBox.Show(myFunc._(LanguageString.ThereIsAmistakeWhiledeletingErrorMessage) + ex.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (trans != null)
                    {
                        try
                        {
                            trans.Rollback();
                        }
                        catch (SQLiteException ex2)
                        {
                            MessageBox.Show(myFunc._(LanguageString.TransactionRollbackFailedErrorMessage) + ex2.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally
                        {
                            trans.Dispose();
                        }
                    }
                }
                finally
                {
                    command?.Dispose();

                    connect?.Dispose();
                }
            }
        }

        /// <summary>
        /// Opens the device picker on the current target; on OK copies the picked id and name,
        /// reads the picker's EIO output function, and rebuilds the action list for the picked
        /// device type. The output type only matters when that type is EIO.
        /// </summary>
        private void txtSelectDevice_ButtonClick(object sender, EventArgs e)
        {
            int deviceId = myFunc.getNumeric(txtSelectDevice.Tag.ToString());
            frmGenelDevice frm = new frmGenelDevice(0, deviceId, true, (int)OWNER_TYPE.PANEL_CONFIGURATOR_SELECT_DEVICE);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                txtSelectDevice.Tag = frm.oGeneralDevice1.txtControlsName.Tag;
                txtSelectDevice.Text = frm.oGeneralDevice1.txtControlsName.Text;
                int eioType = myFunc.getNumeric(frm.oGeneralDevice1.cmbEIOOutputFunc.SelectedValue.ToString());

                cmbActionType.Enabled = true;
                if (txtSelectDevice.Text == "")
                {
                    cmbActionType.Enabled = false;

                }
                else
                {
                    cmbActionType.Enabled = true;
                    SelectDeviceActionSet(myFunc.getNumeric(frm.oGeneralDevice1.cbControlsDeviceTypes.SelectedValue.ToString()), eioType);
                }
            }

        }

        /// <summary>
        /// Lists the file names in the alarm MP3 upload folder of the project node selected in the
        /// main form's tree and lets the user pick one with SearchFind. The chosen name goes into
        /// both Tag and Text; Save stores the Tag. A missing node, a Tag that is not a
        /// DirectoryInfo, or a missing folder ends up in the error message.
        /// </summary>
        private void txtSound_ButtonClick(object sender, EventArgs e)
        {
            try
            {

                DataTable dt = new DataTable();
                dt.Columns.Add("FileName", typeof(System.String));

                DataRow drTable = null;

                string path = ((DirectoryInfo)myDefs.MainForm.tvProject.SelectedNode.Tag).FullName + myDefs.GetFileUploadPath(myDefs.FILE_UPLOAD_TYPE.AlarmMp3);

                DirectoryInfo di = new DirectoryInfo(path);
                foreach (FileInfo item in di.GetFiles())
                {
                    drTable = dt.NewRow();
                    drTable[0] = item.Name;
                    dt.Rows.Add(drTable);
                }

                SearchFind srch = new SearchFind(dt);

                if (srch.choosen != null)
                {
                    txtSound.Tag = srch.choosen.Cells[0].Value.ToString();
                    txtSound.Text = srch.choosen.Cells[0].Value.ToString();
                }
            }
            catch (Exception ex)
            {
                MsgHata.Goster(myFunc._(LanguageString.ErrorDoublePoint) + ex.Message);
            }
        }

        /// <summary>
        /// Selects or deselects every grid row to match the check box; btnDeleteAll_Click acts on
        /// the selected rows.
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                dgvList.Rows[i].Selected = chkAll.Checked;
            }
        }

        /// <summary>
        /// Deletes every selected row and removes their ids from each scenario's Childs list in one
        /// transaction. Join and Where keep the remaining ids in their order; for "3,7,9" with 7
        /// and 9 deleted the result is "3". Ids are compared as text.
        /// </summary>
        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            if (dgvList.SelectedRows.Count <= 0)
            {
                return;
            }

            if (MessageBox.Show(myFunc._(LanguageString.DoYouWantToDeleteControl), LanguageString.Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            using (SQLiteConnection connect = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString))
            {
                SQLiteTransaction trans = null;
                SQLiteCommand command = null;
                try
                {
                    connect.Open();
                    trans = connect.BeginTransaction();

                    command = connect.CreateCommand();
                    command.Transaction = trans;
                    List<string> deletedIds = new List<string>();
                    foreach (DataGridViewRow dr in dgvList.SelectedRows)
                    {
                        int id = myFunc.getNumeric(dr.Cells[0].Value.ToString());

                        cDevice.delete(command, id);
                        deletedIds.Add(id.ToString());
                    }

                    string query = "select * from Devices where ObjectType=" + (int)OBJECT_TYPE.DEVICE + " AND PropertyType=" + (int)PRESET_TYPE.SCENARIO;
                    DataTable dt = myDefs.dbResidence.dtfill(query);
                    foreach (DataRow drScenario in dt.Rows)
                    {
                        cDevice cDev = new cDevice();
                        cDev.load(myDefs.dbResidence, Convert.ToInt32(drScenario["Id"].ToString()));
                        string childs = cDev.Attributes["Childs"].value;
                        string newChilds = string.Join(",", childs.Split(',').Where(s => !deletedIds.Contains(s)));
                        cDev.Attributes.save(command, new cDeviceAttribute { deviceId = Convert.ToInt32(drScenario["Id"].ToString()), key = "Childs", value = newChilds, isAddress = 0 });
                    }

                    trans.Commit();

                    Clean_Items();
                    fill_dgv();
                }
                catch (SQLiteException ex)
                {
                    MessageBox.Show(myFunc._(LanguageString.ThereIsAmistakeWhiledeletingErrorMessage) + ex.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (trans != null)
                    {
                        try
                        {
                            trans.Rollback();
                        }
                        catch (SQLiteException ex2)
                        {
                            MessageBox.Show(myFunc._(LanguageString.TransactionRollbackFailedErrorMessage) + ex2.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally
                        {
                            trans.Dispose();
                        }
                    }
                }
                finally
                {
                    command?.Dispose();
                    connect?.Dispose();
                }
            }
        }

        /// <summary>
        /// Modal; whatever the dialog leaves in _frmMailMessage is serialized by the next Save.
        /// </summary>
        private void btnMailMessage_Click(object sender, EventArgs e)
        {
            _frmMailMessage.ShowDialog();
        }

        /// <summary>
        /// Each device type change re-lays out the General tab through SetScreen.
        /// </summary>
        private void cmbDeviceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetScreen();
        }

        private void panel7_Paint(object sender, PaintEventArgs e)
        {
            // The gradient fills this control's ClientRectangle, not just the panel's own bounds.
            using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, Color.WhiteSmoke, Color.White, LinearGradientMode.ForwardDiagonal))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
        }

        private void tabPage3_Paint(object sender, PaintEventArgs e)
        {
            using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, Color.WhiteSmoke, Color.White, LinearGradientMode.ForwardDiagonal))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
        }

        /// <summary>
        /// The ESF button is visible only for KNX (see SetScreen); a non-empty chosen address
        /// replaces the read address text, which Save then checks with isKNXAddress.
        /// </summary>
        private void btnEsf_Click(object sender, EventArgs e)
        {
            FormEsfFile fileEsfForm = new FormEsfFile();
            fileEsfForm.ShowDialog();

            if (!string.IsNullOrEmpty(fileEsfForm.SelectedAddress))
            {
                txtReadAdress1.Text = fileEsfForm.SelectedAddress;
            }
           
        }
    }
}
