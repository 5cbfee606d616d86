using System;
using PanelConfigurator.Services;

namespace PanelConfigurator.Views.FormSiteManagement
{
    partial class FormSiteManagement
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bndngNavSiteMan = new System.Windows.Forms.BindingNavigator(this.components);
            this.tStripBtnBack4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSaveSiteMan = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDeleteSiteMan = new System.Windows.Forms.ToolStripButton();
            this.btnNewSiteMan = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.pnlSiteManagement = new System.Windows.Forms.Panel();
            this.linePnl = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnDeleteSelected = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDeleteAllSiteManagement = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.chkAllSiteManagement = new System.Windows.Forms.CheckBox();
            this.gBoxSiteManRight = new System.Windows.Forms.GroupBox();
            this.lvSiteMan = new System.Windows.Forms.ListView();
            this.tabControlSiteMan = new nortalio.controls.itFlatTabControl(this.components);
            this.tPageSiteManGeneral = new System.Windows.Forms.TabPage();
            this.lblIcon = new System.Windows.Forms.Label();
            this.icbIconSiteMan = new ImagedComboBox();
            this.txtURLSiteManRemote = new System.Windows.Forms.TextBox();
            this.txtURLSiteManLocal = new System.Windows.Forms.TextBox();
            this.txtNameSiteMan = new System.Windows.Forms.TextBox();
            this.lblSiteManRemoteUrl = new System.Windows.Forms.Label();
            this.cbVisibilitySiteMan = new System.Windows.Forms.ComboBox();
            this.lblSiteManVisibility = new System.Windows.Forms.Label();
            this.lblSiteManLocalUrl = new System.Windows.Forms.Label();
            this.lblSiteManName = new System.Windows.Forms.Label();
            this.tPageSiteManLang = new System.Windows.Forms.TabPage();
            this.languageTableSiteMan = new LanguageTable();
            ((System.ComponentModel.ISupportInitialize)(this.bndngNavSiteMan)).BeginInit();
            this.bndngNavSiteMan.SuspendLayout();
            this.pnlSiteManagement.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
            this.bindingNavigator1.SuspendLayout();
            this.gBoxSiteManRight.SuspendLayout();
            this.tabControlSiteMan.SuspendLayout();
            this.tPageSiteManGeneral.SuspendLayout();
            this.tPageSiteManLang.SuspendLayout();
            this.SuspendLayout();
            // 
            // bndngNavSiteMan
            // 
            this.bndngNavSiteMan.AddNewItem = null;
            this.bndngNavSiteMan.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bndngNavSiteMan.CountItem = null;
            this.bndngNavSiteMan.DeleteItem = null;
            this.bndngNavSiteMan.Dock = System.Windows.Forms.DockStyle.None;
            this.bndngNavSiteMan.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bndngNavSiteMan.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.bndngNavSiteMan.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tStripBtnBack4,
            this.toolStripSeparator21,
            this.btnSaveSiteMan,
            this.toolStripSeparator19,
            this.btnDeleteSiteMan,
            this.btnNewSiteMan,
            this.toolStripSeparator20});
            this.bndngNavSiteMan.Location = new System.Drawing.Point(0, 0);
            this.bndngNavSiteMan.MoveFirstItem = null;
            this.bndngNavSiteMan.MoveLastItem = null;
            this.bndngNavSiteMan.MoveNextItem = null;
            this.bndngNavSiteMan.MovePreviousItem = null;
            this.bndngNavSiteMan.Name = "bndngNavSiteMan";
            this.bndngNavSiteMan.PositionItem = null;
            this.bndngNavSiteMan.Size = new System.Drawing.Size(362, 31);
            this.bndngNavSiteMan.TabIndex = 106;
            this.bndngNavSiteMan.Text = "bindingNavigator9";
            // 
            // tStripBtnBack4
            // 
            this.tStripBtnBack4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tStripBtnBack4.Image = PanelConfigurator.Properties.Resources._00000Back;
            this.tStripBtnBack4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tStripBtnBack4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tStripBtnBack4.Name = "tStripBtnBack4";
            this.tStripBtnBack4.Size = new System.Drawing.Size(107, 28);
            this.tStripBtnBack4.Tag = "Back [ESC]";
            this.tStripBtnBack4.Text = "Back [ESC]";
            this.tStripBtnBack4.Click += new System.EventHandler(this.tStripBtnBack4_Click);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(6, 31);
            // 
            // btnSaveSiteMan
            // 
            this.btnSaveSiteMan.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSaveSiteMan.Image = PanelConfigurator.Properties.Resources._0000SAve;
            this.btnSaveSiteMan.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSaveSiteMan.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveSiteMan.Name = "btnSaveSiteMan";
            this.btnSaveSiteMan.Size = new System.Drawing.Size(116, 28);
            this.btnSaveSiteMan.Tag = "Save [Enter]";
            this.btnSaveSiteMan.Text = "Save [Enter]";
            this.btnSaveSiteMan.ToolTipText = "Save [Enter]";
            this.btnSaveSiteMan.Click += new System.EventHandler(this.btnSaveSiteMan_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(6, 31);
            // 
            // btnDeleteSiteMan
            // 
            this.btnDeleteSiteMan.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnDeleteSiteMan.Image = PanelConfigurator.Properties.Resources._00001delete;
            this.btnDeleteSiteMan.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDeleteSiteMan.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteSiteMan.Name = "btnDeleteSiteMan";
            this.btnDeleteSiteMan.Size = new System.Drawing.Size(118, 28);
            this.btnDeleteSiteMan.Tag = "Delete [Del]";
            this.btnDeleteSiteMan.Text = "Delete [Del]";
            this.btnDeleteSiteMan.ToolTipText = "Delete [Del]";
            this.btnDeleteSiteMan.Click += new System.EventHandler(this.btnDeleteSiteMan_Click);
            // 
            // btnNewSiteMan
            // 
            this.btnNewSiteMan.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnNewSiteMan.Image = PanelConfigurator.Properties.Resources._00000Add;
            this.btnNewSiteMan.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnNewSiteMan.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewSiteMan.Name = "btnNewSiteMan";
            this.btnNewSiteMan.Size = new System.Drawing.Size(96, 28);
            this.btnNewSiteMan.Tag = "New [F5]";
            this.btnNewSiteMan.Text = "New [F5]";
            this.btnNewSiteMan.ToolTipText = "Add New";
            this.btnNewSiteMan.Visible = false;
            this.btnNewSiteMan.Click += new System.EventHandler(this.btnNewSiteMan_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(6, 31);
            // 
            // pnlSiteManagement
            // 
            this.pnlSiteManagement.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSiteManagement.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSiteManagement.Controls.Add(this.linePnl);
            this.pnlSiteManagement.Controls.Add(this.flowLayoutPanel1);
            this.pnlSiteManagement.Controls.Add(this.gBoxSiteManRight);
            this.pnlSiteManagement.Controls.Add(this.tabControlSiteMan);
            this.pnlSiteManagement.Location = new System.Drawing.Point(11, 43);
            this.pnlSiteManagement.Margin = new System.Windows.Forms.Padding(4);
            this.pnlSiteManagement.Name = "pnlSiteManagement";
            this.pnlSiteManagement.Size = new System.Drawing.Size(1207, 569);
            this.pnlSiteManagement.TabIndex = 110;
            // 
            // linePnl
            // 
            this.linePnl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.linePnl.BackColor = System.Drawing.Color.DimGray;
            this.linePnl.Location = new System.Drawing.Point(666, 6);
            this.linePnl.Margin = new System.Windows.Forms.Padding(4);
            this.linePnl.Name = "linePnl";
            this.linePnl.Size = new System.Drawing.Size(1, 554);
            this.linePnl.TabIndex = 1115;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.bindingNavigator1);
            this.flowLayoutPanel1.Controls.Add(this.chkAllSiteManagement);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(685, 15);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(511, 37);
            this.flowLayoutPanel1.TabIndex = 1114;
            // 
            // bindingNavigator1
            // 
            this.bindingNavigator1.AddNewItem = null;
            this.bindingNavigator1.BackColor = System.Drawing.Color.Transparent;
            this.bindingNavigator1.CountItem = null;
            this.bindingNavigator1.DeleteItem = null;
            this.bindingNavigator1.Dock = System.Windows.Forms.DockStyle.None;
            this.bindingNavigator1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bindingNavigator1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.bindingNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDeleteSelected,
            this.toolStripSeparator1,
            this.btnDeleteAllSiteManagement,
            this.toolStripSeparator2});
            this.bindingNavigator1.Location = new System.Drawing.Point(0, 0);
            this.bindingNavigator1.MoveFirstItem = null;
            this.bindingNavigator1.MoveLastItem = null;
            this.bindingNavigator1.MoveNextItem = null;
            this.bindingNavigator1.MovePreviousItem = null;
            this.bindingNavigator1.Name = "bindingNavigator1";
            this.bindingNavigator1.PositionItem = null;
            this.bindingNavigator1.Size = new System.Drawing.Size(325, 31);
            this.bindingNavigator1.TabIndex = 1003;
            this.bindingNavigator1.Text = "bindingNavigator1";
            // 
            // btnDeleteSelected
            // 
            this.btnDeleteSelected.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteSelected.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnDeleteSelected.Image = PanelConfigurator.Properties.Resources._0000deleteSelected;
            this.btnDeleteSelected.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDeleteSelected.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteSelected.Name = "btnDeleteSelected";
            this.btnDeleteSelected.Size = new System.Drawing.Size(139, 28);
            this.btnDeleteSelected.Tag = "Delete Selected";
            this.btnDeleteSelected.Text = "Delete Selected";
            this.btnDeleteSelected.ToolTipText = "Delete Selected";
            this.btnDeleteSelected.Click += new System.EventHandler(this.btnDeleteSelected_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.BackColor = System.Drawing.Color.Transparent;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // btnDeleteAllSiteManagement
            // 
            this.btnDeleteAllSiteManagement.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteAllSiteManagement.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnDeleteAllSiteManagement.Image = PanelConfigurator.Properties.Resources._0000deleteall;
            this.btnDeleteAllSiteManagement.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDeleteAllSiteManagement.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteAllSiteManagement.Name = "btnDeleteAllSiteManagement";
            this.btnDeleteAllSiteManagement.Size = new System.Drawing.Size(171, 28);
            this.btnDeleteAllSiteManagement.Tag = "Select All And Delete";
            this.btnDeleteAllSiteManagement.Text = "Select All And Delete";
            this.btnDeleteAllSiteManagement.ToolTipText = "Select All And Delete";
            this.btnDeleteAllSiteManagement.Click += new System.EventHandler(this.btnDeleteAllSiteManagement_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 31);
            // 
            // chkAllSiteManagement
            // 
            this.chkAllSiteManagement.AutoSize = true;
            this.chkAllSiteManagement.Location = new System.Drawing.Point(336, 10);
            this.chkAllSiteManagement.Margin = new System.Windows.Forms.Padding(11, 10, 11, 10);
            this.chkAllSiteManagement.Name = "chkAllSiteManagement";
            this.chkAllSiteManagement.Size = new System.Drawing.Size(98, 21);
            this.chkAllSiteManagement.TabIndex = 1002;
            this.chkAllSiteManagement.Text = "Select ALL";
            this.chkAllSiteManagement.UseVisualStyleBackColor = true;
            this.chkAllSiteManagement.CheckedChanged += new System.EventHandler(this.chkAllSiteManagement_CheckedChanged);
            // 
            // gBoxSiteManRight
            // 
            this.gBoxSiteManRight.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gBoxSiteManRight.Controls.Add(this.lvSiteMan);
            this.gBoxSiteManRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.gBoxSiteManRight.Location = new System.Drawing.Point(685, 53);
            this.gBoxSiteManRight.Margin = new System.Windows.Forms.Padding(4);
            this.gBoxSiteManRight.Name = "gBoxSiteManRight";
            this.gBoxSiteManRight.Padding = new System.Windows.Forms.Padding(4);
            this.gBoxSiteManRight.Size = new System.Drawing.Size(511, 506);
            this.gBoxSiteManRight.TabIndex = 110;
            this.gBoxSiteManRight.TabStop = false;
            this.gBoxSiteManRight.Tag = "Preview";
            this.gBoxSiteManRight.Text = "Preview";
            // 
            // lvSiteMan
            // 
            this.lvSiteMan.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvSiteMan.BackColor = System.Drawing.Color.White;
            this.lvSiteMan.GridLines = true;
            this.lvSiteMan.HideSelection = false;
            this.lvSiteMan.Location = new System.Drawing.Point(4, 21);
            this.lvSiteMan.Margin = new System.Windows.Forms.Padding(4);
            this.lvSiteMan.Name = "lvSiteMan";
            this.lvSiteMan.Size = new System.Drawing.Size(502, 476);
            this.lvSiteMan.TabIndex = 1;
            this.lvSiteMan.UseCompatibleStateImageBehavior = false;
            this.lvSiteMan.ItemActivate += new System.EventHandler(this.lvSiteMan_ItemActivate);
            this.lvSiteMan.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvSiteMan_ItemSelectionChanged);
            this.lvSiteMan.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvSiteMan_MouseUp);
            // 
            // tabControlSiteMan
            // 
            this.tabControlSiteMan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControlSiteMan.Controls.Add(this.tPageSiteManGeneral);
            this.tabControlSiteMan.Controls.Add(this.tPageSiteManLang);
            this.tabControlSiteMan.DefaultTabColor = System.Drawing.Color.WhiteSmoke;
            this.tabControlSiteMan.Location = new System.Drawing.Point(4, 33);
            this.tabControlSiteMan.Margin = new System.Windows.Forms.Padding(4);
            this.tabControlSiteMan.MyBackColor = System.Drawing.Color.WhiteSmoke;
            this.tabControlSiteMan.Name = "tabControlSiteMan";
            this.tabControlSiteMan.SelectedIndex = 0;
            this.tabControlSiteMan.SelectedTabColor = System.Drawing.Color.LightSkyBlue;
            this.tabControlSiteMan.Size = new System.Drawing.Size(643, 525);
            this.tabControlSiteMan.TabIndex = 109;
            this.tabControlSiteMan.UseTabColors = true;
            // 
            // tPageSiteManGeneral
            // 
            this.tPageSiteManGeneral.Controls.Add(this.lblIcon);
            this.tPageSiteManGeneral.Controls.Add(this.icbIconSiteMan);
            this.tPageSiteManGeneral.Controls.Add(this.txtURLSiteManRemote);
            this.tPageSiteManGeneral.Controls.Add(this.txtURLSiteManLocal);
            this.tPageSiteManGeneral.Controls.Add(this.txtNameSiteMan);
            this.tPageSiteManGeneral.Controls.Add(this.lblSiteManRemoteUrl);
            this.tPageSiteManGeneral.Controls.Add(this.cbVisibilitySiteMan);
            this.tPageSiteManGeneral.Controls.Add(this.lblSiteManVisibility);
            this.tPageSiteManGeneral.Controls.Add(this.lblSiteManLocalUrl);
            this.tPageSiteManGeneral.Controls.Add(this.lblSiteManName);
            this.tPageSiteManGeneral.Location = new System.Drawing.Point(4, 29);
            this.tPageSiteManGeneral.Margin = new System.Windows.Forms.Padding(4);
            this.tPageSiteManGeneral.Name = "tPageSiteManGeneral";
            this.tPageSiteManGeneral.Padding = new System.Windows.Forms.Padding(4);
            this.tPageSiteManGeneral.Size = new System.Drawing.Size(635, 492);
            this.tPageSiteManGeneral.TabIndex = 0;
            this.tPageSiteManGeneral.Tag = "General";
            this.tPageSiteManGeneral.Text = "General";
            this.tPageSiteManGeneral.UseVisualStyleBackColor = true;
            // 
            // lblIcon
            // 
            this.lblIcon.AutoSize = true;
            this.lblIcon.Location = new System.Drawing.Point(497, 13);
            this.lblIcon.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblIcon.Name = "lblIcon";
            this.lblIcon.Size = new System.Drawing.Size(34, 17);
            this.lblIcon.TabIndex = 186;
            this.lblIcon.Text = "Icon";
            // 
            // icbIconSiteMan
            // 
            this.icbIconSiteMan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.icbIconSiteMan.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.icbIconSiteMan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.icbIconSiteMan.Font = new System.Drawing.Font("Verdana", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.icbIconSiteMan.FormattingEnabled = true;
            this.icbIconSiteMan.Location = new System.Drawing.Point(500, 33);
            this.icbIconSiteMan.Margin = new System.Windows.Forms.Padding(4);
            this.icbIconSiteMan.Name = "icbIconSiteMan";
            this.icbIconSiteMan.Size = new System.Drawing.Size(117, 81);
            this.icbIconSiteMan.TabIndex = 104;
            // 
            // txtURLSiteManRemote
            // 
            this.txtURLSiteManRemote.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtURLSiteManRemote.Location = new System.Drawing.Point(12, 198);
            this.txtURLSiteManRemote.Margin = new System.Windows.Forms.Padding(4);
            this.txtURLSiteManRemote.Name = "txtURLSiteManRemote";
            this.txtURLSiteManRemote.Size = new System.Drawing.Size(605, 22);
            this.txtURLSiteManRemote.TabIndex = 103;
            this.txtURLSiteManRemote.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtURLSiteManRemote_KeyPress);
            // 
            // txtURLSiteManLocal
            // 
            this.txtURLSiteManLocal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtURLSiteManLocal.Location = new System.Drawing.Point(12, 145);
            this.txtURLSiteManLocal.Margin = new System.Windows.Forms.Padding(4);
            this.txtURLSiteManLocal.Name = "txtURLSiteManLocal";
            this.txtURLSiteManLocal.Size = new System.Drawing.Size(605, 22);
            this.txtURLSiteManLocal.TabIndex = 102;
            this.txtURLSiteManLocal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtURLSiteManLocal_KeyPress);
            // 
            // txtNameSiteMan
            // 
            this.txtNameSiteMan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNameSiteMan.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtNameSiteMan.Location = new System.Drawing.Point(12, 33);
            this.txtNameSiteMan.Margin = new System.Windows.Forms.Padding(4);
            this.txtNameSiteMan.Name = "txtNameSiteMan";
            this.txtNameSiteMan.Size = new System.Drawing.Size(400, 27);
            this.txtNameSiteMan.TabIndex = 0;
            // 
            // lblSiteManRemoteUrl
            // 
            this.lblSiteManRemoteUrl.AutoSize = true;
            this.lblSiteManRemoteUrl.Location = new System.Drawing.Point(8, 177);
            this.lblSiteManRemoteUrl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSiteManRemoteUrl.Name = "lblSiteManRemoteUrl";
            this.lblSiteManRemoteUrl.Size = new System.Drawing.Size(159, 17);
            this.lblSiteManRemoteUrl.TabIndex = 99;
            this.lblSiteManRemoteUrl.Tag = "Remote Server Address";
            this.lblSiteManRemoteUrl.Text = "Remote Server Address";
            // 
            // cbVisibilitySiteMan
            // 
            this.cbVisibilitySiteMan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbVisibilitySiteMan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVisibilitySiteMan.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cbVisibilitySiteMan.ItemHeight = 20;
            this.cbVisibilitySiteMan.Location = new System.Drawing.Point(12, 89);
            this.cbVisibilitySiteMan.Margin = new System.Windows.Forms.Padding(4);
            this.cbVisibilitySiteMan.Name = "cbVisibilitySiteMan";
            this.cbVisibilitySiteMan.Size = new System.Drawing.Size(400, 28);
            this.cbVisibilitySiteMan.TabIndex = 1;
            // 
            // lblSiteManVisibility
            // 
            this.lblSiteManVisibility.AutoSize = true;
            this.lblSiteManVisibility.Location = new System.Drawing.Point(8, 71);
            this.lblSiteManVisibility.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSiteManVisibility.Name = "lblSiteManVisibility";
            this.lblSiteManVisibility.Size = new System.Drawing.Size(58, 17);
            this.lblSiteManVisibility.TabIndex = 91;
            this.lblSiteManVisibility.Tag = "Visibility";
            this.lblSiteManVisibility.Text = "Visibility";
            // 
            // lblSiteManLocalUrl
            // 
            this.lblSiteManLocalUrl.AutoSize = true;
            this.lblSiteManLocalUrl.Location = new System.Drawing.Point(8, 127);
            this.lblSiteManLocalUrl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSiteManLocalUrl.Name = "lblSiteManLocalUrl";
            this.lblSiteManLocalUrl.Size = new System.Drawing.Size(144, 17);
            this.lblSiteManLocalUrl.TabIndex = 95;
            this.lblSiteManLocalUrl.Tag = "Local Server Address";
            this.lblSiteManLocalUrl.Text = "Local Server Address";
            // 
            // lblSiteManName
            // 
            this.lblSiteManName.AutoSize = true;
            this.lblSiteManName.Location = new System.Drawing.Point(8, 14);
            this.lblSiteManName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSiteManName.Name = "lblSiteManName";
            this.lblSiteManName.Size = new System.Drawing.Size(45, 17);
            this.lblSiteManName.TabIndex = 83;
            this.lblSiteManName.Tag = "Name";
            this.lblSiteManName.Text = "Name";
            // 
            // tPageSiteManLang
            // 
            this.tPageSiteManLang.Controls.Add(this.languageTableSiteMan);
            this.tPageSiteManLang.Location = new System.Drawing.Point(4, 29);
            this.tPageSiteManLang.Margin = new System.Windows.Forms.Padding(4);
            this.tPageSiteManLang.Name = "tPageSiteManLang";
            this.tPageSiteManLang.Padding = new System.Windows.Forms.Padding(4);
            this.tPageSiteManLang.Size = new System.Drawing.Size(696, 763);
            this.tPageSiteManLang.TabIndex = 1;
            this.tPageSiteManLang.Tag = "Details";
            this.tPageSiteManLang.Text = "Details";
            this.tPageSiteManLang.UseVisualStyleBackColor = true;
            // 
            // languageTableSiteMan
            // 
            this.languageTableSiteMan.BackColor = System.Drawing.Color.Transparent;
            this.languageTableSiteMan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.languageTableSiteMan.Location = new System.Drawing.Point(4, 4);
            this.languageTableSiteMan.Margin = new System.Windows.Forms.Padding(5);
            this.languageTableSiteMan.Name = "languageTableSiteMan";
            this.languageTableSiteMan.Size = new System.Drawing.Size(688, 755);
            this.languageTableSiteMan.TabIndex = 6;
            // 
            // FormSiteManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1231, 625);
            this.Controls.Add(this.pnlSiteManagement);
            this.Controls.Add(this.bndngNavSiteMan);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FormSiteManagement";
            this.Text = "Site Management";
            this.Load += new System.EventHandler(this.FormSiteManagement_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bndngNavSiteMan)).EndInit();
            this.bndngNavSiteMan.ResumeLayout(false);
            this.bndngNavSiteMan.PerformLayout();
            this.pnlSiteManagement.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
            this.bindingNavigator1.ResumeLayout(false);
            this.bindingNavigator1.PerformLayout();
            this.gBoxSiteManRight.ResumeLayout(false);
            this.tabControlSiteMan.ResumeLayout(false);
            this.tPageSiteManGeneral.ResumeLayout(false);
            this.tPageSiteManGeneral.PerformLayout();
            this.tPageSiteManLang.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private System.Windows.Forms.BindingNavigator bndngNavSiteMan;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripButton btnNewSiteMan;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        private System.Windows.Forms.ToolStripButton btnSaveSiteMan;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator21;
        private System.Windows.Forms.ToolStripButton btnDeleteSiteMan;
        private System.Windows.Forms.ToolStripButton tStripBtnBack4;
        private System.Windows.Forms.Panel pnlSiteManagement;
        private System.Windows.Forms.GroupBox gBoxSiteManRight;
        private System.Windows.Forms.ListView lvSiteMan;
        private nortalio.controls.itFlatTabControl tabControlSiteMan;
        private System.Windows.Forms.TabPage tPageSiteManGeneral;
        private System.Windows.Forms.TextBox txtURLSiteManRemote;
        private System.Windows.Forms.TextBox txtURLSiteManLocal;
        private System.Windows.Forms.TextBox txtNameSiteMan;
        private System.Windows.Forms.Label lblSiteManRemoteUrl;
        private System.Windows.Forms.ComboBox cbVisibilitySiteMan;
        private System.Windows.Forms.Label lblSiteManVisibility;
        private System.Windows.Forms.Label lblSiteManLocalUrl;
        private System.Windows.Forms.Label lblSiteManName;
        private System.Windows.Forms.TabPage tPageSiteManLang;
        private LanguageTable languageTableSiteMan;
        private ImagedComboBox icbIconSiteMan;
        private System.Windows.Forms.Panel linePnl;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.BindingNavigator bindingNavigator1;
        private System.Windows.Forms.ToolStripButton btnDeleteSelected;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnDeleteAllSiteManagement;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.CheckBox chkAllSiteManagement;
        private System.Windows.Forms.Label lblIcon;
    }
}
