/*
 * Loads the device-editing form's lists and fields from the residence SQLite database, and deletes
 * devices from it. fillLvControls lists the devices of the current object type and location, and
 * each item keeps its Devices Id in Tag. Activating an item passes that Id to fillControlsItems,
 * which reads the Devices row and its DevicesAttributes key/value rows into the editor controls.
 * The device-type and control-type combos are filtered by the shared selectedObjectTypesId and
 * selectedDeviceTypesId fields, so those fields must be set before the fill methods run. Deleting
 * checked items removes language, attribute and device rows in one transaction and then rebuilds
 * the list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Device.Location;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PanelConfigurator
{

    public partial class FormControls : Form
    {
        /// <summary>
        /// Fills the device-type combo from Preset rows with PresetType 1, keyed by PresetId. The
        /// Id sets offered here (1, 2, 5, 10) are the same selectedDeviceTypesId cases that
        /// fillControlTypesComboBox switches on.
        /// </summary>
        private void fillDeviceTypesComboBox()
        {
            string sql = "";
            // Object type 5 is the only one that also gets PresetId 5. Every other object type,
            // including 2 and 3, gets the same set 1, 2 and 10.
            if (selectedObjectTypesId == 5)  // senaryo
                sql = @"select * from Preset where PresetType=1 AND PresetId in (1,2,5,10) ";
            else if (selectedObjectTypesId == 3 || selectedObjectTypesId == 2) // panjur,perde
                sql = @"select * from Preset where PresetType=1 AND PresetId in (1,2,10) ";
            else
                sql = @"select * from Preset where PresetType=1 AND PresetId in (1,2,10) ";

            // The query runs before the try, so only the binding steps below are covered by the
            // error message.
            DataTable dt = myDefs.dbResidence.dtfill(sql);

            try
            {
                // ValueMember and DisplayMember are set before DataSource, so the combo binds once
                // with the right columns, and SelectedValue later holds a PresetId.
                cbControlsDeviceTypes.ValueMember = "PresetId";
                cbControlsDeviceTypes.DisplayMember = "PresetName";

                cbControlsDeviceTypes.DataSource = dt;

            }
            catch (Exception ex)
            {
                MessageBox.Show(myFunc._(Langs.LanguageString.ErrorWhileFillingPresetType) + ex.Message, Langs.LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Combobox'daki özelliği seçildikten sonra cihazın özelliği de o ayarlanıyor. Bu combobox devices tipini okuyor sadece
        /// </summary>
        public void fillControlTypesComboBox()
        {
            // Both controls are made visible first because an earlier call for another type pair
            // may have hidden them. Only the fixed-type branches below hide them again.
            cbControlsControlTypes.Visible = true;
            lblControlsControlTypes.Visible = true;



            // Collects the allowed (Key, Value) control types for the current object/device pair.
            // The pairs keep the order they have in the myDefs source list.
            List<KeyValuePair<int, string>> hl = new List<KeyValuePair<int, string>>();

            switch (selectedObjectTypesId)
            {
                case 1:
                    switch (selectedDeviceTypesId)
                    {
                        case 1:
                            // Light with device type 1 or 10 offers keys 1 to 4. Device type 2
                            // leaves out key 2.
                            hl.AddRange(myDefs.listControlType_Light.Where(x => x.Key == 1 || x.Key == 2 || x.Key == 3 || x.Key == 4));
                            break;
                        case 2:
                            hl.AddRange(myDefs.listControlType_Light.Where(x => x.Key == 1 || x.Key == 3 || x.Key == 4));
                            break;
                        case 10:
                            hl.AddRange(myDefs.listControlType_Light.Where(x => x.Key == 1 || x.Key == 2 || x.Key == 3 || x.Key == 4));
                            break;
                        default:
                            break;
                    }
                    break;
                case 3:
                    switch (selectedDeviceTypesId)
                    {
                        case 1:
                            // For object type 3 with device type 1, only blind control types 3 and
                            // 6 are offered.
                            hl.AddRange(myDefs.listControlType_Blind.Where(x => x.Key == 3 || x.Key == 6));
                            break;
                        case 10:
                            // The control type is fixed for this pair, so the combo and its label
                            // are hidden and the fixed control type is set directly.
                            cbControlsControlTypes.Visible = false;
                            lblControlsControlTypes.Visible = false;
                            selectedControlTypesId = 4;
                            break;
                        default:
                            break;
                    }
                    break;

                case 2:
                    switch (selectedDeviceTypesId)
                    {
                        case 1:
                            // For object type 2 with device type 1, only curtain control types 5
                            // and 8 are offered.
                            hl.AddRange(myDefs.listControlType_Curtain.Where(x => x.Key == 5 || x.Key == 8));
                            break;
                        case 10:
                            // Here hl stays empty and selectedControlTypesId is forced to 6, just
                            // as object type 3 forces 4 above. The combo is then bound to an empty
                            // list and no index is selected.
                            cbControlsControlTypes.Visible = false;
                            lblControlsControlTypes.Visible = false;
                            selectedControlTypesId = 6;
                            break;
                        default:
                            break;
                    }
                    break;
                case 4:
                    // Object type 4 shows no control-type choice and leaves hl empty, so
                    // selectedControlTypesId is not changed here.
                    cbControlsControlTypes.Visible = false;
                    lblControlsControlTypes.Visible = false;
                    break;
                case 5:
                    switch (selectedDeviceTypesId)
                    {
                        case 1:
                            // Object type 5 with device type 1, 2 or 10 offers general keys 1 to
                            // 3.
                            hl.AddRange(myDefs.listControlType_General.Where(x => x.Key == 1 || x.Key == 2 || x.Key == 3));
                            break;
                        case 2:
                            hl.AddRange(myDefs.listControlType_General.Where(x => x.Key == 1 || x.Key == 2 || x.Key == 3));
                            break;
                        case 10:
                            hl.AddRange(myDefs.listControlType_General.Where(x => x.Key == 1 || x.Key == 2 || x.Key == 3));
                            break;
                        case 5:
                            // Device type 5 gets the single general key 4. The combo is hidden,
                            // but the list is still bound, and because hl.Count is 1 the
                            // SelectedIndex line at the end selects that item.
                            hl.AddRange(myDefs.listControlType_General.Where(x => x.Key == 4));
                            cbControlsControlTypes.Visible = false;
                            lblControlsControlTypes.Visible = false;
                            break;
                        // Device types 3 and 4 leave hl empty while the combo stays visible, so it
                        // shows an empty list.
                        case 3:
                            break;
                        case 4:
                            break;
                        default:
                            break;
                    }
                    break;

                default:
                    break;

            }

            // Setting DataSource to null first drops the previous binding, so the new list is
            // bound fresh and no old selection carries over.
            cbControlsControlTypes.DataSource = null;
            cbControlsControlTypes.DataSource = hl;
            cbControlsControlTypes.ValueMember = "Key";
            cbControlsControlTypes.DisplayMember = "Value";

            // Index 0 is selected only when there is something to select. Setting SelectedIndex to
            // 0 on an empty list would throw.
            if (hl.Count > 0)
                cbControlsControlTypes.SelectedIndex = 0;
        }

        /// <summary>
        /// Rebuilds lvKontroller with one item per device of the current object type and location,
        /// in ViewOrder. Each item gets an icon and its Devices Id as Tag.
        /// </summary>
        private void fillLvControls()
        {
            /* Verileri LİSTVİEW'e dolduran kod 
             */
            // STRING SQL= Devices tablosuna içerisindeki içerisindeki ObjectType='selectedObjectTypesId' ve LocationId='mainSelectedLocationId' olan nesnrleri seçiyor. 

            string sql = @"select Devices.id, Devices.Name, Devices.ObjectType, IconResourcesId " +
                         " from Devices" +
                         " where ObjectType=" + selectedObjectTypesId + " and LocationId=" + mainSelectedLocationID +
                         " ORDER BY ViewOrder ";

            DataTable dt = myDefs.dbResidence.dtfill(sql);

            // A new ImageList is built on every refill, so an item's image index is its position
            // in this list only.
            ImageList iconList = new ImageList();

            iconList.ImageSize = new Size(16, 16);
            iconList.ColorDepth = ColorDepth.Depth8Bit;


            try
            {
                lvKontroller.Clear(); //listview temizleniyor
                lvKontroller.LargeImageList = iconList;
                // The size is changed to 32x32 before any image is added, so the earlier 16x16
                // setting does not reach the stored icons.
                iconList.ImageSize = new Size(32, 32);


                foreach (DataRow drow in dt.Rows)
                {
                    // Resolves the custom icon file name from the row's IconResourcesId. It is
                    // combined below with a folder that depends on the object type.
                    string fileName = cResourcecAssets.GetFileName(myFunc.getNumeric(drow["IconResourcesId"].ToString()));//iconResource database üzerinden custom iconları doldurmak için


                    string iconPath = "";


                    // Object types 1, 2, 3 and 5 each map to an icon folder. Any other type leaves
                    // iconPath as "", and File.Exists("") is false, so that row falls back to the
                    // generic object image.
                    switch (selectedObjectTypesId)
                    {
                        case 1:  //LIGHT
                            iconPath = cResourcecAssets.LOCAL_IMAGE_PATH[29] + fileName;//LIGHT
                            break;
                        case 2:
                        case 3:
                            iconPath = cResourcecAssets.LOCAL_IMAGE_PATH[30] + fileName;//BLIND CURTAIN
                            break;

                        case 5:  //SENARYO
                            iconPath = cResourcecAssets.LOCAL_IMAGE_PATH[28] + fileName;//SCENARIO
                            break;
                    }


                    // Both branches add exactly one image per row. That is why Images.Count - 1 is
                    // the index of this row's icon: for the third row it is 2.
                    if (File.Exists(iconPath))
                    {
                        iconList.Images.Add(cResourcecAssets.GetIcon(iconPath));
                    }
                    else
                    {
                        int ObjectTypeId = myFunc.getNumeric(drow["ObjectType"].ToString());
                        iconList.Images.Add(myFunc.getObjectImage(ObjectTypeId));
                    }



                    /*iconList ile ekledigimiz array listview lvKontrollere ekleniyor.*/
                    ListViewItem lItem = new ListViewItem(drow["Name"].ToString(), iconList.Images.Count - 1);

                    // The Devices Id is kept in Tag. Item activation and deletion read it back
                    // through getNumeric(Tag.ToString()).
                    lItem.Tag = drow["Id"];
                    lvKontroller.Items.Add(lItem);
                }

                lvKontroller.Refresh();

                // After a refill, select-all is cleared and checkboxes are hidden, so no old
                // checks carry into btnDeleteSelects_Click. Setting chkSelectAll.Checked may also
                // raise chkSelectAll_CheckedChanged.
                chkSelectAll.Checked = false;
                lvKontroller.CheckBoxes = false;
                foreach (ListViewItem item in lvKontroller.Items)
                {
                    item.Checked = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(myFunc._(Langs.LanguageString.ThereIsAPRoblemFillingTheControls) + " : " + ex.Message, Langs.LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void lvKontroller_ItemActivate(object sender, EventArgs e)
        {
            if (lvKontroller.SelectedItems.Count == 0) return; // Mono activates on a double-click off the items too
            // The editor is cleared and the control-type handler runs before the selected device
            // is loaded. fillControlsItems then sets the combos to that device's values.
            cleanControlsItems();
            cbControlsControlTypes_SelectedIndexChanged(cbControlsControlTypes, null);
            fillControlsItems(myFunc.getNumeric(lvKontroller.SelectedItems[0].Tag.ToString()));
        }

        /// <summary>
        /// Lıstvıew içerisindeki itemlere tıklandığı anda numberPadde ve sag tarafdaki combobox ve textbox verilerini dolduruyor.
        /// </summary>
        /// <param name="id"></param> 
        private void fillControlsItems(int id)
        {
            // The device Id is kept in txtControlsName.Tag before the query, so it is set even if
            // loading fails below.
            txtControlsName.Tag = id;

            string sql = @"select * from Devices where Id=" + id +
                "";

            DataTable dt = myDefs.dbResidence.dtfill(sql);

            try
            {
                // Rows[0] throws when the Id matches no row. The catch below then reports it as a
                // general problem.
                DataRow drow = dt.Rows[0];

                txtControlsName.Text = drow["Name"].ToString();
                languageTable.Display(drow["LangId"].ToString());

                int deviceTypeId = myFunc.getNumeric(drow["DeviceType"].ToString());
                // The cast to long matters because System.Data.SQLite returns INTEGER columns as
                // Int64, and SelectedValue matches only a value of the same boxed type as
                // PresetId. The control-type combo, bound to KeyValuePair<int,string>, takes a
                // plain int.
                cbControlsDeviceTypes.SelectedValue = (long)deviceTypeId;

                int propertyTypeId = myFunc.getNumeric(drow["PropertyType"].ToString());
                cbControlsControlTypes.SelectedValue = propertyTypeId;

                // Each of these locals stays "" unless a DevicesAttributes row with the matching
                // Key is found below.
                string Address1 = "";
                string Address2 = "";

                string SetAddress1 = "";
                string SetAddress2 = "";

                string EIOOutputFunc = "";

                string EIOOutputType = "";

                string ReadAddress1 = "";
                string ReadAddress2 = "";

                string SetAddress3 = "";

                string ReverseWaitTime = "";
                string ReverseSwitchTime = "";

                string IsImageReverse = "";

                string ActiveValue1 = "";
                string PassiveValue1 = "";

                string ActiveValue2 = "";
                string PassiveValue2 = "";


                // All attributes of the device are loaded once. Each value is then picked out with
                // DataTable.Select on Key, and only the first match is used when a key is
                // repeated.
                sql = @"select * from DevicesAttributes where DeviceId=" + drow["Id"];
                DataTable dataTable = myDefs.dbResidence.dtfill(sql);

                DataRow[] deviceAttributeRow;
                deviceAttributeRow = dataTable.Select("Key='ReadAddress1'");
                if (deviceAttributeRow.Length > 0)
                {
                    ReadAddress1 = deviceAttributeRow[0]["Value"].ToString();
                }

                deviceAttributeRow = dataTable.Select("Key='ActiveValue2'");
                if (deviceAttributeRow.Length > 0)
                {
                    ActiveValue2 = deviceAttributeRow[0]["Value"].ToString();
                }

                deviceAttributeRow = dataTable.Select("Key='PassiveValue2'");
                if (deviceAttributeRow.Length > 0)
                {
                    PassiveValue2 = deviceAttributeRow[0]["Value"].ToString();
                }

                deviceAttributeRow = dataTable.Select("Key='ReadAddress2'");
                if (deviceAttributeRow.Length > 0)
                {
                    ReadAddress2 = deviceAttributeRow[0]["Value"].ToString();
                }

                deviceAttributeRow = dataTable.Select("Key='SetAddress1'");
                if (deviceAttributeRow.Length > 0)
                {
                    SetAddress1 = deviceAttributeRow[0]["Value"].ToString();
                }

                // A missing IsImageReverse row and any value other than "1" both leave the
                // checkbox unchecked.
                deviceAttributeRow = dataTable.Select("Key='IsImageReverse'");
                if (deviceAttributeRow.Length > 0)
                {
                    IsImageReverse = deviceAttributeRow[0]["Value"].ToString();
                    if (IsImageReverse == "1")
                    {
                        cmbxIsImageReverse.Checked = true;
                    }
                    else
                    {
                        cmbxIsImageReverse.Checked = false;
                    }

                }
                else
                {
                    cmbxIsImageReverse.Checked = false;
                }


                deviceAttributeRow = dataTable.Select("Key='SetAddress2'");
                if (deviceAttributeRow.Length > 0)
                    SetAddress2 = deviceAttributeRow[0]["Value"].ToString();

                deviceAttributeRow = dataTable.Select("Key='SetAddress3'");
                if (deviceAttributeRow.Length > 0)
                {
                    SetAddress3 = deviceAttributeRow[0]["Value"].ToString();
                }

                deviceAttributeRow = dataTable.Select("Key='EIOOutputType'");
                if (deviceAttributeRow.Length > 0)
                {
                    EIOOutputType = deviceAttributeRow[0]["Value"].ToString();
                }

                deviceAttributeRow = dataTable.Select("Key='ActiveValue1'");
                if (deviceAttributeRow.Length > 0)
                {
                    ActiveValue1 = deviceAttributeRow[0]["Value"].ToString();
                    txtActiveValue1.Text = deviceAttributeRow[0]["Value"].ToString();
                    try
                    {
                        // The stored value is used directly as a list position. For example, "1"
                        // selects the second entry. An index out of range throws, and the empty
                        // catch leaves the previous selection.
                        cmbActiveValue1.SelectedIndex = myFunc.getNumeric(txtActiveValue1.Text);  //mantık
                    }
                    catch (Exception ex) { }
                }

                deviceAttributeRow = dataTable.Select("Key='PassiveValue1'");
                if (deviceAttributeRow.Length > 0)
                {
                    PassiveValue1 = deviceAttributeRow[0]["Value"].ToString();
                    txtPassiveValue1.Text = deviceAttributeRow[0]["Value"].ToString();
                    try
                    {
                        cmbPassiveValue1.SelectedIndex = myFunc.getNumeric(txtPassiveValue1.Text);  //mantık
                    }
                    catch (Exception ex) { }
                }

                deviceAttributeRow = dataTable.Select("Key='ReadValue1'");
                if (deviceAttributeRow.Length > 0)
                {
                    txtReadValue.Text = deviceAttributeRow[0]["Value"].ToString();
                    try
                    {

                        // ReadValue1 maps in reverse: a value of 1 selects index 0, and any other
                        // value, including a non-numeric one, selects index 1.
                        int Value = myFunc.getNumeric(txtReadValue.Text);
                        if(Value == 1)
                        {
                            cmbReadValue.SelectedIndex = 0; 
                        }
                        else
                        {
                            cmbReadValue.SelectedIndex = 1;
                        } 
                    }
                    catch (Exception ex) { }
                }




                deviceAttributeRow = dataTable.Select("Key='ReverseWaitTime'");
                if (deviceAttributeRow.Length > 0)
                {
                    ReverseWaitTime = deviceAttributeRow[0]["Value"].ToString();
                }
                deviceAttributeRow = dataTable.Select("Key='ReverseSwitchTime'");
                if (deviceAttributeRow.Length > 0)
                {
                    ReverseSwitchTime = deviceAttributeRow[0]["Value"].ToString();
                }

                // For device type 5, the UrlAddress value replaces SetAddress1, so the URL is what
                // reaches txtSetAddress1 later.
                if (deviceTypeId == 5) //http number pad'de gözükmemesi için
                {
                    deviceAttributeRow = dataTable.Select("Key='UrlAddress'");
                    if (deviceAttributeRow.Length > 0)
                    {
                        SetAddress1 = deviceAttributeRow[0]["Value"].ToString();
                    }

                    deviceAttributeRow = dataTable.Select("Key='UrlType'");
                    if (deviceAttributeRow.Length > 0)
                    {
                        // The mere presence of a UrlType row turns on URL security, whatever its
                        // value. The handler is also called directly, so it runs even if the box
                        // was already checked.
                        chkControlUrlSecurity.Checked = true;
                        chkControlUrlSecurity_CheckedChanged(chkControlUrlSecurity, null);
                        deviceAttributeRow = dataTable.Select("Key='UrlUserName'");
                        if (deviceAttributeRow.Length > 0)
                        {
                            txtControlUrlUserName.Text = deviceAttributeRow[0]["Value"].ToString();
                        }

                        deviceAttributeRow = dataTable.Select("Key='UrlPassword'");
                        if (deviceAttributeRow.Length > 0)
                        {
                            txtControlUrlPassword.Text = deviceAttributeRow[0]["Value"].ToString();
                        }
                    }

                }


                // For device type 1, an address that contains '/' is converted with
                // Tools.BinaryToDecimal_2_3. Addresses without '/' and empty ones pass through
                // unchanged.
                if (deviceTypeId == 1)
                {
                    Address1 = ReadAddress1 != "" ? ReadAddress1.Contains('/') ? Tools.BinaryToDecimal_2_3(ReadAddress1) : ReadAddress1 : "";
                    Address2 = ReadAddress2 != "" ? ReadAddress2.Contains('/') ? Tools.BinaryToDecimal_2_3(ReadAddress2) : ReadAddress2 : "";

                    SetAddress1 = SetAddress1 != "" ? SetAddress1.Contains('/') ? Tools.BinaryToDecimal_2_3(SetAddress1) : SetAddress1 : "";
                    SetAddress2 = SetAddress2 != "" ? SetAddress2.Contains('/') ? Tools.BinaryToDecimal_2_3(SetAddress2) : SetAddress2 : "";
                }
                else
                {
                    // Other device types keep the stored strings as they are. The ternaries return
                    // the same text whether it is empty or not.
                    Address1 = ReadAddress1 != "" ? ReadAddress1 : "";
                    Address2 = ReadAddress2 != "" ? ReadAddress2 : "";

                    SetAddress1 = SetAddress1 != "" ? SetAddress1 : "";
                    SetAddress2 = SetAddress2 != "" ? SetAddress2 : "";
                    SetAddress3 = SetAddress3 != "" ? SetAddress3 : "";
                    EIOOutputFunc = EIOOutputType != "" ? EIOOutputType : "";

                    if (deviceTypeId == 10)
                    {
                        // Device type 10 selects its parent device in cmbEIODevices, then hands
                        // all addresses and the output type to eioSetDisplay.
                        cmbEIODevices.SelectedValue = drow["ParentId"];
                        eioSetDisplay(SetAddress1, SetAddress2, SetAddress3, Address1, Address2, EIOOutputFunc);
                    }
                    else if (deviceTypeId == 2)
                    {
                        // Device type 2 on curtains or blinds fills the separate up/down address
                        // and status combos. Other object types fill the single set/read pair.
                        if (selectedObjectTypesId == 3 || selectedObjectTypesId == 2) //perde panjur 
                        {
                            cmbIOCuratinShutterUpAddress.SelectedValue = SetAddress1;
                            cmbIOCuratinShutterDownAddress.SelectedValue = SetAddress2;

                            cmbIOCuratinShutterUpAddressStatus.SelectedValue = Address1;
                            cmbIOCuratinShutterDownAddressStatus.SelectedValue = Address2;


                            // The stored values are prefixed with "0" to match the combo item
                            // text. For example, "1" becomes "01", and a missing value becomes
                            // "0".
                            cmbIOCurtainShutterUpActiveValue.SelectedItem = "0" + ActiveValue1;
                            cmbIOCurtainShutterUpPassiveValue.SelectedItem = "0" + PassiveValue1;

                            cmbIOCurtainShutterDownActiveValue.SelectedItem = "0" + ActiveValue2;
                            cmbIOCurtainShutterDownPassiveValue.SelectedItem = "0" + PassiveValue2;

                            cmbIOCurtainShutterDelayTime.SelectedItem = ReverseWaitTime;
                            txtReverseSwitchTime.Text = ReverseSwitchTime;
                        }
                        else
                        {
                            cmbIOSetAdres1.SelectedValue = SetAddress1;
                            cmbIOReadAdres1.SelectedValue = Address1;

                            if (ReverseWaitTime != "")
                            { cBoxIOReverseTime.SelectedItem = ReverseWaitTime; }
                        }
                    }
                }

                // Object type 4 does not write the generic address text boxes. SetAddress3 never
                // goes into a text box here and only reaches eioSetDisplay.
                if (selectedObjectTypesId != 4)
                {
                    txtSetAddress1.Text = SetAddress1;
                    txtSetAddress2.Text = SetAddress2;

                    txtReadAdress1.Text = Address1;
                    txtReadAdress2.Text = Address2;
                }

                // Picks the icon combo entry whose value equals IconResourcesId, through
                // myFunc.GetValueIndex.
                icbIconControl.SelectedIndex = myFunc.GetValueIndex(icbIconControl, myFunc.getNumeric(drow["IconResourcesId"].ToString()));

                // A DBNull ViewOrder prints as "", so the box is left empty.
                txtControlsViewOrder.Text = drow["ViewOrder"].ToString() != "" ? drow["ViewOrder"].ToString() : "";

                // For curtains and blinds, the control-type handler runs again now that
                // cbControlsControlTypes holds this device's stored control type.
                if (selectedObjectTypesId == 2)
                {
                    cbControlsControlTypes_SelectedIndexChanged(cbControlsControlTypes, null);


                }
                else if (selectedObjectTypesId == 3)
                {
                    cbControlsControlTypes_SelectedIndexChanged(cbControlsControlTypes, null);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(myFunc._(Langs.LanguageString.ThereIsAProblem) + " : " + ex.Message, Langs.LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Binds six IO address combos. Each gets its own two-column Value/Text DataTable, filled
        /// by UICommon.CreateIOOptions.
        /// </summary>
        public void fillINOUTCmb()
        {

            DataTable tabel = new DataTable();
            tabel.Columns.Add("Value");
            tabel.Columns.Add("Text");

            DataRow drow = tabel.NewRow();


            // Each combo gets a separate table because combos bound to the same DataTable share
            // one currency manager in a form's BindingContext, and their selections would move
            // together.
            UICommon.CreateIOOptions(tabel, false, true, false, UICommon.CreateIOOptionsOpts.OutputNumberOnly);
            cmbIOSetAdres1.ValueMember = "Value";
            cmbIOSetAdres1.DisplayMember = "Text";
            cmbIOSetAdres1.DataSource = tabel;
            // Selecting index 0 relies on CreateIOOptions having added at least one row.
            cmbIOSetAdres1.SelectedIndex = 0;


            DataTable tabel2 = new DataTable();
            tabel2.Columns.Add("Value");
            tabel2.Columns.Add("Text");

            DataRow drow2 = tabel2.NewRow();


            UICommon.CreateIOOptions(tabel2, false, true, false, UICommon.CreateIOOptionsOpts.OutputNumberOnly);
            cmbIOCuratinShutterUpAddress.ValueMember = "Value";
            cmbIOCuratinShutterUpAddress.DisplayMember = "Text";
            cmbIOCuratinShutterUpAddress.DataSource = tabel2;
            cmbIOCuratinShutterUpAddress.SelectedIndex = 0;

            DataTable tabel3 = new DataTable();
            tabel3.Columns.Add("Value");
            tabel3.Columns.Add("Text");


            // The two set-address combos and the one-output combo use OutputNumberOnly with the
            // first flag false. The read and status combos below use Col0Short with the first flag
            // true.
            UICommon.CreateIOOptions(tabel3, false, true, false, UICommon.CreateIOOptionsOpts.OutputNumberOnly);
            cmbIOCuratinShutterDownAddress.ValueMember = "Value";
            cmbIOCuratinShutterDownAddress.DisplayMember = "Text";
            cmbIOCuratinShutterDownAddress.DataSource = tabel3;
            cmbIOCuratinShutterDownAddress.SelectedIndex = 0;

            DataTable tabel4 = new DataTable();
            tabel4.Columns.Add("Value");
            tabel4.Columns.Add("Text");


            // The read-address combo and both curtain/blind status combos are built with Col0Short
            // and the first CreateIOOptions flag set to true.
            UICommon.CreateIOOptions(tabel4, true, true, false, UICommon.CreateIOOptionsOpts.Col0Short);
            cmbIOReadAdres1.ValueMember = "Value";
            cmbIOReadAdres1.DisplayMember = "Text";
            cmbIOReadAdres1.DataSource = tabel4;
            cmbIOReadAdres1.SelectedIndex = 0;

            DataTable tabel5 = new DataTable();
            tabel5.Columns.Add("Value");
            tabel5.Columns.Add("Text");


            UICommon.CreateIOOptions(tabel5, true, true, false, UICommon.CreateIOOptionsOpts.Col0Short);
            cmbIOCuratinShutterDownAddressStatus.ValueMember = "Value";
            cmbIOCuratinShutterDownAddressStatus.DisplayMember = "Text";
            cmbIOCuratinShutterDownAddressStatus.DataSource = tabel5;
            cmbIOCuratinShutterDownAddressStatus.SelectedIndex = 0;

            DataTable tabel6 = new DataTable();
            tabel6.Columns.Add("Value");
            tabel6.Columns.Add("Text");


            UICommon.CreateIOOptions(tabel6, true, true, false, UICommon.CreateIOOptionsOpts.Col0Short);
            cmbIOCuratinShutterUpAddressStatus.ValueMember = "Value";
            cmbIOCuratinShutterUpAddressStatus.DisplayMember = "Text";
            cmbIOCuratinShutterUpAddressStatus.DataSource = tabel6;
            cmbIOCuratinShutterUpAddressStatus.SelectedIndex = 0;
        }

        /// <summary>
        /// Binds every location, with a placeholder row placed first.
        /// </summary>
        public void fillLocationsComboBox()
        {
            try
            {
                string sql = "select Id,Name from Locations";
                DataTable dt = myDefs.dbResidence.dtfill(sql);

                // The placeholder is written by column position, which follows the "select
                // Id,Name" order. Id 0 marks that no real location is chosen, and index 0 selects
                // it.
                DataRow dRow = dt.NewRow();
                dRow[0] = 0;

                dRow[1] = myFunc._("Choose");
                dt.Rows.InsertAt(dRow, 0);

                cmbLocations.ValueMember = "Id";
                cmbLocations.DisplayMember = "Name";
                cmbLocations.DataSource = dt;
                cmbLocations.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(myFunc._(Langs.LanguageString.ErrorWhileFillingLocationsErrorMessage) + ex.Message, Langs.LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Acts only on checked items. Items can be checked only while chkSelectAll has turned
        /// checkboxes on.
        /// </summary>
        private void btnDeleteSelects_Click(object sender, EventArgs e)
        {
            if (lvKontroller.CheckedItems.Count > 0)
            {
                if (MessageBox.Show(myFunc._(Langs.LanguageString.DoYouWantToDeleteSelectedControl), myDefs.MessageBoxCompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // A separate connection is opened from the shared connection string, so all
                    // deletions run in one transaction of their own.
                    using (SQLiteConnection transactionCon = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString))
                    {
                        SQLiteTransaction transaction = null;
                        SQLiteCommand c = null;

                        try
                        {
                            transactionCon.Open();
                            transaction = transactionCon.BeginTransaction();
                            c = transactionCon.CreateCommand();
                            c.Transaction = transaction;

                            foreach (ListViewItem item in lvKontroller.CheckedItems)
                            {
                                int Id = myFunc.getNumeric(item.Tag.ToString());

                                // For each Id, the language rows go first, then the attribute
                                // rows, then the device row itself. All three use the same command
                                // and so the same transaction.
                                languageTable.DeleteDeviceLang(c, Id); // dillerde devices id olarak kaydediyor kayıt bu yüzden deviceın id'sine göre siliyor

                                databaseManager.DeviceAttributesDelete(c, Id);
                                myDefs.dbResidence.DeviceDelete(c, Id);
                            }

                            // Nothing is kept until Commit. A SQLiteException on any item sends
                            // control to the rollback below, and none of that batch's rows are
                            // removed.
                            transaction.Commit();

                            // The editor and the list are refreshed only after a successful
                            // commit, so the list then matches the database.
                            cleanControlsItems();
                            fillLvControls();
                        }
                        catch (SQLiteException ex)
                        {
                            MessageBox.Show(myFunc._(Langs.LanguageString.ThereIsAMistakeWhileDeletingLocationErrorMessage) + ex.Message, Langs.LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // The transaction exists only if BeginTransaction succeeded. The using
                            // disposes it after the rollback, and a failed rollback gets its own
                            // message.
                            if (transaction != null)
                                using (transaction)
                                {
                                    try
                                    {
                                        transaction.Rollback();
                                    }
                                    catch (SQLiteException ex2)
                                    { MessageBox.Show(myFunc._(Langs.LanguageString.TransactionRollbackFailedErrorMessage) + ex2.Message); }
                                }
                        }
                        finally
                        {
                            c?.Dispose();
                            transactionCon?.Dispose();
                        }
                    }
                }
            }
        }

        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // Checkbox visibility follows select-all. Checking it shows the boxes and checks every
            // item, and unchecking it hides the boxes and clears every check.
            lvKontroller.CheckBoxes = chkSelectAll.Checked;
            foreach (ListViewItem item in lvKontroller.Items)
            {
                item.Checked = chkSelectAll.Checked;
            }
        }

        private void cmbEIODevices_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The EIO label is recomputed for the current object type whenever a different EIO
            // device is picked.
            setEIOLabel(selectedObjectTypesId);
        }

        private void cmbEIOOutputFunc_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Changing the EIO output function refreshes the name label through editLabelName.
            editLabelName();
        }


    }



}
