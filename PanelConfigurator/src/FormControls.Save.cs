/*
 * Validates the control-editing form and stores one control as a Devices row, its attribute rows
 * and a language entry, all inside one SQLite transaction. save() checks the required fields, the
 * name, the icon and the EIO device choice, and stops with a message box at the first one that
 * fails. It then gathers set and read addresses for the chosen device type, takes a language item
 * id (reused or newly allocated), inserts or updates the Devices row, and clears and rewrites the
 * device's attributes by device, object and control type id. The name goes to the language table
 * just before the commit. A failure rolls back and is shown to the user; the control lists are
 * refreshed only after a successful commit.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Dapper;
using PanelConfigurator.Langs;


using static PanelConfigurator.Tools;

namespace PanelConfigurator
{
    public partial class FormControls : Form
    {
        #region SAVE
		/// <summary>
		/// Reads everything from the form's controls and from the fields selectedObjectTypesId,
		/// selectedControlTypesId and mainSelectedLocationID, which must already hold the current
		/// selections. The checks before the try block return without opening a connection. Inside
		/// the try block, each exception is caught and shown, so a failed write never reaches the
		/// caller. Three ids drive the nested switches: deviceTypes picks the address source and
		/// the attribute family, selectedObjectTypesId picks the object kind, and
		/// selectedControlTypesId picks which attribute keys are written.
		/// </summary>
		private void save()
        {
            // The general field check runs first, so its message wins over the more specific name,
            // icon and EIO messages below.
            if (!checkFieldsForSave())
            {
                MessageBox.Show(LanguageString.YouMustFillFields, myDefs.MessageBoxCompanyName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
            else if (this.txtControlsName.Text.Length == 0)
            {
                // The name is checked on its own even after the general check, because the empty
                // name is what blocks the save here.
                MessageBox.Show(LanguageString.YouCouldNotAddAControlWithoutName, LanguageString.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
            else
            {
                // The icon id comes from the Value of the selected ComboBoxItem, passed through
                // getNumeric. For example, a Value of "12" gives icons = 12. This cast and read
                // run outside the try block, so an exception here is not handled by this method.
                int icons = myFunc.getNumeric(((ComboBoxItem)(this.icbIconControl.SelectedItem)).Value.ToString());
                // Object type 4 may be saved without an icon. Every other object type needs an
                // icon id of 1 or more.
                if ((icons < 1)&&(selectedObjectTypesId != 4))
                {
                    MessageBox.Show(LanguageString.PleaseSelectIcon, LanguageString.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
                else
                {
                    // deviceTypes is read before the try block and may be changed later: object
                    // type 4 forces it to 1 before anything is written.
                    var deviceTypes = myFunc.getNumeric(this.cbControlsDeviceTypes.SelectedValue.ToString());
                    // Device type 10 needs a parent EIO device. That device's id is later written
                    // as ParentId, and eioSave is then called instead of the per-type attribute
                    // switch.
                    if (deviceTypes == 10 && myFunc.getNumeric(cmbEIODevices.SelectedValue.ToString()) < 1)
                    {
                        MessageBox.Show(LanguageString.PleaseSelectEIODevice, LanguageString.Error, System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Hand);
                        // Returning here happens before any connection is created, so nothing
                        // needs cleanup.
                        return;
                    }

                    // A separate connection is built from dbResidence's connection string, so this
                    // transaction does not run on the shared connection object. cDevice.load and
                    // languageTable.UpdateValues further down are handed dbResidence or nothing,
                    // not this connection.
                    var currentConnection = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString);
                    SQLiteTransaction sqLiteTransaction = null;
                    SQLiteCommand sqLiteCommand = null;
                    // itemId is the language item id. It stays 0 until one is found or allocated,
                    // and it is still used after the finally block, whatever the outcome.
                    int itemId = 0;
                    object o = null;
                    string eioA1 = "";
                    string eioA2 = "";
                    string eioA3 = "";
                    string eioA4 = "";
                    try
                    {
                        // The command is bound to the transaction once and then reused for every
                        // statement below, so the device row, attributes and language entry commit
                        // or roll back together.
                        currentConnection.Open();
                        sqLiteTransaction = currentConnection.BeginTransaction();
                        sqLiteCommand = currentConnection.CreateCommand();
                        sqLiteCommand.Transaction = sqLiteTransaction;

                        // Each address defaults to an empty string. Device types 3 and 4, and any
                        // object type outside 1 to 5, leave them empty.
                        String adressReadDeBi1 = "";
                        String adressReadDeBi2 = "";
                        String adressSetDeBi1 = "";
                        String adressSetDeBi2 = "";


                        // Object types 1, 2, 3 and 5 take their addresses from the per-device-type
                        // inputs. Object type 4 has its own branch, which reads a single read
                        // address.
                        if (selectedObjectTypesId is 1 or 2 or 3 or 5)
                        {
                            switch (deviceTypes)
                            {
                                // For this device type the four address text boxes are converted
                                // with getAdressDeBi. Object types 2 and 3 are then stored with
                                // two set addresses, and the others with one.
                                case 1:
                                    // These calls check all four address fields for object types
                                    // 1, 2 and 3. Object type 5 skips them and goes straight to
                                    // conversion. If a check throws, the general catch below
                                    // reports the error and rolls back.
                                    if (selectedObjectTypesId == 2 || selectedObjectTypesId == 3)
                                    {
                                        myFunc.isKNXAddress(this.txtSetAddress1.Text);
                                        myFunc.isKNXAddress(this.txtSetAddress2.Text);
                                        myFunc.isKNXAddress(this.txtReadAdress1.Text);
                                        myFunc.isKNXAddress(this.txtReadAdress2.Text);
                                    }
                                    else if (selectedObjectTypesId == 1)
                                    {
                                        myFunc.isKNXAddress(this.txtSetAddress1.Text);
                                        myFunc.isKNXAddress(this.txtReadAdress1.Text);
                                        myFunc.isKNXAddress(this.txtSetAddress2.Text);
                                        myFunc.isKNXAddress(this.txtReadAdress2.Text);
                                    }

                                    // All four fields are converted even when the chosen control
                                    // type stores only some of them. The attribute switch later
                                    // picks which converted values to save.
                                    adressSetDeBi1 = myFunc.getAdressDeBi(this.txtSetAddress1.Text);
                                    adressSetDeBi2 = myFunc.getAdressDeBi(this.txtSetAddress2.Text);
                                    adressReadDeBi1 = myFunc.getAdressDeBi(this.txtReadAdress1.Text);
                                    adressReadDeBi2 = myFunc.getAdressDeBi(this.txtReadAdress2.Text);
                                    break;
                                case 10:
                                    
                                    // The EIO combo texts are copied into locals here; the
                                    // attributes for this device type are written later by
                                    // eioSave.
                                    eioA1 = cmbEIOA1.Text;
                                    eioA2 = cmbEIOA2.Text;
                                    eioA3 = cmbEIOA3.Text;
                                    eioA4 = cmbEIOA4.Text;

                                    break;
                                // For the IO device type, addresses are the SelectedValue of combo
                                // boxes rather than typed text.
                                case 2:
                                    // With no selection, SelectedValue is null and ToString
                                    // throws. The empty catch then leaves the address as an empty
                                    // string instead of aborting the save.
                                    try
                                    {
                                        // Curtains and shutters (object types 2 and 3) use
                                        // separate up and down combos. The up address becomes the
                                        // first set address and the down address the second.
                                        if (selectedObjectTypesId == 3|| selectedObjectTypesId== 2)
                                        {

                                            adressSetDeBi1 =
                                                this.cmbIOCuratinShutterUpAddress.SelectedValue.ToString();

                                            adressSetDeBi2 =
                                                cmbIOCuratinShutterDownAddress.SelectedValue.ToString();
                                        }
                                        else
                                        {
                                            adressSetDeBi1 =
                                                this.cmbIOSetAdres1.SelectedValue.ToString();
                                        }
                                    }
                                    catch (Exception)
                                    {
                                    }

                                    // Read addresses get their own try block, so a missing
                                    // set-address selection does not stop the read addresses from
                                    // being collected.
                                    try
                                    {
                                        if  (selectedObjectTypesId == 3|| selectedObjectTypesId== 2)
                                        {
                                            adressReadDeBi1 =
                                                cmbIOCuratinShutterUpAddressStatus.SelectedValue.ToString();
                                             adressReadDeBi2 =
                                                cmbIOCuratinShutterDownAddressStatus.SelectedValue.ToString();
                                        }
                                        else
                                        {
                                            adressReadDeBi1 =
                                                cmbIOReadAdres1.SelectedValue.ToString();
                                        }
                                    }
                                    catch (Exception)
                                    {
                                    }

                                    break;
                                // This device type keeps the typed text unchanged; it is saved
                                // later as the UrlAddress attribute.
                                case 5:
                                    adressSetDeBi1 = this.txtSetAddress1.Text;
                                    break;
                                // Device types 3 and 4 collect no addresses here.
                                case 3:
                                    break;
                                case 4:
                                    break;
                            }
                        }
                        else if (selectedObjectTypesId == 4)
                        {
                            // Object type 4 needs a read address only when its text box is
                            // visible. A visible, empty box stops the save.
                            if (txtReadAdress1.Visible && txtReadAdress1.Text.Length == 0)
                            {
                                MessageBox.Show(LanguageString.PleaseInputAdress, myDefs.MessageBoxCompanyName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                                // This return is inside the try block but before any write. The
                                // finally block still disposes the command and connection, and the
                                // language update after the finally block is not reached.
                                return;
                            }
                            else
                            {
                                // Only the first read address is kept for object type 4; the other
                                // three are set to null.
                                adressSetDeBi1 = null;
                                adressSetDeBi2 = null;
                                // Text with a slash goes through Tools.DecimalToBinary_3_2, empty
                                // text becomes null, and any other text is kept as typed. For
                                // example, "1/2/3" is converted, "" gives null, and a value
                                // without a slash is stored unchanged.
                                adressReadDeBi1 = txtReadAdress1.Text.Contains('/') ?
                                    Tools.DecimalToBinary_3_2(txtReadAdress1.Text) : (txtReadAdress1.Text == "" ? null : txtReadAdress1.Text);
                                adressReadDeBi2 = null;
                                // Forcing deviceTypes to 1 stores DeviceType 1 for this object
                                // type. It also sends the attribute step to the KNX case, where
                                // its object-type-4 branch is handled.
                                deviceTypes = 1;
                            }
                        }

                        // The device id is kept in the name box's Tag; 0 stands for a control that
                        // has not been saved yet. After a successful commit the new id is written
                        // back into the Tag.
                        int deviceId = myFunc.getNumeric(this.txtControlsName.Tag.ToString());

                        cDevice cdevice = new cDevice();
                        // The device is loaded through dbResidence itself, outside this method's
                        // transaction.
                        cdevice.load(myDefs.dbResidence, deviceId);

                        // A new device gets a new language item id, one above the current highest.
                        // For example, MAX(ItemId) = 41 gives itemId = 42.
                        if (deviceId == 0)
                        {
                            sqLiteCommand.CommandText = "SELECT MAX(ItemId) FROM Languages";
                            o = sqLiteCommand.ExecuteScalar();
                            // An empty Languages table makes MAX return DBNull, not null, so the
                            // getNumeric result decides. Any itemId below 1 then throws, which
                            // rolls back.
                            if (o != null)
                            {
                                itemId =
                                    myFunc.getNumeric(o.ToString()) + 1;
                            }

                            if (itemId < 1)
                            {
                                throw new Exception(myFunc._(LanguageString.DidNotFindLanguageItemId));
                            }
                        }
                        else
                        {
                            // An existing device keeps its current LangId, so its translations
                            // stay linked to it. deviceId is an int, so only a number is put into
                            // this query text.
                            sqLiteCommand.CommandText = "SELECT LangId FROM Devices Where Id=" + deviceId;
                            o = sqLiteCommand.ExecuteScalar();
                            if (o != null)
                            {
                                itemId =
                                    myFunc.getNumeric(o.ToString());
                            }

                            // An existing device with no usable LangId is given a new id,
                            // allocated the same way as for a new device.
                            if (itemId < 1)
                            {
                                sqLiteCommand.CommandText = "SELECT MAX(ItemId) FROM Languages";
                                o = sqLiteCommand.ExecuteScalar();
                                if (o != null)
                                {
                                    itemId =
                                        myFunc.getNumeric(o.ToString()) + 1;
                                }
                            }

                            if (itemId < 1)
                            {
                                throw new Exception(myFunc._(LanguageString.DidNotFindLanguageItemId));
                            }
                        }


                        // Whether a row with this id exists decides between UPDATE and INSERT. An
                        // id of 0 normally finds no row and leads to an insert.
                        sqLiteCommand.CommandText = "SELECT Id FROM Devices WHERE Id =" + deviceId;
                        object obj = sqLiteCommand.ExecuteScalar();

                        if (obj != null)
                        {
                            // The update writes everything except SecondType, which is set only
                            // when the row is inserted.
                            sqLiteCommand.CommandText =
                                " UPDATE Devices Set Name = @Name, PropertyType = @PropertyType, ViewOrder = @ViewOrder, LocationId=@LocationId, IconResourcesId=@IconResourcesId, DeviceType = @DeviceType, ObjectType = @ObjectType , LangId=@LangId, ParentId=@ParentId, Visibility=@Visibility where Id=@Id";
                            sqLiteCommand.Parameters.AddWithValue("@Id", deviceId);
                            // For object type 4, a location chosen in cmbLocations that differs
                            // from the main location moves the device there. All other cases keep
                            // mainSelectedLocationID.
                            if (selectedObjectTypesId == 4 &&
                                myFunc.getNumeric(cmbLocations.SelectedValue.ToString()) !=
                                mainSelectedLocationID)
                            {
                                sqLiteCommand.Parameters.AddWithValue("@LocationId", cmbLocations.SelectedValue);
                            }
                            else
                            {
                                sqLiteCommand.Parameters.AddWithValue("@LocationId", mainSelectedLocationID);
                            }
                        }
                        else
                        {
                            // A new row always starts in the main selected location, with
                            // SecondType 1.
                            sqLiteCommand.CommandText =
                                " INSERT INTO Devices (Name,ViewOrder,LangId, DeviceType, ObjectType, LocationId, SecondType, PropertyType, ParentId, IconResourcesId, Visibility) VALUES  (@Name,@ViewOrder,@LangId, @DeviceType, @ObjectType, @LocationId, @SecondType, @PropertyType, @ParentId, @IconResourcesId, @Visibility)";

                            sqLiteCommand.Parameters.AddWithValue("@LocationId", mainSelectedLocationID);
                            sqLiteCommand.Parameters.AddWithValue("@SecondType", 1);
                        }

                        // The parameters from here on are shared by both statements; each of them
                        // names every one of these placeholders.
                        sqLiteCommand.Parameters.AddWithValue("@IconResourcesId", icons);

                        // ParentId links an EIO-backed control to its EIO device. Every other
                        // control gets an empty string.
                        if (deviceTypes == 10)
                        {
                            sqLiteCommand.Parameters.AddWithValue("@ParentId", cmbEIODevices.SelectedValue);
                        }
                        else
                        {
                            sqLiteCommand.Parameters.AddWithValue("@ParentId", "");
                        }

                        // ViewOrder is bound as the raw text of the box, with no numeric
                        // conversion here.
                        sqLiteCommand.Parameters.AddWithValue("@ViewOrder", txtControlsViewOrder.Text);
                        sqLiteCommand.Parameters.AddWithValue("@PropertyType", selectedControlTypesId);
                        sqLiteCommand.Parameters.AddWithValue("@LangId", itemId);
                        sqLiteCommand.Parameters.AddWithValue("@Name", this.txtControlsName.Text);
                        sqLiteCommand.Parameters.AddWithValue("@DeviceType", deviceTypes);
                        sqLiteCommand.Parameters.AddWithValue("@ObjectType", selectedObjectTypesId);

                        // Only object type 4 takes visibility from a checkbox; all other object
                        // types are stored as visible (1).
                        if (selectedObjectTypesId == 4)
                        {
                            sqLiteCommand.Parameters.AddWithValue("@Visibility", cbMainItemVisible.Checked);
                        }
                        else
                        {
                            sqLiteCommand.Parameters.AddWithValue("@Visibility", 1);
                        }

                        // The device row is written before any attribute, because a new device
                        // needs its Id read back first.
                        sqLiteCommand.ExecuteNonQuery();

                        // Moving an object-type-4 device also moves its child rows, meaning rows
                        // whose ParentId equals deviceId, to the same location.
                        if (selectedObjectTypesId == 4 &&
                            myFunc.getNumeric(cmbLocations.SelectedValue.ToString()) !=
                            mainSelectedLocationID)
                        {
                            sqLiteCommand.CommandText = " UPDATE Devices SET LocationId=@locationId WHERE ParentId=@deviceId";
                            sqLiteCommand.Parameters.AddWithValue("@locationId", cmbLocations.SelectedValue);
                            sqLiteCommand.Parameters.AddWithValue("@deviceId", deviceId);
                            sqLiteCommand.ExecuteNonQuery();
                        }

                        // The id of a new row is read back as the highest Id in Devices, inside
                        // the same transaction. An empty result or a value below 1 throws and
                        // rolls back.
                        if (deviceId == 0)
                        {
                            sqLiteCommand.CommandText = "SELECT MAX(Id) FROM Devices";
                            o = sqLiteCommand.ExecuteScalar();
                            if (o != null)
                            {
                                deviceId =
                                    myFunc.getNumeric(o.ToString());
                            }

                            if (deviceId < 1)
                            {
                                throw new Exception(myFunc._(LanguageString.DidnotFindDeviceId));
                            }
                        }

                        // Attributes are cleared for this deviceId before anything below writes
                        // them. The step runs for new and existing devices alike.
                        databaseManager.DeviceAttributesDelete(sqLiteCommand, deviceId);

                        if (deviceTypes == 10)
                        {
                            // EIO-backed controls write their attributes through eioSave, with the
                            // same command and transaction.
                            eioSave(sqLiteCommand, deviceId);
                        }
                        else
                        {
                            switch (deviceTypes)
                            {
                                // URL controls store the typed address and the two values as
                                // numbers. For example, an active value text of "5" is saved as
                                // "5", whatever the combo offers.
                                case 5:

                       

                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId, $"UrlAddress",
                                        adressSetDeBi1);

                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId, "ActiveValue1",
                                        myFunc.getNumeric(cmbActiveValue1.Text).ToString());

                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId, "PassiveValue1",
                                        myFunc.getNumeric(this.cmbPassiveValue1.Text).ToString());


                                    // The security checkbox picks the UrlType value. Only the
                                    // Basic type also stores a user name and password; NonSecure
                                    // stores neither.
                                    if (chkControlUrlSecurity.Checked)
                                    {
                                        databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId, "UrlType",
                                            ((int)DeviceAttributes.UrlTypes.Basic).ToString());

                                        databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                            "UrlUserName",
                                            this.txtControlUrlUserName.Text);


                                        databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                            "UrlPassword",
                                            this.txtControlUrlPassword.Text);
                                    }
                                    else
                                    {
                                        databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                            "UrlType",
                                            ((int)DeviceAttributes.UrlTypes.NonSecure).ToString());
                                    }

                                    break;
                                // KNX attributes depend on the object type and then on the control
                                // type. A combination not listed here writes no attributes, and
                                // the device row is left with no attributes.
                                case 1:
                                    switch (selectedObjectTypesId)
                                    {
                                        case 1: //Buton
                                            switch (selectedControlTypesId)
                                            {
                                                case 1: // KNX Switch
                                                    // Throughout this switch, address keys and value
                                                    // keys are passed with different last arguments:
                                                    // read addresses get 1, while set addresses and
                                                    // values get 0.
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "SetAddress1", adressSetDeBi1,
                                                        0);
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "ReadAddress1", adressReadDeBi1,
                                                        1);
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "ActiveValue1",
                                                        this.txtActiveValue1.Text, 0);
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "PassiveValue1",
                                                        this.txtPassiveValue1.Text, 0);

                                                    // The checkbox is stored as the string "1" or "0".
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId, $"IsImageReverse",
                                                        cmbxIsImageReverse.Checked ? "1" : "0");
                                                    break;
                                                case 2: // KNX Pushbutton
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "SetAddress1", adressSetDeBi1,
                                                        0);
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "SetAddress2", adressSetDeBi2,
                                                        0);
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "ReadAddress1", adressReadDeBi1,
                                                        1);
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "ReadAddress2", adressReadDeBi2,
                                                        1);
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "ActiveValue1",
                                                        this.txtActiveValue1.Text, 0);
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "PassiveValue1",
                                                        this.txtPassiveValue1.Text, 0);
                                                    break;
                                                // This control type stores a set address with a
                                                // ReadValue1 taken from text, and no read address.
                                                case 3:
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "SetAddress1", adressSetDeBi1,
                                                        0);
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "ActiveValue1",
                                                        this.txtActiveValue1.Text, 0);
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "PassiveValue1",
                                                        this.txtPassiveValue1.Text, 0);
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "ReadValue1",
                                                        this.txtReadValue.Text, 0);
                                                    break;
                                                // Status controls store only the read address,
                                                // without any set address.
                                                case 4: //KNX Status
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "ReadAddress1", adressReadDeBi1,
                                                        1);
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "ActiveValue1",
                                                        this.txtActiveValue1.Text, 0);
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "PassiveValue1",
                                                        this.txtPassiveValue1.Text, 0);
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId, $"IsImageReverse",
                                                        cmbxIsImageReverse.Checked ? "1" : "0");
                                                    break;
                                            }

                                            break;
                                        case 2: //Jaluzi
                                            switch (selectedControlTypesId)
                                            {
                                                // Curtain controls store both set addresses and no
                                                // read address.
                                                case 5: //KNX Curtains
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "SetAddress1", adressSetDeBi1,
                                                        0);
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "SetAddress2", adressSetDeBi2,
                                                        0);
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "ActiveValue1",
                                                        this.txtActiveValue1.Text, 0);
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "PassiveValue1",
                                                        this.txtPassiveValue1.Text, 0);
                                                    break;
                                                // The status variant adds only the second read
                                                // address, which holds the down status gathered
                                                // earlier, not the first.
                                                case 8: //KNX Curtains Status
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "SetAddress1", adressSetDeBi1,
                                                        0);
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "SetAddress2", adressSetDeBi2,
                                                        0);
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "ReadAddress2", adressReadDeBi2,
                                                        1);
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "ActiveValue1",
                                                        this.txtActiveValue1.Text, 0);
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "PassiveValue1",
                                                        this.txtPassiveValue1.Text, 0);
                                                    break;
                                            }

                                            break;
                                        case 3: //Jaluzi Shutter
                                            switch (selectedControlTypesId)
                                            {
                                                case 3: // KNX Shutter
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "SetAddress1", adressSetDeBi1,
                                                        0);
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "SetAddress2", adressSetDeBi2,
                                                        0);
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "ActiveValue1",
                                                        this.txtActiveValue1.Text, 0);
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "PassiveValue1",
                                                        this.txtPassiveValue1.Text, 0);
                                                    break;
                                                case 6: // KNX Shutter Status
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "SetAddress1", adressSetDeBi1,
                                                        0);
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "SetAddress2", adressSetDeBi2,
                                                        0);
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "ReadAddress2", adressReadDeBi2,
                                                        1);
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "ActiveValue1",
                                                        this.txtActiveValue1.Text, 0);
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "PassiveValue1",
                                                        this.txtPassiveValue1.Text, 0);
                                                    break;
                                            }

                                            break;
                                        case 4: //Klima
                                            // Climate index 1 marks every child device as a
                                            // virtual child of this one. Any other index removes
                                            // those marks, so switching the type back and forth
                                            // undoes itself.
                                            if (cmbClimateType.SelectedIndex == 1) //Status
                                            {
                                                // Children are the rows whose ParentID equals this
                                                // device's id. For a new device this is the id just
                                                // read back.
                                                sqLiteCommand.CommandText = "Select * from Devices Where ParentID=" +
                                                                    deviceId;
                                                // The rows are loaded fully into a DataTable before
                                                // the loop, so the same command can be reused for
                                                // the attribute writes inside it.
                                                DataTable dData = new DataTable();
                                                dData.Load(sqLiteCommand.ExecuteReader());

                                                foreach (DataRow drRow in dData.Rows)
                                                {
                                                    var subDeviceId = myFunc.getNumeric(drRow["Id"].ToString());

                                                    // Each child is given the parent's id as
                                                    // VirtualParentDevice and a VirtualCompareValue of
                                                    // "1".
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand,
                                                        subDeviceId, "VirtualParentDevice", deviceId.ToString());

                                                    databaseManager.DeviceAttributeSave(sqLiteCommand,
                                                        subDeviceId, "VirtualCompareValue", "1");
                                                }

                                                // After the children are marked, the parent stores
                                                // its own read address and values.
                                                databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                    "ReadAddress1", adressReadDeBi1,
                                                    1);
                                                databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                    "ReadValue1",
                                                    this.txtReadValue.Text, 0);
                                                databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                    "ActiveValue1",
                                                    this.txtActiveValue1.Text, 0);
                                                databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                    "PassiveValue1",
                                                    this.txtPassiveValue1.Text, 0);
                                            }
                                            else //Buton
                                            {
                                                // For the button climate type, both virtual keys are
                                                // removed from each child; the parent's own
                                                // attributes stay cleared.
                                                sqLiteCommand.CommandText = "Select * from Devices Where ParentID=" +
                                                                            deviceId;
                                                DataTable dData = new DataTable();
                                                dData.Load(sqLiteCommand.ExecuteReader());

                                                foreach (DataRow drRow in dData.Rows)
                                                {
                                                    var subDeviceId = myFunc.getNumeric(drRow["Id"].ToString());

                                                    // One delete per key: VirtualCompareValue first,
                                                    // then VirtualParentDevice, each matched on DeviceId
                                                    // and Key.
                                                    sqLiteCommand.CommandText =
                                                        "DELETE FROM DevicesAttributes WHERE DeviceId=@deviceId AND Key=@key";
                                                    sqLiteCommand.Parameters.AddWithValue("@key",
                                                        "VirtualCompareValue");
                                                    sqLiteCommand.Parameters.AddWithValue("@deviceId", subDeviceId);
                                                    sqLiteCommand.ExecuteNonQuery();

                                                    sqLiteCommand.CommandText =
                                                        "DELETE FROM DevicesAttributes WHERE DeviceId=@deviceId AND Key=@key";
                                                    sqLiteCommand.Parameters.AddWithValue("@key",
                                                        "VirtualParentDevice");
                                                    sqLiteCommand.Parameters.AddWithValue("@deviceId", subDeviceId);
                                                    sqLiteCommand.ExecuteNonQuery();
                                                }
                                            }
                                            break;
                                        case 5: //OutSensor
                                            switch (selectedControlTypesId)
                                            {
                                                // The temperature control stores both addresses and
                                                // the values as typed text.
                                                case 1: // KNX Temperature
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "SetAddress1", adressSetDeBi1,
                                                        0);
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "ReadAddress1", adressReadDeBi1,
                                                        1);

                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "ActiveValue1",
                                                        this.txtActiveValue1.Text, 0);
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "PassiveValue1",
                                                        this.txtPassiveValue1.Text, 0);
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId, $"IsImageReverse",
                                                        cmbxIsImageReverse.Checked ? "1" : "0");

                                                    break;
                                                // The humidity control stores a set address and
                                                // ReadValue1 from text, with no read address.
                                                case 2: // KNX Humidity
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "SetAddress1", adressSetDeBi1,
                                                        0);
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "ActiveValue1",
                                                        this.txtActiveValue1.Text, 0);
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "PassiveValue1",
                                                        this.txtPassiveValue1.Text, 0);
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "ReadValue1",
                                                        this.txtReadValue.Text, 0);
                                                    break;
                                                case 3: // KNX Status
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "ReadAddress1", adressReadDeBi1,
                                                        1);
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "ActiveValue1",
                                                        this.txtActiveValue1.Text, 0);
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "PassiveValue1",
                                                        this.txtPassiveValue1.Text, 0);
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId, $"IsImageReverse",
                                                        cmbxIsImageReverse.Checked ? "1" : "0");
                                                    break;
                                            }

                                            break;
                                    }

                                    break;
                                // IO values go through getNumeric before they are saved. For
                                // example, an active value text of "1" is saved as "1".
                                case 2: // IO
                                    switch (selectedObjectTypesId)
                                    {
                                        case 1: //Buton
                                            switch (selectedControlTypesId)
                                            {
                                                case 1: //IO Lamba
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "SetAddress1", adressSetDeBi1,
                                                        0);
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "ReadAddress1", adressReadDeBi1, 1);
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "ActiveValue1",
                                                        myFunc.getNumeric(this.cmbActiveValue1.Text).ToString());
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "PassiveValue1",
                                                        myFunc.getNumeric(this.cmbPassiveValue1.Text).ToString());
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId, $"IsImageReverse",
                                                        cmbxIsImageReverse.Checked ? "1" : "0");

                                                    // Choosing "NONE" writes neither reverse key. Any
                                                    // other entry, for example "500", writes IsReverse
                                                    // "1" and stores the entry's text as
                                                    // ReverseWaitTime.
                                                    if (cBoxIOReverseTime.SelectedItem.ToString() != "NONE")
                                                    {
                                                        databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                            $"IsReverse",
                                                            "1");
                                                        databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                            $"ReverseWaitTime",
                                                            cBoxIOReverseTime.SelectedItem.ToString());
                                                    }
                                                    break;
                                                case 3: //IO Buton
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "SetAddress1", adressSetDeBi1,
                                                        0);
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId, "ActiveValue1",
                                                        myFunc.getNumeric(this.cmbActiveValue1.Text).ToString());
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "PassiveValue1",
                                                        myFunc.getNumeric(this.cmbPassiveValue1.Text).ToString());
                                                    // Read value index 0 stores "1" and index 1 stores
                                                    // "0". Any other index, including -1 for no
                                                    // selection, writes no ReadValue1.
                                                    if (cmbReadValue.SelectedIndex == 0)
                                                        databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                            "ReadValue1",
                                                            "1");
                                                    else if (cmbReadValue.SelectedIndex == 1)
                                                        databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                            "ReadValue1",
                                                            "0");
                                                    if (cBoxIOReverseTime.SelectedItem.ToString() != "NONE")
                                                    {
                                                        databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                            $"IsReverse",
                                                            "1");
                                                        databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                            $"ReverseWaitTime",
                                                            cBoxIOReverseTime.SelectedItem.ToString());
                                                    }

                                                    break;
                                                // This control type stores only a read address, plus
                                                // the values and the reverse settings.
                                                case 4:
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "ReadAddress1", adressReadDeBi1,
                                                        1);
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "ActiveValue1",
                                                        myFunc.getNumeric(this.cmbActiveValue1.Text).ToString());
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "PassiveValue1",
                                                        myFunc.getNumeric(this.cmbPassiveValue1.Text).ToString());
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId, $"IsImageReverse",
                                                        cmbxIsImageReverse.Checked ? "1" : "0");

                                                    if (cBoxIOReverseTime.SelectedItem.ToString() != "NONE")
                                                    {
                                                        databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                            $"IsReverse",
                                                            "1");
                                                        databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                            $"ReverseWaitTime",
                                                            cBoxIOReverseTime.SelectedItem.ToString());
                                                    }
                                                    break;
                                            }

                                            break;
                                        case 2:
                                        // Curtains and shutters on IO share one layout: channel 1
                                        // is up and channel 2 is down. Each channel has its own
                                        // set address, read address, active value, passive value
                                        // and read value.
                                        case 3: //Jaluzi
                                            databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId, "SetAddress1",
                                                adressSetDeBi1,
                                                0);
                                            databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId, "ReadAddress1",
                                                adressReadDeBi1,
                                                1);

                                            databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                "ActiveValue1",
                                                myFunc.getNumeric(this.cmbIOCurtainShutterUpActiveValue.Text)
                                                    .ToString());
                                            databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                "PassiveValue1",
                                                myFunc.getNumeric(this.cmbIOCurtainShutterUpPassiveValue.Text)
                                                    .ToString());
                                            // Each channel's ReadValue equals its active value.
                                            // For example, an up active value of "1" also stores
                                            // ReadValue1 "1".
                                            databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                "ReadValue1",
                                                myFunc.getNumeric(this.cmbIOCurtainShutterUpActiveValue.Text)
                                                    .ToString());

                                            databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                "SetAddress2", adressSetDeBi2,
                                                0);
                                            databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                "ReadAddress2", adressReadDeBi2,
                                                1);
                                            databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                "ActiveValue2",
                                                myFunc.getNumeric(this.cmbIOCurtainShutterDownActiveValue.Text)
                                                    .ToString());
                                            databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                "PassiveValue2",
                                                myFunc.getNumeric(this.cmbIOCurtainShutterDownPassiveValue.Text)
                                                    .ToString());
                                            databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                "ReadValue2",
                                                myFunc.getNumeric(this.cmbIOCurtainShutterDownActiveValue.Text)
                                                    .ToString());

                                            // General
                                            databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                "IsReverse",
                                                "1");
                                            // Unlike the single-channel IO controls, IO curtains
                                            // and shutters always store IsReverse "1", together
                                            // with the wait time and the switch time text.
                                            databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                "ReverseWaitTime",
                                                this.cmbIOCurtainShutterDelayTime.SelectedItem.ToString());
                                            databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                "ReverseSwitchTime",
                                                this.txtReverseSwitchTime.Text, 0);

                                            break;
                                        case 5: //OutSensor
                                            switch (selectedControlTypesId)
                                            {
                                                // The IO temperature control follows the IO lamp
                                                // layout: both addresses, numeric values, image
                                                // reverse and optional reverse timing.
                                                case 1: //IO Temperatur
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "SetAddress1", adressSetDeBi1,
                                                        0);
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "ReadAddress1", adressReadDeBi1,
                                                        1);
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "ActiveValue1",
                                                        myFunc.getNumeric(this.cmbActiveValue1.Text).ToString());
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "PassiveValue1",
                                                        myFunc.getNumeric(this.cmbPassiveValue1.Text).ToString());
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId, $"IsImageReverse",
                                                        cmbxIsImageReverse.Checked ? "1" : "0");

                                                    if (cBoxIOReverseTime.SelectedItem.ToString() != "NONE")
                                                    {
                                                        databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                            $"IsReverse",
                                                            "1");
                                                        databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                            $"ReverseWaitTime",
                                                            cBoxIOReverseTime.SelectedItem.ToString());
                                                    }
                                                    break;
                                                // The IO humidity control stores a set address only;
                                                // its ReadValue1 is chosen by the read value combo,
                                                // as for the IO button.
                                                case 2: // IO Humidity
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "SetAddress1", adressSetDeBi1,
                                                        0);
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "ActiveValue1",
                                                        myFunc.getNumeric(this.cmbActiveValue1.Text).ToString());
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "PassiveValue1",
                                                        myFunc.getNumeric(this.cmbPassiveValue1.Text).ToString());
                                                    if (cmbReadValue.SelectedIndex == 0)
                                                        databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                            "ReadValue1",
                                                            "1");
                                                    else if (cmbReadValue.SelectedIndex == 1)
                                                        databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                            "ReadValue1",
                                                            "0");
                                                    if (cBoxIOReverseTime.SelectedItem.ToString() != "NONE")
                                                    {
                                                        databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                            $"IsReverse",
                                                            "1");
                                                        databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                            $"ReverseWaitTime",
                                                            cBoxIOReverseTime.SelectedItem.ToString());
                                                    }

                                                    break;
                                                // The IO status control stores a read address only,
                                                // plus numeric values, image reverse and optional
                                                // reverse timing.
                                                case 3: // IO Status
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "ReadAddress1", adressReadDeBi1,
                                                        1);
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "ActiveValue1",
                                                        myFunc.getNumeric(this.cmbActiveValue1.Text).ToString());
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "PassiveValue1",
                                                        myFunc.getNumeric(this.cmbPassiveValue1.Text).ToString());
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId, $"IsImageReverse",
                                                        cmbxIsImageReverse.Checked ? "1" : "0");

                                                    if (cBoxIOReverseTime.SelectedItem.ToString() != "NONE")
                                                    {
                                                        databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                            $"IsReverse",
                                                            "1");
                                                        databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                            $"ReverseWaitTime",
                                                            cBoxIOReverseTime.SelectedItem.ToString());
                                                    }

                                                    break;
                                                case 4: //Open Weather
                                                    // The UrlAddress here is the set address gathered
                                                    // for the IO device type, which is the SelectedValue
                                                    // of the set address combo.
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "UrlAddress", adressSetDeBi1,
                                                        0);
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "ActiveValue1",
                                                        myFunc.getNumeric(this.cmbActiveValue1.Text).ToString());
                                                    databaseManager.DeviceAttributeSave(sqLiteCommand, deviceId,
                                                        "PassiveValue1",
                                                        myFunc.getNumeric(this.cmbPassiveValue1.Text).ToString());
                                                    break;
                                            }

                                            break;
                                    }

                                    break;
                            }
                        }

                        // The name is saved to the language table under itemId before the commit,
                        // so it rolls back with the device if anything fails.
                        languageTable.Save(sqLiteCommand, itemId, this.txtControlsName.Text);

                        // The commit is reached only after every statement above has run without
                        // throwing.
                        sqLiteTransaction.Commit();

                        // Writing deviceId back into the Tag means the next save of this control
                        // finds its row and updates it.
                        this.txtControlsName.Tag = deviceId;
                        this.txtControlsName.Focus();

                        // Object type 4 refreshes the climate root list; all other object types
                        // refresh the controls list.
                        if (selectedObjectTypesId == 4)
                            fillAcRootDevices();
                        else
                            fillLvControls();
                        // newAdd runs last, after the refresh.
                        newAdd();
                    }
                    catch (SQLiteException sqlEx)
                    {
                        // SQLite errors are shown with a localized prefix before the driver's
                        // message; all other exceptions show only their own message.
                        MessageBox.Show(myFunc._(LanguageString.ThereisaMistakeWhileAddingControlChecktheParametersErrorMessage) + sqlEx.Message,
                            LanguageString.Error,
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        // The transaction is null when the connection failed to open, so there is
                        // nothing to roll back.
                        if (sqLiteTransaction != null)
                        {
                            try
                            {
                                // A rollback failure is shown as a separate message. The finally
                                // block still disposes the transaction.
                                sqLiteTransaction.Rollback();
                            }
                            catch (SQLiteException tffn)
                            {
                                MessageBox.Show(LanguageString.TransactionRollbackFailedErrorMessage + tffn.Message,
                                    LanguageString.Error,
                                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                            }
                            finally
                            {
                                sqLiteTransaction.Dispose();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any other exception, including the missing-id exceptions thrown above,
                        // ends here. The user sees the message, and the work is rolled back as in
                        // the SQLite branch.
                        MessageBox.Show(ex.Message, LanguageString.Error, System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Hand);
                        if (sqLiteTransaction != null)
                        {
                            try
                            {
                                sqLiteTransaction.Rollback();
                            }
                            catch (SQLiteException tffn)
                            {
                                MessageBox.Show(LanguageString.TransactionRollbackFailedErrorMessage + tffn.Message,
                                    LanguageString.Error,
                                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                            }
                            finally
                            {
                                sqLiteTransaction.Dispose();
                            }
                        }
                    }
                    finally
                    {
                        // The command and connection are disposed on every path: success, caught
                        // failure, and the early return for an empty address.
                        if (sqLiteCommand != null)
                        {
                            sqLiteCommand.Dispose();
                        }

                        if (currentConnection != null)
                        {
                            currentConnection.Dispose();
                        }
                    }

                    // This call runs outside the try block, after the connection is disposed, and
                    // also after a failed save, because both catch blocks handle the exception. An
                    // exception here reaches the caller. itemId is 0 if the failure came before it
                    // was set.
                    languageTable.UpdateValues("Name", "Devices", "LangId", itemId);
                }
            }
        }
        #endregion
    }
}
