using nortalio.controls;
using PanelConfigurator.Services;

namespace PanelConfigurator.Views.FormServices
{
    partial class FormServices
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
            this.tableLayoutPanel19 = new System.Windows.Forms.TableLayoutPanel();
            this.gBoxServiceRight = new System.Windows.Forms.GroupBox();
            this.pnlServicesItems = new System.Windows.Forms.Panel();
            this.tabControlServicesLeft = new nortalio.controls.itFlatTabControl(this.components);
            this.tPageServiceGeneral = new System.Windows.Forms.TabPage();
            this.txtServiceLocalAddress = new System.Windows.Forms.TextBox();
            this.lblServiceLocalAddress = new System.Windows.Forms.Label();
            this.txtServiceRemoteAddress = new System.Windows.Forms.TextBox();
            this.lblServiceRemoteAddress = new System.Windows.Forms.Label();
            this.icbIconService = new ImagedComboBox();
            this.lblServicesIcon = new System.Windows.Forms.Label();
            this.txtServicesViewOrder = new System.Windows.Forms.TextBox();
            this.lblServiceViewOrder = new System.Windows.Forms.Label();
            this.cbVisibilityServices = new System.Windows.Forms.ComboBox();
            this.lblServicesVisibility = new System.Windows.Forms.Label();
            this.cbTypeServices = new System.Windows.Forms.ComboBox();
            this.lblServicesType = new System.Windows.Forms.Label();
            this.lblServicesName = new System.Windows.Forms.Label();
            this.txtNameServices = new System.Windows.Forms.TextBox();
            this.tPageServiceLang = new System.Windows.Forms.TabPage();
            this.languageTableServices = new LanguageTable();
            this.groupBoxSrvItem = new System.Windows.Forms.GroupBox();
            this.pnlServiceServiceItems = new System.Windows.Forms.Panel();
            this.tabControlServicesRight = new nortalio.controls.itFlatTabControl(this.components);
            this.tPageServiceItem = new System.Windows.Forms.TabPage();
            this.chkSrv_IsVisible = new System.Windows.Forms.CheckBox();
            this.txtSrv_Item_Title = new System.Windows.Forms.TextBox();
            this.lblServicesRightTitle = new System.Windows.Forms.Label();
            this.lblServicesRightViewOrder = new System.Windows.Forms.Label();
            this.txtSrv_Item_Order = new System.Windows.Forms.TextBox();
            this.tPageServiceItemLnag = new System.Windows.Forms.TabPage();
            this.languageTableServicesItem = new LanguageTable();
            this.pnlServicesItemFunction = new System.Windows.Forms.Panel();
            this.cmbServices = new System.Windows.Forms.ComboBox();
            this.lblServices = new System.Windows.Forms.Label();
            this.navACItem = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnNewServicesItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator46 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSaveServicesItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator47 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDeleteServicesItem = new System.Windows.Forms.ToolStripButton();
            this.bndngNavServices = new System.Windows.Forms.BindingNavigator(this.components);
            this.tStripBtnBack3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNewServices = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSaveServices = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDeleteServices = new System.Windows.Forms.ToolStripButton();
            this.itGroupLine1 = new nortalio.controls.itGroupLine();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.tableLayoutPanel19.SuspendLayout();
            this.gBoxServiceRight.SuspendLayout();
            this.tabControlServicesLeft.SuspendLayout();
            this.tPageServiceGeneral.SuspendLayout();
            this.tPageServiceLang.SuspendLayout();
            this.groupBoxSrvItem.SuspendLayout();
            this.pnlServiceServiceItems.SuspendLayout();
            this.tabControlServicesRight.SuspendLayout();
            this.tPageServiceItem.SuspendLayout();
            this.tPageServiceItemLnag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navACItem)).BeginInit();
            this.navACItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bndngNavServices)).BeginInit();
            this.bndngNavServices.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel19
            // 
            this.tableLayoutPanel19.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel19.ColumnCount = 3;
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36.67363F));
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.42589F));
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38.8309F));
            this.tableLayoutPanel19.Controls.Add(this.gBoxServiceRight, 1, 0);
            this.tableLayoutPanel19.Controls.Add(this.tabControlServicesLeft, 0, 0);
            this.tableLayoutPanel19.Controls.Add(this.groupBoxSrvItem, 2, 0);
            this.tableLayoutPanel19.Location = new System.Drawing.Point(15, 92);
            this.tableLayoutPanel19.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel19.Name = "tableLayoutPanel19";
            this.tableLayoutPanel19.RowCount = 1;
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel19.Size = new System.Drawing.Size(1916, 887);
            this.tableLayoutPanel19.TabIndex = 110;
            // 
            // gBoxServiceRight
            // 
            this.gBoxServiceRight.Controls.Add(this.pnlServicesItems);
            this.gBoxServiceRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gBoxServiceRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.gBoxServiceRight.Location = new System.Drawing.Point(707, 4);
            this.gBoxServiceRight.Margin = new System.Windows.Forms.Padding(4);
            this.gBoxServiceRight.Name = "gBoxServiceRight";
            this.gBoxServiceRight.Padding = new System.Windows.Forms.Padding(4);
            this.gBoxServiceRight.Size = new System.Drawing.Size(460, 879);
            this.gBoxServiceRight.TabIndex = 106;
            this.gBoxServiceRight.TabStop = false;
            this.gBoxServiceRight.Tag = "Preview";
            this.gBoxServiceRight.Text = "Preview";
            // 
            // pnlServicesItems
            // 
            this.pnlServicesItems.AutoScroll = true;
            this.pnlServicesItems.BackColor = System.Drawing.Color.White;
            this.pnlServicesItems.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlServicesItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlServicesItems.Location = new System.Drawing.Point(4, 21);
            this.pnlServicesItems.Margin = new System.Windows.Forms.Padding(4);
            this.pnlServicesItems.Name = "pnlServicesItems";
            this.pnlServicesItems.Size = new System.Drawing.Size(452, 854);
            this.pnlServicesItems.TabIndex = 0;
            // 
            // tabControlServicesLeft
            // 
            this.tabControlServicesLeft.Controls.Add(this.tPageServiceGeneral);
            this.tabControlServicesLeft.Controls.Add(this.tPageServiceLang);
            this.tabControlServicesLeft.DefaultTabColor = System.Drawing.Color.WhiteSmoke;
            this.tabControlServicesLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlServicesLeft.Location = new System.Drawing.Point(4, 4);
            this.tabControlServicesLeft.Margin = new System.Windows.Forms.Padding(4);
            this.tabControlServicesLeft.MyBackColor = System.Drawing.Color.WhiteSmoke;
            this.tabControlServicesLeft.Name = "tabControlServicesLeft";
            this.tabControlServicesLeft.SelectedIndex = 0;
            this.tabControlServicesLeft.SelectedTabColor = System.Drawing.Color.LightSkyBlue;
            this.tabControlServicesLeft.Size = new System.Drawing.Size(695, 879);
            this.tabControlServicesLeft.TabIndex = 107;
            this.tabControlServicesLeft.UseTabColors = true;
            // 
            // tPageServiceGeneral
            // 
            this.tPageServiceGeneral.Controls.Add(this.txtServiceLocalAddress);
            this.tPageServiceGeneral.Controls.Add(this.lblServiceLocalAddress);
            this.tPageServiceGeneral.Controls.Add(this.txtServiceRemoteAddress);
            this.tPageServiceGeneral.Controls.Add(this.lblServiceRemoteAddress);
            this.tPageServiceGeneral.Controls.Add(this.icbIconService);
            this.tPageServiceGeneral.Controls.Add(this.lblServicesIcon);
            this.tPageServiceGeneral.Controls.Add(this.txtServicesViewOrder);
            this.tPageServiceGeneral.Controls.Add(this.lblServiceViewOrder);
            this.tPageServiceGeneral.Controls.Add(this.cbVisibilityServices);
            this.tPageServiceGeneral.Controls.Add(this.lblServicesVisibility);
            this.tPageServiceGeneral.Controls.Add(this.cbTypeServices);
            this.tPageServiceGeneral.Controls.Add(this.lblServicesType);
            this.tPageServiceGeneral.Controls.Add(this.lblServicesName);
            this.tPageServiceGeneral.Controls.Add(this.txtNameServices);
            this.tPageServiceGeneral.Location = new System.Drawing.Point(4, 29);
            this.tPageServiceGeneral.Margin = new System.Windows.Forms.Padding(4);
            this.tPageServiceGeneral.Name = "tPageServiceGeneral";
            this.tPageServiceGeneral.Padding = new System.Windows.Forms.Padding(4);
            this.tPageServiceGeneral.Size = new System.Drawing.Size(687, 846);
            this.tPageServiceGeneral.TabIndex = 0;
            this.tPageServiceGeneral.Tag = "General";
            this.tPageServiceGeneral.Text = "General";
            this.tPageServiceGeneral.UseVisualStyleBackColor = true;
            // 
            // txtServiceLocalAddress
            // 
            this.txtServiceLocalAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtServiceLocalAddress.Location = new System.Drawing.Point(8, 407);
            this.txtServiceLocalAddress.Margin = new System.Windows.Forms.Padding(4);
            this.txtServiceLocalAddress.Name = "txtServiceLocalAddress";
            this.txtServiceLocalAddress.Size = new System.Drawing.Size(659, 22);
            this.txtServiceLocalAddress.TabIndex = 5;
            this.txtServiceLocalAddress.Visible = false;
            // 
            // lblServiceLocalAddress
            // 
            this.lblServiceLocalAddress.AutoSize = true;
            this.lblServiceLocalAddress.Location = new System.Drawing.Point(4, 388);
            this.lblServiceLocalAddress.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblServiceLocalAddress.Name = "lblServiceLocalAddress";
            this.lblServiceLocalAddress.Size = new System.Drawing.Size(98, 17);
            this.lblServiceLocalAddress.TabIndex = 108;
            this.lblServiceLocalAddress.Tag = "Local Address";
            this.lblServiceLocalAddress.Text = "Local Address";
            this.lblServiceLocalAddress.Visible = false;
            // 
            // txtServiceRemoteAddress
            // 
            this.txtServiceRemoteAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtServiceRemoteAddress.Location = new System.Drawing.Point(8, 470);
            this.txtServiceRemoteAddress.Margin = new System.Windows.Forms.Padding(4);
            this.txtServiceRemoteAddress.Name = "txtServiceRemoteAddress";
            this.txtServiceRemoteAddress.Size = new System.Drawing.Size(659, 22);
            this.txtServiceRemoteAddress.TabIndex = 6;
            this.txtServiceRemoteAddress.Visible = false;
            // 
            // lblServiceRemoteAddress
            // 
            this.lblServiceRemoteAddress.AutoSize = true;
            this.lblServiceRemoteAddress.Location = new System.Drawing.Point(4, 450);
            this.lblServiceRemoteAddress.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblServiceRemoteAddress.Name = "lblServiceRemoteAddress";
            this.lblServiceRemoteAddress.Size = new System.Drawing.Size(113, 17);
            this.lblServiceRemoteAddress.TabIndex = 106;
            this.lblServiceRemoteAddress.Tag = "Remote Address";
            this.lblServiceRemoteAddress.Text = "Remote Address";
            this.lblServiceRemoteAddress.Visible = false;
            // 
            // icbIconService
            // 
            this.icbIconService.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.icbIconService.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.icbIconService.Font = new System.Drawing.Font("Verdana", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.icbIconService.FormattingEnabled = true;
            this.icbIconService.Location = new System.Drawing.Point(8, 282);
            this.icbIconService.Margin = new System.Windows.Forms.Padding(4);
            this.icbIconService.Name = "icbIconService";
            this.icbIconService.Size = new System.Drawing.Size(115, 81);
            this.icbIconService.TabIndex = 4;
            // 
            // lblServicesIcon
            // 
            this.lblServicesIcon.AutoSize = true;
            this.lblServicesIcon.Location = new System.Drawing.Point(4, 262);
            this.lblServicesIcon.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblServicesIcon.Name = "lblServicesIcon";
            this.lblServicesIcon.Size = new System.Drawing.Size(34, 17);
            this.lblServicesIcon.TabIndex = 104;
            this.lblServicesIcon.Tag = "Icon";
            this.lblServicesIcon.Text = "Icon";
            // 
            // txtServicesViewOrder
            // 
            this.txtServicesViewOrder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtServicesViewOrder.Location = new System.Drawing.Point(8, 218);
            this.txtServicesViewOrder.Margin = new System.Windows.Forms.Padding(4);
            this.txtServicesViewOrder.Name = "txtServicesViewOrder";
            this.txtServicesViewOrder.Size = new System.Drawing.Size(659, 22);
            this.txtServicesViewOrder.TabIndex = 3;
            // 
            // lblServiceViewOrder
            // 
            this.lblServiceViewOrder.AutoSize = true;
            this.lblServiceViewOrder.Location = new System.Drawing.Point(4, 198);
            this.lblServiceViewOrder.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblServiceViewOrder.Name = "lblServiceViewOrder";
            this.lblServiceViewOrder.Size = new System.Drawing.Size(78, 17);
            this.lblServiceViewOrder.TabIndex = 101;
            this.lblServiceViewOrder.Tag = "View Order";
            this.lblServiceViewOrder.Text = "View Order";
            // 
            // cbVisibilityServices
            // 
            this.cbVisibilityServices.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbVisibilityServices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVisibilityServices.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cbVisibilityServices.ItemHeight = 20;
            this.cbVisibilityServices.Location = new System.Drawing.Point(8, 92);
            this.cbVisibilityServices.Margin = new System.Windows.Forms.Padding(4);
            this.cbVisibilityServices.Name = "cbVisibilityServices";
            this.cbVisibilityServices.Size = new System.Drawing.Size(659, 28);
            this.cbVisibilityServices.TabIndex = 1;
            // 
            // lblServicesVisibility
            // 
            this.lblServicesVisibility.AutoSize = true;
            this.lblServicesVisibility.Location = new System.Drawing.Point(4, 73);
            this.lblServicesVisibility.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblServicesVisibility.Name = "lblServicesVisibility";
            this.lblServicesVisibility.Size = new System.Drawing.Size(58, 17);
            this.lblServicesVisibility.TabIndex = 91;
            this.lblServicesVisibility.Tag = "Visibility";
            this.lblServicesVisibility.Text = "Visibility";
            // 
            // cbTypeServices
            // 
            this.cbTypeServices.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbTypeServices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTypeServices.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cbTypeServices.ItemHeight = 20;
            this.cbTypeServices.Location = new System.Drawing.Point(8, 153);
            this.cbTypeServices.Margin = new System.Windows.Forms.Padding(4);
            this.cbTypeServices.Name = "cbTypeServices";
            this.cbTypeServices.Size = new System.Drawing.Size(659, 28);
            this.cbTypeServices.TabIndex = 2;
            this.cbTypeServices.SelectedIndexChanged += new System.EventHandler(this.cbTypeServices_SelectedIndexChanged);
            // 
            // lblServicesType
            // 
            this.lblServicesType.AutoSize = true;
            this.lblServicesType.Location = new System.Drawing.Point(4, 133);
            this.lblServicesType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblServicesType.Name = "lblServicesType";
            this.lblServicesType.Size = new System.Drawing.Size(40, 17);
            this.lblServicesType.TabIndex = 96;
            this.lblServicesType.Tag = "Type";
            this.lblServicesType.Text = "Type";
            // 
            // lblServicesName
            // 
            this.lblServicesName.AutoSize = true;
            this.lblServicesName.Location = new System.Drawing.Point(4, 18);
            this.lblServicesName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblServicesName.Name = "lblServicesName";
            this.lblServicesName.Size = new System.Drawing.Size(45, 17);
            this.lblServicesName.TabIndex = 83;
            this.lblServicesName.Tag = "Name";
            this.lblServicesName.Text = "Name";
            // 
            // txtNameServices
            // 
            this.txtNameServices.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNameServices.Location = new System.Drawing.Point(8, 38);
            this.txtNameServices.Margin = new System.Windows.Forms.Padding(4);
            this.txtNameServices.Name = "txtNameServices";
            this.txtNameServices.Size = new System.Drawing.Size(659, 22);
            this.txtNameServices.TabIndex = 0;
            // 
            // tPageServiceLang
            // 
            this.tPageServiceLang.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tPageServiceLang.Controls.Add(this.languageTableServices);
            this.tPageServiceLang.Location = new System.Drawing.Point(4, 29);
            this.tPageServiceLang.Margin = new System.Windows.Forms.Padding(4);
            this.tPageServiceLang.Name = "tPageServiceLang";
            this.tPageServiceLang.Padding = new System.Windows.Forms.Padding(4);
            this.tPageServiceLang.Size = new System.Drawing.Size(687, 846);
            this.tPageServiceLang.TabIndex = 1;
            this.tPageServiceLang.Tag = "Details";
            this.tPageServiceLang.Text = "Details";
            // 
            // languageTableServices
            // 
            this.languageTableServices.BackColor = System.Drawing.Color.WhiteSmoke;
            this.languageTableServices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.languageTableServices.Location = new System.Drawing.Point(4, 4);
            this.languageTableServices.Margin = new System.Windows.Forms.Padding(5);
            this.languageTableServices.Name = "languageTableServices";
            this.languageTableServices.Size = new System.Drawing.Size(679, 838);
            this.languageTableServices.TabIndex = 6;
            // 
            // groupBoxSrvItem
            // 
            this.groupBoxSrvItem.Controls.Add(this.pnlServiceServiceItems);
            this.groupBoxSrvItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxSrvItem.Location = new System.Drawing.Point(1175, 4);
            this.groupBoxSrvItem.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxSrvItem.Name = "groupBoxSrvItem";
            this.groupBoxSrvItem.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxSrvItem.Size = new System.Drawing.Size(737, 879);
            this.groupBoxSrvItem.TabIndex = 108;
            this.groupBoxSrvItem.TabStop = false;
            this.groupBoxSrvItem.Tag = "ITEM";
            this.groupBoxSrvItem.Text = "ITEM";
            // 
            // pnlServiceServiceItems
            // 
            this.pnlServiceServiceItems.BackColor = System.Drawing.Color.White;
            this.pnlServiceServiceItems.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlServiceServiceItems.Controls.Add(this.tabControlServicesRight);
            this.pnlServiceServiceItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlServiceServiceItems.Location = new System.Drawing.Point(4, 19);
            this.pnlServiceServiceItems.Margin = new System.Windows.Forms.Padding(4);
            this.pnlServiceServiceItems.Name = "pnlServiceServiceItems";
            this.pnlServiceServiceItems.Size = new System.Drawing.Size(729, 856);
            this.pnlServiceServiceItems.TabIndex = 74;
            // 
            // tabControlServicesRight
            // 
            this.tabControlServicesRight.Controls.Add(this.tPageServiceItem);
            this.tabControlServicesRight.Controls.Add(this.tPageServiceItemLnag);
            this.tabControlServicesRight.DefaultTabColor = System.Drawing.Color.WhiteSmoke;
            this.tabControlServicesRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlServicesRight.Location = new System.Drawing.Point(0, 0);
            this.tabControlServicesRight.Margin = new System.Windows.Forms.Padding(4);
            this.tabControlServicesRight.MyBackColor = System.Drawing.Color.WhiteSmoke;
            this.tabControlServicesRight.Name = "tabControlServicesRight";
            this.tabControlServicesRight.SelectedIndex = 0;
            this.tabControlServicesRight.SelectedTabColor = System.Drawing.Color.LightSkyBlue;
            this.tabControlServicesRight.Size = new System.Drawing.Size(727, 854);
            this.tabControlServicesRight.TabIndex = 3;
            this.tabControlServicesRight.UseTabColors = true;
            // 
            // tPageServiceItem
            // 
            this.tPageServiceItem.Controls.Add(this.chkSrv_IsVisible);
            this.tPageServiceItem.Controls.Add(this.txtSrv_Item_Title);
            this.tPageServiceItem.Controls.Add(this.lblServicesRightTitle);
            this.tPageServiceItem.Controls.Add(this.lblServicesRightViewOrder);
            this.tPageServiceItem.Controls.Add(this.txtSrv_Item_Order);
            this.tPageServiceItem.Location = new System.Drawing.Point(4, 29);
            this.tPageServiceItem.Margin = new System.Windows.Forms.Padding(4);
            this.tPageServiceItem.Name = "tPageServiceItem";
            this.tPageServiceItem.Padding = new System.Windows.Forms.Padding(4);
            this.tPageServiceItem.Size = new System.Drawing.Size(719, 821);
            this.tPageServiceItem.TabIndex = 0;
            this.tPageServiceItem.Tag = "General";
            this.tPageServiceItem.Text = "General";
            this.tPageServiceItem.UseVisualStyleBackColor = true;
            // 
            // chkSrv_IsVisible
            // 
            this.chkSrv_IsVisible.AutoSize = true;
            this.chkSrv_IsVisible.Location = new System.Drawing.Point(9, 130);
            this.chkSrv_IsVisible.Margin = new System.Windows.Forms.Padding(4);
            this.chkSrv_IsVisible.Name = "chkSrv_IsVisible";
            this.chkSrv_IsVisible.Size = new System.Drawing.Size(80, 21);
            this.chkSrv_IsVisible.TabIndex = 2;
            this.chkSrv_IsVisible.Tag = "Visibility";
            this.chkSrv_IsVisible.Text = "Visibility";
            // 
            // txtSrv_Item_Title
            // 
            this.txtSrv_Item_Title.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSrv_Item_Title.Location = new System.Drawing.Point(8, 33);
            this.txtSrv_Item_Title.Margin = new System.Windows.Forms.Padding(4);
            this.txtSrv_Item_Title.Name = "txtSrv_Item_Title";
            this.txtSrv_Item_Title.Size = new System.Drawing.Size(696, 22);
            this.txtSrv_Item_Title.TabIndex = 0;
            this.txtSrv_Item_Title.Tag = "0";
            // 
            // lblServicesRightTitle
            // 
            this.lblServicesRightTitle.AutoSize = true;
            this.lblServicesRightTitle.Location = new System.Drawing.Point(4, 14);
            this.lblServicesRightTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblServicesRightTitle.Name = "lblServicesRightTitle";
            this.lblServicesRightTitle.Size = new System.Drawing.Size(35, 17);
            this.lblServicesRightTitle.TabIndex = 76;
            this.lblServicesRightTitle.Tag = "Title";
            this.lblServicesRightTitle.Text = "Title";
            // 
            // lblServicesRightViewOrder
            // 
            this.lblServicesRightViewOrder.AutoSize = true;
            this.lblServicesRightViewOrder.Location = new System.Drawing.Point(4, 68);
            this.lblServicesRightViewOrder.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblServicesRightViewOrder.Name = "lblServicesRightViewOrder";
            this.lblServicesRightViewOrder.Size = new System.Drawing.Size(78, 17);
            this.lblServicesRightViewOrder.TabIndex = 78;
            this.lblServicesRightViewOrder.Tag = "View Order";
            this.lblServicesRightViewOrder.Text = "View Order";
            // 
            // txtSrv_Item_Order
            // 
            this.txtSrv_Item_Order.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSrv_Item_Order.Location = new System.Drawing.Point(8, 87);
            this.txtSrv_Item_Order.Margin = new System.Windows.Forms.Padding(4);
            this.txtSrv_Item_Order.Name = "txtSrv_Item_Order";
            this.txtSrv_Item_Order.Size = new System.Drawing.Size(695, 22);
            this.txtSrv_Item_Order.TabIndex = 1;
            this.txtSrv_Item_Order.Tag = "0";
            // 
            // tPageServiceItemLnag
            // 
            this.tPageServiceItemLnag.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tPageServiceItemLnag.Controls.Add(this.languageTableServicesItem);
            this.tPageServiceItemLnag.Location = new System.Drawing.Point(4, 29);
            this.tPageServiceItemLnag.Margin = new System.Windows.Forms.Padding(4);
            this.tPageServiceItemLnag.Name = "tPageServiceItemLnag";
            this.tPageServiceItemLnag.Padding = new System.Windows.Forms.Padding(4);
            this.tPageServiceItemLnag.Size = new System.Drawing.Size(719, 821);
            this.tPageServiceItemLnag.TabIndex = 1;
            this.tPageServiceItemLnag.Tag = "Details";
            this.tPageServiceItemLnag.Text = "Details";
            // 
            // languageTableServicesItem
            // 
            this.languageTableServicesItem.BackColor = System.Drawing.Color.WhiteSmoke;
            this.languageTableServicesItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.languageTableServicesItem.Location = new System.Drawing.Point(4, 4);
            this.languageTableServicesItem.Margin = new System.Windows.Forms.Padding(5);
            this.languageTableServicesItem.Name = "languageTableServicesItem";
            this.languageTableServicesItem.Size = new System.Drawing.Size(711, 813);
            this.languageTableServicesItem.TabIndex = 6;
            // 
            // pnlServicesItemFunction
            // 
            this.pnlServicesItemFunction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlServicesItemFunction.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlServicesItemFunction.Location = new System.Drawing.Point(1183, 52);
            this.pnlServicesItemFunction.Margin = new System.Windows.Forms.Padding(4);
            this.pnlServicesItemFunction.Name = "pnlServicesItemFunction";
            this.pnlServicesItemFunction.Size = new System.Drawing.Size(744, 38);
            this.pnlServicesItemFunction.TabIndex = 112;
            // 
            // cmbServices
            // 
            this.cmbServices.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbServices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbServices.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cmbServices.ItemHeight = 20;
            this.cmbServices.Location = new System.Drawing.Point(96, 4);
            this.cmbServices.Margin = new System.Windows.Forms.Padding(4);
            this.cmbServices.Name = "cmbServices";
            this.cmbServices.Size = new System.Drawing.Size(268, 28);
            this.cmbServices.TabIndex = 5;
            this.cmbServices.SelectedIndexChanged += new System.EventHandler(this.cmbServices_SelectedIndexChanged);
            // 
            // lblServices
            // 
            this.lblServices.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblServices.AutoSize = true;
            this.lblServices.BackColor = System.Drawing.Color.Transparent;
            this.lblServices.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblServices.Location = new System.Drawing.Point(4, 0);
            this.lblServices.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblServices.Name = "lblServices";
            this.lblServices.Padding = new System.Windows.Forms.Padding(11, 10, 11, 10);
            this.lblServices.Size = new System.Drawing.Size(84, 37);
            this.lblServices.TabIndex = 78;
            this.lblServices.Tag = "Services";
            this.lblServices.Text = "Services";
            // 
            // navACItem
            // 
            this.navACItem.AddNewItem = null;
            this.navACItem.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.navACItem.BackColor = System.Drawing.Color.Transparent;
            this.navACItem.CountItem = null;
            this.navACItem.DeleteItem = null;
            this.navACItem.Dock = System.Windows.Forms.DockStyle.None;
            this.navACItem.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.navACItem.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.navACItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNewServicesItem,
            this.toolStripSeparator46,
            this.btnSaveServicesItem,
            this.toolStripSeparator47,
            this.btnDeleteServicesItem});
            this.navACItem.Location = new System.Drawing.Point(1183, 50);
            this.navACItem.MoveFirstItem = null;
            this.navACItem.MoveLastItem = null;
            this.navACItem.MoveNextItem = null;
            this.navACItem.MovePreviousItem = null;
            this.navACItem.Name = "navACItem";
            this.navACItem.PositionItem = null;
            this.navACItem.Size = new System.Drawing.Size(219, 31);
            this.navACItem.TabIndex = 5;
            this.navACItem.Text = "bindingNavigator3";
            // 
            // btnNewServicesItem
            // 
            this.btnNewServicesItem.Image = global::PanelConfigurator.Properties.Resources._00000Add;
            this.btnNewServicesItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnNewServicesItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewServicesItem.Name = "btnNewServicesItem";
            this.btnNewServicesItem.Size = new System.Drawing.Size(67, 28);
            this.btnNewServicesItem.Tag = "New";
            this.btnNewServicesItem.Text = "New";
            this.btnNewServicesItem.ToolTipText = "Add New";
            this.btnNewServicesItem.Click += new System.EventHandler(this.btnNewServicesItem_Click);
            // 
            // toolStripSeparator46
            // 
            this.toolStripSeparator46.Name = "toolStripSeparator46";
            this.toolStripSeparator46.Size = new System.Drawing.Size(6, 31);
            this.toolStripSeparator46.Visible = false;
            // 
            // btnSaveServicesItem
            // 
            this.btnSaveServicesItem.Image = global::PanelConfigurator.Properties.Resources._0000SAve;
            this.btnSaveServicesItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSaveServicesItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveServicesItem.Name = "btnSaveServicesItem";
            this.btnSaveServicesItem.Size = new System.Drawing.Size(68, 28);
            this.btnSaveServicesItem.Tag = "Save";
            this.btnSaveServicesItem.Text = "Save";
            this.btnSaveServicesItem.ToolTipText = "Save";
            this.btnSaveServicesItem.Click += new System.EventHandler(this.btnSaveServicesItem_Click);
            // 
            // toolStripSeparator47
            // 
            this.toolStripSeparator47.Name = "toolStripSeparator47";
            this.toolStripSeparator47.Size = new System.Drawing.Size(6, 31);
            this.toolStripSeparator47.Visible = false;
            // 
            // btnDeleteServicesItem
            // 
            this.btnDeleteServicesItem.Image = global::PanelConfigurator.Properties.Resources._00001delete;
            this.btnDeleteServicesItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDeleteServicesItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteServicesItem.Name = "btnDeleteServicesItem";
            this.btnDeleteServicesItem.Size = new System.Drawing.Size(81, 28);
            this.btnDeleteServicesItem.Tag = "Delete";
            this.btnDeleteServicesItem.Text = "Delete";
            this.btnDeleteServicesItem.ToolTipText = "Delete [F8]";
            this.btnDeleteServicesItem.Click += new System.EventHandler(this.btnDeleteServicesItem_Click);
            // 
            // bndngNavServices
            // 
            this.bndngNavServices.AddNewItem = null;
            this.bndngNavServices.BackColor = System.Drawing.Color.Transparent;
            this.bndngNavServices.CountItem = null;
            this.bndngNavServices.DeleteItem = null;
            this.bndngNavServices.Dock = System.Windows.Forms.DockStyle.None;
            this.bndngNavServices.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bndngNavServices.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.bndngNavServices.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tStripBtnBack3,
            this.toolStripSeparator16,
            this.btnNewServices,
            this.toolStripSeparator17,
            this.btnSaveServices,
            this.toolStripSeparator18,
            this.btnDeleteServices});
            this.bndngNavServices.Location = new System.Drawing.Point(0, 0);
            this.bndngNavServices.MoveFirstItem = null;
            this.bndngNavServices.MoveLastItem = null;
            this.bndngNavServices.MoveNextItem = null;
            this.bndngNavServices.MovePreviousItem = null;
            this.bndngNavServices.Name = "bndngNavServices";
            this.bndngNavServices.PositionItem = null;
            this.bndngNavServices.Size = new System.Drawing.Size(563, 39);
            this.bndngNavServices.TabIndex = 111;
            this.bndngNavServices.Text = "bindingNavigator8";
            // 
            // tStripBtnBack3
            // 
            this.tStripBtnBack3.BackColor = System.Drawing.Color.Transparent;
            this.tStripBtnBack3.Image = global::PanelConfigurator.Properties.Resources._00000Back;
            this.tStripBtnBack3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tStripBtnBack3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tStripBtnBack3.Name = "tStripBtnBack3";
            this.tStripBtnBack3.Size = new System.Drawing.Size(68, 36);
            this.tStripBtnBack3.Tag = "Back";
            this.tStripBtnBack3.Text = "Back";
            this.tStripBtnBack3.Click += new System.EventHandler(this.tStripBtnBack3_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.BackColor = System.Drawing.Color.Transparent;
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(6, 39);
            // 
            // btnNewServices
            // 
            this.btnNewServices.BackColor = System.Drawing.Color.Transparent;
            this.btnNewServices.Image = global::PanelConfigurator.Properties.Resources._00000Add;
            this.btnNewServices.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnNewServices.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewServices.Name = "btnNewServices";
            this.btnNewServices.Size = new System.Drawing.Size(96, 36);
            this.btnNewServices.Tag = "New [F5]";
            this.btnNewServices.Text = "New [F5]";
            this.btnNewServices.ToolTipText = "Add New";
            this.btnNewServices.Click += new System.EventHandler(this.btnNewServices_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.BackColor = System.Drawing.Color.Transparent;
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(6, 39);
            // 
            // btnSaveServices
            // 
            this.btnSaveServices.BackColor = System.Drawing.Color.Transparent;
            this.btnSaveServices.Image = global::PanelConfigurator.Properties.Resources._0000SAve;
            this.btnSaveServices.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveServices.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSaveServices.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveServices.Name = "btnSaveServices";
            this.btnSaveServices.Size = new System.Drawing.Size(116, 36);
            this.btnSaveServices.Tag = "Save [Enter]";
            this.btnSaveServices.Text = "Save [Enter]";
            this.btnSaveServices.ToolTipText = "Save [Enter]";
            this.btnSaveServices.Click += new System.EventHandler(this.btnSaveServices_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.BackColor = System.Drawing.Color.Transparent;
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(6, 39);
            // 
            // btnDeleteServices
            // 
            this.btnDeleteServices.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteServices.Image = global::PanelConfigurator.Properties.Resources._00001delete;
            this.btnDeleteServices.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDeleteServices.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteServices.Name = "btnDeleteServices";
            this.btnDeleteServices.Size = new System.Drawing.Size(110, 36);
            this.btnDeleteServices.Tag = "Delete [F8]";
            this.btnDeleteServices.Text = "Delete [F8]";
            this.btnDeleteServices.ToolTipText = "Delete [F8]";
            this.btnDeleteServices.Click += new System.EventHandler(this.btnDeleteServices_Click);
            // 
            // itGroupLine1
            // 
            this.itGroupLine1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.itGroupLine1.BackColor = System.Drawing.Color.DarkGray;
            this.itGroupLine1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.itGroupLine1.Location = new System.Drawing.Point(0, 46);
            this.itGroupLine1.Margin = new System.Windows.Forms.Padding(4);
            this.itGroupLine1.Name = "itGroupLine1";
            this.itGroupLine1.Size = new System.Drawing.Size(1943, 1);
            this.itGroupLine1.TabIndex = 170;
            this.itGroupLine1.TextLeftMargin = 5;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.flowLayoutPanel1.Controls.Add(this.lblServices);
            this.flowLayoutPanel1.Controls.Add(this.cmbServices);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(709, 55);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(465, 37);
            this.flowLayoutPanel1.TabIndex = 171;
            // 
            // FormServices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1947, 994);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.itGroupLine1);
            this.Controls.Add(this.tableLayoutPanel19);
            this.Controls.Add(this.navACItem);
            this.Controls.Add(this.pnlServicesItemFunction);
            this.Controls.Add(this.bndngNavServices);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FormServices";
            this.Text = "Services";
            this.Load += new System.EventHandler(this.FormServices_Load);
            this.tableLayoutPanel19.ResumeLayout(false);
            this.gBoxServiceRight.ResumeLayout(false);
            this.tabControlServicesLeft.ResumeLayout(false);
            this.tPageServiceGeneral.ResumeLayout(false);
            this.tPageServiceGeneral.PerformLayout();
            this.tPageServiceLang.ResumeLayout(false);
            this.groupBoxSrvItem.ResumeLayout(false);
            this.pnlServiceServiceItems.ResumeLayout(false);
            this.tabControlServicesRight.ResumeLayout(false);
            this.tPageServiceItem.ResumeLayout(false);
            this.tPageServiceItem.PerformLayout();
            this.tPageServiceItemLnag.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navACItem)).EndInit();
            this.navACItem.ResumeLayout(false);
            this.navACItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bndngNavServices)).EndInit();
            this.bndngNavServices.ResumeLayout(false);
            this.bndngNavServices.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel19;
        private System.Windows.Forms.GroupBox gBoxServiceRight;
        private System.Windows.Forms.Panel pnlServicesItems;
        private nortalio.controls.itFlatTabControl tabControlServicesLeft;
        private System.Windows.Forms.TabPage tPageServiceGeneral;
        private System.Windows.Forms.TextBox txtServiceLocalAddress;
        private System.Windows.Forms.Label lblServiceLocalAddress;
        private System.Windows.Forms.TextBox txtServiceRemoteAddress;
        private System.Windows.Forms.Label lblServiceRemoteAddress;
        private ImagedComboBox icbIconService;
        private System.Windows.Forms.Label lblServicesIcon;
        private System.Windows.Forms.TextBox txtServicesViewOrder;
        private System.Windows.Forms.Label lblServiceViewOrder;
        private System.Windows.Forms.ComboBox cbVisibilityServices;
        private System.Windows.Forms.Label lblServicesVisibility;
        private System.Windows.Forms.ComboBox cbTypeServices;
        private System.Windows.Forms.Label lblServicesType;
        private System.Windows.Forms.Label lblServicesName;
        private System.Windows.Forms.TextBox txtNameServices;
        private System.Windows.Forms.TabPage tPageServiceLang;
        private LanguageTable languageTableServices;
        private System.Windows.Forms.GroupBox groupBoxSrvItem;
        private System.Windows.Forms.Panel pnlServiceServiceItems;
        private nortalio.controls.itFlatTabControl tabControlServicesRight;
        private System.Windows.Forms.TabPage tPageServiceItem;
        private System.Windows.Forms.CheckBox chkSrv_IsVisible;
        private System.Windows.Forms.TextBox txtSrv_Item_Title;
        private System.Windows.Forms.Label lblServicesRightTitle;
        private System.Windows.Forms.Label lblServicesRightViewOrder;
        private System.Windows.Forms.TextBox txtSrv_Item_Order;
        private System.Windows.Forms.TabPage tPageServiceItemLnag;
        private LanguageTable languageTableServicesItem;
        private System.Windows.Forms.Panel pnlServicesItemFunction;
        private System.Windows.Forms.ComboBox cmbServices;
        private System.Windows.Forms.Label lblServices;
        private System.Windows.Forms.BindingNavigator navACItem;
        private System.Windows.Forms.ToolStripButton btnNewServicesItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator46;
        private System.Windows.Forms.ToolStripButton btnSaveServicesItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator47;
        private System.Windows.Forms.ToolStripButton btnDeleteServicesItem;
        private System.Windows.Forms.BindingNavigator bndngNavServices;
        private System.Windows.Forms.ToolStripButton tStripBtnBack3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripButton btnNewServices;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripButton btnSaveServices;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripButton btnDeleteServices;
        private nortalio.controls.itGroupLine itGroupLine1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    }
}
