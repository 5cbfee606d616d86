/*
 * Edits one device record of the residence database. oLoad localizes the captions and binds the
 * device type, EIO device, IO address, output function and icon lists; Fill_Controls_Items then
 * loads a stored device into the controls, and Save writes it back. The selected device type (1
 * switch, 2 gauge, 5 URL, 10 EIO) decides which fields are shown, which attributes are saved and
 * how stored attributes are read back. txtControlsName.Tag holds the id of the device being
 * edited, with 0 meaning not stored yet, and Clean_Controls_Items, Fill_Controls_Items and Save
 * all share it. Save writes the Devices row, its attribute rows and the language texts in one
 * SQLite transaction on its own connection. For EIO devices, setEIO_label rebuilds the four
 * address lists from the output function and the parent device's channel count, and EIO_SetDisplay
 * and EIO_Save map those lists to and from the stored address keys.
 */
using nortalio.controls;
using PanelConfigurator.Langs;
using PanelConfigurator.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PanelConfigurator.uc.Cam
{
    public partial class oGeneralDevice : UserControl
    {
        /// <summary>
        /// Only builds the designer layout; the lists stay empty and the captions stay in English
        /// until oLoad is called.
        /// </summary>
        public oGeneralDevice()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Must run before Fill_Controls_Items or Save, because both select items by value from the
        /// lists bound here and read SelectedValue from them.
        /// </summary>
        public void oLoad()
        {
            // The captions set in the designer are replaced by localized strings; the device type
            // handler later overwrites lblSetAdres1 again.
            tabPage3.Text = LanguageString.General;
            lblIcon.Text = LanguageString.Icon;
            tabPage4.Text = LanguageString.Details;
            metroLabel12.Text = LanguageString.Name;
            label4.Text = LanguageString.DeviceType;
            label14.Text = LanguageString.ViewOrder;
            lblActiveValue1.Text = LanguageString.ActiveValue;
            lblSetAdres1.Text = LanguageString.SwitchGAddress;
            lblFBAdress.Text = LanguageString.FBSwitchGAddress;
            metroLabel1.Text = LanguageString.FBSwitchGAddress;
            chkIsReverse.Text = LanguageString.IsReverse;
            lblReverseTime.Text = LanguageString.ReverseTime;
            metroLabel2.Text = LanguageString.SwitchGAddress;
            chkIsDimmer.Text = LanguageString.IsDimmer;
            lblPassiveValue1.Text = LanguageString.PassiveValue;
            metroLabel5.Text = LanguageString.EIODevices;
            metroLabel6.Text = LanguageString.OutputFunction;
            lblControlUrlSecurity.Text = LanguageString.Security;
            lblControlUrlUserName.Text = LanguageString.UrlUserName;
            lblControlUrlPassword.Text = LanguageString.UrlPassword;
            checkBoxShowPassword.Text= LanguageString.ShowPassword;
            // Device types are bound first, then the EIO parent devices, the gauge IO lists and
            // the EIO output functions. fill_EIO_Function selects its first entry, which runs
            // setEIO_label against the EIO device list that is already bound.
            fill_DeviceTypes_ComboBox();
            fill_EIO_Devices();
            fill_INOUT_cmb();
            fill_EIO_Function();
            // Loads the icon images into the owner-drawn combo and preselects the first entry;
            // Save reads the chosen entry's value as the icon resource id.
            cResourcecAssets.FillImgCmb(ref icbIconControl, 28);
            icbIconControl.SelectedIndex = 0;
        }
        /// <summary>
        /// Binds the device type combo to Preset rows of type 1, limited to ids 1, 2, 5 and 10, the
        /// types handled by the switch statements in this control. PresetId becomes the
        /// SelectedValue that Save and the change handler read.
        /// </summary>
        private void fill_DeviceTypes_ComboBox()
        {
            // Kontrol Tipleri(Anahtar, Dimmer vb..) Fill edilir.
            string strSQL = "select * from Preset where PresetType=1 AND PresetId in (1,2,5,10) ";
            // The query runs outside the try block, so only errors during binding are caught and
            // shown here.
            var dt = myDefs.dbResidence.dtfill(strSQL);
            try
            {
                cbControlsDeviceTypes.ValueMember = "PresetId";
                cbControlsDeviceTypes.DisplayMember = "PresetName";
                cbControlsDeviceTypes.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(myFunc._(LanguageString.ErrorWhileFillingPresetypes) + ex.Message , LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Builds two Value/Text tables through UICommon.CreateIOOptions for the gauge panel. The
        /// read address list offers inputs and outputs, and the set address list offers outputs
        /// only. Each combo selects its first row, so a fresh form already has a selection.
        /// </summary>
        public void fill_INOUT_cmb()
        {
            //Input Output ComboBox Fill
            DataTable dt = new DataTable();
            dt.Columns.Add("Value");
            dt.Columns.Add("Text");
            UICommon.CreateIOOptions(dt, displayInputs: true, displayOutputs: true, false, UICommon.CreateIOOptionsOpts.Col0Short);
            cmbIOReadAdres1.ValueMember = "Value";
            cmbIOReadAdres1.DisplayMember = "Text";
            cmbIOReadAdres1.DataSource = dt;
            cmbIOReadAdres1.SelectedIndex = 0;

            // A separate table is needed because two combos bound to the same DataTable share one
            // currency position, so changing one selection would also move the other.
            DataTable dtSwitch = new DataTable();
            dtSwitch.Columns.Add("Value");
            dtSwitch.Columns.Add("Text");
            UICommon.CreateIOOptions(dtSwitch, displayInputs: false, displayOutputs: true, false, UICommon.CreateIOOptionsOpts.OutputNumberOnly);
            cmbIOSetAdres1.ValueMember = "Value";
            cmbIOSetAdres1.DisplayMember = "Text";
            cmbIOSetAdres1.DataSource = dtSwitch;
            cmbIOSetAdres1.SelectedIndex = 0;
        }
        /// <summary>
        /// Rearranges the General tab for the selected preset id. Each change first resets the
        /// set-address caption to a fixed English text and sets the gauge value combos to 01 active
        /// and 00 passive, so values picked for an earlier type do not carry over.
        /// </summary>
        private void cbControlsDeviceTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue holds the bound PresetId. While the combo is unbound, Convert.ToInt32
            // of null yields 0, which matches no case and leaves the layout as it is.
            int pOption = Convert.ToInt32(cbControlsDeviceTypes.SelectedValue);
            lblSetAdres1.Text = "Switch G.Address";           
            cmbActiveValue1.SelectedIndex = 1;
            cmbPassiveValue1.SelectedIndex = 0;
            switch (pOption)
            {
                // Switch: the address text boxes stay in place with an ESF button beside each one,
                // and the input box is narrowed to 135 pixels to leave room for its button.
                case 1: // Switch
                    panelEIO.Visible = false;
                    panelIO.Visible = false;                    
                    chkIsDimmer.Visible = true;
                    cmbActiveValue1.Visible = false;
                    cmbPassiveValue1.Visible = false;
                    lblFBAdress.Visible = true;
                    txtControlsOutput1.Visible = true;                    
                    this.lblControlUrlSecurity.Visible = false;
                    this.chkControlUrlSecurity.Visible = false;
                    this.lblControlUrlUserName.Visible = false;
                    this.lblControlUrlPassword.Visible = false;
                    this.txtControlUrlUserName.Visible = false;
                    this.txtControlUrlPassword.Visible = false;
                    this.checkBoxShowPassword.Visible = false;
                    btnEsf.Visible = true;
                    btnEsf2.Visible = true;
                    this.txtControlsInput1.Size = new System.Drawing.Size(135, 23);

                    break;
                // EIO: the EIO panel moves to (3, 75), just under the device type row, covering
                // the area of the address and value fields; the IO panel, URL credential fields
                // and ESF buttons are hidden.
                case 10: // EIO
                    panelEIO.Visible = true;
                    panelEIO.Location = new Point(3, 75);
                    panelIO.Visible = false;
                    chkIsDimmer.Visible = false;
                    cmbActiveValue1.Visible = false;
                    cmbPassiveValue1.Visible = false;
                    this.lblControlUrlSecurity.Visible = false;
                    this.chkControlUrlSecurity.Visible = false;
                    this.lblControlUrlUserName.Visible = false;
                    this.lblControlUrlPassword.Visible = false;
                    this.txtControlUrlUserName.Visible = false;
                    this.txtControlUrlPassword.Visible = false;
                    this.checkBoxShowPassword.Visible = false;
                    btnEsf.Visible = false;
                    btnEsf2.Visible = false;
                    break;
                // URL control: the set-address row is recaptioned as the URL field and widened to
                // 175 pixels, the feedback row is hidden, and the security checkbox with its
                // caption moves into the row below.
                case 5: // Url Control
                    panelEIO.Visible = false;
                    panelIO.Visible = false;
                    lblSetAdres1.Text = LanguageString.URLAddress;
                    lblFBAdress.Visible = false;
                    txtControlsOutput1.Visible = false;
                    chkIsDimmer.Visible = false;
                    cmbActiveValue1.Visible = false;
                    cmbPassiveValue1.Visible = false;
                    this.lblControlUrlSecurity.Visible = true;
                    this.lblControlUrlSecurity.Location = new Point(15, 137);
                    this.txtControlsInput1.Size = new System.Drawing.Size(175, 23);                    
                    this.chkControlUrlSecurity.Visible = true;
                    this.chkControlUrlSecurity.Location = new System.Drawing.Point(172, 138);
                    btnEsf.Visible = false;
                    btnEsf2.Visible = false;
                    // Calling the checkbox handler directly shows or hides the user name, password
                    // and show-password fields to match the current checkbox state, because
                    // changing the device type raises no CheckedChanged.
                    chkControlUrlSecurity_CheckedChanged(chkControlUrlSecurity, null);
                    break;
                // Gauge: the IO panel with the set and read address lists and the reverse options
                // takes the same (3, 75) position the EIO panel uses.
                case 2: // Gauge
                    panelIO.Visible = true;
                    panelEIO.Visible = false;
                    panelIO.Location = new Point(3, 75);
                    chkIsDimmer.Visible = false;
                    this.lblControlUrlSecurity.Visible = false;
                    this.chkControlUrlSecurity.Visible = false;
                    this.lblControlUrlUserName.Visible = false;
                    this.lblControlUrlPassword.Visible = false;
                    this.checkBoxShowPassword.Visible = false;
                    this.txtControlUrlUserName.Visible = false;
                    this.txtControlUrlPassword.Visible = false;
                    btnEsf.Visible = false;
                    btnEsf2.Visible = false;
                    break;
                // Curtain and scene keep whatever layout was already showing; the preset query
                // also leaves these ids out of the list.
                case 3: // Curtain
                    break;
                case 4: // Scene
                    break;
            }
        }
        /// <summary>
        /// Resets the form for a new device. Tag 0 makes the next Save insert a row. Reselecting
        /// the first device type re-runs the layout handler, which is done only when the list has
        /// items, because setting SelectedIndex to 0 on an empty combo throws.
        /// </summary>
        public void Clean_Controls_Items()
        {
            txtControlsName.Text = "";
            txtControlsName.Tag = 0;
            if (cbControlsDeviceTypes.Items.Count > 0)
            {
                cbControlsDeviceTypes.SelectedIndex = 0;
            }
            txtControlsInput1.Text = "";
            txtControlsOutput1.Text = "";
            txtControlsViewOrder.Text = "";
            chkIsDimmer.Checked = false;
            languageTable.Clear();
        }


        /// <summary>
        /// Geritliyen parametrelere göre Save işlemi yapar.
        /// </summary>
        /// <param name="locId"></param>
        /// <param name="newDevice"></param>
        /// <param name="wForm">1 = Dış Mesken, 2 = İç Mesken</param>
        /// <returns></returns>
        public bool Save(int locId, bool newDevice, int wForm)
        {
            // newDevice forces Tag to "0", so the id logic below allocates new ids and takes the
            // insert path, even if a device was loaded before.
            if (newDevice)
            {
                txtControlsName.Tag = "0";
            }

            // All validation runs before any connection is opened; each failure shows a message
            // and returns false without writing anything.
            if (txtControlsName.Text.Length == 0)
            {
                MessageBox.Show(myFunc._(LanguageString.YouCouldNotAddAControlWithoutName), LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The icon combo items are ComboBoxItem objects whose Value is the resource id stored
            // in IconResourcesId; a value below 1 counts as no icon chosen.
            int iconNo = myFunc.getNumeric(((ComboBoxItem)icbIconControl.SelectedItem).Value.ToString());
            if (iconNo < 1)
            {
                MessageBox.Show(myFunc._(LanguageString.PleaseSelectIcon), LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // A new connection built from the shared connection string keeps this transaction
            // apart from the connection behind myDefs.dbResidence. The command, transaction and
            // connection are all disposed in the finally block.
            var conDevice = new
                SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString);
            SQLiteTransaction transaction = null;
            SQLiteCommand command = null;
            int langId = 0;
            object _result = null;
            
            // Attribute values are collected per device type; any value a type does not set is
            // saved as an empty string.
            string SetAddress1 = "";
            string SetAddress2 = "";
            string ReadAddress1 = "";
            string ReadAddress2 = "";
            // Becomes true only after Commit succeeds and is the method's return value.
            bool IsSave = false;
            try
            {
                conDevice.Open();
                transaction = conDevice.BeginTransaction();
                command = conDevice.CreateCommand();
                command.Transaction = transaction;
                string ReadAddress1_Error = "";
                string ReadAddress2_Error = "";
                string SetAddress1_Error = "";
                string SetAddress2_Error = "";
                // SelectedValue is the PresetId bound by fill_DeviceTypes_ComboBox.
                int devType = myFunc.getNumeric(cbControlsDeviceTypes.SelectedValue.ToString());
                string IsReverse = "";
                string reverseTime = "";
                string userName = "";
                string password = "";
                switch (devType)
                {
                    // Switch: the text box addresses are converted with myFunc.getAdressDeBi
                    // before they are stored. Fill_Controls_Items converts values containing '/'
                    // back with Tools.BinaryToDecimal_2_3.
                    case 1: // Switch
                        myFunc.isKNXAddress(txtControlsInput1.Text);
                        myFunc.isKNXAddress(txtControlsOutput1.Text);
                        SetAddress1 = myFunc.getAdressDeBi(txtControlsInput1.Text);
                        ReadAddress1 = myFunc.getAdressDeBi(txtControlsOutput1.Text);
                        break;
                    // EIO: the first row of cmbEIODevices is the Choose entry with Id 0 added by
                    // fill_EIO_Devices, so it fails this check. The return leaves the transaction
                    // uncommitted, and the finally block disposes it, which rolls it back.
                    case 10: // EIO
                        if (myFunc.getNumeric(cmbEIODevices.SelectedValue?.ToString()) < 1)
                        {
                            MessageBox.Show(myFunc._(LanguageString.PleaseSelectEIODevice), LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                        ReadAddress1 = cmbEIOA1.Text;
                        ReadAddress2 = cmbEIOA2.Text;
                        SetAddress1 = cmbEIOA3.Text;
                        SetAddress2 = cmbEIOA4.Text;
                        break;
                    // Gauge: the addresses come from the Value column of the IO lists. IsReverse
                    // is stored as "1" or "0", and the wait time as the chosen item's text, for
                    // example "30", or empty when nothing is selected.
                    case 2: // Gauge
                        SetAddress1 = cmbIOSetAdres1.SelectedValue.ToString();
                        ReadAddress1 = cmbIOReadAdres1.SelectedValue.ToString();
                        IsReverse = chkIsReverse.Checked ? "1" : "0";
                        reverseTime = cmbxReverseTime.SelectedItem?.ToString() ?? "";
                        break;
                    // URL: the URL text travels in SetAddress1 but is saved below under the
                    // UrlAddress key.
                    case 5: // Url Control
                        SetAddress1 = txtControlsInput1.Text;
                        userName = txtControlUrlUserName.Text;
                        password = txtControlUrlPassword.Text;
                        break;
                    case 3: // Curtain
                        break;
                    case 4: // Scene
                        break;
                }
                // Tag holds the id of the loaded or last saved device; 0 selects the new-record
                // path.
                int deviceId = myFunc.getNumeric(txtControlsName.Tag.ToString());

                // Yeni Record Ekleme                          
                if (deviceId == 0)
                {
                    // New record: its language texts get a fresh item id one above the largest in
                    // Languages, so a maximum of 41 gives 42.
                    command.CommandText = "SELECT MAX(ItemId) FROM Languages";
                    _result = command.ExecuteScalar();
                    if (_result != null)
                    {
                        langId = myFunc.getNumeric(_result.ToString()) + 1;
                    }
                    // A result below 1 throws into the general catch, which rolls back the
                    // transaction.
                    if (langId < 1)
                    {
                        throw new Exception(myFunc._(LanguageString.DidNotFindLanguageItemId));
                    }
                }
                else
                {
                    // Existing record: its stored LangId is reused, and only when that is missing
                    // or below 1 is a new id allocated the same way as for a new record.
                    command.CommandText = "SELECT LangId FROM Devices Where Id=" + deviceId;
                    _result = command.ExecuteScalar();
                    if (_result != null)
                    {
                        langId = myFunc.getNumeric(_result.ToString());
                    }
                    if (langId < 1)
                    {
                        command.CommandText = "SELECT MAX(ItemId) FROM Languages";
                        _result = command.ExecuteScalar();
                        if (_result != null)
                        {
                            langId = myFunc.getNumeric(_result.ToString()) + 1;
                        }
                    }
                    if (langId < 1)
                    {
                        throw new Exception(myFunc._(LanguageString.DidNotFindLanguageItemId));
                    }
                }
                // Insert or update depends on whether the row exists, not on deviceId alone, so a
                // Tag that points at a deleted row still leads to an insert.
                command.CommandText = "SELECT Id FROM Devices WHERE Id =" + deviceId;
                if (command.ExecuteScalar() != null)
                {
                    //Eğer Daha önce kayıt Yapılmış ise
                    command.CommandText =
                        " UPDATE Devices Set Name = @Name, PropertyType = @PropertyType, ViewOrder = @ViewOrder, LocationId=@LocationId, IconResourcesId=@IconResourcesId, DeviceType = @DeviceType, ObjectType = @ObjectType , LangId=@LangId, ParentId=@ParentId" +
                        " where Id=@Id";
                    // The UPDATE leaves SecondType unchanged; only the INSERT sets it, to 1.
                    command.Parameters.AddWithValue("@Id", deviceId);
                    command.Parameters.AddWithValue("@LocationId", locId);
                }
                else
                {
                    //kontrol Devices Tables a Eklenmemiş 
                    command.CommandText =
                        " INSERT INTO Devices (Name,ViewOrder,LangId, DeviceType, ObjectType, LocationId, SecondType, PropertyType, ParentId, IconResourcesId) VALUES " +
                        "  (@Name,@ViewOrder,@LangId, @DeviceType, @ObjectType, @LocationId, @SecondType, @PropertyType, @ParentId, @IconResourcesId)";
                    command.Parameters.AddWithValue("@LocationId", locId);
                    // Resetting deviceId makes the code after the insert read back the new id
                    // instead of keeping a stale one from Tag.
                    deviceId = 0;
                    command.Parameters.AddWithValue("@SecondType", 1);                    
                }
                // Parameters shared by both statements are added after the branch; SQLite binds
                // them by name, so the order in which they are added does not matter.
                command.Parameters.AddWithValue("@IconResourcesId", iconNo);
                // Only EIO devices get a parent: ParentId is the chosen EIO device's id, and every
                // other type stores an empty string.
                if (devType == 10)
                {
                    command.Parameters.AddWithValue("@ParentId", cmbEIODevices.SelectedValue);
                }
                else
                {
                    command.Parameters.AddWithValue("@ParentId", "");
                }
                // EIO output functions 5 and 6 also tick the dimmer checkbox on the form.
                if (devType == 10)
                {
                    int type = myFunc.getNumeric(cmbEIOOutputFunc.SelectedValue.ToString());
                    if (type == 5 || type == 6) //Dimmerler
                    {
                        chkIsDimmer.Checked = true;
                    }
                }
                // PropertyType becomes "2" for EIO functions 5 and 6 and stays "0" in every other
                // case.
                string proType = "0"; //Default
                if (devType == 10)
                {
                    int type = myFunc.getNumeric(cmbEIOOutputFunc.SelectedValue.ToString());
                    if (type == 5 || type == 6) //Dimmerler
                    {
                        proType = "2";
                    }
                }
                command.Parameters.AddWithValue("@ViewOrder", txtControlsViewOrder.Text);
                command.Parameters.AddWithValue("@PropertyType", proType);
                command.Parameters.AddWithValue("@LangId", langId);
                command.Parameters.AddWithValue("@Name", txtControlsName.Text);
                command.Parameters.AddWithValue("@DeviceType", devType);
                // wForm 1 stores ObjectType 27 and wForm 2 stores 28; any other value stores 0.
                int objectType = 0;
                if (wForm == 1)
                {
                    objectType = 27;
                }
                else if (wForm == 2)
                {
                    objectType = 28;
                }
                command.Parameters.AddWithValue("@ObjectType", objectType);
                // Runs the UPDATE or INSERT inside the transaction; all writes after this point
                // reuse the same command.
                command.ExecuteNonQuery();
                if (deviceId == 0)
                {
                    // The new id is read as MAX(Id) on the same connection and transaction, right
                    // after the insert.
                    command.CommandText = "SELECT MAX(Id) FROM Devices";
                    _result = command.ExecuteScalar();
                    if (_result != null)
                    {
                        deviceId = myFunc.getNumeric(_result.ToString());
                    }
                    if (deviceId < 1)
                    {
                        throw new Exception(myFunc._(LanguageString.DidnotFindDeviceId));
                    }
                }
                //Delete Control Attributes
                databaseManager.DeviceAttributesDelete(command, deviceId);
                // Attribute rows are written after DeviceAttributesDelete has run for this id on
                // the same command. EIO devices write their addresses through EIO_Save, which
                // reads the address combos directly; all other types write the values collected
                // above.
                if (devType == 10)//EIO
                {
                    EIO_Save(command, deviceId);
                }
                else
                {
                    databaseManager.DeviceAttributeSave(command, deviceId, "ReadAddress1", ReadAddress1, 1);
                    databaseManager.DeviceAttributeSave(command, deviceId, "ReadAddress2", ReadAddress2, 1);
                    // URL controls store their address under UrlAddress instead of SetAddress1.
                    // When security is ticked they also store UrlType 2 with the user name and
                    // password; otherwise they store UrlType 1 alone. cDevice.setDeviceType also
                    // runs for them on the same command.
                    if (devType != 5)
                    {
                        databaseManager.DeviceAttributeSave(command, deviceId, "SetAddress1", SetAddress1, 1);
                    }
                    else //Url Control
                    {
                        cDevice.setDeviceType(command, deviceId, devType);
                        if (chkControlUrlSecurity.Checked)
                        {
                            databaseManager.DeviceAttributeSave(command, deviceId, "UrlType", 2.ToString(), 0);
                            databaseManager.DeviceAttributeSave(command, deviceId, "UrlUserName", userName, 0);
                            databaseManager.DeviceAttributeSave(command, deviceId, "UrlPassword", password, 0);
                        }
                        else
                        {
                            databaseManager.DeviceAttributeSave(command, deviceId, "UrlType", 1.ToString(), 0);
                        }
                        databaseManager.DeviceAttributeSave(command, deviceId, "UrlAddress", SetAddress1, 1);
                    }
                    databaseManager.DeviceAttributeSave(command, deviceId, "SetAddress2", SetAddress2, 1);
                }
                // Gauges store the 00/01 combo values passed through myFunc.getNumeric, along with
                // the reverse flag and wait time. Every other type saves the active and passive
                // text boxes, whose designer defaults are 01 and 00.
                if (devType == 2) //Gauge
                {
                    databaseManager.DeviceAttributeSave(command, deviceId, "ActiveValue1", myFunc.getNumeric(cmbActiveValue1.Text).ToString(), 0);
                    databaseManager.DeviceAttributeSave(command, deviceId, "PassiveValue1", myFunc.getNumeric(cmbPassiveValue1.Text).ToString(), 0);
                    databaseManager.DeviceAttributeSave(command, deviceId, "IsReverse", IsReverse, 0);
                    databaseManager.DeviceAttributeSave(command, deviceId, "ReverseWaitTime", reverseTime, 0);
                }
                else
                {
                    databaseManager.DeviceAttributeSave(command, deviceId, "ActiveValue1", txtActiveValue1.Text, 0);
                    databaseManager.DeviceAttributeSave(command, deviceId, "PassiveValue1", txtPassiveValue1.Text, 0);
                }
                
                // Language texts are saved in the same transaction under langId, with the device
                // name passed along; Commit runs only after every write before it has succeeded.
                languageTable.Save(command, langId, txtControlsName.Text);
                transaction.Commit();
                // Storing the new or existing id in Tag makes a second Save of the same form
                // update this row instead of inserting another.
                txtControlsName.Tag = deviceId;
                txtControlsName.Focus();
                IsSave = true;
            }
            catch (SQLiteException ex)
            {
                // SQLite errors show their message and roll back, and a failed rollback is
                // reported too. The transaction is then disposed and set to null, so the finally
                // block skips it.
                MessageBox.Show(myFunc._(LanguageString.ThereisaMistakeWhileAddingControlChecktheParametersErrorMessage) + ex.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (transaction != null)
                {
                    try
                    {
                        transaction.Rollback();
                    }
                    catch (SQLiteException ex1)
                    {
                        MessageBox.Show(myFunc._(LanguageString.TransactionRollbackFailedErrorMessage) + ex1.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        transaction.Dispose();
                        transaction = null;
                    }
                }
            }
            catch (Exception ex)
            {
                // All other exceptions, including the id lookups thrown above, take the same
                // rollback path but show only the exception's own message.
                MessageBox.Show(ex.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (transaction != null)
                {
                    try
                    {
                        transaction.Rollback();
                    }
                    catch (SQLiteException ex1)
                    {
                        MessageBox.Show(myFunc._(LanguageString.TransactionRollbackFailedErrorMessage) + ex1.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        transaction.Dispose();
                        transaction = null;
                    }
                }
            }
            finally
            {
                // Objects are disposed in reverse order of creation; the null checks cover a
                // failure that happens before an object was created.
                command?.Dispose();
                transaction?.Dispose();
                conDevice?.Dispose();
            }
            // Runs after the connection has been released, whatever the outcome, using the langId
            // reached so far.
            languageTable.UpdateValues("Name", "Devices", "LangId", langId);
            return IsSave;
        }


        /// <summary>
        /// Loads the device with this id into the controls. An id below 1 changes nothing. An id
        /// with no row leaves the fields as they are but still sets Tag.
        /// </summary>
        public void Fill_Controls_Items(int id)
        {
            //Parametrelere göre Componentlerin içini Doldurur.
            if (id < 1)
            {
                return;
            }
            // Tag is set before the row is read, so a later Save updates this id.
            txtControlsName.Tag = id;
            string strSQL = "select * from Devices where Id=" + id;
            var dt = myDefs.dbResidence.dtfill(strSQL);
            if (dt.Rows.Count == 0)
            {
                return;
            }

            try
            {
                var dr = dt.Rows[0];
                txtControlsName.Text = dr["Name"].ToString();
                languageTable.Display(dr["LangId"].ToString());
                int number = myFunc.getNumeric(dr["DeviceType"].ToString());
                // The boxed long matches the Int64 values that System.Data.SQLite loads into
                // PresetId; a boxed int would not compare equal. Selecting the type also runs the
                // layout handler, which resets the gauge value combos before the stored values are
                // applied below.
                cbControlsDeviceTypes.SelectedValue = (long)number;
                int proType = myFunc.getNumeric(dr["PropertyType"].ToString());

                string ReadAdres1 = "";
                string ReadAdres2 = "";
                string SetAdres1 = "";
                string SetAdres2 = "";
                // These hold the raw attribute values by key: Address1_1 is ReadAddress1,
                // Address2_1 is ReadAddress2, Address2_2 is SetAddress1 (or UrlAddress for URL
                // controls), Address3_2 is SetAddress2 and Address3_3 is SetAddress3.
                string Address1_1 = "";
                string Address2_1 = "";
                string Address2_2 = "";
                string Address3_2 = "";
                string Address3_3 = "";
                string EIOOutputType = "";
                string wReverseTime = "";
                string wIsReverse = "";
                // All attribute rows of the device are read once and then searched by key with
                // DataTable.Select. A missing key leaves its variable empty, and when a key occurs
                // more than once only the first row is used.
                strSQL = "select * from DevicesAttributes where DeviceId=" + dr["Id"]?.ToString();
                DataTable dtAttributes = myDefs.dbResidence.dtfill(strSQL);

                DataRow[] foundIRow = dtAttributes.Select("Key='ReadAddress1'");
                if (foundIRow.Length > 0)
                {
                    Address1_1 = foundIRow[0]["Value"].ToString();
                }
                foundIRow = dtAttributes.Select("Key='ReadAddress2'");
                if (foundIRow.Length > 0)
                {
                    Address2_1 = foundIRow[0]["Value"].ToString();
                }
                foundIRow = dtAttributes.Select("Key='SetAddress1'");
                if (foundIRow.Length > 0)
                {
                    Address2_2 = foundIRow[0]["Value"].ToString();
                }
                foundIRow = dtAttributes.Select("Key='SetAddress2'");
                if (foundIRow.Length > 0)
                {
                    Address3_2 = foundIRow[0]["Value"].ToString();
                }
                foundIRow = dtAttributes.Select("Key='SetAddress3'");
                if (foundIRow.Length > 0)
                {
                    Address3_3 = foundIRow[0]["Value"].ToString();
                }
                foundIRow = dtAttributes.Select("Key='EIOOutputType'");
                if (foundIRow.Length > 0)
                {
                    EIOOutputType = foundIRow[0]["Value"].ToString();
                }
                // The stored active and passive values always fill the text boxes. For gauges
                // (type 2), the 00/01 combo is also set to the item with the same getNumeric
                // value, so a stored "01" selects index 1.
                foundIRow = dtAttributes.Select("Key='ActiveValue1'");
                if (foundIRow.Length > 0)
                {
                    txtActiveValue1.Text = foundIRow[0]["Value"].ToString();
                    for (int i = 0; number == 2 && i < cmbActiveValue1.Items.Count; i++)
                    {
                        if (myFunc.getNumeric(cmbActiveValue1.Items[i].ToString()) == myFunc.getNumeric(txtActiveValue1.Text))
                        {
                            cmbActiveValue1.SelectedIndex = i;
                        }
                    }
                }
                foundIRow = dtAttributes.Select("Key='PassiveValue1'");
                if (foundIRow.Length > 0)
                {
                    txtPassiveValue1.Text = foundIRow[0]["Value"].ToString();
                    for (int i = 0; number == 2 && i < cmbPassiveValue1.Items.Count; i++)
                    {
                        if (myFunc.getNumeric(cmbPassiveValue1.Items[i].ToString()) == myFunc.getNumeric(txtPassiveValue1.Text))
                        {
                            cmbPassiveValue1.SelectedIndex = i;
                        }
                    }
                }
                // UrlType 2 ticks the security box, which raises its handler when the value
                // changes and reveals the credential fields; any other stored value clears the
                // box.
                foundIRow = dtAttributes.Select("Key='UrlType'");
                if (foundIRow.Length > 0)
                {
                    int pUrlType = myFunc.getNumeric(foundIRow[0]["Value"].ToString());
                    if (pUrlType == 2)
                    {
                        chkControlUrlSecurity.Checked = true;
                    }
                    else
                    {
                        chkControlUrlSecurity.Checked = false;
                    }
                }

                // Enabled is set here as well as in chkIsReverse_CheckedChanged, because assigning
                // the value the box already has raises no CheckedChanged. Without an IsReverse row
                // the wait time combo is disabled.
                foundIRow = dtAttributes.Select("Key='IsReverse'");
                if (foundIRow.Length > 0)
                {
                    chkIsReverse.Checked = myFunc.getBool(foundIRow[0]["Value"].ToString());
                    if (chkIsReverse.Checked)
                    {
                        cmbxReverseTime.Enabled = true;
                    }
                    else
                    {
                        cmbxReverseTime.Enabled = false;
                    }
                }
                else
                {
                    cmbxReverseTime.Enabled = false;
                }
                // Selects the stored wait time by its text, for example "30" among the designer
                // items 3 to 300.
                foundIRow = dtAttributes.Select("Key='ReverseWaitTime'");
                if (foundIRow.Length > 0)
                {
                    wReverseTime = foundIRow[0]["Value"].ToString();
                    cmbxReverseTime.SelectedItem = wReverseTime;
                }

                // For URL controls, the UrlAddress value replaces SetAddress1 as the address shown
                // in txtControlsInput1.
                if (number == 5) //Url Control
                {
                    foundIRow = dtAttributes.Select("Key='UrlAddress'");
                    if (foundIRow.Length > 0)
                        Address2_2 = foundIRow[0]["Value"].ToString();
                    foundIRow = dtAttributes.Select("Key='UrlUserName'");
                    if (foundIRow.Length > 0)
                    {
                        txtControlUrlUserName.Text = foundIRow[0]["Value"].ToString();
                    }
                    
                    foundIRow = dtAttributes.Select("Key='UrlPassword'");
                    if (foundIRow.Length > 0)
                    {
                        txtControlUrlPassword.Text = foundIRow[0]["Value"].ToString();
                    }
                    
                }

                // Switch addresses stored in a form containing '/' are converted with
                // Tools.BinaryToDecimal_2_3 for display; other switch values, and the addresses of
                // all other types, are shown as stored.
                if (number == 1)
                {
                    ReadAdres1 = (Address1_1 != "") ? (Address1_1.Contains('/') ? Tools.BinaryToDecimal_2_3(Address1_1) : Address1_1) : "";
                    SetAdres1 = (Address2_2 != "") ? (Address2_2.Contains('/') ? Tools.BinaryToDecimal_2_3(Address2_2) : Address2_2) : "";
                }
                else
                {
                    ReadAdres1 = (Address1_1 != "") ? Address1_1 : "";
                    SetAdres1 = (Address2_2 != "") ? Address2_2 : "";
                    Address3_3 = (Address3_3 != "") ? Address3_3 : "";
                    Address3_2 = (Address3_2 != "") ? Address3_2 : "";
                    Address2_1 = (Address2_1 != "") ? Address2_1 : "";
                    EIOOutputType = (EIOOutputType != "") ? EIOOutputType : "";
                }
                // EIO: selecting the parent device rebuilds the address lists through
                // setEIO_label, and EIO_SetDisplay then selects the stored function and channels.
                if (number == 10)//EIO
                {
                    cmbEIODevices.SelectedValue = dr["ParentId"];
                    EIO_SetDisplay(SetAdres1, Address3_2, Address3_3, ReadAdres1, Address2_1, EIOOutputType);
                }
                else if (number == 2) //Gauge
                {
                    // Gauge: the stored addresses are matched against the Value column of the IO
                    // lists.
                    cmbIOSetAdres1.SelectedValue = SetAdres1;
                    cmbIOReadAdres1.SelectedValue = ReadAdres1;
                }
                else
                {
                    // Switch and URL controls show their addresses in the text boxes.
                    txtControlsInput1.Text = SetAdres1;
                    txtControlsOutput1.Text = ReadAdres1;
                }
                // The icon entry is found by its stored resource id, and the view order is shown
                // as stored.
                icbIconControl.SelectedIndex = myFunc.GetValueIndex(icbIconControl, myFunc.getNumeric(dr["IconResourcesId"].ToString()));
                txtControlsViewOrder.Text = (dr["ViewOrder"].ToString() != "") ? dr["ViewOrder"].ToString() : "";
            }
            catch (Exception ex)
            {
                // An error while reading shows a message and leaves whatever fields were already
                // filled.
                MessageBox.Show(myFunc._(LanguageString.ThereIsAProblem) + " : " + ex.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Changing the EIO device or the output function rebuilds the address lists, which also
        /// resets their selections.
        /// </summary>
        private void cmbEIODevices_SelectedIndexChanged(object sender, EventArgs e)
        {
            setEIO_label();
        }

        private void cmbEIOOutputFunc_SelectedIndexChanged(object sender, EventArgs e)
        {
            setEIO_label();
        }

        /// <summary>
        /// Hides and blanks all four address rows first, so any early return leaves none showing.
        /// It continues only with a function above 0, a device above 0 and a channel count above 0
        /// from myDefs.DeviceEIOMaxCon for the device's stored Type attribute.
        /// </summary>
        private void setEIO_label()
        {
            lblEIOA1.Visible = false;
            lblEIOA2.Visible = false;
            lblEIOA3.Visible = false;
            lblEIOA4.Visible = false;
            lblEIOA1.Text = "";
            lblEIOA2.Text = "";
            lblEIOA3.Text = "";
            lblEIOA4.Text = "";
            cmbEIOA1.Visible = false;
            cmbEIOA2.Visible = false;
            cmbEIOA3.Visible = false;
            cmbEIOA4.Visible = false;
            if (cmbEIOOutputFunc.SelectedValue == null)
            {
                return;
            }
            int outputFunc = myFunc.getNumeric(cmbEIOOutputFunc.SelectedValue.ToString());
            if (outputFunc < 1)
            {
                return;
            }
            int devId = myFunc.getNumeric(cmbEIODevices.SelectedValue.ToString());
            if (devId < 1)
            {
                return;
            }
            int maxCon = 0;
            // getDeviceAttribute is called between Open and Close on the shared dbResidence
            // connection.
            myDefs.dbResidence.Open();
            int devType = myFunc.getNumeric(myDefs.dbResidence.getDeviceAttribute(devId, "Type"));
            myDefs.dbResidence.Close();
            
            // maxCon is the channel count; it generates names numbered 1 to maxCon for each
            // prefix.
            maxCon = myDefs.DeviceEIOMaxCon[devType];
            if (maxCon < 1)
            {
                return;
            }

            // Output functions not listed here leave all four rows hidden.
            switch (outputFunc) 
            {
                // Functions 1 and 2 have one control channel and one feedback channel. With maxCon
                // 4, cmbEIOA1 lists VIN1 to VIN4, and cmbEIOA2 lists OUTPUT1 to 4, INPUT1 to 4 and
                // VIN1 to 4 in that order, 12 items in all.
                case 1:
                case 2:
                    lblEIOA1.Visible = true;
                    lblEIOA2.Visible = true;
                    lblEIOA3.Visible = false;
                    lblEIOA4.Visible = false;
                    lblEIOA1.Text = "Control Adres";
                    lblEIOA2.Text = "Control Adres FB";
                    lblEIOA3.Text = "";
                    lblEIOA4.Text = "";
                    cmbEIOA1.Visible = true;
                    cmbEIOA2.Visible = true;
                    cmbEIOA3.Visible = false;
                    cmbEIOA4.Visible = false;

                    cmbEIOA1.Items.Clear();
                    cmbEIOA2.Items.Clear();

                    for (int i = 1; i <= maxCon; i++)
                    {
                        cmbEIOA1.Items.Add("VIN"+i);
                        cmbEIOA2.Items.Add("OUTPUT"+i);
                    }
                    for (int i = 1; i <= maxCon; i++)
                    {
                        cmbEIOA2.Items.Add("INPUT"+i);
                    }
                    for (int i = 1; i <= maxCon; i++)
                    {
                        cmbEIOA2.Items.Add("VIN"+i);
                    }
                    cmbEIOA1.SelectedIndex = 0;
                    cmbEIOA2.SelectedIndex = 0;
                    break;
                // Function 5 puts the control channel in cmbEIOA1, and the value and feedback
                // channels in cmbEIOA2 and cmbEIOA4, both drawn from the DIMMER channels; row 3
                // stays hidden.
                case 5:
                    lblEIOA1.Visible = true;
                    lblEIOA2.Visible = true;
                    lblEIOA3.Visible = false;
                    lblEIOA4.Visible = true;
                    lblEIOA1.Text = "Control Adress";
                    lblEIOA2.Text = "Value Adres";
                    lblEIOA3.Text = "";
                    lblEIOA4.Text = "Control Adress FB";
                    cmbEIOA1.Visible = true;
                    cmbEIOA2.Visible = true;
                    cmbEIOA3.Visible = false;
                    cmbEIOA4.Visible = true;
                    cmbEIOA1.Items.Clear();
                    cmbEIOA2.Items.Clear();
                    cmbEIOA4.Items.Clear();

                    for (int i = 1; i <= maxCon; i++)
                    {
                        cmbEIOA1.Items.Add("VIN"+i);
                        cmbEIOA2.Items.Add("DIMMER"+i);
                        cmbEIOA4.Items.Add("DIMMER"+i);
                    }
                    // Device type 5 adds InternalDimmer after the numbered dimmers. EIO_Save
                    // stores it as DIMMER13, and EIO_SetDisplay maps that back.
                    if (devType == 5) //IoT-EioCombi01
                    {
                        cmbEIOA2.Items.Add("InternalDimmer");
                        cmbEIOA4.Items.Add("InternalDimmer");
                    }
                    cmbEIOA1.SelectedIndex = 0;
                    cmbEIOA2.SelectedIndex = 0;
                    cmbEIOA4.SelectedIndex = 0;

                    break;
                // Function 6 has separate ON and OFF channels taken from VIN, plus value and
                // feedback channels taken from DIMMER.
                case 6:
                    lblEIOA1.Visible = true;
                    lblEIOA2.Visible = true;
                    lblEIOA3.Visible = true;
                    lblEIOA4.Visible = true;
                    lblEIOA1.Text = "ON Adres";
                    lblEIOA2.Text = "OFF Adres";
                    lblEIOA3.Text = "Value Adres";
                    lblEIOA4.Text = "Control Adress FB";
                    cmbEIOA1.Visible = true;
                    cmbEIOA2.Visible = true;
                    cmbEIOA3.Visible = true;
                    cmbEIOA4.Visible = true;
                    cmbEIOA1.Items.Clear();
                    cmbEIOA2.Items.Clear();
                    cmbEIOA3.Items.Clear();
                    cmbEIOA4.Items.Clear();

                    for (int i = 1; i <= maxCon; i++)
                    {
                        cmbEIOA1.Items.Add("VIN"+i);
                        cmbEIOA2.Items.Add("VIN"+i);
                        cmbEIOA3.Items.Add("DIMMER"+i);
                        cmbEIOA4.Items.Add("DIMMER"+i);
                    }
                    if (devType == 5) //IoT-EioCombi01
                    {
                        cmbEIOA3.Items.Add("InternalDimmer");
                        cmbEIOA4.Items.Add("InternalDimmer");
                    }
                    cmbEIOA1.SelectedIndex = 0;
                    cmbEIOA2.SelectedIndex = 0;
                    cmbEIOA3.SelectedIndex = 0;
                    cmbEIOA4.SelectedIndex = 0;
                    break;
                // Function 3 has one up/down channel in cmbEIOA1 and up and down status in rows 3
                // and 4, each listing OUTPUT, INPUT and then VIN. Row 2 is cleared and hidden, and
                // EIO_Save does not read it for this function.
                case 3: //Pano Perde
                    lblEIOA1.Visible = true;
                    lblEIOA2.Visible = false;
                    lblEIOA3.Visible = true;
                    lblEIOA4.Visible = true;
                    lblEIOA1.Text = "Up/Down Address";
                    lblEIOA2.Text = "";
                    lblEIOA3.Text = "Up Status";
                    lblEIOA4.Text = "Sown Status";
                    cmbEIOA1.Visible = true;
                    cmbEIOA2.Visible = false;
                    cmbEIOA3.Visible = true;
                    cmbEIOA4.Visible = true;
                    cmbEIOA1.Items.Clear();
                    cmbEIOA2.Items.Clear();
                    cmbEIOA3.Items.Clear();
                    cmbEIOA4.Items.Clear();

                    for (int i =1; i <= maxCon; i++)
                    {
                        cmbEIOA1.Items.Add("VIN"+i);
                        cmbEIOA3.Items.Add("OUTPUT"+i);
                        cmbEIOA4.Items.Add("OUTPUT"+i);
                    }
                    for (int i = 1; i <= maxCon; i++)
                    {
                        cmbEIOA3.Items.Add("INPUT"+i);
                        cmbEIOA4.Items.Add("INPUT"+i);
                    }
                    for (int i = 1; i <= maxCon; i++)
                    {
                        cmbEIOA3.Items.Add("VIN"+i);
                        cmbEIOA4.Items.Add("VIN"+i);
                    }
                    cmbEIOA1.SelectedIndex = 0;
                    cmbEIOA3.SelectedIndex = 0;
                    cmbEIOA4.SelectedIndex = 0;
                    break;
                // Function 4 has separate up and down VIN channels, plus two status rows built the
                // same way as in function 3.
                case 4: //Manuel Perde
                    lblEIOA1.Visible = true;
                    lblEIOA2.Visible = true;
                    lblEIOA3.Visible = true;
                    lblEIOA4.Visible = true;
                    lblEIOA1.Text = "Up Address";
                    lblEIOA2.Text = "Down Address";
                    lblEIOA3.Text = "Up Status Address";
                    lblEIOA4.Text = "Down Status Address";
                    cmbEIOA1.Visible = true;
                    cmbEIOA2.Visible = true;
                    cmbEIOA3.Visible = true;
                    cmbEIOA4.Visible = true;
                    cmbEIOA1.Items.Clear();
                    cmbEIOA2.Items.Clear();
                    cmbEIOA3.Items.Clear();
                    cmbEIOA4.Items.Clear();

                    for (int i = 1; i <= maxCon; i++)
                    {
                        cmbEIOA1.Items.Add("VIN"+i);
                        cmbEIOA2.Items.Add("VIN"+i);
                        cmbEIOA3.Items.Add("OUTPUT"+i);
                        cmbEIOA4.Items.Add("OUTPUT"+i);
                    }
                    for (int i = 1; i <= maxCon; i++)
                    {
                        cmbEIOA3.Items.Add("INPUT"+i);
                        cmbEIOA4.Items.Add("INPUT"+i);
                    }
                    for (int i = 1; i <= maxCon; i++)
                    {
                        cmbEIOA3.Items.Add("VIN"+i);
                        cmbEIOA4.Items.Add("VIN"+i);
                    }
                    cmbEIOA1.SelectedIndex = 0;
                    cmbEIOA2.SelectedIndex = 0;
                    cmbEIOA3.SelectedIndex = 0;
                    cmbEIOA4.SelectedIndex = 0;
                    break;
                // Function 7 takes its control channel from the OUTPUT channels instead of VIN;
                // its feedback list is built like that of functions 1 and 2.
                case 7: //Pano Aydınlatma
                    lblEIOA1.Visible = true;
                    lblEIOA2.Visible = true;
                    lblEIOA3.Visible = false;
                    lblEIOA4.Visible = false;
                    lblEIOA1.Text = "Control Adres";
                    lblEIOA2.Text = "Conrol Adres FB";
                    lblEIOA3.Text = "";
                    lblEIOA4.Text = "";
                    cmbEIOA1.Visible = true;
                    cmbEIOA2.Visible = true;
                    cmbEIOA3.Visible = false;
                    cmbEIOA4.Visible = false;
                    cmbEIOA1.Items.Clear();
                    cmbEIOA2.Items.Clear();
                    for (int i = 1; i <= maxCon; i++)
                    {
                        cmbEIOA1.Items.Add("OUTPUT"+i);
                        cmbEIOA2.Items.Add("OUTPUT"+i);
                    }
                    for (int i = 1; i <= maxCon; i++)
                    {
                        cmbEIOA2.Items.Add("INPUT"+i);
                    }
                    for (int i = 1; i <= maxCon; i++)
                    {
                        cmbEIOA2.Items.Add("VIN"+i);
                    }
                    cmbEIOA1.SelectedIndex = 0;
                    cmbEIOA2.SelectedIndex = 0;
                    break;
            }
        }
        /// <summary>
        /// Lists top-level devices (ParentId null or 0) of the EIO type as possible parents and
        /// inserts a Choose row with Id 0 first. Save refuses that row, and setEIO_label shows no
        /// address rows for it.
        /// </summary>
        private void fill_EIO_Devices()
        {
            try
            {
                string strSQL = "select Id, Name from Devices "+
                    " WHERE (ParentId IS NULL OR ParentId=0) AND DeviceType=" + (int)PanelConfigurator.Device.eDeviceType.EIO;

                var dt = myDefs.dbResidence.dtfill(strSQL);
                // NewRow follows the query's column order, Id then Name, so dr[0] and dr[1] fill
                // those two columns.
                var dr = dt.NewRow();
                dr[0] = 0;
                dr[1] = myFunc._(LanguageString.Choose);
                dt.Rows.InsertAt(dr, 0);
                try
                {
                    cmbEIODevices.ValueMember = "Id";
                    cmbEIODevices.DisplayMember = "Name";
                    cmbEIODevices.DataSource = dt;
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
        /// Binds the output function combo to a new list built from myDefs.listEIOFunctionType; its
        /// int Key is the value EIO_Save stores as EIOOutputType. Selecting the first entry runs
        /// setEIO_label.
        /// </summary>
        private void fill_EIO_Function()
        {
            var result = new List<KeyValuePair<int, string>>();
            result.AddRange(myDefs.listEIOFunctionType.ToArray());
            cmbEIOOutputFunc.DataSource= result;
            cmbEIOOutputFunc.ValueMember = "Key";
            cmbEIOOutputFunc.DisplayMember = "Value";
            cmbEIOOutputFunc.SelectedIndex = 0;
        }
        /// <summary>
        /// Restores a stored EIO configuration. fill_EIO_Function rebinds the functions first, and
        /// selecting the stored function then rebuilds the address lists; only after that can the
        /// stored channel names be found in them.
        /// </summary>
        private void EIO_SetDisplay(string SetAddress1, string SetAddress2, string SetAddress3,
            string ReadAddress1, string ReadAddress2, string EIOOutputType)
        {
            fill_EIO_Function();
            int outputType = myFunc.getNumeric(EIOOutputType);
            // The int value is compared with the int Key of the bound pairs.
            cmbEIOOutputFunc.SelectedValue = myFunc.getNumeric(EIOOutputType);
            // DIMMER13 is the stored form of the InternalDimmer item, so it is mapped back before
            // the lookup.
            if (SetAddress2 == "DIMMER13")
            {
                SetAddress2 = "InternalDimmer";
            }
            if (SetAddress3 == "DIMMER13")
            {
                SetAddress3 = "InternalDimmer";
            }
            if (ReadAddress2 == "DIMMER13")
            {
                ReadAddress2 = "InternalDimmer";
            }
            // Each case mirrors EIO_Save for the same function. IndexOf returns -1 for a name that
            // is not in the rebuilt list, which leaves that combo with no selection; for example,
            // a stored VIN6 when the device now has 4 channels.
            switch (outputType)
            {
                case 1:
                case 2:
                    cmbEIOA1.SelectedIndex = cmbEIOA1.Items.IndexOf(SetAddress1);
                    cmbEIOA2.SelectedIndex = cmbEIOA2.Items.IndexOf(ReadAddress1);
                    break;
                case 5:
                    cmbEIOA1.SelectedIndex = cmbEIOA1.Items.IndexOf(SetAddress1);
                    cmbEIOA2.SelectedIndex = cmbEIOA2.Items.IndexOf(SetAddress2);
                    cmbEIOA4.SelectedIndex = cmbEIOA4.Items.IndexOf(ReadAddress2);
                    break;
                case 6:
                    cmbEIOA1.SelectedIndex = cmbEIOA1.Items.IndexOf(SetAddress1);
                    cmbEIOA2.SelectedIndex = cmbEIOA2.Items.IndexOf(SetAddress2);
                    cmbEIOA3.SelectedIndex = cmbEIOA3.Items.IndexOf(SetAddress3);
                    cmbEIOA4.SelectedIndex = cmbEIOA4.Items.IndexOf(ReadAddress2);
                    break;
                case 3:
                    cmbEIOA1.SelectedIndex = cmbEIOA1.Items.IndexOf(SetAddress1);
                    cmbEIOA2.SelectedIndex = cmbEIOA2.Items.IndexOf(SetAddress2);
                    cmbEIOA3.SelectedIndex = cmbEIOA3.Items.IndexOf(ReadAddress1);
                    cmbEIOA4.SelectedIndex = cmbEIOA4.Items.IndexOf(ReadAddress2);
                    break;
                case 4:
                    cmbEIOA1.SelectedIndex = cmbEIOA1.Items.IndexOf(SetAddress1);
                    cmbEIOA2.SelectedIndex = cmbEIOA2.Items.IndexOf(SetAddress2);
                    cmbEIOA3.SelectedIndex = cmbEIOA3.Items.IndexOf(ReadAddress1);
                    cmbEIOA4.SelectedIndex = cmbEIOA4.Items.IndexOf(ReadAddress2);
                    break;
                case 7:
                    cmbEIOA1.SelectedIndex = cmbEIOA1.Items.IndexOf(SetAddress1);
                    cmbEIOA2.SelectedIndex = cmbEIOA2.Items.IndexOf(ReadAddress1);
                    break;
                default:
                    break;

            }
        }
        /// <summary>
        /// Writes the EIO attributes from the address combos according to the output function.
        /// EIOOutputType is written before the switch, so EIO_SetDisplay can choose the matching
        /// layout on load.
        /// </summary>
        private void EIO_Save(SQLiteCommand command, int DeviceId)
        {
            int outputFunc = myFunc.getNumeric(cmbEIOOutputFunc.SelectedValue.ToString());
            databaseManager.DeviceAttributeSave(command, DeviceId, "EIOOutputType", outputFunc.ToString(), 0);
            // Functions 1, 2 and 7 store SetAddress1 and ReadAddress1. Function 5 stores
            // SetAddress1, SetAddress2 and ReadAddress2. Function 6 stores SetAddress1 to
            // SetAddress3 and ReadAddress2. Function 3 stores SetAddress1 and both read addresses.
            // Function 4 stores both set and both read addresses.
            switch (outputFunc) //All Output function
            {
                case 1:
                case 2:
                    databaseManager.DeviceAttributeSave(command, DeviceId, "SetAddress1", cmbEIOA1.Text, 0);
                    databaseManager.DeviceAttributeSave(command, DeviceId, "ReadAddress1", cmbEIOA2.Text, 1);
                    break;
                case 5:
                    databaseManager.DeviceAttributeSave(command, DeviceId, "SetAddress1", cmbEIOA1.Text, 0);
                    // InternalDimmer is written as DIMMER13 in the dimmer rows.
                    databaseManager.DeviceAttributeSave(command, DeviceId, "SetAddress2", cmbEIOA2.Text == "InternalDimmer"?"DIMMER13":cmbEIOA2.Text, 0);
                    databaseManager.DeviceAttributeSave(command, DeviceId, "ReadAddress2", cmbEIOA4.Text == "InternalDimmer"?"DIMMER13":cmbEIOA4.Text, 1);
                    break;
                case 6:
                    databaseManager.DeviceAttributeSave(command, DeviceId, "SetAddress1", cmbEIOA1.Text, 0);
                    databaseManager.DeviceAttributeSave(command, DeviceId, "SetAddress2", cmbEIOA2.Text, 0);
                    databaseManager.DeviceAttributeSave(command, DeviceId, "SetAddress3", cmbEIOA3.Text == "InternalDimmer"?"DIMMER13":cmbEIOA3.Text, 0);
                    databaseManager.DeviceAttributeSave(command, DeviceId, "ReadAddress2", cmbEIOA4.Text == "InternalDimmer"?"DIMMER13":cmbEIOA4.Text, 1);
                    break;
                case 3:
                    databaseManager.DeviceAttributeSave(command, DeviceId, "SetAddress1", cmbEIOA1.Text, 0);
                    databaseManager.DeviceAttributeSave(command, DeviceId, "ReadAddress1", cmbEIOA3.Text, 1);
                    databaseManager.DeviceAttributeSave(command, DeviceId, "ReadAddress2", cmbEIOA4.Text, 1);
                    break;
                case 4:
                    databaseManager.DeviceAttributeSave(command, DeviceId, "SetAddress1", cmbEIOA1.Text, 0);
                    databaseManager.DeviceAttributeSave(command, DeviceId, "SetAddress2", cmbEIOA2.Text, 0);
                    databaseManager.DeviceAttributeSave(command, DeviceId, "ReadAddress1", cmbEIOA3.Text, 1);
                    databaseManager.DeviceAttributeSave(command, DeviceId, "ReadAddress2", cmbEIOA4.Text, 1);
                    break;
                case 7:
                    databaseManager.DeviceAttributeSave(command, DeviceId, "SetAddress1", cmbEIOA1.Text, 0);
                    databaseManager.DeviceAttributeSave(command, DeviceId, "ReadAddress1", cmbEIOA2.Text, 1);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The wait time can be chosen only while reverse is ticked.
        /// </summary>
        private void chkIsReverse_CheckedChanged(object sender, EventArgs e)
        {
            if (chkIsReverse.Checked)
            {
                cmbxReverseTime.Enabled = true;
            }
            else
            {
                cmbxReverseTime.Enabled = false;
            }
        }

        private void tabPage3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Both branches keep the security caption and checkbox visible, so calling this from the
        /// type handler also reveals that row. When ticked, the user name, password and
        /// show-password fields appear, stacked below the checkbox at x 172; when unticked, they
        /// are hidden.
        /// </summary>
        private void chkControlUrlSecurity_CheckedChanged(object sender, EventArgs e)
        {
            if (chkControlUrlSecurity.Checked)
            {
                this.lblControlUrlSecurity.Visible = true;
                this.chkControlUrlSecurity.Visible = true;
                this.lblControlUrlUserName.Visible = true;
                this.txtControlUrlUserName.Visible = true;
                this.lblControlUrlPassword.Visible = true;
                this.txtControlUrlPassword.Visible = true;
                this.checkBoxShowPassword.Visible = true;
                this.lblControlUrlSecurity.Location = new Point(15, 137);
                this.lblControlUrlUserName.Location = new Point(15, 170);
                this.lblControlUrlPassword.Location = new Point(15, 203);
                this.chkControlUrlSecurity.Location = new Point(172, 138);
                this.txtControlUrlUserName.Location = new Point(172, 161);
                this.txtControlUrlPassword.Location = new Point(172, 192);
                this.checkBoxShowPassword.Location = new Point(172, 218);

            }
            else
            {
                this.lblControlUrlSecurity.Visible = true;
                this.chkControlUrlSecurity.Visible = true;
                this.lblControlUrlUserName.Visible = false;
                this.txtControlUrlUserName.Visible = false;
                this.lblControlUrlPassword.Visible = false;
                this.txtControlUrlPassword.Visible = false;
                this.checkBoxShowPassword.Visible = false;
            }
        }

        /// <summary>
        /// Typed spaces are discarded.
        /// </summary>
        private void txtControlUrlPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ' ')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// While the password box holds only whitespace, focus cannot leave it, because cancelling
        /// Validating keeps focus on the control.
        /// </summary>
        private void txtControlUrlPassword_Validating(object sender, CancelEventArgs e)
        {
            if (txtControlUrlPassword.Text.Trim() == "")
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// When ticked, the password is shown as typed; when unticked, it is masked again.
        /// </summary>
        private void checkBoxShowPassword_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxShowPassword.Checked) txtControlUrlPassword.UseSystemPasswordChar = false; else txtControlUrlPassword.UseSystemPasswordChar = true;
        }

        /// <summary>
        /// Opens the ESF address picker modally. A non-empty chosen address replaces the switch
        /// address; an empty result leaves it unchanged.
        /// </summary>
        private void btnEsf_Click(object sender, EventArgs e)
        {
            var f = new Views.FormEsfFile.FormEsfFile();
            f.ShowDialog();
            if (!string.IsNullOrEmpty(f.SelectedAddress))
            {
                this.txtControlsInput1.Text = f.SelectedAddress;
            }
        }

        /// <summary>
        /// Uses the same picker to fill the feedback address box; both ESF buttons are shown only
        /// for switch devices.
        /// </summary>
        private void btnEsf2_Click(object sender, EventArgs e)
        {
            var f = new Views.FormEsfFile.FormEsfFile();
            f.ShowDialog();
            if (!string.IsNullOrEmpty(f.SelectedAddress))
            {
                this.txtControlsOutput1.Text = f.SelectedAddress;
            }
        }
    }
}
