using System.Drawing;
using System.Windows.Forms;
using nortalio.controls;
using PanelConfigurator.Services;

namespace PanelConfigurator
{
    partial class FormControls
    {
        /// <summary>
        /// The controls of the form, laid out plainly: the object-type buttons on top, the device
        /// editor on the left (its rows are placed by editLabelName), the list of the location's
        /// devices or the AC function groups on the right.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.fpnlMain = new itFormPanel();
            this.panelLv = new itPanel();
            this.ppnlObjectTypeButtons = new itPanel();
            this.btnGeneral = new itButton(this.components);
            this.btnShutter = new itButton(this.components);
            this.btnCurtain = new itButton(this.components);
            this.btnLight = new itButton(this.components);
            this.bndngNav = new BindingNavigator();
            this.btnNew = new ToolStripButton();
            this.tSeparator2 = new ToolStripSeparator();
            this.btnSave = new ToolStripButton();
            this.tSeparator1 = new ToolStripSeparator();
            this.btnDelete = new ToolStripButton();
            this.mPanelLeft = new Panel();
            this.itFlatTabControlLeft = new itFlatTabControl(this.components);
            this.tabPage1 = new TabPage();
            this.cbControlsDeviceTypes = new ComboBox();
            this.tabPage2 = new TabPage();
            this.txtControlsName = new TextBox();
            this.lblName = new Label();
            this.cmbEIOA1 = new ComboBox();
            this.txtSetAddress1 = new TextBox();
            this.cmbEIOA4 = new ComboBox();
            this.txtSetAddress2 = new TextBox();
            this.cmbEIOA2 = new ComboBox();
            this.cmbEIOA3 = new ComboBox();
            this.txtReadAdress1 = new TextBox();
            this.txtControlsViewOrder = new TextBox();
            this.lblViewOrder = new Label();
            this.txtReadAdress2 = new TextBox();
            this.groupBoxLv = new GroupBox();
            this.btnAirConditions = new itButton(this.components);
            this.lblEIOA3 = new Label();
            this.lblEIOA4 = new Label();
            this.lblEIOA2 = new Label();
            this.lblEIOA1 = new Label();
            this.cmbEIOOutputFunc = new ComboBox();
            this.cmbEIODevices = new ComboBox();
            this.groupBoxACFunc = new GroupBox();
            this.txtPassiveValue1 = new TextBox();
            this.lblPassiveValue1 = new Label();
            this.txtActiveValue1 = new TextBox();
            this.lblActiveValue1 = new Label();
            this.lblIOReadAdres1 = new Label();
            this.cmbIOReadAdres1 = new ComboBox();
            this.cmbIOSetAdres1 = new ComboBox();
            this.cmbACs = new ComboBox();
            this.lblACs = new Label();
            this.navACItem = new BindingNavigator();
            this.btnNewACFunc = new ToolStripButton();
            this.tSeparator3 = new ToolStripSeparator();
            this.btnSaveACFunc = new ToolStripButton();
            this.tSeparator4 = new ToolStripSeparator();
            this.btnDeleteACFunc = new ToolStripButton();
            this.lblLocations = new Label();
            this.cmbLocations = new ComboBox();
            this.cmbPassiveValue1 = new ComboBox();
            this.cmbActiveValue1 = new ComboBox();
            this.languageTable = new LanguageTable();
            this.cmbClimateType = new ComboBox();
            this.icbIconControl = new ImagedComboBox();
            this.cbControlsControlTypes = new ComboBox();
            this.lblControlsControlTypes = new Label();
            this.txtReadValue = new TextBox();
            this.cmbReadValue = new ComboBox();
            this.cbMainItemVisible = new CheckBox();
            this.lblMainItemVisible = new Label();
            this.lblDeviceType = new Label();
            this.cmbxIsImageReverse = new CheckBox();
            this.lblImageReverse = new Label();
            this.cBoxIOReverseTime = new ComboBox();
            this.cmbIOCuratinShutterDownAddressStatus = new ComboBox();
            this.lblIODownAddress = new Label();
            this.cmbIOCuratinShutterDownAddress = new ComboBox();
            this.lblIOUpStatusAddress = new Label();
            this.cmbIOCuratinShutterUpAddressStatus = new ComboBox();
            this.lblIOUpAddress = new Label();
            this.cmbIOCuratinShutterUpAddress = new ComboBox();
            this.cmbIOCurtainShutterDelayTime = new ComboBox();
            this.lblIOCurtainShutterDownPassiveValue = new Label();
            this.cmbIOCurtainShutterDownPassiveValue = new ComboBox();
            this.cmbIOCurtainShutterDownActiveValue = new ComboBox();
            this.cmbIOCurtainShutterUpPassiveValue = new ComboBox();
            this.cmbIOCurtainShutterUpActiveValue = new ComboBox();
            this.txtReverseSwitchTime = new TextBox();
            this.lblControlUrlSecurity = new Label();
            this.chkControlUrlSecurity = new CheckBox();
            this.txtControlUrlPassword = new TextBox();
            this.lblControlUrlPassword = new Label();
            this.txtControlUrlUserName = new TextBox();
            this.lblControlUrlUserName = new Label();
            this.panel2 = new Panel();
            this.itFlatTabControlRight = new itFlatTabControl(this.components);
            this.tabPage3 = new TabPage();
            this.cbStepValue = new ComboBox();
            this.cmbClimateOneBit = new ComboBox();
            this.txtAcItemActValue = new TextBox();
            this.txtAcItemSendValueStep = new TextBox();
            this.txtAcItemMaxValue = new TextBox();
            this.txtAcItemMinValue = new TextBox();
            this.txtAcItemSetValue1 = new TextBox();
            this.txtAcItemReadAdress1 = new TextBox();
            this.txtAcItemSetAdress1 = new TextBox();
            this.txtAcItemName = new TextBox();
            this.txtAcItemOrder = new TextBox();
            this.lblActiveValue = new Label();
            this.cmbAcItemVCV = new ComboBox();
            this.cmbAcItemCustomPropertyType = new ComboBox();
            this.lblAcItemCustomPropertyType = new Label();
            this.lblAcIsVisible = new Label();
            this.chkAcIsVisible = new CheckBox();
            this.lblAcItemSendValueStep = new Label();
            this.cmbAcItemValueType = new ComboBox();
            this.lblAcItemValueType = new Label();
            this.lblAcItemMaxValue = new Label();
            this.lblAcItemMinValue = new Label();
            this.lblAcItemSetValue1 = new Label();
            this.lblAcItemReadAdress1 = new Label();
            this.lblAcItemSetAdress1 = new Label();
            this.lblAcItemName = new Label();
            this.lblAcItemVCV = new Label();
            this.lblAcItemOrder = new Label();
            this.tabPage4 = new TabPage();
            this.languageTableACItem = new LanguageTable();
            this.lvKontroller = new ListView();
            this.lblOutputTypes = new Label();
            this.lblReverseSwitchTime = new Label();
            this.lblCopyClimate = new LinkLabel();
            this.lblEioDevices = new Label();
            this.lblIOSetAdres1 = new Label();
            this.lblIOCurtainShutterDownActiveValue = new Label();
            this.lblIODownStatusAddress = new Label();
            this.lblIOReverseTime = new Label();
            this.lblIOCurtainShutterDelayTime = new Label();
            this.lblIOCurtainShutterUpPassiveValue = new Label();
            this.lblIOCurtainShutterUpActiveValue = new Label();
            this.lblReadValue = new Label();
            this.lblReadAdress2 = new Label();
            this.lblReadAdress1 = new Label();
            this.lblSetAddress2 = new Label();
            this.lblSetAddress1 = new Label();
            this.linePnl = new Panel();
            this.panelAllChecked = new FlowLayoutPanel();
            this.bindingNavigator1 = new BindingNavigator();
            this.btnDeleteSelected = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.btnDeleteSelects = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.chkSelectAll = new CheckBox();
            this.btnOnOffAddressStatus = new Button();
            this.btnOnOffAddress = new Button();
            this.btnStopAddress = new Button();
            this.btnMoveAddress = new Button();
            this.btnValueAddressEsf = new Button();
            this.btnValueAddresStatus = new Button();
            this.lblIcon = new Label();
            this.btnFunctionReadAdress = new Button();
            this.btnFunctionSetAddress = new Button();
            this.icbIconAir = new ImagedComboBox();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.btnMoveItems = new ToolStripButton();
            this.SuspendLayout();

