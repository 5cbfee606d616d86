using PanelConfigurator.Services;
namespace PanelConfigurator
{
    partial class oDoorActionCam
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingNavigator22 = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator58 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator59 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.itFlatTabControl2 = new nortalio.controls.itFlatTabControl(this.components);
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gbUrlDoorBell = new System.Windows.Forms.GroupBox();
            this.lblUrlAddress = new System.Windows.Forms.Label();
            this.txtUrlAddress = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.gbEIODoorBell = new System.Windows.Forms.GroupBox();
            this.metroLabel15 = new System.Windows.Forms.Label();
            this.cmbEIO_Function = new System.Windows.Forms.ComboBox();
            this.metroLabel6 = new System.Windows.Forms.Label();
            this.cmbEIO_OutputFunc = new System.Windows.Forms.ComboBox();
            this.metroLabel5 = new System.Windows.Forms.Label();
            this.cmbEIO_Devices = new System.Windows.Forms.ComboBox();
            this.lblEIOA1 = new System.Windows.Forms.Label();
            this.cmbEIO_Adress = new System.Windows.Forms.ComboBox();
            this.txtViewOrder = new System.Windows.Forms.TextBox();
            this.gbIODoorBell = new System.Windows.Forms.GroupBox();
            this.metroLabel137 = new System.Windows.Forms.Label();
            this.cmbIO_Func = new System.Windows.Forms.ComboBox();
            this.metroLabel138 = new System.Windows.Forms.Label();
            this.cmbIO_Address = new System.Windows.Forms.ComboBox();
            this.lblAC_Item_Order = new System.Windows.Forms.Label();
            this.gbKNXDoorBell = new System.Windows.Forms.GroupBox();
            this.btnEsf = new System.Windows.Forms.Button();
            this.cmbKNX_func = new System.Windows.Forms.ComboBox();
            this.metroLabel2 = new System.Windows.Forms.Label();
            this.metroLabel143 = new System.Windows.Forms.Label();
            this.txtKNX_Address = new System.Windows.Forms.TextBox();
            this.lblAC_Item_Name = new System.Windows.Forms.Label();
            this.lblDevType = new System.Windows.Forms.Label();
            this.cmbDeviceType = new System.Windows.Forms.ComboBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.langTab = new LanguageTable();
            this.metroLabel1 = new System.Windows.Forms.Label();
            this.itGroupLine2 = new nortalio.controls.itGroupLine();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator22)).BeginInit();
            this.bindingNavigator22.SuspendLayout();
            this.itFlatTabControl2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.panel1.SuspendLayout();
            this.gbUrlDoorBell.SuspendLayout();
            this.gbEIODoorBell.SuspendLayout();
            this.gbIODoorBell.SuspendLayout();
            this.gbKNXDoorBell.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingNavigator22
            // 
            this.bindingNavigator22.AddNewItem = null;
            this.bindingNavigator22.BackColor = System.Drawing.Color.Transparent;
            this.bindingNavigator22.CountItem = null;
            this.bindingNavigator22.DeleteItem = null;
            this.bindingNavigator22.Dock = System.Windows.Forms.DockStyle.None;
            this.bindingNavigator22.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bindingNavigator22.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.bindingNavigator22.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.toolStripSeparator58,
            this.btnSave,
            this.toolStripSeparator59,
            this.btnDelete});
            this.bindingNavigator22.Location = new System.Drawing.Point(3, -1);
            this.bindingNavigator22.MoveFirstItem = null;
            this.bindingNavigator22.MoveLastItem = null;
            this.bindingNavigator22.MoveNextItem = null;
            this.bindingNavigator22.MovePreviousItem = null;
            this.bindingNavigator22.Name = "bindingNavigator22";
            this.bindingNavigator22.PositionItem = null;
            this.bindingNavigator22.Size = new System.Drawing.Size(278, 31);
            this.bindingNavigator22.TabIndex = 106;
            this.bindingNavigator22.Text = "bindingNavigator22";
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.Transparent;
            this.btnNew.Image = global::PanelConfigurator.Properties.Resources._00000Add;
            this.btnNew.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(82, 28);
            this.btnNew.Tag = "New [F5]";
            this.btnNew.Text = "New [F5]";
            this.btnNew.ToolTipText = "Add New";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // toolStripSeparator58
            // 
            this.toolStripSeparator58.BackColor = System.Drawing.Color.Transparent;
            this.toolStripSeparator58.Name = "toolStripSeparator58";
            this.toolStripSeparator58.Size = new System.Drawing.Size(6, 31);
            this.toolStripSeparator58.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.Image = global::PanelConfigurator.Properties.Resources._0000SAve;
            this.btnSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(97, 28);
            this.btnSave.Tag = "Save [Enter]";
            this.btnSave.Text = "Save [Enter]";
            this.btnSave.ToolTipText = "Save [Enter]";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // toolStripSeparator59
            // 
            this.toolStripSeparator59.Name = "toolStripSeparator59";
            this.toolStripSeparator59.Size = new System.Drawing.Size(6, 31);
            this.toolStripSeparator59.Visible = false;
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::PanelConfigurator.Properties.Resources._00001delete;
            this.btnDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(96, 28);
            this.btnDelete.Tag = "Delete [Del]";
            this.btnDelete.Text = "Delete [Del]";
            this.btnDelete.ToolTipText = "Delete [F8]";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // itFlatTabControl2
            // 
            this.itFlatTabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.itFlatTabControl2.Controls.Add(this.tabPage3);
            this.itFlatTabControl2.Controls.Add(this.tabPage4);
            this.itFlatTabControl2.DefaultTabColor = System.Drawing.Color.WhiteSmoke;
            this.itFlatTabControl2.Location = new System.Drawing.Point(4, 50);
            this.itFlatTabControl2.Margin = new System.Windows.Forms.Padding(4);
            this.itFlatTabControl2.MyBackColor = System.Drawing.Color.WhiteSmoke;
            this.itFlatTabControl2.Name = "itFlatTabControl2";
            this.itFlatTabControl2.SelectedIndex = 0;
            this.itFlatTabControl2.SelectedTabColor = System.Drawing.Color.LightSkyBlue;
            this.itFlatTabControl2.Size = new System.Drawing.Size(1349, 366);
            this.itFlatTabControl2.TabIndex = 107;
            this.itFlatTabControl2.UseTabColors = true;
            // 
            // tabPage3
            // 
            this.tabPage3.AutoScroll = true;
            this.tabPage3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage3.Controls.Add(this.panel2);
            this.tabPage3.Controls.Add(this.panel1);
            this.tabPage3.Location = new System.Drawing.Point(4, 29);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage3.Size = new System.Drawing.Size(1341, 333);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Tag = "General";
            this.tabPage3.Text = "General";
            this.tabPage3.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPage3_Paint);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.groupBox19);
            this.panel2.Location = new System.Drawing.Point(685, 4);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(632, 478);
            this.panel2.TabIndex = 137;
            // 
            // groupBox19
            // 
            this.groupBox19.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox19.AutoSize = true;
            this.groupBox19.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox19.Controls.Add(this.dgvList);
            this.groupBox19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.groupBox19.ForeColor = System.Drawing.Color.Black;
            this.groupBox19.Location = new System.Drawing.Point(8, 4);
            this.groupBox19.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox19.Size = new System.Drawing.Size(606, 310);
            this.groupBox19.TabIndex = 110;
            this.groupBox19.TabStop = false;
            this.groupBox19.Tag = "List";
            this.groupBox19.Text = "List";
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AllowUserToOrderColumns = true;
            this.dgvList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvList.BackgroundColor = System.Drawing.Color.White;
            this.dgvList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvList.ColumnHeadersHeight = 29;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.EnableHeadersVisualStyles = false;
            this.dgvList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvList.Location = new System.Drawing.Point(4, 18);
            this.dgvList.Margin = new System.Windows.Forms.Padding(4);
            this.dgvList.MultiSelect = false;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.RowHeadersWidth = 51;
            this.dgvList.RowTemplate.Height = 25;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(598, 288);
            this.dgvList.TabIndex = 0;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.gbUrlDoorBell);
            this.panel1.Controls.Add(this.txtName);
            this.panel1.Controls.Add(this.gbEIODoorBell);
            this.panel1.Controls.Add(this.txtViewOrder);
            this.panel1.Controls.Add(this.gbIODoorBell);
            this.panel1.Controls.Add(this.lblAC_Item_Order);
            this.panel1.Controls.Add(this.gbKNXDoorBell);
            this.panel1.Controls.Add(this.lblAC_Item_Name);
            this.panel1.Controls.Add(this.lblDevType);
            this.panel1.Controls.Add(this.cmbDeviceType);
            this.panel1.Location = new System.Drawing.Point(8, 4);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(590, 409);
            this.panel1.TabIndex = 1;
            // 
            // gbUrlDoorBell
            // 
            this.gbUrlDoorBell.BackColor = System.Drawing.Color.Transparent;
            this.gbUrlDoorBell.Controls.Add(this.lblUrlAddress);
            this.gbUrlDoorBell.Controls.Add(this.txtUrlAddress);
            this.gbUrlDoorBell.Location = new System.Drawing.Point(193, 139);
            this.gbUrlDoorBell.Margin = new System.Windows.Forms.Padding(4);
            this.gbUrlDoorBell.Name = "gbUrlDoorBell";
            this.gbUrlDoorBell.Padding = new System.Windows.Forms.Padding(4);
            this.gbUrlDoorBell.Size = new System.Drawing.Size(484, 84);
            this.gbUrlDoorBell.TabIndex = 119;
            this.gbUrlDoorBell.TabStop = false;
            this.gbUrlDoorBell.Text = "URL";
            // 
            // lblUrlAddress
            // 
            this.lblUrlAddress.AutoSize = true;
            this.lblUrlAddress.Location = new System.Drawing.Point(12, 30);
            this.lblUrlAddress.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUrlAddress.Name = "lblUrlAddress";
            this.lblUrlAddress.Size = new System.Drawing.Size(59, 16);
            this.lblUrlAddress.TabIndex = 103;
            this.lblUrlAddress.Tag = "Address";
            this.lblUrlAddress.Text = "Address";
            // 
            // txtUrlAddress
            // 
            this.txtUrlAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtUrlAddress.Location = new System.Drawing.Point(152, 27);
            this.txtUrlAddress.Margin = new System.Windows.Forms.Padding(4);
            this.txtUrlAddress.Name = "txtUrlAddress";
            this.txtUrlAddress.Size = new System.Drawing.Size(303, 22);
            this.txtUrlAddress.TabIndex = 5;
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtName.Location = new System.Drawing.Point(156, 21);
            this.txtName.Margin = new System.Windows.Forms.Padding(4);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(487, 22);
            this.txtName.TabIndex = 0;
            this.txtName.Tag = "";
            // 
            // gbEIODoorBell
            // 
            this.gbEIODoorBell.BackColor = System.Drawing.Color.Transparent;
            this.gbEIODoorBell.Controls.Add(this.metroLabel15);
            this.gbEIODoorBell.Controls.Add(this.cmbEIO_Function);
            this.gbEIODoorBell.Controls.Add(this.metroLabel6);
            this.gbEIODoorBell.Controls.Add(this.cmbEIO_OutputFunc);
            this.gbEIODoorBell.Controls.Add(this.metroLabel5);
            this.gbEIODoorBell.Controls.Add(this.cmbEIO_Devices);
            this.gbEIODoorBell.Controls.Add(this.lblEIOA1);
            this.gbEIODoorBell.Controls.Add(this.cmbEIO_Adress);
            this.gbEIODoorBell.Location = new System.Drawing.Point(48, 305);
            this.gbEIODoorBell.Margin = new System.Windows.Forms.Padding(4);
            this.gbEIODoorBell.Name = "gbEIODoorBell";
            this.gbEIODoorBell.Padding = new System.Windows.Forms.Padding(4);
            this.gbEIODoorBell.Size = new System.Drawing.Size(484, 167);
            this.gbEIODoorBell.TabIndex = 119;
            this.gbEIODoorBell.TabStop = false;
            this.gbEIODoorBell.Text = "EIO";
            // 
            // metroLabel15
            // 
            this.metroLabel15.AutoSize = true;
            this.metroLabel15.Location = new System.Drawing.Point(12, 58);
            this.metroLabel15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel15.Name = "metroLabel15";
            this.metroLabel15.Size = new System.Drawing.Size(58, 16);
            this.metroLabel15.TabIndex = 104;
            this.metroLabel15.Tag = "Function";
            this.metroLabel15.Text = "Function";
            // 
            // cmbEIO_Function
            // 
            this.cmbEIO_Function.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEIO_Function.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cmbEIO_Function.ItemHeight = 17;
            this.cmbEIO_Function.Location = new System.Drawing.Point(179, 55);
            this.cmbEIO_Function.Margin = new System.Windows.Forms.Padding(4);
            this.cmbEIO_Function.Name = "cmbEIO_Function";
            this.cmbEIO_Function.Size = new System.Drawing.Size(284, 24);
            this.cmbEIO_Function.TabIndex = 7;
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.Location = new System.Drawing.Point(12, 97);
            this.metroLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(99, 16);
            this.metroLabel6.TabIndex = 102;
            this.metroLabel6.Tag = "Output Function";
            this.metroLabel6.Text = "Output Function";
            // 
            // cmbEIO_OutputFunc
            // 
            this.cmbEIO_OutputFunc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEIO_OutputFunc.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cmbEIO_OutputFunc.ItemHeight = 17;
            this.cmbEIO_OutputFunc.Location = new System.Drawing.Point(179, 94);
            this.cmbEIO_OutputFunc.Margin = new System.Windows.Forms.Padding(4);
            this.cmbEIO_OutputFunc.Name = "cmbEIO_OutputFunc";
            this.cmbEIO_OutputFunc.Size = new System.Drawing.Size(284, 24);
            this.cmbEIO_OutputFunc.TabIndex = 8;
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.Location = new System.Drawing.Point(12, 20);
            this.metroLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(83, 16);
            this.metroLabel5.TabIndex = 100;
            this.metroLabel5.Tag = "EIO Devices";
            this.metroLabel5.Text = "EIO Devices";
            // 
            // cmbEIO_Devices
            // 
            this.cmbEIO_Devices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEIO_Devices.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cmbEIO_Devices.ItemHeight = 17;
            this.cmbEIO_Devices.Location = new System.Drawing.Point(179, 16);
            this.cmbEIO_Devices.Margin = new System.Windows.Forms.Padding(4);
            this.cmbEIO_Devices.Name = "cmbEIO_Devices";
            this.cmbEIO_Devices.Size = new System.Drawing.Size(284, 24);
            this.cmbEIO_Devices.TabIndex = 6;
            this.cmbEIO_Devices.SelectedIndexChanged += new System.EventHandler(this.cmbEIO_Devices_SelectedIndexChanged);
            // 
            // lblEIOA1
            // 
            this.lblEIOA1.AutoSize = true;
            this.lblEIOA1.Location = new System.Drawing.Point(12, 135);
            this.lblEIOA1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEIOA1.Name = "lblEIOA1";
            this.lblEIOA1.Size = new System.Drawing.Size(59, 16);
            this.lblEIOA1.TabIndex = 98;
            this.lblEIOA1.Tag = "Address";
            this.lblEIOA1.Text = "Address";
            // 
            // cmbEIO_Adress
            // 
            this.cmbEIO_Adress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEIO_Adress.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cmbEIO_Adress.ItemHeight = 17;
            this.cmbEIO_Adress.Location = new System.Drawing.Point(179, 132);
            this.cmbEIO_Adress.Margin = new System.Windows.Forms.Padding(4);
            this.cmbEIO_Adress.Name = "cmbEIO_Adress";
            this.cmbEIO_Adress.Size = new System.Drawing.Size(284, 24);
            this.cmbEIO_Adress.TabIndex = 97;
            // 
            // txtViewOrder
            // 
            this.txtViewOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtViewOrder.Location = new System.Drawing.Point(156, 105);
            this.txtViewOrder.Margin = new System.Windows.Forms.Padding(4);
            this.txtViewOrder.Name = "txtViewOrder";
            this.txtViewOrder.Size = new System.Drawing.Size(487, 22);
            this.txtViewOrder.TabIndex = 2;
            this.txtViewOrder.Tag = "";
            // 
            // gbIODoorBell
            // 
            this.gbIODoorBell.BackColor = System.Drawing.Color.Transparent;
            this.gbIODoorBell.Controls.Add(this.metroLabel137);
            this.gbIODoorBell.Controls.Add(this.cmbIO_Func);
            this.gbIODoorBell.Controls.Add(this.metroLabel138);
            this.gbIODoorBell.Controls.Add(this.cmbIO_Address);
            this.gbIODoorBell.Location = new System.Drawing.Point(584, 382);
            this.gbIODoorBell.Margin = new System.Windows.Forms.Padding(4);
            this.gbIODoorBell.Name = "gbIODoorBell";
            this.gbIODoorBell.Padding = new System.Windows.Forms.Padding(4);
            this.gbIODoorBell.Size = new System.Drawing.Size(484, 110);
            this.gbIODoorBell.TabIndex = 120;
            this.gbIODoorBell.TabStop = false;
            this.gbIODoorBell.Text = "I / O";
            // 
            // metroLabel137
            // 
            this.metroLabel137.AutoSize = true;
            this.metroLabel137.Location = new System.Drawing.Point(17, 65);
            this.metroLabel137.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel137.Name = "metroLabel137";
            this.metroLabel137.Size = new System.Drawing.Size(59, 16);
            this.metroLabel137.TabIndex = 7;
            this.metroLabel137.Tag = "Address";
            this.metroLabel137.Text = "Address";
            // 
            // cmbIO_Func
            // 
            this.cmbIO_Func.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIO_Func.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cmbIO_Func.ItemHeight = 17;
            this.cmbIO_Func.Location = new System.Drawing.Point(183, 23);
            this.cmbIO_Func.Margin = new System.Windows.Forms.Padding(4);
            this.cmbIO_Func.Name = "cmbIO_Func";
            this.cmbIO_Func.Size = new System.Drawing.Size(272, 24);
            this.cmbIO_Func.TabIndex = 3;
            // 
            // metroLabel138
            // 
            this.metroLabel138.AutoSize = true;
            this.metroLabel138.Location = new System.Drawing.Point(17, 27);
            this.metroLabel138.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel138.Name = "metroLabel138";
            this.metroLabel138.Size = new System.Drawing.Size(58, 16);
            this.metroLabel138.TabIndex = 5;
            this.metroLabel138.Tag = "Function";
            this.metroLabel138.Text = "Function";
            // 
            // cmbIO_Address
            // 
            this.cmbIO_Address.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIO_Address.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cmbIO_Address.ItemHeight = 17;
            this.cmbIO_Address.Location = new System.Drawing.Point(183, 62);
            this.cmbIO_Address.Margin = new System.Windows.Forms.Padding(4);
            this.cmbIO_Address.Name = "cmbIO_Address";
            this.cmbIO_Address.Size = new System.Drawing.Size(272, 24);
            this.cmbIO_Address.TabIndex = 9;
            // 
            // lblAC_Item_Order
            // 
            this.lblAC_Item_Order.AutoSize = true;
            this.lblAC_Item_Order.Location = new System.Drawing.Point(8, 111);
            this.lblAC_Item_Order.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAC_Item_Order.Name = "lblAC_Item_Order";
            this.lblAC_Item_Order.Size = new System.Drawing.Size(74, 16);
            this.lblAC_Item_Order.TabIndex = 78;
            this.lblAC_Item_Order.Tag = "View Order";
            this.lblAC_Item_Order.Text = "View Order";
            // 
            // gbKNXDoorBell
            // 
            this.gbKNXDoorBell.BackColor = System.Drawing.Color.Transparent;
            this.gbKNXDoorBell.Controls.Add(this.btnEsf);
            this.gbKNXDoorBell.Controls.Add(this.cmbKNX_func);
            this.gbKNXDoorBell.Controls.Add(this.metroLabel2);
            this.gbKNXDoorBell.Controls.Add(this.metroLabel143);
            this.gbKNXDoorBell.Controls.Add(this.txtKNX_Address);
            this.gbKNXDoorBell.Location = new System.Drawing.Point(63, 187);
            this.gbKNXDoorBell.Margin = new System.Windows.Forms.Padding(4);
            this.gbKNXDoorBell.Name = "gbKNXDoorBell";
            this.gbKNXDoorBell.Padding = new System.Windows.Forms.Padding(4);
            this.gbKNXDoorBell.Size = new System.Drawing.Size(484, 105);
            this.gbKNXDoorBell.TabIndex = 118;
            this.gbKNXDoorBell.TabStop = false;
            this.gbKNXDoorBell.Text = "KNX";
            // 
            // btnEsf
            // 
            this.btnEsf.Location = new System.Drawing.Point(407, 59);
            this.btnEsf.Margin = new System.Windows.Forms.Padding(4);
            this.btnEsf.Name = "btnEsf";
            this.btnEsf.Size = new System.Drawing.Size(51, 30);
            this.btnEsf.TabIndex = 180;
            this.btnEsf.Text = "ESF";
            this.btnEsf.UseVisualStyleBackColor = true;
            this.btnEsf.Click += new System.EventHandler(this.btnEsf_Click);
            // 
            // cmbKNX_func
            // 
            this.cmbKNX_func.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKNX_func.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cmbKNX_func.ItemHeight = 17;
            this.cmbKNX_func.Location = new System.Drawing.Point(152, 23);
            this.cmbKNX_func.Margin = new System.Windows.Forms.Padding(4);
            this.cmbKNX_func.Name = "cmbKNX_func";
            this.cmbKNX_func.Size = new System.Drawing.Size(303, 24);
            this.cmbKNX_func.TabIndex = 3;
            this.cmbKNX_func.SelectedIndexChanged += new System.EventHandler(this.cmbKNX_func_SelectedIndexChanged);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(13, 27);
            this.metroLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(58, 16);
            this.metroLabel2.TabIndex = 106;
            this.metroLabel2.Tag = "Function";
            this.metroLabel2.Text = "Function";
            // 
            // metroLabel143
            // 
            this.metroLabel143.AutoSize = true;
            this.metroLabel143.Location = new System.Drawing.Point(13, 63);
            this.metroLabel143.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel143.Name = "metroLabel143";
            this.metroLabel143.Size = new System.Drawing.Size(59, 16);
            this.metroLabel143.TabIndex = 103;
            this.metroLabel143.Tag = "Address";
            this.metroLabel143.Text = "Address";
            // 
            // txtKNX_Address
            // 
            this.txtKNX_Address.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtKNX_Address.Location = new System.Drawing.Point(152, 60);
            this.txtKNX_Address.Margin = new System.Windows.Forms.Padding(4);
            this.txtKNX_Address.Name = "txtKNX_Address";
            this.txtKNX_Address.Size = new System.Drawing.Size(248, 22);
            this.txtKNX_Address.TabIndex = 4;
            // 
            // lblAC_Item_Name
            // 
            this.lblAC_Item_Name.AutoSize = true;
            this.lblAC_Item_Name.Location = new System.Drawing.Point(7, 27);
            this.lblAC_Item_Name.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAC_Item_Name.Name = "lblAC_Item_Name";
            this.lblAC_Item_Name.Size = new System.Drawing.Size(45, 16);
            this.lblAC_Item_Name.TabIndex = 76;
            this.lblAC_Item_Name.Tag = "Name";
            this.lblAC_Item_Name.Text = "Name";
            // 
            // lblDevType
            // 
            this.lblDevType.AutoSize = true;
            this.lblDevType.Location = new System.Drawing.Point(8, 68);
            this.lblDevType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDevType.Name = "lblDevType";
            this.lblDevType.Size = new System.Drawing.Size(93, 16);
            this.lblDevType.TabIndex = 111;
            this.lblDevType.Tag = "Devices Type";
            this.lblDevType.Text = "Devices Type";
            // 
            // cmbDeviceType
            // 
            this.cmbDeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDeviceType.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cmbDeviceType.ItemHeight = 17;
            this.cmbDeviceType.Location = new System.Drawing.Point(156, 62);
            this.cmbDeviceType.Margin = new System.Windows.Forms.Padding(4);
            this.cmbDeviceType.Name = "cmbDeviceType";
            this.cmbDeviceType.Size = new System.Drawing.Size(487, 24);
            this.cmbDeviceType.TabIndex = 1;
            this.cmbDeviceType.SelectedIndexChanged += new System.EventHandler(this.cmbDeviceType_SelectedIndexChanged);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.langTab);
            this.tabPage4.Location = new System.Drawing.Point(4, 29);
            this.tabPage4.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage4.Size = new System.Drawing.Size(1341, 333);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Tag = "Details";
            this.tabPage4.Text = "Details";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // langTab
            // 
            this.langTab.BackColor = System.Drawing.Color.Transparent;
            this.langTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.langTab.Location = new System.Drawing.Point(4, 4);
            this.langTab.Margin = new System.Windows.Forms.Padding(5);
            this.langTab.Name = "langTab";
            this.langTab.Size = new System.Drawing.Size(1333, 325);
            this.langTab.TabIndex = 6;
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.ForeColor = System.Drawing.Color.Red;
            this.metroLabel1.Location = new System.Drawing.Point(391, 21);
            this.metroLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(118, 16);
            this.metroLabel1.TabIndex = 109;
            this.metroLabel1.Tag = "Door Modul Action";
            this.metroLabel1.Text = "Door Modul Action";
            // 
            // itGroupLine2
            // 
            this.itGroupLine2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.itGroupLine2.BackColor = System.Drawing.Color.DarkGray;
            this.itGroupLine2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.itGroupLine2.Location = new System.Drawing.Point(0, 43);
            this.itGroupLine2.Margin = new System.Windows.Forms.Padding(4);
            this.itGroupLine2.Name = "itGroupLine2";
            this.itGroupLine2.Size = new System.Drawing.Size(1368, 1);
            this.itGroupLine2.TabIndex = 167;
            this.itGroupLine2.TextLeftMargin = 5;
            // 
            // oDoorActionCam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.itGroupLine2);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.itFlatTabControl2);
            this.Controls.Add(this.bindingNavigator22);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "oDoorActionCam";
            this.Size = new System.Drawing.Size(1365, 420);
            this.Load += new System.EventHandler(this.oDoorActionCam_Load_1);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator22)).EndInit();
            this.bindingNavigator22.ResumeLayout(false);
            this.bindingNavigator22.PerformLayout();
            this.itFlatTabControl2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gbUrlDoorBell.ResumeLayout(false);
            this.gbUrlDoorBell.PerformLayout();
            this.gbEIODoorBell.ResumeLayout(false);
            this.gbEIODoorBell.PerformLayout();
            this.gbIODoorBell.ResumeLayout(false);
            this.gbIODoorBell.PerformLayout();
            this.gbKNXDoorBell.ResumeLayout(false);
            this.gbKNXDoorBell.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingNavigator bindingNavigator22;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator58;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator59;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private nortalio.controls.itFlatTabControl itFlatTabControl2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.ComboBox cmbDeviceType;
        private System.Windows.Forms.Label lblDevType;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblAC_Item_Name;
        private System.Windows.Forms.Label lblAC_Item_Order;
        private System.Windows.Forms.TextBox txtViewOrder;
        private System.Windows.Forms.TabPage tabPage4;
        private LanguageTable langTab;
        private System.Windows.Forms.GroupBox gbKNXDoorBell;
        private System.Windows.Forms.ComboBox cmbKNX_func;
        private System.Windows.Forms.Label metroLabel2;
        private System.Windows.Forms.Label metroLabel143;
        private System.Windows.Forms.TextBox txtKNX_Address;
        private System.Windows.Forms.GroupBox gbIODoorBell;
        private System.Windows.Forms.Label metroLabel137;
        private System.Windows.Forms.ComboBox cmbIO_Func;
        private System.Windows.Forms.Label metroLabel138;
        private System.Windows.Forms.ComboBox cmbIO_Address;
        private System.Windows.Forms.GroupBox gbEIODoorBell;
        private System.Windows.Forms.Label metroLabel6;
        private System.Windows.Forms.ComboBox cmbEIO_OutputFunc;
        private System.Windows.Forms.Label metroLabel5;
        private System.Windows.Forms.ComboBox cmbEIO_Devices;
        private System.Windows.Forms.Label lblEIOA1;
        private System.Windows.Forms.ComboBox cmbEIO_Adress;
        private System.Windows.Forms.Label metroLabel1;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.Label metroLabel15;
        private System.Windows.Forms.ComboBox cmbEIO_Function;
        public System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox gbUrlDoorBell;
        private System.Windows.Forms.Label lblUrlAddress;
        private System.Windows.Forms.TextBox txtUrlAddress;
        private nortalio.controls.itGroupLine itGroupLine2;
        private System.Windows.Forms.Button btnEsf;
    }
}
