/*
 * Edits the list of actions tied to one door action, whose DoorActions.Id is held in ParentId.
 * fillDgv loads that list into the grid. A grid click goes through fillItems for an update; New
 * opens a dialog and then either starts a new device owned by this editor or links an existing
 * control. Save runs inside the SQLite transaction opened by btnSave_Click and inserts or updates
 * rows depending on mSaveState. mFromVirtual decides whether the device, its attributes and its
 * translations are written, or only the DoorActions link row. mSaveState, mFromVirtual,
 * mSelectedDefinedControlId, clickNew and the Tags of txtName and langTab carry the selection from
 * the load paths to Save and Delete, so fillDgv must run before New or Save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using nortalio;
using PanelConfigurator.Langs;

namespace PanelConfigurator
{
    public partial class oDoorActionCam : UserControl
    {
        /// <summary>
        /// Values compared against BaseType. In this file only CONTACT is tested, in the
        /// device-type handler; BaseType is also handed to the New dialog.
        /// </summary>
        public struct BASE_MODE
        {
            public const int DOORBELL = 1;
            public const int CONTACT = 2;
        }

        /// <summary>
        /// Values for mFunctionType; only DEVICE is compared, in the device-type handler.
        /// </summary>
        public const int DTMF = 1;
        public const int DEVICE = 2;

        /// <summary>
        /// Set from outside. It is passed to frmDoorActionDevNew, and when it equals
        /// BASE_MODE.CONTACT the device-type handler does nothing unless mFunctionType is DEVICE.
        /// </summary>
        public int BaseType = 0;


        /// <summary>
        /// DoorActions.Id shared by every row this editor lists, inserts, updates and deletes.
        /// fillDgv assigns it.
        /// </summary>
        public int ParentId = 0;
        /// <summary>
        /// Language item id used for the device name. Save computes it, and btnSave_Click reads it
        /// after the commit to write the translations.
        /// </summary>
        public int langId = 0;

        public string mSipConfigFilePath = "";

        /// <summary>
        /// Starts as DTMF. With BaseType CONTACT the device-type handler switches group boxes only
        /// while this is DEVICE.
        /// </summary>
        private int mFunctionType = DTMF;

        /// <summary>
        /// Devices.Id of the device being edited or linked, or 0 when none is chosen. Save uses it
        /// as deviceId, and Delete removes the rows that carry it.
        /// </summary>
        private int mSelectedDefinedControlId = 0;
        /// <summary>
        /// 0 means no mode is set. 1 means a device owned by this editor: one created by Save, or
        /// one loaded with objectType 25 or 26. 2 means an existing control that is only linked.
        /// Save and Delete branch on this value.
        /// </summary>
        private int mFromVirtual = 0;
        /// <summary>
        /// 0 means idle, 1 means insert after New, 2 means update after a grid selection. Save
        /// ignores any other value apart from the final Tag assignment.
        /// </summary>
        private int mSaveState = 0;

        /// <summary>
        /// Save refuses to run while this is false. btnNew_Click and fillItems set it, and
        /// cleanItems clears it.
        /// </summary>
        private bool clickNew = false;

        public oDoorActionCam()
        {
            InitializeComponent();

            // Both Tags start as "0" so Delete and Save read 0 through getNumeric before anything
            // is selected.
            txtName.Tag = "0";
            langTab.Tag = "0";
        }

        /// <summary>
        /// Rebinds every combo box, which resets their selections. Callers therefore call it
        /// through setDisplay before they set any value. The KNX function list keeps only keys 1
        /// and 2 of the KNX action types.
        /// </summary>
        public void cmbFill()
        {
            cmbKNX_func.DataSource = myDefs.listActionLogicActionType_KNX.Where(x => x.Key == 1 || x.Key == 2).ToList();
            cmbKNX_func.ValueMember = "Key";
            cmbKNX_func.DisplayMember = "Value";
            cmbKNX_func.SelectedIndex = 0;

            // Binding the EIO device list selects its "Choose" row. Its Id 0 makes fill_EIO_Adress
            // return, so the VIN address list is left as it was.
            fillEIODevices();
            fillLogicDevicesOutPutTypeComboBoxByEIO();
            fillIOAdress();

            fillIOAdress();
            fillDeviceTypes();
            fillEIOFunction();




        }

        /// <summary>
        /// Lists the Preset rows with Id 1, 2, 5 or 10, bound by PresetId. The device-type handler
        /// and Save read the selected value as 1 for KNX, 2 for I/O, 5 for URL and 10 for EIO.
        /// </summary>
        public void fillDeviceTypes()
        {
            try
            {
                string sql = "select * from Preset where PresetType=1 AND Id in (1,2,5,10) ";
                DataTable dtList = myDefs.dbResidence.dtfill(sql);
                cmbDeviceType.ValueMember = "PresetId";
                cmbDeviceType.DisplayMember = "PresetName";

                // DataSource is assigned after ValueMember and DisplayMember, so the first bound
                // row already exposes PresetId through SelectedValue when the change handler
                // fires.
                cmbDeviceType.DataSource = dtList;
            }
            catch (Exception er)
            {
                MessageBox.Show(myFunc._(LanguageString.ErrorWhileFillingDeviceTypes) + er.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the fixed I/O output list. The Value column is a string column, so its values are
        /// "0" for Choose, then "1" to "3" for OUT1 to OUT3. Save stores the chosen value as
        /// SetAddress1.
        /// </summary>
        private void fillIOAdress()
        {
            DataTable dtAdress = new DataTable();
            dtAdress.Columns.Add("Value");
            dtAdress.Columns.Add("Text");
            DataRow dr1 = dtAdress.NewRow();
            dr1[0] = 0;
            dr1[1] = myFunc._(LanguageString.Choose);
            dtAdress.Rows.Add(dr1);
            dr1 = dtAdress.NewRow();

            dr1[0] = "1";
            dr1[1] = "OUT1";
            dtAdress.Rows.Add(dr1);
            dr1 = dtAdress.NewRow();
            dr1[0] = "2";
            dr1[1] = "OUT2";
            dtAdress.Rows.Add(dr1);
            dr1 = dtAdress.NewRow();
            dr1[0] = "3";
            dr1[1] = "OUT3";
            dtAdress.Rows.Add(dr1);

            // The stored SetAddress1 is selected again in fillItems through
            // getNumeric(...).ToString(), for example "2" gives OUT2, so these values must stay
            // plain digit strings.
            cmbIO_Address.ValueMember = "Value";
            cmbIO_Address.DisplayMember = "Text";
            cmbIO_Address.DataSource = dtAdress;
            cmbIO_Address.SelectedIndex = 0;

        }

        /// <summary>
        /// Rebuilds the EIO address list for the selected EIO device. It does nothing when the
        /// device id is below 1, or when the looked-up maximum is below 1; the old items then stay
        /// in place.
        /// </summary>
        private void fill_EIO_Adress()
        {
            int EIOId = myFunc.getNumeric(cmbEIO_Devices.SelectedValue.ToString());
            if (EIOId < 1)
                return;
            int maxCon = 0;

            // The database is opened only around this attribute read. The type read here indexes
            // DeviceEIOMaxCon.
            myDefs.dbResidence.Open();
            int EIOType = myFunc.getNumeric(myDefs.dbResidence.getDeviceAttribute(EIOId, "Type"));
            myDefs.dbResidence.Close();
            maxCon = myDefs.DeviceEIOMaxCon[EIOType];

            if (maxCon < 1)
                return;

            // The list starts with a "null" entry, then VIN1 to VINmax. For a maximum of 4 the
            // items are "null", "VIN1", "VIN2", "VIN3" and "VIN4", at indexes 0 to 4. Save stores
            // the item text as SetAddress1, and fillItems finds it again with IndexOf.
            cmbEIO_Adress.Items.Clear();
            cmbEIO_Adress.Items.Add("null");

            for (int i = 1; i <= maxCon; i++)
            {
                cmbEIO_Adress.Items.Add("VIN" + i.ToString());
            }

            cmbEIO_Adress.SelectedIndex = 0;
        }

        /// <summary>
        /// The EIO and I/O function combos get the same keys 1 and 2 as the KNX function combo.
        /// Save writes the chosen key into DoorActions.Value, and fillItems restores it from the
        /// grid's Value column.
        /// </summary>
        public void fillEIOFunction()
        {
            cmbEIO_Function.DataSource = myDefs.listActionLogicActionType_KNX.Where(x => x.Key == 1 || x.Key == 2).ToList();
            cmbEIO_Function.ValueMember = "Key";
            cmbEIO_Function.DisplayMember = "Value";
            cmbEIO_Function.SelectedIndex = 0;

            cmbIO_Func.DataSource = myDefs.listActionLogicActionType_KNX.Where(x => x.Key == 1 || x.Key == 2).ToList();
            cmbIO_Func.ValueMember = "Key";
            cmbIO_Func.DisplayMember = "Value";
            cmbIO_Func.SelectedIndex = 0;
        }

        /// <summary>
        /// Lists top-level devices of DeviceType 10, meaning those whose ParentId is null or 0, as
        /// possible EIO parents. Save links a new EIO action device under the chosen one through
        /// setParentId.
        /// </summary>
        private void fillEIODevices()
        {
            try
            {
                string sql = "select Id, Name from Devices  WHERE (ParentId IS NULL OR ParentId=0) AND DeviceType=10";
                DataTable dtList = myDefs.dbResidence.dtfill(sql);

                // A "Choose" row with Id 0 goes first, so index 0 means no device. Save rejects an
                // EIO action whose device id is below 1.
                DataRow drEmpty = dtList.NewRow();
                drEmpty[0] = 0;
                drEmpty[1] = myFunc._(LanguageString.Choose);
                dtList.Rows.InsertAt(drEmpty, 0);

                // Binding failures and query failures show different messages: the inner catch
                // covers binding, the outer one the query.
                try
                {
                    cmbEIO_Devices.ValueMember = "Id";
                    cmbEIO_Devices.DisplayMember = "Name";

                    cmbEIO_Devices.DataSource = dtList;
                    cmbEIO_Devices.SelectedIndex = 0;
                }
                catch (Exception er)
                {
                    MessageBox.Show(myFunc._(LanguageString.ErrorWhileFillingEIODEvicesErrorMessage) + er.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(myFunc._(LanguageString.CouldNotAccessEIODevicesErrorMEssage) + er.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Offers EIO function types 1, 2 and 7 behind a "Choose" entry with key 0. Save stores the
        /// chosen key as the device's EIOOutputType attribute.
        /// </summary>
        public void fillLogicDevicesOutPutTypeComboBoxByEIO()
        {

            KeyValuePair<int, string> Choose = new KeyValuePair<int, string>(0, myFunc._(LanguageString.Choose));
            List<KeyValuePair<int, string>> outPutComboBoxList = new List<KeyValuePair<int, string>>();
            outPutComboBoxList.AddRange(myDefs.listEIOFunctionType.Where(x => x.Key == 1 || x.Key == 2 || x.Key == 7).ToArray());
            outPutComboBoxList.Insert(0, Choose);

            cmbEIO_OutputFunc.DataSource = outPutComboBoxList;
            cmbEIO_OutputFunc.ValueMember = "Key";
            cmbEIO_OutputFunc.DisplayMember = "Value";
            cmbEIO_OutputFunc.SelectedIndex = 0;

        }

        /// <summary>
        /// Refills all the lists. btnNew_Click and fillItems call it before they load any values
        /// into the combo boxes.
        /// </summary>
        public void setDisplay()
        {

            cmbFill();
        }

        private void cmbEIO_Devices_SelectedIndexChanged(object sender, EventArgs e)
        {
            fill_EIO_Adress();
        }

        /// <summary>
        /// On OK, cleanItems runs first because it resets mSaveState, mFromVirtual, clickNew and
        /// mSelectedDefinedControlId. The insert state is then set. Checking optControls links the
        /// control chosen in the dialog (mode 2); otherwise a new device will be created (mode 1).
        /// On cancel only mSaveState is reset.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            frmDoorActionDevNew frm = new frmDoorActionDevNew(BaseType);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                cleanItems();
                clickNew = true;
                langTab.Clear();
                txtName.Tag = 0;
                mSaveState = 1;
                if (frm.optControls.Checked)
                {
                    mSelectedDefinedControlId = Convert.ToInt32(frm.cbControlsToScenario.SelectedValue);
                    mFromVirtual = 2;
                }
                else
                {
                    mFromVirtual = 1;
                }
                setDisplay();

                // cleanItems has zeroed mSelectedDefinedControlId, so only the link path reaches
                // this call, and only with a control id above 0.
                if (mSelectedDefinedControlId > 0)
                {
                    fillItemsFromDeviceTable(mSelectedDefinedControlId);
                }
            }
            else
            {
                mSaveState = 0;
            }
        }

        /// <summary>
        /// Copies a linked control's name, language, type and address into the editor, then
        /// disables those fields. In link mode Save writes only the DoorActions row, so the
        /// control's own data is not edited here. A load that leaves id below 1 shows a message and
        /// changes nothing.
        /// </summary>
        public void fillItemsFromDeviceTable(int id)
        {
            try
            {
                cDevice device = new cDevice();
                device.load(myDefs.dbResidence, id);
                if (device.id < 1)
                {
                    MessageBox.Show(myFunc._(LanguageString.NotAccessDevice));
                    return;
                }
                txtName.Text = device.name;
                langTab.Display(device.langId.ToString());
                // SelectedValue is matched by value and type, so the long cast must match the type
                // of the bound PresetId column. Setting it fires
                // cmbDeviceType_SelectedIndexChanged, which shows the group box for this type.
                cmbDeviceType.SelectedValue = (long)device.deviceType;
                cmbDeviceType.Enabled = false;
                txtName.Enabled = false;

                if (device.deviceType == 1)
                {
                    // Save writes this attribute through getAdressDeBi, and the display reads it
                    // back through getAdressBiDe.
                    txtKNX_Address.Text = myFunc.getAdressBiDe(device.Attributes["SetAddress1"].value);
                    txtKNX_Address.Enabled = false;


                }
                else if (device.deviceType == 2)
                {
                    cmbIO_Address.SelectedValue = myFunc.getNumeric(device.Attributes["SetAddress1"].value).ToString();

                    cmbIO_Address.Enabled = false;
                }
                else if (device.deviceType == 10)
                {


                    // IndexOf returns -1 when the stored text is not in the current VIN list.
                    // Setting SelectedIndex to -1 leaves the combo with no selection.
                    cmbEIO_Adress.SelectedIndex = cmbEIO_Adress.Items.IndexOf(device.Attributes["SetAddress1"].value);
                    cmbEIO_Adress.Enabled = false;
                    cmbEIO_Devices.Enabled = false;
                    cmbEIO_OutputFunc.Enabled = false;
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(myFunc._(LanguageString.CouldNotAccessControl) + er.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region FILL


        /// <summary>
        /// Returns the editor to its idle state. Mode fields, Tags and enabled flags are reset
        /// before the values. Combo boxes with no items yet are skipped so that indexes are not set
        /// on empty lists.
        /// </summary>
        public void cleanItems()
        {
            mSaveState = 0;
            mFromVirtual = 0;
            clickNew = false;
            txtName.Text = "";
            // txtName.Tag is what Delete reads as the selected device, and langTab.Tag is what
            // Save reads as langId, so zeroing both ends any previous selection.
            txtName.Tag = 0;
            langTab.Tag = 0;
            langTab.Tag = 0;
            txtName.Enabled = true;
            cmbDeviceType.Enabled = true;
            mSelectedDefinedControlId = 0;
  
            Application.DoEvents();


            cmbDeviceType.Visible = true;
            lblDevType.Visible = true;
            cmbDeviceType.Enabled = true;
            txtKNX_Address.Enabled = true;
            cmbIO_Address.Enabled = true;
            cmbEIO_Devices.Enabled = true;
            cmbEIO_Adress.Enabled = true;
            cmbEIO_OutputFunc.Enabled = true;

            txtViewOrder.Text = "";
            // Selecting the first device type fires the device-type handler, which shows the
            // matching group box. gbKNXDoorBell is then shown again and moved to the shared spot
            // at (9, 123).
            if (cmbDeviceType.Items.Count > 0) cmbDeviceType.SelectedIndex = 0;

            gbKNXDoorBell.Visible = true;
            gbKNXDoorBell.Location = new Point(9, 123);
            if (cmbKNX_func.Items.Count > 0) cmbKNX_func.SelectedIndex = 0;
            txtKNX_Address.Text = "";

            if (cmbIO_Func.Items.Count > 0) cmbIO_Func.SelectedIndex = 0;
            if (cmbIO_Address.Items.Count > 0) cmbIO_Address.SelectedIndex = 0;

            if (cmbEIO_Devices.Items.Count > 0) cmbEIO_Devices.SelectedIndex = 0;
            if (cmbEIO_Adress.Items.Count > 0) cmbEIO_Adress.SelectedIndex = 0;
            if (cmbEIO_OutputFunc.Items.Count > 0) cmbEIO_OutputFunc.SelectedIndex = 0;

            langTab.Clear();
        }

        #endregion

        /// <summary>
        /// Shows the group box for the selected device type at the shared position (9, 123) and
        /// hides the others. For example, value 10 shows only the EIO box. Any value other than 1,
        /// 2, 5 or 10 leaves visibility unchanged.
        /// </summary>
        private void cmbDeviceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((BaseType == BASE_MODE.CONTACT) && !(mFunctionType == DEVICE))
                return;

            cmbDeviceType.Visible = true;
            lblDevType.Visible = true;
            int Selection = myFunc.getNumeric(cmbDeviceType.SelectedValue.ToString());


            if (Selection == 1)
            {

                gbEIODoorBell.Visible = false;
                gbIODoorBell.Visible = false;
                gbKNXDoorBell.Visible = true;
                gbUrlDoorBell.Visible = false;

                
                gbKNXDoorBell.Location = new Point(9, 123);
            }
            else if (Selection == 2)
            {
                gbEIODoorBell.Visible = false;
                gbKNXDoorBell.Visible = false;
                gbIODoorBell.Visible = true;
                gbUrlDoorBell.Visible = false;

                gbIODoorBell.Location = new Point(9, 123);

            }
            else if (Selection == 10)
            {

                gbKNXDoorBell.Visible = false;
                gbIODoorBell.Visible = false;
                gbEIODoorBell.Visible = true;
                gbUrlDoorBell.Visible = false;
                gbEIODoorBell.Location = new Point(9, 123);
            }
            else if (Selection == 5)
            {
                gbKNXDoorBell.Visible = false;
                gbIODoorBell.Visible = false;
                gbEIODoorBell.Visible = false;
                gbUrlDoorBell.Visible = true;
                gbUrlDoorBell.Location = new Point(9, 123);
            }
        }

        /// <summary>
        /// Stores the parent id, then loads the DoorActions rows with that Id joined to their
        /// device names. Every column except Name, at index 1, is hidden. The column order must
        /// match the SELECT, because dgvList_CellClick reads cells 2, 4 and 5 by position.
        /// </summary>
        public void fillDgv(int _parentId)
        {
            ParentId = _parentId;
            try
            {
                string sql = "SELECT DoorActions.Id, Devices.Name,DoorActions.DeviceId,DoorActions.Key,DoorActions.Value,DoorActions.ViewOrder FROM DoorActions INNER JOIN Devices ON Devices.Id = DoorActions.DeviceId Where DoorActions.Id=" + ParentId.ToString();
                DataTable dt = myDefs.dbResidence.dtfill(sql);
                dgvList.DataSource = dt;
                dgvList.Columns[0].Visible = false;
                dgvList.Columns[2].Visible = false;
                dgvList.Columns[3].Visible = false;
                dgvList.Columns[4].Visible = false;
                dgvList.Columns[5].Visible = false;

                // New is disabled once more than one row exists. For example, 2 rows disable it,
                // while 0 or 1 row enable it.
                if (dt.Rows.Count > 1) btnNew.Enabled = false;
                else btnNew.Enabled = true;

                // Clears the editor after each reload, so saving or deleting always ends with no
                // selection.
                cleanItems();
            }
            catch (Exception er)
            {
                MessageBox.Show(myFunc._(LanguageString.ThereIsAProblemFillingTheDoorActions) + " : " + er.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Cell 2 is DoorActions.DeviceId, cell 4 is Value (the function key) and cell 5 is
            // ViewOrder, following the order of the SELECT in fillDgv.
            int id = Convert.ToInt32(dgvList.CurrentRow.Cells[2].Value);

            int function = Convert.ToInt32(dgvList.CurrentRow.Cells[4].Value);
            int vieworder = Convert.ToInt32(dgvList.CurrentRow.Cells[5].Value);
            fillItems(id, function, vieworder);
        }

        /// <summary>
        /// Loads one listed action for editing. It switches to update mode, stores the device id in
        /// txtName.Tag for Delete, and picks mFromVirtual from the device's objectType: 25 or 26
        /// means owned, anything else means linked. It then refills the lists and restores the
        /// values for that device type.
        /// </summary>
        public void fillItems(int id, int function, int vieworder)
        {
            cleanItems();
            txtName.Tag = id;
            mSaveState = 2;
            try
            {
                cDevice device = new cDevice();
                device.load(myDefs.dbResidence, id);
                // Save creates owned devices with objectType 25, so such devices reload as mode 1
                // and can have their own attributes edited.
                if (device.objectType == 26
                    || device.objectType == 25)
                {
                    mFromVirtual = 1;
                }
                else
                {
                    mFromVirtual = 2;
                }
                // The combo boxes are rebound here, before any values are set; setting the values
                // first would lose them when the lists are rebuilt.
                setDisplay();

                txtName.Text = device.name;
                txtViewOrder.Text = vieworder.ToString();
                langTab.Display(device.langId.ToString());
                // The language id goes into langTab.Tag, so Save starts from the device's existing
                // translation item.
                langTab.Tag = device.langId;

                // If the device did not load, only the name, view order and language are shown.
                // mSelectedDefinedControlId stays 0, yet clickNew is still set below.
                if (device.id > 0)
                {
                    mSelectedDefinedControlId = device.id;

                    cmbDeviceType.SelectedValue = (long)device.deviceType;

                    if (device.deviceType == 1)
                    {

                        // function is an int, matching the int keys of the KeyValuePair list, so
                        // the saved key selects the right entry.
                        cmbKNX_func.SelectedValue = function;
                        txtKNX_Address.Text = myFunc.getAdressBiDe(device.Attributes["SetAddress1"].value);
                        // Linked controls keep their address, name and type locked. Owned devices
                        // keep those fields enabled, so Save's mode 1 update can rewrite them.
                        if (mFromVirtual == 2)
                        {
                            txtKNX_Address.Enabled = false;
                            txtName.Enabled = false;
                            cmbDeviceType.Enabled = false;
                        }
                        else
                        {
                            txtKNX_Address.Enabled = true;
                            txtName.Enabled = true;
                            cmbDeviceType.Enabled = true;
                        }


                    }
                    else if (device.deviceType == 2)
                    {
                        cmbIO_Func.SelectedValue = function;

                        cmbIO_Address.SelectedValue = myFunc.getNumeric(device.Attributes["SetAddress1"].value).ToString();

                        if (mFromVirtual == 2)
                        {
                            cmbIO_Address.Enabled = false;
                            txtName.Enabled = false;
                            cmbDeviceType.Enabled = false;
                        }
                        else
                        {
                            cmbIO_Address.Enabled = true;
                            txtName.Enabled = true;
                            cmbDeviceType.Enabled = true;
                        }

                    }
                    else if (device.deviceType == 10)
                    {

                        // The EIO device must be selected first. Its change handler rebuilds the
                        // VIN list, and the address lookup by IndexOf two steps later searches
                        // that list.
                        cmbEIO_Devices.SelectedValue = (long)device.parentId;

                        // EIOOutputType is converted to int to match the int keys of the
                        // output-function list.
                        cmbEIO_OutputFunc.SelectedValue = myFunc.getNumeric(device.Attributes["EIOOutputType"].value);

                        cmbEIO_Adress.SelectedIndex = cmbEIO_Adress.Items.IndexOf(device.Attributes["SetAddress1"].value);

                        cmbEIO_Function.SelectedValue = function;


                        if (mFromVirtual == 2)
                        {
                            cmbEIO_Adress.Enabled = false;
                            cmbEIO_Devices.Enabled = false;
                            cmbEIO_OutputFunc.Enabled = false;
                            txtName.Enabled = false;
                            cmbDeviceType.Enabled = false;
                        }
                        else
                        {

                            cmbEIO_Adress.Enabled = true;
                            cmbEIO_Devices.Enabled = true;
                            cmbEIO_OutputFunc.Enabled = true;
                            txtName.Enabled = true;
                            cmbDeviceType.Enabled = true;
                        }
                    }
                    else if (device.deviceType == 5)
                    {

                        // For URL devices only the address text is restored, and the other fields
                        // stay as cleanItems left them.
                        txtUrlAddress.Text = device.Attributes["UrlAddress"].value;
                    }





                }

                // Enables Save for this action.
                clickNew = true;

            }
            catch (Exception er)
            {
                MessageBox.Show(myFunc._(LanguageString.ThereIsAPRoblemFillingTheControls) + er.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A separate connection is opened from the shared database's connection string.
            // Everything Save writes commits or rolls back as one unit on it.
            SQLiteConnection sqlCon = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString);
            SQLiteTransaction sqlTran = null;
            SQLiteCommand command = null;
            try
            {
                sqlCon.Open();

                sqlTran = sqlCon.BeginTransaction();
                command = sqlCon.CreateCommand();
                command.Transaction = sqlTran;

                // If Save returns early after a validation message, nothing has been written. The
                // empty transaction still commits, and the refresh below clears the editor.
                Save(command);

                sqlTran.Commit();

                // Translations are written only after a successful commit, under the langId of
                // the saved device.
                if (langId > 0)
                    langTab.UpdateValues("Name", "Devices", "LangId", langId);

                // The grid is reloaded from the committed data. This also resets the selection
                // state through cleanItems.
                fillDgv(ParentId);
                cleanItems();


                sqlCon.Close();

            }
            catch (SQLiteException err)
            {
                // On a SQLite error the transaction is rolled back. A failed rollback gets its own
                // message, and the transaction is always disposed.
                MessageBox.Show(myFunc._(LanguageString.ThereIsMistaleWhileAddingCheckTheParametersErrorMessage) + err.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);

                if (sqlTran != null)
                {
                    try
                    {
                        sqlTran.Rollback();
                    }
                    catch (SQLiteException e1)
                    {
                        MessageBox.Show(myFunc._(LanguageString.TransactionRollbackFailedErrorMessage) + e1.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }
                    finally
                    {
                        sqlTran.Dispose();
                        // It is set to null so the outer finally does not dispose it a second
                        // time.
                        sqlTran = null;
                    }
                }
            }
            catch (Exception er)
            {
                // Any other failure, including the exceptions Save throws for a missing language
                // id or EIO device, rolls back the same way.
                MessageBox.Show(myFunc._(LanguageString.ThereIsAMistakeWhileAddingErrorMessage) + er.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);

                if (sqlTran != null)
                {
                    try
                    {
                        sqlTran.Rollback();
                    }
                    catch (SQLiteException e1)
                    {
                        MessageBox.Show(myFunc._(LanguageString.TransactionRollbackFailedErrorMessage) + e1.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }
                    finally
                    {
                        sqlTran.Dispose();
                        sqlTran = null;
                    }
                }
            }
            finally
            {
                // Command, transaction and connection are disposed whether the save succeeded or
                // not.
                if (command != null)
                    command.Dispose();
                if (sqlTran != null)
                    sqlTran.Dispose();
                if (sqlCon != null)
                    sqlCon.Dispose();
            }
        }

        /// <summary>
        /// Writes the current editor state through the caller's transaction command. Insert or
        /// update comes from mSaveState. In mode 1 the device row, its attributes and its language
        /// item are written; in mode 2 only the DoorActions row is. Every path writes a DoorActions
        /// row keyed by ParentId and deviceId, and its ViewOrder is taken from the raw text box.
        /// </summary>
        public void Save(SQLiteCommand command)
        {
            object result = null;
            // The language id starts from langTab.Tag: 0 after New, or the loaded device's LangId
            // after a grid selection.
            langId = myFunc.getNumeric(langTab.Tag.ToString());

            // Both guards only show a message and return, so the caller still commits an empty
            // transaction.
            if (!clickNew)
            {
                MessageBox.Show(myFunc._(LanguageString.PleaseFirstClickNewORSelectAction));
                return;
            }
            if (txtName.Text.Length == 0)
            {
                MessageBox.Show(myFunc._(LanguageString.YouCouldNotAddAControlWithoutName));
                return;
            }

            // Selection is the device-type code: 1 for KNX, 2 for I/O, 5 for URL, 10 for EIO. Any
            // other code writes nothing.
            int Selection = myFunc.getNumeric(cmbDeviceType.SelectedValue.ToString());
            int deviceId = mSelectedDefinedControlId;

            if (mSaveState == 1)
            {

                // Builds a new owned device with objectType 25, which fillItems later recognises
                // as owned. It has no location, no parent and visibility 1, and its langId is
                // filled in below.
                if (mFromVirtual == 1)
                {
                    cDevice objectDevice = new cDevice();
                    objectDevice.id = 0;
                    objectDevice.name = txtName.Text;
                    objectDevice.objectType = 25;
                    objectDevice.iconResourcesId = 0;
                    objectDevice.deviceType = Selection;
                    objectDevice.locationId = 0;
                    objectDevice.visibility = 1;
                    objectDevice.isLogic = false;

                    objectDevice.langId = 0;

                    objectDevice.secondType = 1;
                    objectDevice.authLevel = 0;
                    objectDevice.parentId = 0;
                    objectDevice.secondType = 1;



                    // A new translation item takes the next free id. For example, if the highest
                    // ItemId in Languages is 57, the device gets 58.
                    if (deviceId == 0)
                    {
                        command.CommandText = "SELECT MAX(ItemId) FROM Languages";
                        result = command.ExecuteScalar();
                        // ExecuteScalar returns DBNull, not null, when Languages has no rows, so
                        // the value reaches getNumeric as an empty string. The check below decides
                        // whether it is usable.
                        if (result != null)
                        {
                            langId = myFunc.getNumeric(result.ToString()) + 1;
                        }
                        if (langId < 1)
                        {
                            throw new Exception(myFunc._(LanguageString.DidNotFindLanguageItemId));
                        }
                    }
                    else
                    {

                        // When a device id is already known, its existing LangId is reused. Only a
                        // missing or non-positive one falls back to the next free ItemId.
                        command.CommandText = "SELECT LangId FROM Devices Where Id=" + deviceId.ToString();
                        result = command.ExecuteScalar();
                        if (result != null)
                        {
                            langId = myFunc.getNumeric(result.ToString());
                        }

                        if (langId < 1)
                        {
                            command.CommandText = "SELECT MAX(ItemId) FROM Languages";
                            result = command.ExecuteScalar();
                            if (result != null)
                            {
                                langId = myFunc.getNumeric(result.ToString()) + 1;
                            }
                        }
                        if (langId < 1)
                        {
                            throw new Exception(myFunc._(LanguageString.DidNotFindLanguageItemId));
                        }
                    }

                    // langTab.Save returns the language id that is actually stored, and the device
                    // row is saved with that id.
                    langId = langTab.Save(command, langId, txtName.Text);
                    objectDevice.langId = langId;



                    // objectDevice.save returns the new device id. All attributes and the
                    // DoorActions row below are keyed by it.
                    deviceId = objectDevice.save(command);

                    if (Selection == 1)  // KNX
                    {

                        myFunc.isKNXAddress(txtKNX_Address.Text);


                        // Every type stores ActiveValue1 "01" and PassiveValue1 "00" next to its
                        // own address attribute. For KNX the address text is converted through
                        // getAdressDeBi before it is stored.
                        databaseManager.DeviceAttributeSave(command, deviceId, "SetAddress1", myFunc.getAdressDeBi(txtKNX_Address.Text), 0);

                        databaseManager.DeviceAttributeSave(command, deviceId, "ActiveValue1", "01", 0);
                        databaseManager.DeviceAttributeSave(command, deviceId, "PassiveValue1", "00", 0);




                        // Each action is stored as one DoorActions row with Key "FunctionType" and
                        // the chosen function key as its Value.
                        command.CommandText = " INSERT INTO DoorActions (Id,DeviceId,Key,Value, ViewOrder) VALUES " +
                                                                        " (@Id,@DeviceId,@Key, @Value, @ViewOrder)";
                        command.Parameters.AddWithValue("@Id", ParentId);
                        command.Parameters.AddWithValue("@DeviceId", deviceId);
                        command.Parameters.AddWithValue("@Key", "FunctionType");
                        command.Parameters.AddWithValue("@Value", cmbKNX_func.SelectedValue.ToString());
                        command.Parameters.AddWithValue("@ViewOrder", txtViewOrder.Text);
                        command.ExecuteNonQuery();


                    }
                    else if (Selection == 2)
                    {
                        // The I/O address is stored as the string value of the OUT entry, "1" to
                        // "3".
                        databaseManager.DeviceAttributeSave(command, deviceId, "SetAddress1", cmbIO_Address.SelectedValue.ToString(), 0);

                        databaseManager.DeviceAttributeSave(command, deviceId, "ActiveValue1", "01", 0);
                        databaseManager.DeviceAttributeSave(command, deviceId, "PassiveValue1", "00", 0);




                        command.CommandText = " INSERT INTO DoorActions (Id,DeviceId,Key,Value, ViewOrder) VALUES " +
                                                                        " (@Id,@DeviceId,@Key, @Value, @ViewOrder)";
                        command.Parameters.AddWithValue("@Id", ParentId);
                        command.Parameters.AddWithValue("@DeviceId", deviceId);
                        command.Parameters.AddWithValue("@Key", "FunctionType");
                        command.Parameters.AddWithValue("@Value", cmbIO_Func.SelectedValue.ToString());
                        command.Parameters.AddWithValue("@ViewOrder", txtViewOrder.Text);
                        command.ExecuteNonQuery();
                    }
                    else if (Selection == 10)
                    {


                        int EIOId = myFunc.getNumeric(cmbEIO_Devices.SelectedValue.ToString());

                        // Throwing here makes btnSave_Click roll back the device and language rows
                        // that this transaction has already written.
                        if (EIOId < 1)
                        {
                            throw new Exception(myFunc._(LanguageString.PleaseSelectEIODevice));
                        }


                        databaseManager.DeviceAttributeSave(command, deviceId, "EIOOutputType", cmbEIO_OutputFunc.SelectedValue.ToString(), 0);


                        // The visible text of the VIN entry is stored, for example "VIN3".
                        // fillItems finds it again by that text.
                        databaseManager.DeviceAttributeSave(command, deviceId, "SetAddress1", cmbEIO_Adress.Text, 0);

                        databaseManager.DeviceAttributeSave(command, deviceId, "ActiveValue1", "01", 0);
                        databaseManager.DeviceAttributeSave(command, deviceId, "PassiveValue1", "00", 0);

                        // The new device is put under the chosen EIO device; fillItems reads the
                        // parent back to reselect it.
                        cDevice.setParentId(command, deviceId, Convert.ToInt32(cmbEIO_Devices.SelectedValue));



                        command.CommandText = " INSERT INTO DoorActions (Id,DeviceId,Key,Value, ViewOrder) VALUES " +
                                                                        " (@Id,@DeviceId,@Key, @Value, @ViewOrder)";
                        command.Parameters.AddWithValue("@Id", ParentId);
                        command.Parameters.AddWithValue("@DeviceId", deviceId);
                        command.Parameters.AddWithValue("@Key", "FunctionType");
                        command.Parameters.AddWithValue("@Value", cmbEIO_Function.SelectedValue.ToString());
                        command.Parameters.AddWithValue("@ViewOrder", txtViewOrder.Text);
                        command.ExecuteNonQuery();

                    }
                    else if (Selection == 5)
                    {

                        // URL actions have no function choice, so Value is always "1".
                        databaseManager.DeviceAttributeSave(command, deviceId, "UrlAddress", txtUrlAddress.Text, 0);

                        databaseManager.DeviceAttributeSave(command, deviceId, "ActiveValue1", "01", 0);
                        databaseManager.DeviceAttributeSave(command, deviceId, "PassiveValue1", "00", 0);


                        command.CommandText = " INSERT INTO DoorActions (Id,DeviceId,Key,Value, ViewOrder) VALUES " +
                                                                        " (@Id,@DeviceId,@Key, @Value, @ViewOrder)";
                        command.Parameters.AddWithValue("@Id", ParentId);
                        command.Parameters.AddWithValue("@DeviceId", deviceId);
                        command.Parameters.AddWithValue("@Key", "FunctionType");
                        command.Parameters.AddWithValue("@Value", "1");
                        command.Parameters.AddWithValue("@ViewOrder", txtViewOrder.Text);
                        command.ExecuteNonQuery();
                    }


                }


                else if (mFromVirtual == 2)
                {
                    // A linked control keeps its own device rows, so only the link row to ParentId
                    // is inserted.
                    deviceId = mSelectedDefinedControlId;


                    if (Selection == 1)
                    {
                        command.CommandText = " INSERT INTO DoorActions (Id,DeviceId,Key,Value, ViewOrder) VALUES " +
                                                                      " (@Id,@DeviceId,@Key, @Value, @ViewOrder)";
                        command.Parameters.AddWithValue("@Id", ParentId);
                        command.Parameters.AddWithValue("@DeviceId", deviceId);
                        command.Parameters.AddWithValue("@Key", "FunctionType");
                        command.Parameters.AddWithValue("@Value", cmbKNX_func.SelectedValue.ToString());
                        command.Parameters.AddWithValue("@ViewOrder", txtViewOrder.Text);
                        command.ExecuteNonQuery();

                    }
                    else if (Selection == 2)
                    {
                        command.CommandText = " INSERT INTO DoorActions (Id,DeviceId,Key,Value, ViewOrder) VALUES " +
                                                                      " (@Id,@DeviceId,@Key, @Value, @ViewOrder)";
                        command.Parameters.AddWithValue("@Id", ParentId);
                        command.Parameters.AddWithValue("@DeviceId", deviceId);
                        command.Parameters.AddWithValue("@Key", "FunctionType");
                        command.Parameters.AddWithValue("@Value", cmbIO_Func.SelectedValue.ToString());
                        command.Parameters.AddWithValue("@ViewOrder", txtViewOrder.Text);
                        command.ExecuteNonQuery();

                    }
                    else if (Selection == 10)
                    {

                        command.CommandText = " INSERT INTO DoorActions (Id,DeviceId,Key,Value, ViewOrder) VALUES " +
                                                                      " (@Id,@DeviceId,@Key, @Value, @ViewOrder)";
                        command.Parameters.AddWithValue("@Id", ParentId);
                        command.Parameters.AddWithValue("@DeviceId", deviceId);
                        command.Parameters.AddWithValue("@Key", "FunctionType");
                        command.Parameters.AddWithValue("@Value", cmbEIO_Function.SelectedValue.ToString());
                        command.Parameters.AddWithValue("@ViewOrder", txtViewOrder.Text);
                        command.ExecuteNonQuery();
                    }
                    else if (Selection == 5)
                    {
                        // For URL, as for the other types, only the DoorActions link row is written.
                        command.CommandText = " INSERT INTO DoorActions (Id,DeviceId,Key,Value, ViewOrder) VALUES " +
                                                                      " (@Id,@DeviceId,@Key, @Value, @ViewOrder)";
                        command.Parameters.AddWithValue("@Id", ParentId);
                        command.Parameters.AddWithValue("@DeviceId", deviceId);
                        command.Parameters.AddWithValue("@Key", "FunctionType");
                        command.Parameters.AddWithValue("@Value", "1");
                        command.Parameters.AddWithValue("@ViewOrder", txtViewOrder.Text);
                        command.ExecuteNonQuery();

                    }
                }
            }
            else if (mSaveState == 2)
            {

                // The owned device's attributes are deleted and rewritten, so a type change (for
                // example KNX to URL) does not leave the old address attributes behind. Name and
                // DeviceType are updated in place.
                if (mFromVirtual == 1)
                {
                    databaseManager.DeviceAttributesDelete(command, deviceId);

                    command.CommandText = "Update Devices set Name=@Name,DeviceType=@DeviceType where Id=@Id";
                    command.Parameters.AddWithValue("@Name", txtName.Text);
                    command.Parameters.AddWithValue("@Id", deviceId);
                    command.Parameters.AddWithValue("@DeviceType", Selection);
                    command.ExecuteNonQuery();
                    deviceId = mSelectedDefinedControlId;

                    if (Selection == 1)  // KNX
                    {



                        databaseManager.DeviceAttributeSave(command, deviceId, "SetAddress1", myFunc.getAdressDeBi(txtKNX_Address.Text), 0);

                        databaseManager.DeviceAttributeSave(command, deviceId, "ActiveValue1", "01", 0);
                        databaseManager.DeviceAttributeSave(command, deviceId, "PassiveValue1", "00", 0);

                        // The link row is matched on both ParentId and deviceId, so other actions
                        // of the same parent are untouched.
                        command.CommandText = "Update DoorActions set Value=@Value,ViewOrder=@ViewOrder where DeviceId=@DeviceId and Id=@Id";
                        command.Parameters.AddWithValue("@Id", ParentId);
                        command.Parameters.AddWithValue("@DeviceId", deviceId);
                        command.Parameters.AddWithValue("@Value", cmbKNX_func.SelectedValue.ToString());
                        command.Parameters.AddWithValue("@ViewOrder", txtViewOrder.Text);
                        command.ExecuteNonQuery();


                    }
                    else if (Selection == 2)
                    {


                        databaseManager.DeviceAttributeSave(command, deviceId, "SetAddress1", cmbIO_Address.SelectedValue.ToString(), 0);

                        databaseManager.DeviceAttributeSave(command, deviceId, "ActiveValue1", "01", 0);
                        databaseManager.DeviceAttributeSave(command, deviceId, "PassiveValue1", "00", 0);



                        command.CommandText = "Update DoorActions set Value=@Value,ViewOrder=@ViewOrder where DeviceId=@DeviceId and Id=@Id";
                        command.Parameters.AddWithValue("@Id", ParentId);
                        command.Parameters.AddWithValue("@DeviceId", deviceId);
                        command.Parameters.AddWithValue("@Value", cmbIO_Func.SelectedValue.ToString());
                        command.Parameters.AddWithValue("@ViewOrder", txtViewOrder.Text);
                        command.ExecuteNonQuery();
                    }
                    else if (Selection == 10)
                    {

                        // The EIO update rewrites the output type, the VIN address and the parent
                        // link exactly as the insert does.
                        databaseManager.DeviceAttributeSave(command, deviceId, "EIOOutputType", cmbEIO_OutputFunc.SelectedValue.ToString(), 0);

                        databaseManager.DeviceAttributeSave(command, deviceId, "SetAddress1", cmbEIO_Adress.Text, 0);

                        databaseManager.DeviceAttributeSave(command, deviceId, "ActiveValue1", "01", 0);
                        databaseManager.DeviceAttributeSave(command, deviceId, "PassiveValue1", "00", 0);

                        cDevice.setParentId(command, deviceId, Convert.ToInt32(cmbEIO_Devices.SelectedValue));

                        command.CommandText = "Update DoorActions set Value=@Value,ViewOrder=@ViewOrder where DeviceId=@DeviceId and Id=@Id";
                        command.Parameters.AddWithValue("@Id", ParentId);
                        command.Parameters.AddWithValue("@DeviceId", deviceId);
                        command.Parameters.AddWithValue("@Key", "FuntionType");
                        command.Parameters.AddWithValue("@Value", cmbEIO_Function.SelectedValue.ToString());
                        command.Parameters.AddWithValue("@ViewOrder", txtViewOrder.Text);
                        command.ExecuteNonQuery();
                    }
                    else if (Selection == 5)
                    {
                        // The URL branch deletes the attributes again before it rewrites them; the
                        // end result is the same set of attributes.
                        databaseManager.DeviceAttributesDelete(command, deviceId);
                        databaseManager.DeviceAttributeSave(command, deviceId, "UrlAddress", txtUrlAddress.Text, 0);

                        databaseManager.DeviceAttributeSave(command, deviceId, "ActiveValue1", "01", 0);
                        databaseManager.DeviceAttributeSave(command, deviceId, "PassiveValue1", "00", 0);

                        command.CommandText = "Update DoorActions set Value=@Value,ViewOrder=@ViewOrder where DeviceId=@DeviceId and Id=@Id";
                        command.Parameters.AddWithValue("@Id", ParentId);
                        command.Parameters.AddWithValue("@DeviceId", deviceId);
                        command.Parameters.AddWithValue("@Value", "1");
                        command.Parameters.AddWithValue("@ViewOrder", txtViewOrder.Text);
                        command.ExecuteNonQuery();
                    }
                }
                else if (mFromVirtual == 2)
                {
                    // For linked controls an update changes only the function value and view order
                    // of the link row.
                    deviceId = mSelectedDefinedControlId;


                    if (Selection == 1)
                    {

                        command.CommandText = "Update DoorActions set Value=@Value,ViewOrder=@ViewOrder where DeviceId=@DeviceId and Id=@Id";
                        command.Parameters.AddWithValue("@Id", ParentId);
                        command.Parameters.AddWithValue("@DeviceId", deviceId);
                        command.Parameters.AddWithValue("@Value", cmbKNX_func.SelectedValue.ToString());
                        command.Parameters.AddWithValue("@ViewOrder", txtViewOrder.Text);
                        command.ExecuteNonQuery();


                    }
                    else if (Selection == 2)
                    {

                        command.CommandText = "Update DoorActions set Value=@Value,ViewOrder=@ViewOrder where DeviceId=@DeviceId and Id=@Id";
                        command.Parameters.AddWithValue("@Id", ParentId);
                        command.Parameters.AddWithValue("@DeviceId", deviceId);
                        command.Parameters.AddWithValue("@Value", cmbIO_Func.SelectedValue.ToString());
                        command.Parameters.AddWithValue("@ViewOrder", txtViewOrder.Text);
                        command.ExecuteNonQuery();
                    }
                    else if (Selection == 10)
                    {


                        command.CommandText = "Update DoorActions set Value=@Value,ViewOrder=@ViewOrder where DeviceId=@DeviceId and Id=@Id";
                        command.Parameters.AddWithValue("@Id", ParentId);
                        command.Parameters.AddWithValue("@DeviceId", deviceId);
                        command.Parameters.AddWithValue("@Key", "FuntionType");
                        command.Parameters.AddWithValue("@Value", cmbEIO_Function.SelectedValue.ToString());
                        command.Parameters.AddWithValue("@ViewOrder", txtViewOrder.Text);
                        command.ExecuteNonQuery();

                    }
                    else if (Selection == 5)
                    {
                        command.CommandText = "Update DoorActions set Value=@Value,ViewOrder=@ViewOrder where DeviceId=@DeviceId and Id=@Id";
                        command.Parameters.AddWithValue("@Id", ParentId);
                        command.Parameters.AddWithValue("@DeviceId", deviceId);
                        command.Parameters.AddWithValue("@Value", "1");
                        command.Parameters.AddWithValue("@ViewOrder", txtViewOrder.Text);
                        command.ExecuteNonQuery();
                    }
                }

            }

            // The saved device id is left in txtName.Tag, where Delete reads it. btnSave_Click's
            // refresh then resets the Tag to 0 through cleanItems.
            txtName.Tag = deviceId;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // A Tag of 0 means nothing is selected. The rows themselves are found by
            // mSelectedDefinedControlId and ParentId.
            int deviceId = myFunc.getNumeric(txtName.Tag.ToString());

            if (deviceId == 0)
            {
                MessageBox.Show(myFunc._(LanguageString.YouMustSelectADoorActionBeforeDelete));
                return;
            }

            if (MessageBox.Show(myFunc._(LanguageString.DoYouWantToDeleteDoorAction), LanguageString.Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SQLiteConnection sqlCon = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString);
                SQLiteTransaction sqlTran = null;
                SQLiteCommand command = null;
                try
                {
                    sqlCon.Open();

                    sqlTran = sqlCon.BeginTransaction();
                    command = sqlCon.CreateCommand();
                    command.Transaction = sqlTran;

                    // An owned device is deleted through DeviceDelete, together with its link row.
                    // A linked control loses only its link row. Both run in one transaction.
                    if (mFromVirtual == 1)
                    {
                        myDefs.dbResidence.DeviceDelete(command, mSelectedDefinedControlId);

                        command.CommandText = "Delete from DoorActions where Id=@Id and DeviceId=@DeviceId";
                        command.Parameters.AddWithValue("@Id", ParentId);
                        command.Parameters.AddWithValue("@DeviceId", mSelectedDefinedControlId);
                    }
                    else if (mFromVirtual == 2)
                    {
                        command.CommandText = "Delete from DoorActions where Id=@Id and DeviceId=@DeviceId";
                        command.Parameters.AddWithValue("@Id", ParentId);
                        command.Parameters.AddWithValue("@DeviceId", mSelectedDefinedControlId);
                    }
                    // The DoorActions delete runs for both modes after its parameters have been
                    // set.
                    command.ExecuteNonQuery();

                    // After the commit the editor is cleared and the grid reloaded. Only SQLite
                    // errors are caught here; they trigger a rollback.
                    sqlTran.Commit();
                    cleanItems();

                    fillDgv(ParentId);

                }
                catch (SQLiteException err)
                {
                    MessageBox.Show(myFunc._(LanguageString.ThereIsAMistakeWhileDeletingLocationErrorMessage) + err.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    if (sqlTran != null)
                    {
                        try
                        {
                            sqlTran.Rollback();
                        }
                        catch (SQLiteException e1)
                        {
                            MessageBox.Show(myFunc._(LanguageString.TransactionRollbackFailedErrorMessage) + e1.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);

                        }
                        finally
                        {
                            sqlTran.Dispose();
                        }
                    }
                }
                finally
                {
                    if (command != null)
                        command.Dispose();
                    if (sqlCon != null)
                        sqlCon.Dispose();
                }
            }
        }



        /// <summary>
        /// Paints a diagonal gradient from WhiteSmoke to White behind the General tab. It uses the
        /// whole control's ClientRectangle for the brush and for the fill area.
        /// </summary>
        private void tabPage3_Paint(object sender, PaintEventArgs e)
        {
            using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle,
                Color.WhiteSmoke, Color.White, LinearGradientMode.ForwardDiagonal))
            {
                e.Graphics.FillRectangle(brush, this.ClientRectangle);
            }
        }

        private void cmbKNX_func_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Replaces the designer captions with LanguageString values once the control loads.
        /// Tooltips keep their designer text.
        /// </summary>
        private void oDoorActionCam_Load_1(object sender, EventArgs e)
        {
            btnNew.Text = LanguageString.NewF5;
            btnSave.Text = LanguageString.SaveEnter;
            btnDelete.Text = LanguageString.DeleteDel;

            tabPage3.Text = LanguageString.General;
            tabPage4.Text = LanguageString.Details;

            lblAC_Item_Name.Text = LanguageString.Name;
            lblDevType.Text = LanguageString.DevicesType;
            lblAC_Item_Order.Text = LanguageString.ViewOrder;

            gbUrlDoorBell.Text = LanguageString.URL;

            lblUrlAddress.Text = LanguageString.Address;



            gbKNXDoorBell.Text = LanguageString.KNX;
            metroLabel2.Text = LanguageString.Function;
            metroLabel143.Text = LanguageString.Address;

            gbEIODoorBell.Text = LanguageString.EIO;
            metroLabel5.Text = LanguageString.EIODevices;
            metroLabel15.Text = LanguageString.Function;
            metroLabel6.Text = LanguageString.OutputFunction;
            lblEIOA1.Text = LanguageString.Address;

            gbIODoorBell.Text = LanguageString.IO;
            metroLabel138.Text = LanguageString.Function;
            metroLabel137.Text = LanguageString.Address;

            groupBox19.Text = LanguageString.List;
        }

        private void tabPage3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the ESF file picker as a modal dialog. A non-empty SelectedAddress replaces the
        /// KNX address text; an empty one leaves the text unchanged.
        /// </summary>
        private void btnEsf_Click(object sender, EventArgs e)
        {
            var forESFFile = new Views.FormEsfFile.FormEsfFile();
            forESFFile.ShowDialog();

            if (!string.IsNullOrEmpty(forESFFile.SelectedAddress))
            {
                txtKNX_Address.Text = forESFFile.SelectedAddress;
            }
        }
    }
}