            // object type buttons
            this.ppnlObjectTypeButtons.Dock = DockStyle.Top;
            this.ppnlObjectTypeButtons.Height = 66;
            int x = 5;
            foreach (itButton b in new[] { this.btnLight, this.btnCurtain, this.btnShutter, this.btnAirConditions, this.btnGeneral })
            {
                b.Location = new Point(x, 5);
                b.Size = new Size(110, 55);
                b.DefaultBorderColor = Color.Silver;
                b.TextAlign = ContentAlignment.BottomCenter;
                this.ppnlObjectTypeButtons.Controls.Add(b);
                x += 115;
            }
            this.btnLight.Name = "btnLight";
            this.btnLight.Click += new System.EventHandler(this.btnLight_Click);
            this.btnCurtain.Click += new System.EventHandler(this.btnCurtain_Click);
            this.btnShutter.Click += new System.EventHandler(this.btnShutter_Click);
            this.btnAirConditions.Click += new System.EventHandler(this.btnAirConditions_Click);
            this.btnGeneral.Click += new System.EventHandler(this.btnGeneral_Click);

            // tool bar of the device editor
            this.bndngNav.AddNewItem = null;
            this.bndngNav.CountItem = null;
            this.bndngNav.DeleteItem = null;
            this.bndngNav.Dock = DockStyle.Top;
            this.btnNew.Text = "New (F5)";
            this.btnSave.Text = "Save";
            this.btnDelete.Text = "Delete";
            this.btnMoveItems.Text = "Move";
            this.bndngNav.Items.AddRange(new ToolStripItem[] { this.btnNew, this.tSeparator1, this.btnSave, this.tSeparator2, this.btnDelete, this.toolStripSeparator3, this.btnMoveItems });
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnMoveItems.Click += new System.EventHandler(this.btnMoveItems_Click);

