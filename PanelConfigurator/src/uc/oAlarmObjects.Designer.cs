using PanelConfigurator.Services;
namespace PanelConfigurator.uc
{
    partial class oAlarmObjects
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel7 = new System.Windows.Forms.Panel();
            this.linePnl = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.bndngNavAllOpenClose = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnDeleteAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator40 = new System.Windows.Forms.ToolStripSeparator();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.pnlAlarmObjects = new System.Windows.Forms.Panel();
            this.itFlatTabControl2 = new nortalio.controls.itFlatTabControl(this.components);
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.lblIcon = new System.Windows.Forms.Label();
            this.btnEsf = new System.Windows.Forms.Button();
            this.cmbOtherPassiveValue = new System.Windows.Forms.ComboBox();
            this.cmbOtherActiveValue = new System.Windows.Forms.ComboBox();
            this.cmbIOPassiveValue = new System.Windows.Forms.ComboBox();
            this.cmbIOActiveValue = new System.Windows.Forms.ComboBox();
            this.chkConsierge = new System.Windows.Forms.CheckBox();
            this.cmbDelayTime = new System.Windows.Forms.ComboBox();
            this.cmbRunTime = new System.Windows.Forms.ComboBox();
            this.btnMailMessage = new nortalio.controls.itButton(this.components);
            this.icbIconControl = new ImagedComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtViewOrder = new System.Windows.Forms.TextBox();
            this.pnlEIO = new System.Windows.Forms.Panel();
            this.metroLabel43 = new System.Windows.Forms.Label();
            this.metroLabel39 = new System.Windows.Forms.Label();
            this.cmbEIOAdress = new System.Windows.Forms.ComboBox();
            this.cmbEIODevices = new System.Windows.Forms.ComboBox();
            this.cmbIOSetAdres1 = new System.Windows.Forms.ComboBox();
            this.chkIsActive = new System.Windows.Forms.CheckBox();
            this.lblName = new System.Windows.Forms.Label();
            this.panelReadValue = new System.Windows.Forms.Panel();
            this.txtReadValue = new System.Windows.Forms.TextBox();
            this.lblReadValue = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtSelectDevice = new nortalio.controls.itButtonEdit();
            this.lblDeviceType = new System.Windows.Forms.Label();
            this.txtSound = new nortalio.controls.itButtonEdit();
            this.cmbDeviceType = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lblActionType = new System.Windows.Forms.Label();
            this.cmbActionType = new System.Windows.Forms.ComboBox();
            this.lblDelayTime = new System.Windows.Forms.Label();
            this.lblReadAdress1 = new System.Windows.Forms.Label();
            this.txtReadAdress1 = new System.Windows.Forms.TextBox();
            this.lblActiveValue1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblPassiveValue1 = new System.Windows.Forms.Label();
            this.txtSetValue = new System.Windows.Forms.TextBox();
            this.lblSetValue = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.langTab = new LanguageTable();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.panel7.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bndngNavAllOpenClose)).BeginInit();
            this.bndngNavAllOpenClose.SuspendLayout();
            this.pnlAlarmObjects.SuspendLayout();
            this.itFlatTabControl2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.pnlEIO.SuspendLayout();
            this.panelReadValue.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // panel7
            // 
            this.panel7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel7.Controls.Add(this.linePnl);
            this.panel7.Controls.Add(this.flowLayoutPanel1);
            this.panel7.Controls.Add(this.pnlAlarmObjects);
            this.panel7.Controls.Add(this.groupBox17);
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1635, 842);
            this.panel7.TabIndex = 120;
            this.panel7.Paint += new System.Windows.Forms.PaintEventHandler(this.panel7_Paint);
            // 
            // linePnl
            // 
            this.linePnl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.linePnl.BackColor = System.Drawing.Color.DimGray;
            this.linePnl.Location = new System.Drawing.Point(739, 9);
            this.linePnl.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.linePnl.Name = "linePnl";
            this.linePnl.Size = new System.Drawing.Size(1, 823);
            this.linePnl.TabIndex = 1109;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.bndngNavAllOpenClose);
            this.flowLayoutPanel1.Controls.Add(this.chkAll);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(765, 4);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(431, 36);
            this.flowLayoutPanel1.TabIndex = 1108;
            // 
            // bndngNavAllOpenClose
            // 
            this.bndngNavAllOpenClose.AddNewItem = null;
            this.bndngNavAllOpenClose.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bndngNavAllOpenClose.CountItem = null;
            this.bndngNavAllOpenClose.DeleteItem = null;
            this.bndngNavAllOpenClose.Dock = System.Windows.Forms.DockStyle.None;
            this.bndngNavAllOpenClose.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bndngNavAllOpenClose.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.bndngNavAllOpenClose.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDeleteAll,
            this.toolStripSeparator40});
            this.bndngNavAllOpenClose.Location = new System.Drawing.Point(0, 0);
            this.bndngNavAllOpenClose.MoveFirstItem = null;
            this.bndngNavAllOpenClose.MoveLastItem = null;
            this.bndngNavAllOpenClose.MoveNextItem = null;
            this.bndngNavAllOpenClose.MovePreviousItem = null;
            this.bndngNavAllOpenClose.Name = "bndngNavAllOpenClose";
            this.bndngNavAllOpenClose.PositionItem = null;
            this.bndngNavAllOpenClose.Size = new System.Drawing.Size(151, 31);
            this.bndngNavAllOpenClose.TabIndex = 111;
            this.bndngNavAllOpenClose.Text = "bindingNavigator16";
            // 
            // btnDeleteAll
            // 
            this.btnDeleteAll.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteAll.Image = global::PanelConfigurator.Properties.Resources._0000deleteSelected;
            this.btnDeleteAll.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDeleteAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteAll.Name = "btnDeleteAll";
            this.btnDeleteAll.Size = new System.Drawing.Size(142, 28);
            this.btnDeleteAll.Tag = "Delete Selected";
            this.btnDeleteAll.Text = "Delete Selected";
            this.btnDeleteAll.Click += new System.EventHandler(this.btnDeleteAll_Click);
            // 
            // toolStripSeparator40
            // 
            this.toolStripSeparator40.Name = "toolStripSeparator40";
            this.toolStripSeparator40.Size = new System.Drawing.Size(6, 31);
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.BackColor = System.Drawing.Color.Transparent;
            this.chkAll.Location = new System.Drawing.Point(162, 10);
            this.chkAll.Margin = new System.Windows.Forms.Padding(11, 10, 11, 10);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(98, 21);
            this.chkAll.TabIndex = 1002;
            this.chkAll.Text = "Select ALL";
            this.chkAll.UseVisualStyleBackColor = false;
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // pnlAlarmObjects
            // 
            this.pnlAlarmObjects.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlAlarmObjects.Controls.Add(this.itFlatTabControl2);
            this.pnlAlarmObjects.Location = new System.Drawing.Point(4, 22);
            this.pnlAlarmObjects.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pnlAlarmObjects.Name = "pnlAlarmObjects";
            this.pnlAlarmObjects.Size = new System.Drawing.Size(713, 811);
            this.pnlAlarmObjects.TabIndex = 1;
            // 
            // itFlatTabControl2
            // 
            this.itFlatTabControl2.Controls.Add(this.tabPage3);
            this.itFlatTabControl2.Controls.Add(this.tabPage4);
            this.itFlatTabControl2.DefaultTabColor = System.Drawing.Color.WhiteSmoke;
            this.itFlatTabControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.itFlatTabControl2.Location = new System.Drawing.Point(0, 0);
            this.itFlatTabControl2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.itFlatTabControl2.MyBackColor = System.Drawing.Color.WhiteSmoke;
            this.itFlatTabControl2.Name = "itFlatTabControl2";
            this.itFlatTabControl2.SelectedIndex = 0;
            this.itFlatTabControl2.SelectedTabColor = System.Drawing.Color.LightSkyBlue;
            this.itFlatTabControl2.Size = new System.Drawing.Size(712, 811);
            this.itFlatTabControl2.TabIndex = 109;
            this.itFlatTabControl2.UseTabColors = true;
            // 
            // tabPage3
            // 
            this.tabPage3.AutoScroll = true;
            this.tabPage3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage3.Controls.Add(this.lblIcon);
            this.tabPage3.Controls.Add(this.btnEsf);
            this.tabPage3.Controls.Add(this.cmbOtherPassiveValue);
            this.tabPage3.Controls.Add(this.cmbOtherActiveValue);
            this.tabPage3.Controls.Add(this.cmbIOPassiveValue);
            this.tabPage3.Controls.Add(this.cmbIOActiveValue);
            this.tabPage3.Controls.Add(this.chkConsierge);
            this.tabPage3.Controls.Add(this.cmbDelayTime);
            this.tabPage3.Controls.Add(this.cmbRunTime);
            this.tabPage3.Controls.Add(this.btnMailMessage);
            this.tabPage3.Controls.Add(this.icbIconControl);
            this.tabPage3.Controls.Add(this.label7);
            this.tabPage3.Controls.Add(this.txtViewOrder);
            this.tabPage3.Controls.Add(this.pnlEIO);
            this.tabPage3.Controls.Add(this.cmbIOSetAdres1);
            this.tabPage3.Controls.Add(this.chkIsActive);
            this.tabPage3.Controls.Add(this.lblName);
            this.tabPage3.Controls.Add(this.panelReadValue);
            this.tabPage3.Controls.Add(this.txtName);
            this.tabPage3.Controls.Add(this.txtSelectDevice);
            this.tabPage3.Controls.Add(this.lblDeviceType);
            this.tabPage3.Controls.Add(this.txtSound);
            this.tabPage3.Controls.Add(this.cmbDeviceType);
            this.tabPage3.Controls.Add(this.label6);
            this.tabPage3.Controls.Add(this.lblActionType);
            this.tabPage3.Controls.Add(this.cmbActionType);
            this.tabPage3.Controls.Add(this.lblDelayTime);
            this.tabPage3.Controls.Add(this.lblReadAdress1);
            this.tabPage3.Controls.Add(this.txtReadAdress1);
            this.tabPage3.Controls.Add(this.lblActiveValue1);
            this.tabPage3.Controls.Add(this.label3);
            this.tabPage3.Controls.Add(this.lblPassiveValue1);
            this.tabPage3.Controls.Add(this.txtSetValue);
            this.tabPage3.Controls.Add(this.lblSetValue);
            this.tabPage3.Controls.Add(this.label1);
            this.tabPage3.Location = new System.Drawing.Point(4, 29);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabPage3.Size = new System.Drawing.Size(704, 778);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Tag = "General";
            this.tabPage3.Text = "General";
            // 
            // lblIcon
            // 
            this.lblIcon.AutoSize = true;
            this.lblIcon.Location = new System.Drawing.Point(19, 546);
            this.lblIcon.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblIcon.Name = "lblIcon";
            this.lblIcon.Size = new System.Drawing.Size(34, 17);
            this.lblIcon.TabIndex = 201;
            this.lblIcon.Text = "Icon";
            // 
            // btnEsf
            // 
            this.btnEsf.Location = new System.Drawing.Point(600, 80);
            this.btnEsf.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnEsf.Name = "btnEsf";
            this.btnEsf.Size = new System.Drawing.Size(51, 30);
            this.btnEsf.TabIndex = 200;
            this.btnEsf.Text = "ESF";
            this.btnEsf.UseVisualStyleBackColor = true;
            this.btnEsf.Click += new System.EventHandler(this.btnEsf_Click);
            // 
            // cmbOtherPassiveValue
            // 
            this.cmbOtherPassiveValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOtherPassiveValue.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cmbOtherPassiveValue.ItemHeight = 20;
            this.cmbOtherPassiveValue.Items.AddRange(new object[] {
            "00",
            "01"});
            this.cmbOtherPassiveValue.Location = new System.Drawing.Point(347, 468);
            this.cmbOtherPassiveValue.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbOtherPassiveValue.Name = "cmbOtherPassiveValue";
            this.cmbOtherPassiveValue.Size = new System.Drawing.Size(304, 28);
            this.cmbOtherPassiveValue.TabIndex = 11;
            // 
            // cmbOtherActiveValue
            // 
            this.cmbOtherActiveValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOtherActiveValue.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cmbOtherActiveValue.ItemHeight = 20;
            this.cmbOtherActiveValue.Items.AddRange(new object[] {
            "00",
            "01"});
            this.cmbOtherActiveValue.Location = new System.Drawing.Point(347, 434);
            this.cmbOtherActiveValue.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbOtherActiveValue.Name = "cmbOtherActiveValue";
            this.cmbOtherActiveValue.Size = new System.Drawing.Size(304, 28);
            this.cmbOtherActiveValue.TabIndex = 10;
            // 
            // cmbIOPassiveValue
            // 
            this.cmbIOPassiveValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOPassiveValue.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cmbIOPassiveValue.ItemHeight = 20;
            this.cmbIOPassiveValue.Items.AddRange(new object[] {
            "0",
            "1"});
            this.cmbIOPassiveValue.Location = new System.Drawing.Point(347, 468);
            this.cmbIOPassiveValue.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbIOPassiveValue.Name = "cmbIOPassiveValue";
            this.cmbIOPassiveValue.Size = new System.Drawing.Size(303, 28);
            this.cmbIOPassiveValue.TabIndex = 11;
            // 
            // cmbIOActiveValue
            // 
            this.cmbIOActiveValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOActiveValue.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cmbIOActiveValue.ItemHeight = 20;
            this.cmbIOActiveValue.Items.AddRange(new object[] {
            "0",
            "1"});
            this.cmbIOActiveValue.Location = new System.Drawing.Point(347, 434);
            this.cmbIOActiveValue.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbIOActiveValue.Name = "cmbIOActiveValue";
            this.cmbIOActiveValue.Size = new System.Drawing.Size(303, 28);
            this.cmbIOActiveValue.TabIndex = 10;
            // 
            // chkConsierge
            // 
            this.chkConsierge.AutoSize = true;
            this.chkConsierge.Checked = true;
            this.chkConsierge.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkConsierge.Location = new System.Drawing.Point(347, 542);
            this.chkConsierge.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkConsierge.Name = "chkConsierge";
            this.chkConsierge.Size = new System.Drawing.Size(94, 21);
            this.chkConsierge.TabIndex = 13;
            this.chkConsierge.Tag = "Consierge";
            this.chkConsierge.Text = "Consierge";
            // 
            // cmbDelayTime
            // 
            this.cmbDelayTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDelayTime.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cmbDelayTime.ItemHeight = 20;
            this.cmbDelayTime.Location = new System.Drawing.Point(347, 362);
            this.cmbDelayTime.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbDelayTime.Name = "cmbDelayTime";
            this.cmbDelayTime.Size = new System.Drawing.Size(303, 28);
            this.cmbDelayTime.TabIndex = 8;
            // 
            // cmbRunTime
            // 
            this.cmbRunTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRunTime.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cmbRunTime.ItemHeight = 20;
            this.cmbRunTime.Location = new System.Drawing.Point(347, 325);
            this.cmbRunTime.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbRunTime.Name = "cmbRunTime";
            this.cmbRunTime.Size = new System.Drawing.Size(303, 28);
            this.cmbRunTime.TabIndex = 7;
            // 
            // btnMailMessage
            // 
            this.btnMailMessage.BackColor = System.Drawing.Color.Transparent;
            this.btnMailMessage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnMailMessage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMailMessage.DefaultBackColor = System.Drawing.Color.Transparent;
            this.btnMailMessage.DefaultBorderColor = System.Drawing.Color.Silver;
            this.btnMailMessage.FocusedBackColor = System.Drawing.Color.Transparent;
            this.btnMailMessage.FocusedBorderColor = System.Drawing.Color.Black;
            this.btnMailMessage.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnMailMessage.Location = new System.Drawing.Point(347, 585);
            this.btnMailMessage.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnMailMessage.Name = "btnMailMessage";
            this.btnMailMessage.Size = new System.Drawing.Size(304, 28);
            this.btnMailMessage.TabIndex = 12;
            this.btnMailMessage.Tag = "Mail Message";
            this.btnMailMessage.Text = "Mail Message";
            this.btnMailMessage.Click += new System.EventHandler(this.btnMailMessage_Click);
            // 
            // icbIconControl
            // 
            this.icbIconControl.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.icbIconControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.icbIconControl.Font = new System.Drawing.Font("Verdana", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.icbIconControl.FormattingEnabled = true;
            this.icbIconControl.Location = new System.Drawing.Point(23, 566);
            this.icbIconControl.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.icbIconControl.Name = "icbIconControl";
            this.icbIconControl.Size = new System.Drawing.Size(115, 81);
            this.icbIconControl.TabIndex = 15;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(19, 511);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(78, 17);
            this.label7.TabIndex = 187;
            this.label7.Tag = "View Order";
            this.label7.Text = "View Order";
            // 
            // txtViewOrder
            // 
            this.txtViewOrder.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtViewOrder.Location = new System.Drawing.Point(347, 505);
            this.txtViewOrder.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtViewOrder.Name = "txtViewOrder";
            this.txtViewOrder.Size = new System.Drawing.Size(303, 27);
            this.txtViewOrder.TabIndex = 12;
            // 
            // pnlEIO
            // 
            this.pnlEIO.Controls.Add(this.metroLabel43);
            this.pnlEIO.Controls.Add(this.metroLabel39);
            this.pnlEIO.Controls.Add(this.cmbEIOAdress);
            this.pnlEIO.Controls.Add(this.cmbEIODevices);
            this.pnlEIO.Location = new System.Drawing.Point(7, 667);
            this.pnlEIO.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pnlEIO.Name = "pnlEIO";
            this.pnlEIO.Size = new System.Drawing.Size(687, 86);
            this.pnlEIO.TabIndex = 201;
            // 
            // metroLabel43
            // 
            this.metroLabel43.AutoSize = true;
            this.metroLabel43.Location = new System.Drawing.Point(12, 47);
            this.metroLabel43.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel43.Name = "metroLabel43";
            this.metroLabel43.Size = new System.Drawing.Size(98, 17);
            this.metroLabel43.TabIndex = 7;
            this.metroLabel43.Tag = "Read Address";
            this.metroLabel43.Text = "Read Address";
            // 
            // metroLabel39
            // 
            this.metroLabel39.AutoSize = true;
            this.metroLabel39.Location = new System.Drawing.Point(12, 5);
            this.metroLabel39.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel39.Name = "metroLabel39";
            this.metroLabel39.Size = new System.Drawing.Size(85, 17);
            this.metroLabel39.TabIndex = 96;
            this.metroLabel39.Tag = "EIO Devices";
            this.metroLabel39.Text = "EIO Devices";
            // 
            // cmbEIOAdress
            // 
            this.cmbEIOAdress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEIOAdress.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cmbEIOAdress.ItemHeight = 20;
            this.cmbEIOAdress.Location = new System.Drawing.Point(340, 48);
            this.cmbEIOAdress.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbEIOAdress.Name = "cmbEIOAdress";
            this.cmbEIOAdress.Size = new System.Drawing.Size(303, 28);
            this.cmbEIOAdress.TabIndex = 4;
            // 
            // cmbEIODevices
            // 
            this.cmbEIODevices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEIODevices.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cmbEIODevices.ItemHeight = 20;
            this.cmbEIODevices.Location = new System.Drawing.Point(340, 10);
            this.cmbEIODevices.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbEIODevices.Name = "cmbEIODevices";
            this.cmbEIODevices.Size = new System.Drawing.Size(303, 28);
            this.cmbEIODevices.TabIndex = 3;
            this.cmbEIODevices.SelectedIndexChanged += new System.EventHandler(this.cmbEIODevices_SelectedIndexChanged);
            // 
            // cmbIOSetAdres1
            // 
            this.cmbIOSetAdres1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOSetAdres1.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cmbIOSetAdres1.ItemHeight = 20;
            this.cmbIOSetAdres1.Location = new System.Drawing.Point(347, 629);
            this.cmbIOSetAdres1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbIOSetAdres1.Name = "cmbIOSetAdres1";
            this.cmbIOSetAdres1.Size = new System.Drawing.Size(303, 28);
            this.cmbIOSetAdres1.TabIndex = 2;
            // 
            // chkIsActive
            // 
            this.chkIsActive.AutoSize = true;
            this.chkIsActive.Checked = true;
            this.chkIsActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIsActive.Location = new System.Drawing.Point(576, 542);
            this.chkIsActive.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkIsActive.Name = "chkIsActive";
            this.chkIsActive.Size = new System.Drawing.Size(68, 21);
            this.chkIsActive.TabIndex = 14;
            this.chkIsActive.Tag = "Active";
            this.chkIsActive.Text = "Active";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(19, 14);
            this.lblName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(45, 17);
            this.lblName.TabIndex = 119;
            this.lblName.Tag = "Name";
            this.lblName.Text = "Name";
            // 
            // panelReadValue
            // 
            this.panelReadValue.Controls.Add(this.txtReadValue);
            this.panelReadValue.Controls.Add(this.lblReadValue);
            this.panelReadValue.Location = new System.Drawing.Point(11, 123);
            this.panelReadValue.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelReadValue.Name = "panelReadValue";
            this.panelReadValue.Size = new System.Drawing.Size(679, 36);
            this.panelReadValue.TabIndex = 200;
            // 
            // txtReadValue
            // 
            this.txtReadValue.BackColor = System.Drawing.Color.White;
            this.txtReadValue.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtReadValue.Location = new System.Drawing.Point(336, 2);
            this.txtReadValue.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtReadValue.Name = "txtReadValue";
            this.txtReadValue.Size = new System.Drawing.Size(303, 27);
            this.txtReadValue.TabIndex = 3;
            this.txtReadValue.Tag = "";
            // 
            // lblReadValue
            // 
            this.lblReadValue.AutoSize = true;
            this.lblReadValue.Location = new System.Drawing.Point(9, 9);
            this.lblReadValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblReadValue.Name = "lblReadValue";
            this.lblReadValue.Size = new System.Drawing.Size(82, 17);
            this.lblReadValue.TabIndex = 144;
            this.lblReadValue.Tag = "Read Value";
            this.lblReadValue.Text = "Read Value";
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtName.Location = new System.Drawing.Point(347, 7);
            this.txtName.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(303, 27);
            this.txtName.TabIndex = 0;
            this.txtName.Tag = "";
            // 
            // txtSelectDevice
            // 
            this.txtSelectDevice.BackColor = System.Drawing.SystemColors.Window;
            this.txtSelectDevice.ButtonImage = global::PanelConfigurator.Properties.Resources.tool;
            this.txtSelectDevice.ButtonWidth = 25;
            this.txtSelectDevice.DefaultBorderColor = System.Drawing.Color.Empty;
            this.txtSelectDevice.FocusedBorderColor = System.Drawing.Color.Empty;
            this.txtSelectDevice.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtSelectDevice.Location = new System.Drawing.Point(347, 167);
            this.txtSelectDevice.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtSelectDevice.Name = "txtSelectDevice";
            this.txtSelectDevice.Size = new System.Drawing.Size(304, 28);
            this.txtSelectDevice.TabIndex = 4;
            this.txtSelectDevice.ButtonClick += new System.EventHandler(this.txtSelectDevice_ButtonClick);
            // 
            // lblDeviceType
            // 
            this.lblDeviceType.AutoSize = true;
            this.lblDeviceType.Location = new System.Drawing.Point(19, 50);
            this.lblDeviceType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDeviceType.Name = "lblDeviceType";
            this.lblDeviceType.Size = new System.Drawing.Size(94, 17);
            this.lblDeviceType.TabIndex = 122;
            this.lblDeviceType.Tag = "Devices Type";
            this.lblDeviceType.Text = "Devices Type";
            // 
            // txtSound
            // 
            this.txtSound.BackColor = System.Drawing.Color.White;
            this.txtSound.ButtonImage = global::PanelConfigurator.Properties.Resources.tool;
            this.txtSound.ButtonWidth = 25;
            this.txtSound.DefaultBorderColor = System.Drawing.Color.Empty;
            this.txtSound.FocusedBorderColor = System.Drawing.Color.Empty;
            this.txtSound.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtSound.Location = new System.Drawing.Point(347, 399);
            this.txtSound.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtSound.Name = "txtSound";
            this.txtSound.Size = new System.Drawing.Size(304, 28);
            this.txtSound.TabIndex = 9;
            this.txtSound.ButtonClick += new System.EventHandler(this.txtSound_ButtonClick);
            // 
            // cmbDeviceType
            // 
            this.cmbDeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDeviceType.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cmbDeviceType.ItemHeight = 20;
            this.cmbDeviceType.Location = new System.Drawing.Point(347, 43);
            this.cmbDeviceType.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbDeviceType.Name = "cmbDeviceType";
            this.cmbDeviceType.Size = new System.Drawing.Size(303, 28);
            this.cmbDeviceType.TabIndex = 1;
            this.cmbDeviceType.SelectedIndexChanged += new System.EventHandler(this.cmbDeviceType_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(19, 409);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 17);
            this.label6.TabIndex = 169;
            this.label6.Tag = "Sound";
            this.label6.Text = "Sound";
            // 
            // lblActionType
            // 
            this.lblActionType.AutoSize = true;
            this.lblActionType.Location = new System.Drawing.Point(19, 213);
            this.lblActionType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblActionType.Name = "lblActionType";
            this.lblActionType.Size = new System.Drawing.Size(83, 17);
            this.lblActionType.TabIndex = 135;
            this.lblActionType.Tag = "Action Type";
            this.lblActionType.Text = "Action Type";
            // 
            // cmbActionType
            // 
            this.cmbActionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbActionType.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cmbActionType.ItemHeight = 20;
            this.cmbActionType.Location = new System.Drawing.Point(347, 203);
            this.cmbActionType.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbActionType.Name = "cmbActionType";
            this.cmbActionType.Size = new System.Drawing.Size(303, 28);
            this.cmbActionType.TabIndex = 5;
            this.cmbActionType.SelectedIndexChanged += new System.EventHandler(this.cmbActionType_SelectedIndexChanged);
            // 
            // lblDelayTime
            // 
            this.lblDelayTime.AutoSize = true;
            this.lblDelayTime.Location = new System.Drawing.Point(19, 373);
            this.lblDelayTime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDelayTime.Name = "lblDelayTime";
            this.lblDelayTime.Size = new System.Drawing.Size(79, 17);
            this.lblDelayTime.TabIndex = 167;
            this.lblDelayTime.Tag = "Delay Time";
            this.lblDelayTime.Text = "Delay Time";
            // 
            // lblReadAdress1
            // 
            this.lblReadAdress1.AutoSize = true;
            this.lblReadAdress1.Location = new System.Drawing.Point(19, 89);
            this.lblReadAdress1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblReadAdress1.Name = "lblReadAdress1";
            this.lblReadAdress1.Size = new System.Drawing.Size(98, 17);
            this.lblReadAdress1.TabIndex = 138;
            this.lblReadAdress1.Tag = "Read Address";
            this.lblReadAdress1.Text = "Read Address";
            // 
            // txtReadAdress1
            // 
            this.txtReadAdress1.BackColor = System.Drawing.Color.White;
            this.txtReadAdress1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtReadAdress1.Location = new System.Drawing.Point(347, 81);
            this.txtReadAdress1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtReadAdress1.Name = "txtReadAdress1";
            this.txtReadAdress1.Size = new System.Drawing.Size(244, 27);
            this.txtReadAdress1.TabIndex = 2;
            this.txtReadAdress1.Tag = "";
            // 
            // lblActiveValue1
            // 
            this.lblActiveValue1.AutoSize = true;
            this.lblActiveValue1.Location = new System.Drawing.Point(19, 443);
            this.lblActiveValue1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblActiveValue1.Name = "lblActiveValue1";
            this.lblActiveValue1.Size = new System.Drawing.Size(86, 17);
            this.lblActiveValue1.TabIndex = 151;
            this.lblActiveValue1.Tag = "Active Value";
            this.lblActiveValue1.Text = "Active Value";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(19, 337);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 17);
            this.label3.TabIndex = 163;
            this.label3.Tag = "Run Time";
            this.label3.Text = "Run Time";
            this.label3.Click += new System.EventHandler(this.txtSelectDevice_ButtonClick);
            // 
            // lblPassiveValue1
            // 
            this.lblPassiveValue1.AutoSize = true;
            this.lblPassiveValue1.Location = new System.Drawing.Point(19, 476);
            this.lblPassiveValue1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPassiveValue1.Name = "lblPassiveValue1";
            this.lblPassiveValue1.Size = new System.Drawing.Size(97, 17);
            this.lblPassiveValue1.TabIndex = 153;
            this.lblPassiveValue1.Tag = "Passive Value";
            this.lblPassiveValue1.Text = "Passive Value";
            // 
            // txtSetValue
            // 
            this.txtSetValue.BackColor = System.Drawing.Color.White;
            this.txtSetValue.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtSetValue.Location = new System.Drawing.Point(347, 290);
            this.txtSetValue.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtSetValue.Name = "txtSetValue";
            this.txtSetValue.Size = new System.Drawing.Size(303, 27);
            this.txtSetValue.TabIndex = 6;
            this.txtSetValue.Tag = "";
            this.txtSetValue.Visible = false;
            // 
            // lblSetValue
            // 
            this.lblSetValue.AutoSize = true;
            this.lblSetValue.Location = new System.Drawing.Point(19, 299);
            this.lblSetValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSetValue.Name = "lblSetValue";
            this.lblSetValue.Size = new System.Drawing.Size(69, 17);
            this.lblSetValue.TabIndex = 161;
            this.lblSetValue.Tag = "Set Value";
            this.lblSetValue.Text = "Set Value";
            this.lblSetValue.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 174);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 17);
            this.label1.TabIndex = 158;
            this.label1.Tag = "Select Device";
            this.label1.Text = "Select Device";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.langTab);
            this.tabPage4.Location = new System.Drawing.Point(4, 29);
            this.tabPage4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabPage4.Size = new System.Drawing.Size(704, 778);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Tag = "Details";
            this.tabPage4.Text = "Details";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // langTab
            // 
            this.langTab.BackColor = System.Drawing.Color.WhiteSmoke;
            this.langTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.langTab.Location = new System.Drawing.Point(4, 4);
            this.langTab.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.langTab.Name = "langTab";
            this.langTab.Size = new System.Drawing.Size(696, 770);
            this.langTab.TabIndex = 6;
            // 
            // groupBox17
            // 
            this.groupBox17.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox17.Controls.Add(this.dgvList);
            this.groupBox17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.groupBox17.Location = new System.Drawing.Point(765, 46);
            this.groupBox17.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox17.Size = new System.Drawing.Size(860, 788);
            this.groupBox17.TabIndex = 127;
            this.groupBox17.TabStop = false;
            this.groupBox17.Tag = "List";
            this.groupBox17.Text = "List";
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AllowUserToOrderColumns = true;
            this.dgvList.AllowUserToResizeRows = false;
            this.dgvList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvList.BackgroundColor = System.Drawing.Color.White;
            this.dgvList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvList.ColumnHeadersHeight = 29;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvList.ColumnHeadersVisible = false;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.EnableHeadersVisualStyles = false;
            this.dgvList.GridColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgvList.Location = new System.Drawing.Point(4, 21);
            this.dgvList.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.RowHeadersWidth = 51;
            this.dgvList.RowTemplate.Height = 25;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(852, 763);
            this.dgvList.TabIndex = 0;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellClick);
            // 
            // oAlarmObjects
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel7);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "oAlarmObjects";
            this.Size = new System.Drawing.Size(1635, 841);
            this.panel7.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bndngNavAllOpenClose)).EndInit();
            this.bndngNavAllOpenClose.ResumeLayout(false);
            this.bndngNavAllOpenClose.PerformLayout();
            this.pnlAlarmObjects.ResumeLayout(false);
            this.itFlatTabControl2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.pnlEIO.ResumeLayout(false);
            this.pnlEIO.PerformLayout();
            this.panelReadValue.ResumeLayout(false);
            this.panelReadValue.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.Panel pnlAlarmObjects;
        private nortalio.controls.itFlatTabControl itFlatTabControl2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.ComboBox cmbOtherPassiveValue;
        private System.Windows.Forms.ComboBox cmbOtherActiveValue;
        private System.Windows.Forms.ComboBox cmbIOPassiveValue;
        private System.Windows.Forms.ComboBox cmbIOActiveValue;
        private System.Windows.Forms.CheckBox chkConsierge;
        private System.Windows.Forms.ComboBox cmbDelayTime;
        private System.Windows.Forms.ComboBox cmbRunTime;
        private nortalio.controls.itButton btnMailMessage;
        private ImagedComboBox icbIconControl;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtViewOrder;
        private System.Windows.Forms.Panel pnlEIO;
        private System.Windows.Forms.Label metroLabel43;
        private System.Windows.Forms.Label metroLabel39;
        private System.Windows.Forms.ComboBox cmbEIOAdress;
        private System.Windows.Forms.ComboBox cmbEIODevices;
        private System.Windows.Forms.ComboBox cmbIOSetAdres1;
        private System.Windows.Forms.CheckBox chkIsActive;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Panel panelReadValue;
        private System.Windows.Forms.TextBox txtReadValue;
        private System.Windows.Forms.Label lblReadValue;
        private System.Windows.Forms.TextBox txtName;
        private nortalio.controls.itButtonEdit txtSelectDevice;
        private System.Windows.Forms.Label lblDeviceType;
        private nortalio.controls.itButtonEdit txtSound;
        private System.Windows.Forms.ComboBox cmbDeviceType;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblActionType;
        private System.Windows.Forms.ComboBox cmbActionType;
        private System.Windows.Forms.Label lblDelayTime;
        private System.Windows.Forms.Label lblReadAdress1;
        private System.Windows.Forms.TextBox txtReadAdress1;
        private System.Windows.Forms.Label lblActiveValue1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblPassiveValue1;
        private System.Windows.Forms.TextBox txtSetValue;
        private System.Windows.Forms.Label lblSetValue;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabPage4;
        private LanguageTable langTab;
        private System.Windows.Forms.Panel linePnl;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.BindingNavigator bndngNavAllOpenClose;
        private System.Windows.Forms.ToolStripButton btnDeleteAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator40;
        private System.Windows.Forms.CheckBox chkAll;
        private System.Windows.Forms.Button btnEsf;
        private System.Windows.Forms.Label lblIcon;
    }
}