            // device editor: tab 1 holds the fields, placed by editLabelName; tab 2 the translations
            this.mPanelLeft.Dock = DockStyle.Left;
            this.mPanelLeft.Width = 440;
            this.itFlatTabControlLeft.Dock = DockStyle.Fill;
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Text = "General";
            this.tabPage2.Text = "Details";
            this.languageTable.Dock = DockStyle.Fill;
            this.tabPage2.Controls.Add(this.languageTable);
            this.itFlatTabControlLeft.Controls.Add(this.tabPage1);
            this.itFlatTabControlLeft.Controls.Add(this.tabPage2);
            this.mPanelLeft.Controls.Add(this.itFlatTabControlLeft);
            this.mPanelLeft.Controls.Add(this.bndngNav);
            Control[] fields = {
                this.lblName, this.txtControlsName, this.lblDeviceType, this.cbControlsDeviceTypes, this.lblControlsControlTypes, this.cbControlsControlTypes,
                this.lblSetAddress1, this.txtSetAddress1, this.btnOnOffAddress, this.lblSetAddress2, this.txtSetAddress2, this.btnStopAddress, this.btnMoveAddress,
                this.btnValueAddressEsf, this.lblReadAdress1, this.txtReadAdress1, this.btnOnOffAddressStatus, this.lblReadAdress2, this.txtReadAdress2, this.btnValueAddresStatus,
                this.lblReadValue, this.txtReadValue, this.cmbReadValue, this.lblActiveValue1, this.txtActiveValue1, this.cmbActiveValue1, this.lblPassiveValue1, this.txtPassiveValue1,
                this.cmbPassiveValue1, this.cmbClimateType, this.lblCopyClimate, this.lblEioDevices, this.cmbEIODevices, this.lblOutputTypes, this.cmbEIOOutputFunc,
                this.lblEIOA1, this.cmbEIOA1, this.lblEIOA2, this.cmbEIOA2, this.lblEIOA3, this.cmbEIOA3, this.lblEIOA4, this.cmbEIOA4,
                this.lblIOSetAdres1, this.cmbIOSetAdres1, this.lblIOReadAdres1, this.cmbIOReadAdres1, this.lblIOReverseTime, this.cBoxIOReverseTime,
                this.lblIOUpAddress, this.cmbIOCuratinShutterUpAddress, this.lblIOUpStatusAddress, this.cmbIOCuratinShutterUpAddressStatus,
                this.lblIODownAddress, this.cmbIOCuratinShutterDownAddress, this.lblIODownStatusAddress, this.cmbIOCuratinShutterDownAddressStatus,
                this.lblIOCurtainShutterUpActiveValue, this.cmbIOCurtainShutterUpActiveValue, this.lblIOCurtainShutterUpPassiveValue, this.cmbIOCurtainShutterUpPassiveValue,
                this.lblIOCurtainShutterDownActiveValue, this.cmbIOCurtainShutterDownActiveValue, this.lblIOCurtainShutterDownPassiveValue, this.cmbIOCurtainShutterDownPassiveValue,
                this.lblIOCurtainShutterDelayTime, this.cmbIOCurtainShutterDelayTime, this.lblReverseSwitchTime, this.txtReverseSwitchTime,
                this.lblControlUrlSecurity, this.chkControlUrlSecurity, this.lblControlUrlUserName, this.txtControlUrlUserName, this.lblControlUrlPassword, this.txtControlUrlPassword,
                this.lblImageReverse, this.cmbxIsImageReverse, this.lblViewOrder, this.txtControlsViewOrder, this.lblMainItemVisible, this.cbMainItemVisible,
                this.lblLocations, this.cmbLocations, this.icbIconControl, this.linePnl };
            foreach (Control c in fields)
            {
                if (c is Label)
                    c.AutoSize = true;
                else if (c is Button)
                    c.Size = new Size(26, 23);
                else if (!(c is CheckBox))
                    c.Size = this.controlsize1;
                this.tabPage1.Controls.Add(c);
            }
            this.lblName.Text = "Name";
            this.lblName.Location = this.controlLabelRow1;
            this.txtControlsName.Location = this.controlObjectRow1;
            this.txtControlsName.MaxLength = 20;
            this.lblDeviceType.Text = "Device Type";
            this.lblDeviceType.Location = this.controlLabelRow2;
            this.cbControlsDeviceTypes.Location = this.controlObjectRow2;
            this.lblControlsControlTypes.Text = "Control Type";
            this.lblControlsControlTypes.Location = this.controlLabelRow3;
            this.cbControlsControlTypes.Location = this.controlObjectRow3;
            // The lists bound to these two are key/value pairs: their members are named before the
            // first binding, whose SelectedIndexChanged already reads SelectedValue as the key.
            this.cbControlsControlTypes.ValueMember = "Key";
            this.cbControlsControlTypes.DisplayMember = "Value";
            this.cmbEIOOutputFunc.ValueMember = "Key";
            this.cmbEIOOutputFunc.DisplayMember = "Value";
            this.lblCopyClimate.Text = "Copy Climate";
            this.lblCopyClimate.Location = new Point(5, 475);
            this.lblCopyClimate.Visible = false;
            this.lblViewOrder.Text = "View Order";
            this.lblMainItemVisible.Text = "Visible";
            this.lblLocations.Text = "Location";
            this.lblIcon.Text = "Icon";
            this.lblReadValue.Text = "Read Value";
            this.lblImageReverse.Text = "Image Reverse";
            this.lblControlUrlSecurity.Text = "Security";
            this.lblControlUrlUserName.Text = "User Name";
            this.lblControlUrlPassword.Text = "Password";
            // IO addresses and values
            this.lblIOSetAdres1.Text = "Set Address";
            this.lblIOReadAdres1.Text = "Read Address";
            this.lblIOReverseTime.Text = "Reverse Time";
            this.lblIOUpAddress.Text = "Up Address";
            this.lblIOUpStatusAddress.Text = "Up Status Address";
            this.lblIODownAddress.Text = "Down Address";
            this.lblIODownStatusAddress.Text = "Down Status Address";
            this.lblIOCurtainShutterDelayTime.Text = "Delay Time";
            this.lblIOCurtainShutterUpActiveValue.Text = "Up Active Value";
            this.lblIOCurtainShutterUpPassiveValue.Text = "Up Passive Value";
            this.lblIOCurtainShutterDownActiveValue.Text = "Down Active Value";
            this.lblIOCurtainShutterDownPassiveValue.Text = "Down Passive Value";
            this.lblReverseSwitchTime.Text = "Reverse Switch Time";
            // EIO module and output function; setEIOLabel names the four EIO address rows
            this.lblEioDevices.Text = "EIO Devices";
            this.lblOutputTypes.Text = "Output Type";
            this.linePnl.Visible = false;
            foreach (Button b in new[] { this.btnOnOffAddress, this.btnOnOffAddressStatus, this.btnStopAddress, this.btnMoveAddress, this.btnValueAddressEsf, this.btnValueAddresStatus, this.btnFunctionSetAddress, this.btnFunctionReadAdress })
                b.Text = "...";
            foreach (ComboBox cb in new[] { this.cbControlsDeviceTypes, this.cbControlsControlTypes, this.cmbReadValue, this.cmbActiveValue1, this.cmbPassiveValue1, this.cmbClimateType,
                this.cmbEIODevices, this.cmbEIOOutputFunc, this.cmbEIOA1, this.cmbEIOA2, this.cmbEIOA3, this.cmbEIOA4, this.cmbIOSetAdres1, this.cmbIOReadAdres1, this.cBoxIOReverseTime,
                this.cmbIOCuratinShutterUpAddress, this.cmbIOCuratinShutterUpAddressStatus, this.cmbIOCuratinShutterDownAddress, this.cmbIOCuratinShutterDownAddressStatus,
                this.cmbIOCurtainShutterUpActiveValue, this.cmbIOCurtainShutterUpPassiveValue, this.cmbIOCurtainShutterDownActiveValue, this.cmbIOCurtainShutterDownPassiveValue,
                this.cmbIOCurtainShutterDelayTime, this.cmbLocations, this.cmbACs, this.cbStepValue, this.cmbClimateOneBit, this.cmbAcItemVCV, this.cmbAcItemCustomPropertyType, this.cmbAcItemValueType })
                cb.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbReadValue.Items.AddRange(new object[] { "0", "1" });
            this.cmbActiveValue1.Items.AddRange(new object[] { "0", "1" });
            this.cmbPassiveValue1.Items.AddRange(new object[] { "0", "1" });
            this.cmbClimateType.Items.AddRange(new object[] { "1 Bit", "Status" });
            this.cmbAcItemVCV.Items.AddRange(new object[] { "0", "1" });
            this.cBoxIOReverseTime.Items.Add("NONE");
            for (int i = 1; i <= 10; i++)
                this.cBoxIOReverseTime.Items.Add(i.ToString());
            foreach (ComboBox cb in new[] { this.cmbIOCurtainShutterUpActiveValue, this.cmbIOCurtainShutterUpPassiveValue, this.cmbIOCurtainShutterDownActiveValue, this.cmbIOCurtainShutterDownPassiveValue })
                cb.Items.AddRange(new object[] { "00", "01" });
            for (int i = 1; i <= 60; i++)
                this.cmbIOCurtainShutterDelayTime.Items.Add(i.ToString());
            this.txtControlUrlPassword.UseSystemPasswordChar = true;
            this.cbControlsDeviceTypes.SelectedIndexChanged += new System.EventHandler(this.cbControlsDeviceTypes_SelectedIndexChanged);
            this.cbControlsControlTypes.SelectedIndexChanged += new System.EventHandler(this.cbControlsControlTypes_SelectedIndexChanged);
            this.cmbClimateType.SelectedIndexChanged += new System.EventHandler(this.cmbClimateType_SelectedIndexChanged);
            this.cmbEIODevices.SelectedIndexChanged += new System.EventHandler(this.cmbEIODevices_SelectedIndexChanged);
            this.cmbEIOOutputFunc.SelectedIndexChanged += new System.EventHandler(this.cmbEIOOutputFunc_SelectedIndexChanged);
            this.chkControlUrlSecurity.CheckedChanged += new System.EventHandler(this.chkControlUrlSecurity_CheckedChanged);
            this.txtControlsViewOrder.KeyPress += new KeyPressEventHandler(this.txtControlsViewOrder_KeyPress);
            this.lblCopyClimate.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lblCopyClimate_LinkClicked);
            this.btnOnOffAddress.Click += new System.EventHandler(this.btnEsfFile_Click);
            this.btnOnOffAddressStatus.Click += new System.EventHandler(this.btnEsfFile2_Click);
            this.btnStopAddress.Click += new System.EventHandler(this.btnStopAddress_Click);
            this.btnMoveAddress.Click += new System.EventHandler(this.btnMoveAddress_Click);
            this.btnValueAddressEsf.Click += new System.EventHandler(this.btnValueAddress_Click);
            this.btnValueAddresStatus.Click += new System.EventHandler(this.btnValueAddressStatus_Click);

            // the location's devices, or the AC devices with their function groups
            this.panelLv.Dock = DockStyle.Fill;
            this.groupBoxLv.Dock = DockStyle.Fill;
            this.groupBoxLv.Text = "";
            this.lvKontroller.Dock = DockStyle.Fill;
            this.lvKontroller.MultiSelect = false;
            this.lvKontroller.HideSelection = false;
            this.lvKontroller.ItemActivate += new System.EventHandler(this.lvKontroller_ItemActivate);
            this.lvKontroller.MouseUp += new MouseEventHandler(this.lvKontroller_MouseUp);
            this.lvKontroller.KeyDown += new KeyEventHandler(this.lvKontroller_KeyDown);
            this.bindingNavigator1.AddNewItem = null;
            this.bindingNavigator1.CountItem = null;
            this.bindingNavigator1.DeleteItem = null;
            this.bindingNavigator1.Dock = DockStyle.Bottom;
            this.btnDeleteSelected.Text = "Delete Selected";
            this.btnDeleteSelects.Text = "Delete";
            this.bindingNavigator1.Items.AddRange(new ToolStripItem[] { this.btnDeleteSelected, this.toolStripSeparator1, this.btnDeleteSelects, this.toolStripSeparator2 });
            this.btnDeleteSelected.Click += new System.EventHandler(this.btnDeleteSelected_Click);
            this.btnDeleteSelects.Click += new System.EventHandler(this.btnDeleteSelects_Click);
            this.panelAllChecked.Dock = DockStyle.Bottom;
            this.panelAllChecked.AutoSize = true;
            this.chkSelectAll.Text = "Select All";
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            this.panelAllChecked.Controls.Add(this.chkSelectAll);
            this.groupBoxLv.Controls.Add(this.lvKontroller);
            this.groupBoxLv.Controls.Add(this.panelAllChecked);
            this.groupBoxLv.Controls.Add(this.bindingNavigator1);
            this.lblACs.Text = "AC";
            this.lblACs.AutoSize = true;
            this.cmbACs.Width = 200;
            this.cmbACs.SelectedIndexChanged += new System.EventHandler(this.cmbACs_SelectedIndexChanged);
            var acTop = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            acTop.Controls.AddRange(new Control[] { this.lblACs, this.cmbACs });
            this.navACItem.AddNewItem = null;
            this.navACItem.CountItem = null;
            this.navACItem.DeleteItem = null;
            this.navACItem.Dock = DockStyle.Top;
            this.btnNewACFunc.Text = "New Group";
            this.btnSaveACFunc.Text = "Save";
            this.btnDeleteACFunc.Text = "Delete";
            this.navACItem.Items.AddRange(new ToolStripItem[] { this.btnNewACFunc, this.tSeparator3, this.btnSaveACFunc, this.tSeparator4, this.btnDeleteACFunc });
            this.btnNewACFunc.Click += new System.EventHandler(this.btnNewACFunc_Click);
            this.btnSaveACFunc.Click += new System.EventHandler(this.btnSaveACFunc_Click);
            this.btnDeleteACFunc.Click += new System.EventHandler(this.btnDeleteACFunc_Click);

            // the editor of one AC function item
            this.groupBoxACFunc.Dock = DockStyle.Fill;
            this.groupBoxACFunc.Visible = false;
            this.panel2.Dock = DockStyle.Fill;
            this.itFlatTabControlRight.Dock = DockStyle.Fill;
            this.tabPage3.Text = "General";
            this.tabPage4.Text = "Details";
            var acTable = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, AutoScroll = true };
            Control[][] acRows = {
                new Control[] { this.lblAcItemName, this.txtAcItemName }, new Control[] { this.lblAcItemSetAdress1, this.txtAcItemSetAdress1, this.btnFunctionSetAddress },
                new Control[] { this.lblAcItemReadAdress1, this.txtAcItemReadAdress1, this.btnFunctionReadAdress }, new Control[] { this.lblAcItemSetValue1, this.txtAcItemSetValue1 },
                new Control[] { this.lblActiveValue, this.txtAcItemActValue }, new Control[] { this.lblAcItemValueType, this.cmbAcItemValueType, this.cmbClimateOneBit },
                new Control[] { this.lblAcItemMinValue, this.txtAcItemMinValue }, new Control[] { this.lblAcItemMaxValue, this.txtAcItemMaxValue },
                new Control[] { this.lblAcItemSendValueStep, this.txtAcItemSendValueStep, this.cbStepValue }, new Control[] { this.lblAcItemVCV, this.cmbAcItemVCV },
                new Control[] { this.lblAcItemCustomPropertyType, this.cmbAcItemCustomPropertyType }, new Control[] { this.lblAcItemOrder, this.txtAcItemOrder },
                new Control[] { this.lblAcIsVisible, this.chkAcIsVisible }, new Control[] { this.lblIcon, this.icbIconAir } };
            for (int r = 0; r < acRows.Length; r++)
                for (int c = 0; c < acRows[r].Length; c++)
                {
                    acRows[r][c].Anchor = AnchorStyles.Left;
                    if (acRows[r][c] is Label)
                        acRows[r][c].AutoSize = true;
                    acTable.Controls.Add(acRows[r][c], c, r);
                }
            this.lblAcItemName.Text = "Name";
            this.lblAcItemSetAdress1.Text = "Set Address";
            this.lblAcItemReadAdress1.Text = "Read Address";
            this.lblAcItemSetValue1.Text = "Set Value";
            this.lblActiveValue.Text = "Active Value";
            this.lblAcItemValueType.Text = "Value Type";
            this.lblAcItemMinValue.Text = "Min";
            this.lblAcItemMaxValue.Text = "Max";
            this.lblAcItemSendValueStep.Text = "Step";
            this.lblAcItemVCV.Text = "Compare Value";
            this.lblAcItemCustomPropertyType.Text = "Type";
            this.lblAcItemOrder.Text = "Order";
            this.lblAcIsVisible.Text = "Visible";
            this.txtAcItemName.Width = 160;
            this.icbIconAir.Width = 160;
            this.txtAcItemName.TextChanged += new System.EventHandler(this.txtAC_Item_Name_TextChanged);
            this.cmbAcItemValueType.SelectedIndexChanged += new System.EventHandler(this.cmbAcItemValueType_SelectedIndexChanged);
            this.btnFunctionSetAddress.Click += new System.EventHandler(this.btnFunctionSetAddress_Click);
            this.btnFunctionReadAdress.Click += new System.EventHandler(this.btnFuctionReadAdress_Click);
            this.tabPage3.Controls.Add(acTable);
            this.languageTableACItem.Dock = DockStyle.Fill;
            this.tabPage4.Controls.Add(this.languageTableACItem);
            this.itFlatTabControlRight.Controls.Add(this.tabPage3);
            this.itFlatTabControlRight.Controls.Add(this.tabPage4);
            this.panel2.Controls.Add(this.itFlatTabControlRight);
            this.groupBoxACFunc.Controls.Add(this.panel2);
            this.panelLv.Controls.Add(this.groupBoxACFunc);
            this.panelLv.Controls.Add(this.groupBoxLv);
            this.panelLv.Controls.Add(this.navACItem);
            this.panelLv.Controls.Add(acTop);

            // the form
            this.fpnlMain.Dock = DockStyle.Fill;
            this.fpnlMain.Controls.Add(this.panelLv);
            this.fpnlMain.Controls.Add(this.mPanelLeft);
            this.fpnlMain.Controls.Add(this.ppnlObjectTypeButtons);
            this.fpnlMain.CloseButtonClick += new System.EventHandler(this.fpnlMain_CloseButtonClick);
            this.ClientSize = new Size(1100, 650);
            this.Controls.Add(this.fpnlMain);
            this.KeyPreview = true;
            this.Name = "FormControls";
            this.Text = "Controls";
            this.Load += new System.EventHandler(this.frmControls_Load);
            this.KeyDown += new KeyEventHandler(this.frm_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
