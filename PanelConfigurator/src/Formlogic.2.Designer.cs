using System;
using System.Windows.Forms;

namespace PanelConfigurator
{
    public partial class FormLogic : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Node5");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Node6");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Node7");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Node0", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3});
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Node8", 1, 1);
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Node9");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Node2", new System.Windows.Forms.TreeNode[] {
            treeNode5,
            treeNode6});
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Node3");
            System.Windows.Forms.TreeNode treeNode1Node4 = new System.Windows.Forms.TreeNode("Node4");

            this.TabsLogics = new nortalio.controls.itFlatTabControl(this.components);
            this.tabLogicRule = new System.Windows.Forms.TabPage();
            this.pnlLogicRule = new System.Windows.Forms.Panel();
            this.linePnl = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnDeleteAllLogicRule = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.chkAllLogicRule = new System.Windows.Forms.CheckBox();
            this.lblLogicRuleDscAddressType = new System.Windows.Forms.Label();
            this.cmbLogicRuleDscAddressType = new System.Windows.Forms.ComboBox();
            this.cmbLogicRuleDscCompareValue = new System.Windows.Forms.ComboBox();
            this.lblLogicRuleDscAddress = new System.Windows.Forms.Label();
            this.cmbLogicRuleDscAddress = new System.Windows.Forms.ComboBox();
            this.lblLogicRulesDscBaseType = new System.Windows.Forms.Label();
            this.cmbLogicRulesDscBaseType = new System.Windows.Forms.ComboBox();
            this.lblEIOLogicRuleDevice = new System.Windows.Forms.Label();
            this.cmbEIOLogicRuleDevice = new System.Windows.Forms.ComboBox();
            this.cmbEIO_IOReadAdres1 = new System.Windows.Forms.ComboBox();
            this.txtPassiveValue1LogicRule = new System.Windows.Forms.TextBox();
            this.lblLogicRulePassiveValue = new System.Windows.Forms.Label();
            this.txtActiveValue1LogicRule = new System.Windows.Forms.TextBox();
            this.lblLogicRuleActiveValue = new System.Windows.Forms.Label();
            this.cmbCompValueLogicRule = new System.Windows.Forms.ComboBox();
            this.cmbConditionLogicRule = new System.Windows.Forms.ComboBox();
            this.lblLogicRuleLogicComb = new System.Windows.Forms.Label();
            this.txtCompValueLogicRule = new System.Windows.Forms.TextBox();
            this.lblLogicRuleCompareValue = new System.Windows.Forms.Label();
            this.txtReadAdres1LogicRule = new System.Windows.Forms.TextBox();
            this.lblLogicRuleFeedBackAddr = new System.Windows.Forms.Label();
            this.txtDescriptionLogicRule = new System.Windows.Forms.TextBox();
            this.lblLogicRuleDescription = new System.Windows.Forms.Label();
            this.gBoxLogicRuleRight = new System.Windows.Forms.GroupBox();
            this.dgvLogicRule = new System.Windows.Forms.DataGridView();
            this.cmbDeviceTypeLogicRule = new System.Windows.Forms.ComboBox();
            this.lblLogicRuleDeviceType = new System.Windows.Forms.Label();
            this.txtNameLogicRule = new System.Windows.Forms.TextBox();
            this.lblLogicRuleName = new System.Windows.Forms.Label();
            this.bndngNavLogicRule = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnSBack = new System.Windows.Forms.ToolStripButton();
            this.btnNewLogicRule = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator48 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSaveLogicRule = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator49 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDeleteLogicRule = new System.Windows.Forms.ToolStripButton();
            this.tabLogicCombination = new System.Windows.Forms.TabPage();
            this.pnlLogicComb = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtViewOrderLogicComb = new System.Windows.Forms.TextBox();
            this.lblLogicCombViewOrder = new System.Windows.Forms.Label();
            this.cmbRule2 = new System.Windows.Forms.ComboBox();
            this.lblLogicCombRule2 = new System.Windows.Forms.Label();
            this.groupLineLogicComb = new nortalio.controls.itGroupLine();
            this.cmbLogicCombinationCondition = new System.Windows.Forms.ComboBox();
            this.lblLogicCombConditions = new System.Windows.Forms.Label();
            this.txtDescLogicComb = new System.Windows.Forms.TextBox();
            this.lblLogicCombDescription = new System.Windows.Forms.Label();
            this.gBoxLogicCombRight = new System.Windows.Forms.GroupBox();
            this.dgvLogicCombination = new System.Windows.Forms.DataGridView();
            this.cmbRule1 = new System.Windows.Forms.ComboBox();
            this.lblLogicCombRule1 = new System.Windows.Forms.Label();
            this.txtNameLogicComb = new System.Windows.Forms.TextBox();
            this.lblLogicCombName = new System.Windows.Forms.Label();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.bindingNavigator2 = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnDeleteAllLogicCombination = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.chkAllLogicCombination = new System.Windows.Forms.CheckBox();
            this.bndngNavLogicComb = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnNewLogicComp = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator50 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSaveLogicComp = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator51 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDeleteLogicComp = new System.Windows.Forms.ToolStripButton();
            this.tabLogicActions = new System.Windows.Forms.TabPage();
            this.pnlLogicActions = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.bindingNavigator3 = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnDeleteAllLogicAction = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.chkAllLogicAction = new System.Windows.Forms.CheckBox();
            this.pnlLogicActionEMail = new System.Windows.Forms.Panel();
            this.txtLogicActionEMailReceivers = new System.Windows.Forms.TextBox();
            this.lblLogicActionEMailReceivers = new System.Windows.Forms.Label();
            this.txtLogicActionEMailMEssage = new System.Windows.Forms.TextBox();
            this.lblLogicActionEmailMess = new System.Windows.Forms.Label();
            this.txtLogicActionEMailSubject = new System.Windows.Forms.TextBox();
            this.lblLogicActionEmailSubject = new System.Windows.Forms.Label();
            this.cmbLogicActionEMailType = new System.Windows.Forms.ComboBox();
            this.lblLogicActionEmailType = new System.Windows.Forms.Label();
            this.cmbLogicActionEMail = new System.Windows.Forms.ComboBox();
            this.lblLogicActionEMail = new System.Windows.Forms.Label();
            this.pnlLogicActionEIO = new System.Windows.Forms.Panel();
            this.txtEIOValue_LogicAction = new System.Windows.Forms.TextBox();
            this.lblEIOValue_LogicAction = new System.Windows.Forms.Label();
            this.lblActionTypeLogicAction = new System.Windows.Forms.Label();
            this.lblEIOAdress4_LogicAction = new System.Windows.Forms.Label();
            this.lblEIOAdress3_LogicAction = new System.Windows.Forms.Label();
            this.lblEIOAdress2_LogicAction = new System.Windows.Forms.Label();
            this.lblEIOAdress1_LogicAction = new System.Windows.Forms.Label();
            this.lblLogicActionEIODevices = new System.Windows.Forms.Label();
            this.cmbActionTypeLogicAction = new System.Windows.Forms.ComboBox();
            this.cmbEIOAdress4_LogicAction = new System.Windows.Forms.ComboBox();
            this.cmbEIOAdress3_LogicAction = new System.Windows.Forms.ComboBox();
            this.cmbEIOAdress2_LogicAction = new System.Windows.Forms.ComboBox();
            this.cmbEIOAdress1_LogicAction = new System.Windows.Forms.ComboBox();
            this.cmbEIODevices_LogicAction = new System.Windows.Forms.ComboBox();
            this.gBoxLogicActionRight = new System.Windows.Forms.GroupBox();
            this.dgvLogicActions = new System.Windows.Forms.DataGridView();
            this.cmbIOSetAdres1 = new System.Windows.Forms.ComboBox();
            this.txtPassiveValue1LogicAction = new System.Windows.Forms.TextBox();
            this.lblLogicActionPassValue = new System.Windows.Forms.Label();
            this.txtActiveValue1LogicAction = new System.Windows.Forms.TextBox();
            this.lblLogicActionActiveValue = new System.Windows.Forms.Label();
            this.cmbLogicCombLogicAction = new System.Windows.Forms.ComboBox();
            this.lblLogicActionLogicComb = new System.Windows.Forms.Label();
            this.txtValueLogicAction = new System.Windows.Forms.TextBox();
            this.lblLogicActionValue = new System.Windows.Forms.Label();
            this.txtReadAdress2LogicAction = new System.Windows.Forms.TextBox();
            this.lblLogicActionReadAddr2 = new System.Windows.Forms.Label();
            this.txtSetAdress2LogicAction = new System.Windows.Forms.TextBox();
            this.lblLogicActionSetAddr2 = new System.Windows.Forms.Label();
            this.txtReadAdress1LogicAction = new System.Windows.Forms.TextBox();
            this.lblLogicActionRAddr1 = new System.Windows.Forms.Label();
            this.txtViewOrderLogicAction = new System.Windows.Forms.TextBox();
            this.lblLogicActionOrder = new System.Windows.Forms.Label();
            this.cmbOutputTypeLogicAction = new System.Windows.Forms.ComboBox();
            this.lblLogicActionOutputType = new System.Windows.Forms.Label();
            this.txtSetAdress1LogicAction = new System.Windows.Forms.TextBox();
            this.lblLogicActionSetAddr1 = new System.Windows.Forms.Label();
            this.txtDescriptionLogicAction = new System.Windows.Forms.TextBox();
            this.lblLogicActionDecrip = new System.Windows.Forms.Label();
            this.cmbDeviceTypeLogicAction = new System.Windows.Forms.ComboBox();
            this.lblLogicActionDeviceType = new System.Windows.Forms.Label();
            this.txtNameLogicAction = new System.Windows.Forms.TextBox();
            this.lblLogicActionName = new System.Windows.Forms.Label();
            this.bndngNavLogicAction = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnNewLogicAction = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator52 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSaveLogicAction = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator53 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDeleteLogicAction = new System.Windows.Forms.ToolStripButton();
            this.pnlLogicAction = new System.Windows.Forms.Panel();
            this.tvLogicAction = new System.Windows.Forms.TreeView();
            this.lblLogicActions = new System.Windows.Forms.Label();

            this.TabsLogics.SuspendLayout();
            this.tabLogicRule.SuspendLayout();
            this.pnlLogicRule.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
            this.bindingNavigator1.SuspendLayout();
            this.gBoxLogicRuleRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLogicRule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bndngNavLogicRule)).BeginInit();
            this.bndngNavLogicRule.SuspendLayout();
            this.tabLogicCombination.SuspendLayout();
            this.pnlLogicComb.SuspendLayout();
            this.gBoxLogicCombRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLogicCombination)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator2)).BeginInit();
            this.bindingNavigator2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bndngNavLogicComb)).BeginInit();
            this.bndngNavLogicComb.SuspendLayout();
            this.tabLogicActions.SuspendLayout();
            this.pnlLogicActions.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator3)).BeginInit();
            this.bindingNavigator3.SuspendLayout();
            this.pnlLogicActionEMail.SuspendLayout();
            this.pnlLogicActionEIO.SuspendLayout();
            this.gBoxLogicActionRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLogicActions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bndngNavLogicAction)).BeginInit();
            this.bndngNavLogicAction.SuspendLayout();
            this.pnlLogicAction.SuspendLayout();
            this.SuspendLayout();

            #region TabsLogics
            // 
            // TabsLogics
            // 
            this.TabsLogics.Controls.Add(this.tabLogicRule);
            this.TabsLogics.Controls.Add(this.tabLogicCombination);
            this.TabsLogics.Controls.Add(this.tabLogicActions);
            this.TabsLogics.DefaultTabColor = System.Drawing.Color.WhiteSmoke;
            this.TabsLogics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabsLogics.Location = new System.Drawing.Point(267, 0);
            this.TabsLogics.Margin = new System.Windows.Forms.Padding(4);
            this.TabsLogics.MyBackColor = System.Drawing.Color.WhiteSmoke;
            this.TabsLogics.Name = "TabsLogics";
            this.TabsLogics.SelectedIndex = 0;
            this.TabsLogics.SelectedTabColor = System.Drawing.Color.LightSkyBlue;
            this.TabsLogics.Size = new System.Drawing.Size(1102, 817);
            this.TabsLogics.TabIndex = 5;
            this.TabsLogics.UseTabColors = true;
            this.TabsLogics.SelectedIndexChanged += new System.EventHandler(this.TabsLogics_SelectedIndexChanged);

            #endregion
            #region tab page Logic Rule
            // 
            // tabLogicRule
            // 
            this.tabLogicRule.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabLogicRule.Controls.Add(this.pnlLogicRule);
            this.tabLogicRule.Controls.Add(this.bndngNavLogicRule);
            this.tabLogicRule.Location = new System.Drawing.Point(4, 29);
            this.tabLogicRule.Margin = new System.Windows.Forms.Padding(4);
            this.tabLogicRule.Name = "tabLogicRule";
            this.tabLogicRule.Padding = new System.Windows.Forms.Padding(4);
            this.tabLogicRule.Size = new System.Drawing.Size(1094, 784);
            this.tabLogicRule.TabIndex = 0;
            this.tabLogicRule.Tag = "Logic Rules";
            this.tabLogicRule.Text = "Logic Rules";

            // 
            // pnlLogicRule
            // 
            this.pnlLogicRule.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlLogicRule.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlLogicRule.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLogicRule.Controls.Add(this.linePnl);
            this.pnlLogicRule.Controls.Add(this.flowLayoutPanel1);
            this.pnlLogicRule.Controls.Add(this.lblLogicRuleDscAddressType);
            this.pnlLogicRule.Controls.Add(this.cmbLogicRuleDscAddressType);
            this.pnlLogicRule.Controls.Add(this.cmbLogicRuleDscCompareValue);
            this.pnlLogicRule.Controls.Add(this.lblLogicRuleDscAddress);
            this.pnlLogicRule.Controls.Add(this.cmbLogicRuleDscAddress);
            this.pnlLogicRule.Controls.Add(this.lblLogicRulesDscBaseType);
            this.pnlLogicRule.Controls.Add(this.cmbLogicRulesDscBaseType);
            this.pnlLogicRule.Controls.Add(this.lblEIOLogicRuleDevice);
            this.pnlLogicRule.Controls.Add(this.cmbEIOLogicRuleDevice);
            this.pnlLogicRule.Controls.Add(this.cmbEIO_IOReadAdres1);
            this.pnlLogicRule.Controls.Add(this.txtPassiveValue1LogicRule);
            this.pnlLogicRule.Controls.Add(this.lblLogicRulePassiveValue);
            this.pnlLogicRule.Controls.Add(this.txtActiveValue1LogicRule);
            this.pnlLogicRule.Controls.Add(this.lblLogicRuleActiveValue);
            this.pnlLogicRule.Controls.Add(this.cmbCompValueLogicRule);
            this.pnlLogicRule.Controls.Add(this.cmbConditionLogicRule);
            this.pnlLogicRule.Controls.Add(this.lblLogicRuleLogicComb);
            this.pnlLogicRule.Controls.Add(this.txtCompValueLogicRule);
            this.pnlLogicRule.Controls.Add(this.lblLogicRuleCompareValue);
            this.pnlLogicRule.Controls.Add(this.txtReadAdres1LogicRule);
            this.pnlLogicRule.Controls.Add(this.lblLogicRuleFeedBackAddr);
            this.pnlLogicRule.Controls.Add(this.txtDescriptionLogicRule);
            this.pnlLogicRule.Controls.Add(this.lblLogicRuleDescription);
            this.pnlLogicRule.Controls.Add(this.gBoxLogicRuleRight);
            this.pnlLogicRule.Controls.Add(this.cmbDeviceTypeLogicRule);
            this.pnlLogicRule.Controls.Add(this.lblLogicRuleDeviceType);
            this.pnlLogicRule.Controls.Add(this.txtNameLogicRule);
            this.pnlLogicRule.Controls.Add(this.lblLogicRuleName);
            this.pnlLogicRule.Location = new System.Drawing.Point(3, 46);
            this.pnlLogicRule.Margin = new System.Windows.Forms.Padding(4);
            this.pnlLogicRule.Name = "pnlLogicRule";
            this.pnlLogicRule.Size = new System.Drawing.Size(1082, 734);
            this.pnlLogicRule.TabIndex = 117;
            this.pnlLogicRule.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlLogicRule_Paint);
            // 
            // linePnl
            // 
            this.linePnl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.linePnl.BackColor = System.Drawing.Color.DimGray;
            this.linePnl.Location = new System.Drawing.Point(426, 5);
            this.linePnl.Margin = new System.Windows.Forms.Padding(4);
            this.linePnl.Name = "linePnl";
            this.linePnl.Size = new System.Drawing.Size(1, 715);
            this.linePnl.TabIndex = 1119;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.flowLayoutPanel1.Controls.Add(this.bindingNavigator1);
            this.flowLayoutPanel1.Controls.Add(this.chkAllLogicRule);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(438, 6);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(615, 37);
            this.flowLayoutPanel1.TabIndex = 1118;
            // 
            // bindingNavigator1
            // 
            this.bindingNavigator1.AddNewItem = null;
            this.bindingNavigator1.CountItem = null;
            this.bindingNavigator1.DeleteItem = null;
            this.bindingNavigator1.Dock = System.Windows.Forms.DockStyle.None;
            this.bindingNavigator1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bindingNavigator1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.bindingNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDeleteAllLogicRule,
            this.toolStripSeparator4});
            this.bindingNavigator1.Location = new System.Drawing.Point(0, 0);
            this.bindingNavigator1.MoveFirstItem = null;
            this.bindingNavigator1.MoveLastItem = null;
            this.bindingNavigator1.MoveNextItem = null;
            this.bindingNavigator1.MovePreviousItem = null;
            this.bindingNavigator1.Name = "bindingNavigator1";
            this.bindingNavigator1.PositionItem = null;
            this.bindingNavigator1.Size = new System.Drawing.Size(148, 31);
            this.bindingNavigator1.TabIndex = 1003;
            this.bindingNavigator1.Text = "bindingNavigator1";
            // 
            // btnDeleteAllLogicRule
            // 
            this.btnDeleteAllLogicRule.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnDeleteAllLogicRule.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnDeleteAllLogicRule.Image = global::PanelConfigurator.Properties.Resources._0000deleteSelected;
            this.btnDeleteAllLogicRule.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDeleteAllLogicRule.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteAllLogicRule.Name = "btnDeleteAllLogicRule";
            this.btnDeleteAllLogicRule.Size = new System.Drawing.Size(139, 28);
            this.btnDeleteAllLogicRule.Tag = "Delete Selected";
            this.btnDeleteAllLogicRule.Text = "Delete Selected";
            this.btnDeleteAllLogicRule.ToolTipText = "Delete Selected";
            this.btnDeleteAllLogicRule.Click += new System.EventHandler(this.btnDeleteAllLogicRule_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 31);
            // 
            // chkAllLogicRule
            // 
            this.chkAllLogicRule.AutoSize = true;
            this.chkAllLogicRule.BackColor = System.Drawing.Color.Transparent;
            this.chkAllLogicRule.Location = new System.Drawing.Point(159, 10);
            this.chkAllLogicRule.Margin = new System.Windows.Forms.Padding(11, 10, 11, 10);
            this.chkAllLogicRule.Name = "chkAllLogicRule";
            this.chkAllLogicRule.Size = new System.Drawing.Size(98, 21);
            this.chkAllLogicRule.TabIndex = 1002;
            this.chkAllLogicRule.Text = "Select ALL";
            this.chkAllLogicRule.UseVisualStyleBackColor = false;
            this.chkAllLogicRule.CheckedChanged += new System.EventHandler(this.chkAllLogicRule_CheckedChanged);
            // 
            // lblLogicRuleDscAddressType
            // 
            this.lblLogicRuleDscAddressType.BackColor = System.Drawing.Color.Transparent;
            this.lblLogicRuleDscAddressType.Location = new System.Drawing.Point(9, 188);
            this.lblLogicRuleDscAddressType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLogicRuleDscAddressType.Name = "lblLogicRuleDscAddressType";
            this.lblLogicRuleDscAddressType.Size = new System.Drawing.Size(160, 37);
            this.lblLogicRuleDscAddressType.TabIndex = 153;
            this.lblLogicRuleDscAddressType.Tag = "DSC Address Type";
            this.lblLogicRuleDscAddressType.Text = "DSC Address Type";
            this.lblLogicRuleDscAddressType.Visible = false;
            //
            // cmbLogicRuleDscAddressType
            //
            this.cmbLogicRuleDscAddressType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbLogicRuleDscAddressType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLogicRuleDscAddressType.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cmbLogicRuleDscAddressType.ItemHeight = 20;
            this.cmbLogicRuleDscAddressType.Location = new System.Drawing.Point(176, 181);
            this.cmbLogicRuleDscAddressType.Margin = new System.Windows.Forms.Padding(4);
            this.cmbLogicRuleDscAddressType.Name = "cmbLogicRuleDscAddressType";
            this.cmbLogicRuleDscAddressType.Size = new System.Drawing.Size(231, 28);
            this.cmbLogicRuleDscAddressType.TabIndex = 152;
            this.cmbLogicRuleDscAddressType.Visible = false;
            this.cmbLogicRuleDscAddressType.SelectedIndexChanged += new System.EventHandler(this.cmbLogicRuleDscAddressType_SelectedIndexChanged);
            // 
            // cmbLogicRuleDscCompareValue
            // 
            this.cmbLogicRuleDscCompareValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbLogicRuleDscCompareValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLogicRuleDscCompareValue.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cmbLogicRuleDscCompareValue.ItemHeight = 20;
            this.cmbLogicRuleDscCompareValue.Items.AddRange(new object[] {
            "01",
            "00"});
            this.cmbLogicRuleDscCompareValue.Location = new System.Drawing.Point(176, 218);
            this.cmbLogicRuleDscCompareValue.Margin = new System.Windows.Forms.Padding(4);
            this.cmbLogicRuleDscCompareValue.Name = "cmbLogicRuleDscCompareValue";
            this.cmbLogicRuleDscCompareValue.Size = new System.Drawing.Size(231, 28);
            this.cmbLogicRuleDscCompareValue.TabIndex = 151;
            this.cmbLogicRuleDscCompareValue.SelectedIndexChanged += new System.EventHandler(this.cmbLogicRuleDscCompareValue_SelectedIndexChanged);
            // 
            // lblLogicRuleDscAddress
            // 
            this.lblLogicRuleDscAddress.BackColor = System.Drawing.Color.Transparent;
            this.lblLogicRuleDscAddress.Location = new System.Drawing.Point(9, 150);
            this.lblLogicRuleDscAddress.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLogicRuleDscAddress.Name = "lblLogicRuleDscAddress";
            this.lblLogicRuleDscAddress.Size = new System.Drawing.Size(152, 38);
            this.lblLogicRuleDscAddress.TabIndex = 150;
            this.lblLogicRuleDscAddress.Tag = "DSC Address";
            this.lblLogicRuleDscAddress.Text = "DSC Address";
            this.lblLogicRuleDscAddress.Visible = false;
            // 
            // cmbLogicRuleDscAddress
            // 
            this.cmbLogicRuleDscAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbLogicRuleDscAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLogicRuleDscAddress.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cmbLogicRuleDscAddress.ItemHeight = 20;
            this.cmbLogicRuleDscAddress.Location = new System.Drawing.Point(176, 143);
            this.cmbLogicRuleDscAddress.Margin = new System.Windows.Forms.Padding(4);
            this.cmbLogicRuleDscAddress.Name = "cmbLogicRuleDscAddress";
            this.cmbLogicRuleDscAddress.Size = new System.Drawing.Size(231, 28);
            this.cmbLogicRuleDscAddress.TabIndex = 149;
            this.cmbLogicRuleDscAddress.Visible = false;
            this.cmbLogicRuleDscAddress.SelectedIndexChanged += new System.EventHandler(this.cmbLogicRuleDscAddress_SelectedIndexChanged);
            // 
            // lblLogicRulesDscBaseType
            // 
            this.lblLogicRulesDscBaseType.BackColor = System.Drawing.Color.Transparent;
            this.lblLogicRulesDscBaseType.Location = new System.Drawing.Point(11, 112);
            this.lblLogicRulesDscBaseType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLogicRulesDscBaseType.Name = "lblLogicRulesDscBaseType";
            this.lblLogicRulesDscBaseType.Size = new System.Drawing.Size(151, 41);
            this.lblLogicRulesDscBaseType.TabIndex = 148;
            this.lblLogicRulesDscBaseType.Tag = "DSC Base Type";
            this.lblLogicRulesDscBaseType.Text = "DSC Base Type";
            this.lblLogicRulesDscBaseType.Visible = false;
            // 
            // cmbLogicRulesDscBaseType
            // 
            this.cmbLogicRulesDscBaseType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbLogicRulesDscBaseType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLogicRulesDscBaseType.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cmbLogicRulesDscBaseType.ItemHeight = 20;
            this.cmbLogicRulesDscBaseType.Location = new System.Drawing.Point(176, 105);
            this.cmbLogicRulesDscBaseType.Margin = new System.Windows.Forms.Padding(4);
            this.cmbLogicRulesDscBaseType.Name = "cmbLogicRulesDscBaseType";
            this.cmbLogicRulesDscBaseType.Size = new System.Drawing.Size(231, 28);
            this.cmbLogicRulesDscBaseType.TabIndex = 147;
            this.cmbLogicRulesDscBaseType.Visible = false;
            this.cmbLogicRulesDscBaseType.SelectedIndexChanged += new System.EventHandler(this.cmbLogicRulesDscBaseType_SelectedIndexChanged);
            // 
            // lblEIOLogicRuleDevice
            // 
            this.lblEIOLogicRuleDevice.BackColor = System.Drawing.Color.Transparent;
            this.lblEIOLogicRuleDevice.Location = new System.Drawing.Point(9, 112);
            this.lblEIOLogicRuleDevice.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEIOLogicRuleDevice.Name = "lblEIOLogicRuleDevice";
            this.lblEIOLogicRuleDevice.Size = new System.Drawing.Size(108, 41);
            this.lblEIOLogicRuleDevice.TabIndex = 146;
            this.lblEIOLogicRuleDevice.Tag = "EIO Devices";
            this.lblEIOLogicRuleDevice.Text = "EIO Devices";
            this.lblEIOLogicRuleDevice.Visible = false;
            // 
            // cmbEIOLogicRuleDevice
            // 
            this.cmbEIOLogicRuleDevice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbEIOLogicRuleDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEIOLogicRuleDevice.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cmbEIOLogicRuleDevice.ItemHeight = 20;
            this.cmbEIOLogicRuleDevice.Location = new System.Drawing.Point(176, 105);
            this.cmbEIOLogicRuleDevice.Margin = new System.Windows.Forms.Padding(4);
            this.cmbEIOLogicRuleDevice.Name = "cmbEIOLogicRuleDevice";
            this.cmbEIOLogicRuleDevice.Size = new System.Drawing.Size(231, 28);
            this.cmbEIOLogicRuleDevice.TabIndex = 2;
            this.cmbEIOLogicRuleDevice.Visible = false;
            this.cmbEIOLogicRuleDevice.SelectedIndexChanged += new System.EventHandler(this.cmbEIOLogicRuleDevice_SelectedIndexChanged);
            // 
            // cmbEIO_IOReadAdres1
            // 
            this.cmbEIO_IOReadAdres1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbEIO_IOReadAdres1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEIO_IOReadAdres1.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cmbEIO_IOReadAdres1.ItemHeight = 20;
            this.cmbEIO_IOReadAdres1.Location = new System.Drawing.Point(176, 556);
            this.cmbEIO_IOReadAdres1.Margin = new System.Windows.Forms.Padding(4);
            this.cmbEIO_IOReadAdres1.Name = "cmbEIO_IOReadAdres1";
            this.cmbEIO_IOReadAdres1.Size = new System.Drawing.Size(231, 28);
            this.cmbEIO_IOReadAdres1.TabIndex = 9;
            this.cmbEIO_IOReadAdres1.Visible = false;
            this.cmbEIO_IOReadAdres1.SelectedIndexChanged += new System.EventHandler(this.cmbEIO_IOReadAdres1_SelectedIndexChanged);
            // 
            // txtPassiveValue1LogicRule
            // 
            this.txtPassiveValue1LogicRule.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPassiveValue1LogicRule.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtPassiveValue1LogicRule.Location = new System.Drawing.Point(176, 331);
            this.txtPassiveValue1LogicRule.Margin = new System.Windows.Forms.Padding(4);
            this.txtPassiveValue1LogicRule.Name = "txtPassiveValue1LogicRule";
            this.txtPassiveValue1LogicRule.Size = new System.Drawing.Size(231, 27);
            this.txtPassiveValue1LogicRule.TabIndex = 7;
            this.txtPassiveValue1LogicRule.Text = "00";
            // 
            // lblLogicRulePassiveValue
            // 
            this.lblLogicRulePassiveValue.BackColor = System.Drawing.Color.Transparent;
            this.lblLogicRulePassiveValue.Location = new System.Drawing.Point(9, 336);
            this.lblLogicRulePassiveValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLogicRulePassiveValue.Name = "lblLogicRulePassiveValue";
            this.lblLogicRulePassiveValue.Size = new System.Drawing.Size(152, 36);
            this.lblLogicRulePassiveValue.TabIndex = 138;
            this.lblLogicRulePassiveValue.Tag = "Passive Value";
            this.lblLogicRulePassiveValue.Text = "Passive Value";
            // 
            // txtActiveValue1LogicRule
            // 
            this.txtActiveValue1LogicRule.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtActiveValue1LogicRule.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtActiveValue1LogicRule.Location = new System.Drawing.Point(176, 295);
            this.txtActiveValue1LogicRule.Margin = new System.Windows.Forms.Padding(4);
            this.txtActiveValue1LogicRule.Name = "txtActiveValue1LogicRule";
            this.txtActiveValue1LogicRule.Size = new System.Drawing.Size(231, 27);
            this.txtActiveValue1LogicRule.TabIndex = 6;
            this.txtActiveValue1LogicRule.Text = "01";
            // 
            // lblLogicRuleActiveValue
            // 
            this.lblLogicRuleActiveValue.BackColor = System.Drawing.Color.Transparent;
            this.lblLogicRuleActiveValue.Location = new System.Drawing.Point(9, 302);
            this.lblLogicRuleActiveValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLogicRuleActiveValue.Name = "lblLogicRuleActiveValue";
            this.lblLogicRuleActiveValue.Size = new System.Drawing.Size(160, 34);
            this.lblLogicRuleActiveValue.TabIndex = 136;
            this.lblLogicRuleActiveValue.Tag = "Active Value";
            this.lblLogicRuleActiveValue.Text = "Active Value";
            // 
            // cmbCompValueLogicRule
            // 
            this.cmbCompValueLogicRule.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCompValueLogicRule.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCompValueLogicRule.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cmbCompValueLogicRule.ItemHeight = 20;
            this.cmbCompValueLogicRule.Items.AddRange(new object[] {
            "01",
            "00"});
            this.cmbCompValueLogicRule.Location = new System.Drawing.Point(176, 218);
            this.cmbCompValueLogicRule.Margin = new System.Windows.Forms.Padding(4);
            this.cmbCompValueLogicRule.Name = "cmbCompValueLogicRule";
            this.cmbCompValueLogicRule.Size = new System.Drawing.Size(231, 28);
            this.cmbCompValueLogicRule.TabIndex = 5;
            this.cmbCompValueLogicRule.Visible = false;
            // 
            // cmbConditionLogicRule
            // 
            this.cmbConditionLogicRule.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbConditionLogicRule.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbConditionLogicRule.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cmbConditionLogicRule.ItemHeight = 20;
            this.cmbConditionLogicRule.Location = new System.Drawing.Point(176, 257);
            this.cmbConditionLogicRule.Margin = new System.Windows.Forms.Padding(4);
            this.cmbConditionLogicRule.Name = "cmbConditionLogicRule";
            this.cmbConditionLogicRule.Size = new System.Drawing.Size(231, 28);
            this.cmbConditionLogicRule.TabIndex = 5;
            // 
            // lblLogicRuleLogicComb
            // 
            this.lblLogicRuleLogicComb.BackColor = System.Drawing.Color.Transparent;
            this.lblLogicRuleLogicComb.Location = new System.Drawing.Point(9, 265);
            this.lblLogicRuleLogicComb.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLogicRuleLogicComb.Name = "lblLogicRuleLogicComb";
            this.lblLogicRuleLogicComb.Size = new System.Drawing.Size(152, 41);
            this.lblLogicRuleLogicComb.TabIndex = 135;
            this.lblLogicRuleLogicComb.Tag = "Logic Conditions";
            this.lblLogicRuleLogicComb.Text = "Logic Conditions";
            // 
            // txtCompValueLogicRule
            // 
            this.txtCompValueLogicRule.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCompValueLogicRule.BackColor = System.Drawing.Color.White;
            this.txtCompValueLogicRule.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtCompValueLogicRule.Location = new System.Drawing.Point(176, 219);
            this.txtCompValueLogicRule.Margin = new System.Windows.Forms.Padding(4);
            this.txtCompValueLogicRule.Name = "txtCompValueLogicRule";
            this.txtCompValueLogicRule.Size = new System.Drawing.Size(231, 27);
            this.txtCompValueLogicRule.TabIndex = 4;
            this.txtCompValueLogicRule.Tag = "0";
            // 
            // lblLogicRuleCompareValue
            // 
            this.lblLogicRuleCompareValue.BackColor = System.Drawing.Color.Transparent;
            this.lblLogicRuleCompareValue.Location = new System.Drawing.Point(9, 225);
            this.lblLogicRuleCompareValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLogicRuleCompareValue.Name = "lblLogicRuleCompareValue";
            this.lblLogicRuleCompareValue.Size = new System.Drawing.Size(160, 41);
            this.lblLogicRuleCompareValue.TabIndex = 132;
            this.lblLogicRuleCompareValue.Tag = "Compare Value";
            this.lblLogicRuleCompareValue.Text = "Compare Value";
            // 
            // txtReadAdres1LogicRule
            // 
            this.txtReadAdres1LogicRule.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReadAdres1LogicRule.BackColor = System.Drawing.Color.White;
            this.txtReadAdres1LogicRule.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtReadAdres1LogicRule.Location = new System.Drawing.Point(176, 143);
            this.txtReadAdres1LogicRule.Margin = new System.Windows.Forms.Padding(4);
            this.txtReadAdres1LogicRule.Name = "txtReadAdres1LogicRule";
            this.txtReadAdres1LogicRule.Size = new System.Drawing.Size(231, 27);
            this.txtReadAdres1LogicRule.TabIndex = 3;
            this.txtReadAdres1LogicRule.Tag = "0";
            // 
            // lblLogicRuleFeedBackAddr
            // 
            this.lblLogicRuleFeedBackAddr.BackColor = System.Drawing.Color.Transparent;
            this.lblLogicRuleFeedBackAddr.Location = new System.Drawing.Point(9, 150);
            this.lblLogicRuleFeedBackAddr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLogicRuleFeedBackAddr.Name = "lblLogicRuleFeedBackAddr";
            this.lblLogicRuleFeedBackAddr.Size = new System.Drawing.Size(92, 41);
            this.lblLogicRuleFeedBackAddr.TabIndex = 130;
            this.lblLogicRuleFeedBackAddr.Tag = "FB Adress";
            this.lblLogicRuleFeedBackAddr.Text = "FB Adress";
            // 
            // txtDescriptionLogicRule
            // 
            this.txtDescriptionLogicRule.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescriptionLogicRule.BackColor = System.Drawing.Color.White;
            this.txtDescriptionLogicRule.Location = new System.Drawing.Point(176, 367);
            this.txtDescriptionLogicRule.Margin = new System.Windows.Forms.Padding(4);
            this.txtDescriptionLogicRule.Multiline = true;
            this.txtDescriptionLogicRule.Name = "txtDescriptionLogicRule";
            this.txtDescriptionLogicRule.Size = new System.Drawing.Size(231, 142);
            this.txtDescriptionLogicRule.TabIndex = 8;
            this.txtDescriptionLogicRule.Tag = "0";
            // 
            // lblLogicRuleDescription
            // 
            this.lblLogicRuleDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblLogicRuleDescription.Location = new System.Drawing.Point(9, 372);
            this.lblLogicRuleDescription.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLogicRuleDescription.Name = "lblLogicRuleDescription";
            this.lblLogicRuleDescription.Size = new System.Drawing.Size(152, 41);
            this.lblLogicRuleDescription.TabIndex = 128;
            this.lblLogicRuleDescription.Tag = "Description";
            this.lblLogicRuleDescription.Text = "Description";
            // 
            // gBoxLogicRuleRight
            // 
            this.gBoxLogicRuleRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gBoxLogicRuleRight.Controls.Add(this.dgvLogicRule);
            this.gBoxLogicRuleRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.gBoxLogicRuleRight.Location = new System.Drawing.Point(443, 46);
            this.gBoxLogicRuleRight.Margin = new System.Windows.Forms.Padding(4);
            this.gBoxLogicRuleRight.Name = "gBoxLogicRuleRight";
            this.gBoxLogicRuleRight.Padding = new System.Windows.Forms.Padding(4);
            this.gBoxLogicRuleRight.Size = new System.Drawing.Size(633, 682);
            this.gBoxLogicRuleRight.TabIndex = 127;
            this.gBoxLogicRuleRight.TabStop = false;
            this.gBoxLogicRuleRight.Tag = "List";
            this.gBoxLogicRuleRight.Text = "List";
            // 
            // dgvLogicRule
            // 
            this.dgvLogicRule.AllowUserToAddRows = false;
            this.dgvLogicRule.AllowUserToDeleteRows = false;
            this.dgvLogicRule.AllowUserToOrderColumns = true;
            this.dgvLogicRule.AllowUserToResizeRows = false;
            this.dgvLogicRule.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLogicRule.BackgroundColor = System.Drawing.Color.White;
            this.dgvLogicRule.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvLogicRule.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvLogicRule.ColumnHeadersHeight = 29;
            this.dgvLogicRule.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvLogicRule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLogicRule.EnableHeadersVisualStyles = false;
            this.dgvLogicRule.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvLogicRule.Location = new System.Drawing.Point(4, 21);
            this.dgvLogicRule.Margin = new System.Windows.Forms.Padding(4);
            this.dgvLogicRule.Name = "dgvLogicRule";
            this.dgvLogicRule.ReadOnly = true;
            this.dgvLogicRule.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvLogicRule.RowHeadersVisible = false;
            this.dgvLogicRule.RowHeadersWidth = 51;
            this.dgvLogicRule.RowTemplate.Height = 25;
            this.dgvLogicRule.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLogicRule.Size = new System.Drawing.Size(625, 657);
            this.dgvLogicRule.TabIndex = 0;
            this.dgvLogicRule.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLogicRule_CellClick);
            this.dgvLogicRule.Click += new System.EventHandler(this.dgvLogicRule_Click);
            // 
            // cmbDeviceTypeLogicRule
            // 
            this.cmbDeviceTypeLogicRule.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbDeviceTypeLogicRule.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDeviceTypeLogicRule.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cmbDeviceTypeLogicRule.ItemHeight = 20;
            this.cmbDeviceTypeLogicRule.Location = new System.Drawing.Point(176, 62);
            this.cmbDeviceTypeLogicRule.Margin = new System.Windows.Forms.Padding(4);
            this.cmbDeviceTypeLogicRule.Name = "cmbDeviceTypeLogicRule";
            this.cmbDeviceTypeLogicRule.Size = new System.Drawing.Size(231, 28);
            this.cmbDeviceTypeLogicRule.TabIndex = 1;
            this.cmbDeviceTypeLogicRule.SelectedIndexChanged += new System.EventHandler(this.cmbDeviceTypeLogicRule_SelectedIndexChanged);
            // 
            // lblLogicRuleDeviceType
            // 
            this.lblLogicRuleDeviceType.BackColor = System.Drawing.Color.Transparent;
            this.lblLogicRuleDeviceType.Location = new System.Drawing.Point(9, 69);
            this.lblLogicRuleDeviceType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLogicRuleDeviceType.Name = "lblLogicRuleDeviceType";
            this.lblLogicRuleDeviceType.Size = new System.Drawing.Size(152, 41);
            this.lblLogicRuleDeviceType.TabIndex = 122;
            this.lblLogicRuleDeviceType.Tag = "Devices Type";
            this.lblLogicRuleDeviceType.Text = "Devices Type";
            // 
            // txtNameLogicRule
            // 
            this.txtNameLogicRule.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNameLogicRule.BackColor = System.Drawing.Color.White;
            this.txtNameLogicRule.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtNameLogicRule.Location = new System.Drawing.Point(176, 18);
            this.txtNameLogicRule.Margin = new System.Windows.Forms.Padding(4);
            this.txtNameLogicRule.Name = "txtNameLogicRule";
            this.txtNameLogicRule.Size = new System.Drawing.Size(231, 27);
            this.txtNameLogicRule.TabIndex = 0;
            this.txtNameLogicRule.Tag = "0";
            // 
            // lblLogicRuleName
            // 
            this.lblLogicRuleName.BackColor = System.Drawing.Color.Transparent;
            this.lblLogicRuleName.Location = new System.Drawing.Point(11, 22);
            this.lblLogicRuleName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLogicRuleName.Name = "lblLogicRuleName";
            this.lblLogicRuleName.Size = new System.Drawing.Size(151, 41);
            this.lblLogicRuleName.TabIndex = 119;
            this.lblLogicRuleName.Tag = "Name";
            this.lblLogicRuleName.Text = "Name";
            // 
            // bndngNavLogicRule
            // 
            this.bndngNavLogicRule.AddNewItem = null;
            this.bndngNavLogicRule.BackColor = System.Drawing.Color.Transparent;
            this.bndngNavLogicRule.CountItem = null;
            this.bndngNavLogicRule.DeleteItem = null;
            this.bndngNavLogicRule.Dock = System.Windows.Forms.DockStyle.None;
            this.bndngNavLogicRule.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bndngNavLogicRule.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.bndngNavLogicRule.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSBack,
            this.btnNewLogicRule,
            this.toolStripSeparator48,
            this.btnSaveLogicRule,
            this.toolStripSeparator49,
            this.btnDeleteLogicRule});
            this.bndngNavLogicRule.Location = new System.Drawing.Point(4, 4);
            this.bndngNavLogicRule.MoveFirstItem = null;
            this.bndngNavLogicRule.MoveLastItem = null;
            this.bndngNavLogicRule.MoveNextItem = null;
            this.bndngNavLogicRule.MovePreviousItem = null;
            this.bndngNavLogicRule.Name = "bndngNavLogicRule";
            this.bndngNavLogicRule.PositionItem = null;
            this.bndngNavLogicRule.Size = new System.Drawing.Size(425, 31);
            this.bndngNavLogicRule.TabIndex = 116;
            this.bndngNavLogicRule.Text = "bindingNavigator18";
            // 
            // btnSBack
            // 
            this.btnSBack.BackColor = System.Drawing.Color.Transparent;
            this.btnSBack.Image = global::PanelConfigurator.Properties.Resources._00000Back;
            this.btnSBack.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSBack.Name = "btnSBack";
            this.btnSBack.Size = new System.Drawing.Size(107, 28);
            this.btnSBack.Tag = "Back [ESC]";
            this.btnSBack.Text = "Back [ESC]";
            this.btnSBack.ToolTipText = "Back [ESC]";
            this.btnSBack.Click += new System.EventHandler(this.btnSBack_Click);
            // 
            // btnNewLogicRule
            // 
            this.btnNewLogicRule.BackColor = System.Drawing.Color.Transparent;
            this.btnNewLogicRule.Image = global::PanelConfigurator.Properties.Resources._00000Add;
            this.btnNewLogicRule.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnNewLogicRule.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewLogicRule.Name = "btnNewLogicRule";
            this.btnNewLogicRule.Size = new System.Drawing.Size(96, 28);
            this.btnNewLogicRule.Tag = "New [F5]";
            this.btnNewLogicRule.Text = "New [F5]";
            this.btnNewLogicRule.ToolTipText = "Add New";
            this.btnNewLogicRule.Click += new System.EventHandler(this.btnNewLogicRule_Click);
            // 
            // toolStripSeparator48
            // 
            this.toolStripSeparator48.BackColor = System.Drawing.Color.Transparent;
            this.toolStripSeparator48.Name = "toolStripSeparator48";
            this.toolStripSeparator48.Size = new System.Drawing.Size(6, 31);
            // 
            // btnSaveLogicRule
            // 
            this.btnSaveLogicRule.BackColor = System.Drawing.Color.Transparent;
            this.btnSaveLogicRule.Image = global::PanelConfigurator.Properties.Resources._0000SAve;
            this.btnSaveLogicRule.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSaveLogicRule.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveLogicRule.Name = "btnSaveLogicRule";
            this.btnSaveLogicRule.Size = new System.Drawing.Size(97, 28);
            this.btnSaveLogicRule.Tag = "Save [F2]";
            this.btnSaveLogicRule.Text = "Save [F2]";
            this.btnSaveLogicRule.ToolTipText = "Save";
            this.btnSaveLogicRule.Click += new System.EventHandler(this.btnSaveLogicRule_Click);
            // 
            // toolStripSeparator49
            // 
            this.toolStripSeparator49.BackColor = System.Drawing.Color.Transparent;
            this.toolStripSeparator49.Name = "toolStripSeparator49";
            this.toolStripSeparator49.Size = new System.Drawing.Size(6, 31);
            // 
            // btnDeleteLogicRule
            // 
            this.btnDeleteLogicRule.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteLogicRule.Image = global::PanelConfigurator.Properties.Resources._00001delete;
            this.btnDeleteLogicRule.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeleteLogicRule.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDeleteLogicRule.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteLogicRule.Name = "btnDeleteLogicRule";
            this.btnDeleteLogicRule.Size = new System.Drawing.Size(110, 28);
            this.btnDeleteLogicRule.Tag = "Delete [F8]";
            this.btnDeleteLogicRule.Text = "Delete [F8]";
            this.btnDeleteLogicRule.ToolTipText = "Delete";
            this.btnDeleteLogicRule.Click += new System.EventHandler(this.btnDeleteLogicRule_Click);
            #endregion

            #region tab page Logic Combination
            // 
            // tabLogicCombination
            // 
            this.tabLogicCombination.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabLogicCombination.Controls.Add(this.pnlLogicComb);
            this.tabLogicCombination.Controls.Add(this.flowLayoutPanel2);
            this.tabLogicCombination.Controls.Add(this.bndngNavLogicComb);
            this.tabLogicCombination.Location = new System.Drawing.Point(4, 29);
            this.tabLogicCombination.Margin = new System.Windows.Forms.Padding(4);
            this.tabLogicCombination.Name = "tabLogicCombination";
            this.tabLogicCombination.Padding = new System.Windows.Forms.Padding(4);
            this.tabLogicCombination.Size = new System.Drawing.Size(1095, 784);
            this.tabLogicCombination.TabIndex = 1;
            this.tabLogicCombination.Tag = "Logic Combinations";
            this.tabLogicCombination.Text = "Logic Combinations";
            // 
            // pnlLogicComb
            // 
            this.pnlLogicComb.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlLogicComb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLogicComb.Controls.Add(this.panel1);
            this.pnlLogicComb.Controls.Add(this.txtViewOrderLogicComb);
            this.pnlLogicComb.Controls.Add(this.lblLogicCombViewOrder);
            this.pnlLogicComb.Controls.Add(this.cmbRule2);
            this.pnlLogicComb.Controls.Add(this.lblLogicCombRule2);
            this.pnlLogicComb.Controls.Add(this.groupLineLogicComb);
            this.pnlLogicComb.Controls.Add(this.cmbLogicCombinationCondition);
            this.pnlLogicComb.Controls.Add(this.lblLogicCombConditions);
            this.pnlLogicComb.Controls.Add(this.txtDescLogicComb);
            this.pnlLogicComb.Controls.Add(this.lblLogicCombDescription);
            this.pnlLogicComb.Controls.Add(this.gBoxLogicCombRight);
            this.pnlLogicComb.Controls.Add(this.cmbRule1);
            this.pnlLogicComb.Controls.Add(this.lblLogicCombRule1);
            this.pnlLogicComb.Controls.Add(this.txtNameLogicComb);
            this.pnlLogicComb.Controls.Add(this.lblLogicCombName);
            this.pnlLogicComb.Location = new System.Drawing.Point(3, 46);
            this.pnlLogicComb.Margin = new System.Windows.Forms.Padding(4);
            this.pnlLogicComb.Name = "pnlLogicComb";
            this.pnlLogicComb.Size = new System.Drawing.Size(1083, 734);
            this.pnlLogicComb.TabIndex = 119;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.DimGray;
            this.panel1.Location = new System.Drawing.Point(425, 7);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1, 720);
            this.panel1.TabIndex = 1121;
            // 
            // txtViewOrderLogicComb
            // 
            this.txtViewOrderLogicComb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtViewOrderLogicComb.BackColor = System.Drawing.Color.White;
            this.txtViewOrderLogicComb.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtViewOrderLogicComb.Location = new System.Drawing.Point(176, 62);
            this.txtViewOrderLogicComb.Margin = new System.Windows.Forms.Padding(4);
            this.txtViewOrderLogicComb.Name = "txtViewOrderLogicComb";
            this.txtViewOrderLogicComb.Size = new System.Drawing.Size(232, 27);
            this.txtViewOrderLogicComb.TabIndex = 1;
            this.txtViewOrderLogicComb.Tag = "0";
            // 
            // lblLogicCombViewOrder
            // 
            this.lblLogicCombViewOrder.BackColor = System.Drawing.Color.Transparent;
            this.lblLogicCombViewOrder.Location = new System.Drawing.Point(16, 65);
            this.lblLogicCombViewOrder.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLogicCombViewOrder.Name = "lblLogicCombViewOrder";
            this.lblLogicCombViewOrder.Size = new System.Drawing.Size(152, 43);
            this.lblLogicCombViewOrder.TabIndex = 139;
            this.lblLogicCombViewOrder.Tag = "View Order";
            this.lblLogicCombViewOrder.Text = "View Order";
            // 
            // cmbRule2
            // 
            this.cmbRule2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbRule2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRule2.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cmbRule2.ItemHeight = 20;
            this.cmbRule2.Location = new System.Drawing.Point(176, 356);
            this.cmbRule2.Margin = new System.Windows.Forms.Padding(4);
            this.cmbRule2.Name = "cmbRule2";
            this.cmbRule2.Size = new System.Drawing.Size(232, 28);
            this.cmbRule2.TabIndex = 5;
            // 
            // lblLogicCombRule2
            // 
            this.lblLogicCombRule2.BackColor = System.Drawing.Color.Transparent;
            this.lblLogicCombRule2.Location = new System.Drawing.Point(16, 357);
            this.lblLogicCombRule2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLogicCombRule2.Name = "lblLogicCombRule2";
            this.lblLogicCombRule2.Size = new System.Drawing.Size(152, 41);
            this.lblLogicCombRule2.TabIndex = 138;
            this.lblLogicCombRule2.Tag = "Rule 2";
            this.lblLogicCombRule2.Text = "Rule 2";
            // 
            // groupLineLogicComb
            // 
            this.groupLineLogicComb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupLineLogicComb.BackColor = System.Drawing.Color.Transparent;
            this.groupLineLogicComb.Location = new System.Drawing.Point(21, 256);
            this.groupLineLogicComb.Margin = new System.Windows.Forms.Padding(4);
            this.groupLineLogicComb.Name = "groupLineLogicComb";
            this.groupLineLogicComb.Size = new System.Drawing.Size(388, 17);
            this.groupLineLogicComb.TabIndex = 136;
            this.groupLineLogicComb.Text = "Combination";
            this.groupLineLogicComb.TextLeftMargin = 5;
            // 
            // cmbLogicCombinationCondition
            // 
            this.cmbLogicCombinationCondition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbLogicCombinationCondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLogicCombinationCondition.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cmbLogicCombinationCondition.ItemHeight = 20;
            this.cmbLogicCombinationCondition.Location = new System.Drawing.Point(176, 318);
            this.cmbLogicCombinationCondition.Margin = new System.Windows.Forms.Padding(4);
            this.cmbLogicCombinationCondition.Name = "cmbLogicCombinationCondition";
            this.cmbLogicCombinationCondition.Size = new System.Drawing.Size(232, 28);
            this.cmbLogicCombinationCondition.TabIndex = 4;
            // 
            // lblLogicCombConditions
            // 
            this.lblLogicCombConditions.BackColor = System.Drawing.Color.Transparent;
            this.lblLogicCombConditions.Location = new System.Drawing.Point(16, 319);
            this.lblLogicCombConditions.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLogicCombConditions.Name = "lblLogicCombConditions";
            this.lblLogicCombConditions.Size = new System.Drawing.Size(152, 30);
            this.lblLogicCombConditions.TabIndex = 135;
            this.lblLogicCombConditions.Tag = "Conditions";
            this.lblLogicCombConditions.Text = "Conditions";
            // 
            // txtDescLogicComb
            // 
            this.txtDescLogicComb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescLogicComb.BackColor = System.Drawing.Color.White;
            this.txtDescLogicComb.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtDescLogicComb.Location = new System.Drawing.Point(176, 106);
            this.txtDescLogicComb.Margin = new System.Windows.Forms.Padding(4);
            this.txtDescLogicComb.Multiline = true;
            this.txtDescLogicComb.Name = "txtDescLogicComb";
            this.txtDescLogicComb.Size = new System.Drawing.Size(232, 142);
            this.txtDescLogicComb.TabIndex = 2;
            this.txtDescLogicComb.Tag = "0";
            // 
            // lblLogicCombDescription
            // 
            this.lblLogicCombDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblLogicCombDescription.Location = new System.Drawing.Point(16, 108);
            this.lblLogicCombDescription.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLogicCombDescription.Name = "lblLogicCombDescription";
            this.lblLogicCombDescription.Size = new System.Drawing.Size(152, 54);
            this.lblLogicCombDescription.TabIndex = 128;
            this.lblLogicCombDescription.Tag = "Description";
            this.lblLogicCombDescription.Text = "Description";
            // 
            // gBoxLogicCombRight
            // 
            this.gBoxLogicCombRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gBoxLogicCombRight.Controls.Add(this.dgvLogicCombination);
            this.gBoxLogicCombRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.gBoxLogicCombRight.Location = new System.Drawing.Point(444, 11);
            this.gBoxLogicCombRight.Margin = new System.Windows.Forms.Padding(4);
            this.gBoxLogicCombRight.Name = "gBoxLogicCombRight";
            this.gBoxLogicCombRight.Padding = new System.Windows.Forms.Padding(4);
            this.gBoxLogicCombRight.Size = new System.Drawing.Size(633, 706);
            this.gBoxLogicCombRight.TabIndex = 127;
            this.gBoxLogicCombRight.TabStop = false;
            this.gBoxLogicCombRight.Tag = "List";
            this.gBoxLogicCombRight.Text = "List";
            // 
            // dgvLogicCombination
            // 
            this.dgvLogicCombination.AllowUserToAddRows = false;
            this.dgvLogicCombination.AllowUserToDeleteRows = false;
            this.dgvLogicCombination.AllowUserToOrderColumns = true;
            this.dgvLogicCombination.AllowUserToResizeRows = false;
            this.dgvLogicCombination.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLogicCombination.BackgroundColor = System.Drawing.Color.White;
            this.dgvLogicCombination.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvLogicCombination.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvLogicCombination.ColumnHeadersHeight = 29;
            this.dgvLogicCombination.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvLogicCombination.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLogicCombination.EnableHeadersVisualStyles = false;
            this.dgvLogicCombination.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvLogicCombination.Location = new System.Drawing.Point(4, 21);
            this.dgvLogicCombination.Margin = new System.Windows.Forms.Padding(4);
            this.dgvLogicCombination.Name = "dgvLogicCombination";
            this.dgvLogicCombination.ReadOnly = true;
            this.dgvLogicCombination.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvLogicCombination.RowHeadersVisible = false;
            this.dgvLogicCombination.RowHeadersWidth = 51;
            this.dgvLogicCombination.RowTemplate.Height = 25;
            this.dgvLogicCombination.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLogicCombination.Size = new System.Drawing.Size(625, 681);
            this.dgvLogicCombination.TabIndex = 0;
            this.dgvLogicCombination.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLogicCombination_CellClick);
            // 
            // cmbRule1
            // 
            this.cmbRule1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbRule1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRule1.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cmbRule1.ItemHeight = 20;
            this.cmbRule1.Location = new System.Drawing.Point(176, 279);
            this.cmbRule1.Margin = new System.Windows.Forms.Padding(4);
            this.cmbRule1.Name = "cmbRule1";
            this.cmbRule1.Size = new System.Drawing.Size(232, 28);
            this.cmbRule1.TabIndex = 3;
            // 
            // lblLogicCombRule1
            // 
            this.lblLogicCombRule1.BackColor = System.Drawing.Color.Transparent;
            this.lblLogicCombRule1.Location = new System.Drawing.Point(16, 281);
            this.lblLogicCombRule1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLogicCombRule1.Name = "lblLogicCombRule1";
            this.lblLogicCombRule1.Size = new System.Drawing.Size(152, 38);
            this.lblLogicCombRule1.TabIndex = 122;
            this.lblLogicCombRule1.Tag = "Rule 1";
            this.lblLogicCombRule1.Text = "Rule 1";
            // 
            // txtNameLogicComb
            // 
            this.txtNameLogicComb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNameLogicComb.BackColor = System.Drawing.Color.White;
            this.txtNameLogicComb.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtNameLogicComb.Location = new System.Drawing.Point(176, 21);
            this.txtNameLogicComb.Margin = new System.Windows.Forms.Padding(4);
            this.txtNameLogicComb.Name = "txtNameLogicComb";
            this.txtNameLogicComb.Size = new System.Drawing.Size(232, 27);
            this.txtNameLogicComb.TabIndex = 0;
            this.txtNameLogicComb.Tag = "0";
            // 
            // lblLogicCombName
            // 
            this.lblLogicCombName.BackColor = System.Drawing.Color.Transparent;
            this.lblLogicCombName.Location = new System.Drawing.Point(16, 27);
            this.lblLogicCombName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLogicCombName.Name = "lblLogicCombName";
            this.lblLogicCombName.Size = new System.Drawing.Size(152, 38);
            this.lblLogicCombName.TabIndex = 119;
            this.lblLogicCombName.Tag = "Name";
            this.lblLogicCombName.Text = "Name";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel2.Controls.Add(this.bindingNavigator2);
            this.flowLayoutPanel2.Controls.Add(this.chkAllLogicCombination);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(505, 7);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(364, 37);
            this.flowLayoutPanel2.TabIndex = 1120;
            // 
            // bindingNavigator2
            // 
            this.bindingNavigator2.AddNewItem = null;
            this.bindingNavigator2.CountItem = null;
            this.bindingNavigator2.DeleteItem = null;
            this.bindingNavigator2.Dock = System.Windows.Forms.DockStyle.None;
            this.bindingNavigator2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bindingNavigator2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.bindingNavigator2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDeleteAllLogicCombination,
            this.toolStripSeparator1});
            this.bindingNavigator2.Location = new System.Drawing.Point(0, 0);
            this.bindingNavigator2.MoveFirstItem = null;
            this.bindingNavigator2.MoveLastItem = null;
            this.bindingNavigator2.MoveNextItem = null;
            this.bindingNavigator2.MovePreviousItem = null;
            this.bindingNavigator2.Name = "bindingNavigator2";
            this.bindingNavigator2.PositionItem = null;
            this.bindingNavigator2.Size = new System.Drawing.Size(9, 25);
            this.bindingNavigator2.TabIndex = 1003;
            this.bindingNavigator2.Text = "bindingNavigator2";
            // 
            // btnDeleteAllLogicCombination
            // 
            this.btnDeleteAllLogicCombination.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteAllLogicCombination.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnDeleteAllLogicCombination.Image = global::PanelConfigurator.Properties.Resources._0000deleteSelected;
            this.btnDeleteAllLogicCombination.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDeleteAllLogicCombination.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteAllLogicCombination.Name = "btnDeleteAllLogicCombination";
            this.btnDeleteAllLogicCombination.Size = new System.Drawing.Size(139, 28);
            this.btnDeleteAllLogicCombination.Tag = "Delete Selected";
            this.btnDeleteAllLogicCombination.Text = "Delete Selected";
            this.btnDeleteAllLogicCombination.ToolTipText = "Delete Selected";
            this.btnDeleteAllLogicCombination.Visible = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // chkAllLogicCombination
            // 
            this.chkAllLogicCombination.AutoSize = true;
            this.chkAllLogicCombination.BackColor = System.Drawing.Color.Transparent;
            this.chkAllLogicCombination.Location = new System.Drawing.Point(20, 10);
            this.chkAllLogicCombination.Margin = new System.Windows.Forms.Padding(11, 10, 11, 10);
            this.chkAllLogicCombination.Name = "chkAllLogicCombination";
            this.chkAllLogicCombination.Size = new System.Drawing.Size(98, 21);
            this.chkAllLogicCombination.TabIndex = 1002;
            this.chkAllLogicCombination.Text = "Select ALL";
            this.chkAllLogicCombination.UseVisualStyleBackColor = false;
            this.chkAllLogicCombination.Visible = false;
            this.chkAllLogicCombination.CheckedChanged += new System.EventHandler(this.chkAllLogicCombination_CheckedChanged);
            // 
            // bndngNavLogicComb
            // 
            this.bndngNavLogicComb.AddNewItem = null;
            this.bndngNavLogicComb.BackColor = System.Drawing.Color.Transparent;
            this.bndngNavLogicComb.CountItem = null;
            this.bndngNavLogicComb.DeleteItem = null;
            this.bndngNavLogicComb.Dock = System.Windows.Forms.DockStyle.None;
            this.bndngNavLogicComb.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bndngNavLogicComb.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.bndngNavLogicComb.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNewLogicComp,
            this.toolStripSeparator50,
            this.btnSaveLogicComp,
            this.toolStripSeparator51,
            this.btnDeleteLogicComp});
            this.bndngNavLogicComb.Location = new System.Drawing.Point(4, 4);
            this.bndngNavLogicComb.MoveFirstItem = null;
            this.bndngNavLogicComb.MoveLastItem = null;
            this.bndngNavLogicComb.MoveNextItem = null;
            this.bndngNavLogicComb.MovePreviousItem = null;
            this.bndngNavLogicComb.Name = "bndngNavLogicComb";
            this.bndngNavLogicComb.PositionItem = null;
            this.bndngNavLogicComb.Size = new System.Drawing.Size(318, 31);
            this.bndngNavLogicComb.TabIndex = 118;
            this.bndngNavLogicComb.Text = "bindingNavigator19";
            // 
            // btnNewLogicComp
            // 
            this.btnNewLogicComp.Image = global::PanelConfigurator.Properties.Resources._00000Add;
            this.btnNewLogicComp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnNewLogicComp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewLogicComp.Name = "btnNewLogicComp";
            this.btnNewLogicComp.Size = new System.Drawing.Size(96, 28);
            this.btnNewLogicComp.Tag = "New [F5]";
            this.btnNewLogicComp.Text = "New [F5]";
            this.btnNewLogicComp.ToolTipText = "Add New";
            this.btnNewLogicComp.Click += new System.EventHandler(this.btnNewLogicComp_Click);
            // 
            // toolStripSeparator50
            // 
            this.toolStripSeparator50.Name = "toolStripSeparator50";
            this.toolStripSeparator50.Size = new System.Drawing.Size(6, 31);
            // 
            // btnSaveLogicComp
            // 
            this.btnSaveLogicComp.Image = global::PanelConfigurator.Properties.Resources._0000SAve;
            this.btnSaveLogicComp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSaveLogicComp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveLogicComp.Name = "btnSaveLogicComp";
            this.btnSaveLogicComp.Size = new System.Drawing.Size(97, 28);
            this.btnSaveLogicComp.Tag = "Save [F2]";
            this.btnSaveLogicComp.Text = "Save [F2]";
            this.btnSaveLogicComp.ToolTipText = "Save";
            this.btnSaveLogicComp.Click += new System.EventHandler(this.btnSaveLogicComp_Click);
            // 
            // toolStripSeparator51
            // 
            this.toolStripSeparator51.Name = "toolStripSeparator51";
            this.toolStripSeparator51.Size = new System.Drawing.Size(6, 31);
            // 
            // btnDeleteLogicComp
            // 
            this.btnDeleteLogicComp.Image = global::PanelConfigurator.Properties.Resources._00001delete;
            this.btnDeleteLogicComp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDeleteLogicComp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteLogicComp.Name = "btnDeleteLogicComp";
            this.btnDeleteLogicComp.Size = new System.Drawing.Size(110, 28);
            this.btnDeleteLogicComp.Tag = "Delete [F8]";
            this.btnDeleteLogicComp.Text = "Delete [F8]";
            this.btnDeleteLogicComp.ToolTipText = "Delete";
            this.btnDeleteLogicComp.Click += new System.EventHandler(this.btnDeleteLogicComp_Click);
            #endregion

            #region tab page Logic Actions
            // 
            // tabLogicActions
            // 
            this.tabLogicActions.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabLogicActions.Controls.Add(this.pnlLogicActions);
            this.tabLogicActions.Controls.Add(this.bndngNavLogicAction);
            this.tabLogicActions.Location = new System.Drawing.Point(4, 29);
            this.tabLogicActions.Margin = new System.Windows.Forms.Padding(4);
            this.tabLogicActions.Name = "tabLogicActions";
            this.tabLogicActions.Size = new System.Drawing.Size(1095, 784);
            this.tabLogicActions.TabIndex = 2;
            this.tabLogicActions.Tag = "Logic Actions";
            this.tabLogicActions.Text = "Logic Actions";
            // 
            // pnlLogicActions
            // 
            this.pnlLogicActions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlLogicActions.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlLogicActions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLogicActions.Controls.Add(this.panel2);
            this.pnlLogicActions.Controls.Add(this.flowLayoutPanel3);
            this.pnlLogicActions.Controls.Add(this.pnlLogicActionEMail);
            this.pnlLogicActions.Controls.Add(this.pnlLogicActionEIO);
            this.pnlLogicActions.Controls.Add(this.gBoxLogicActionRight);
            this.pnlLogicActions.Controls.Add(this.cmbIOSetAdres1);
            this.pnlLogicActions.Controls.Add(this.txtPassiveValue1LogicAction);
            this.pnlLogicActions.Controls.Add(this.lblLogicActionPassValue);
            this.pnlLogicActions.Controls.Add(this.txtActiveValue1LogicAction);
            this.pnlLogicActions.Controls.Add(this.lblLogicActionActiveValue);
            this.pnlLogicActions.Controls.Add(this.cmbLogicCombLogicAction);
            this.pnlLogicActions.Controls.Add(this.lblLogicActionLogicComb);
            this.pnlLogicActions.Controls.Add(this.txtValueLogicAction);
            this.pnlLogicActions.Controls.Add(this.lblLogicActionValue);
            this.pnlLogicActions.Controls.Add(this.txtReadAdress2LogicAction);
            this.pnlLogicActions.Controls.Add(this.lblLogicActionReadAddr2);
            this.pnlLogicActions.Controls.Add(this.txtSetAdress2LogicAction);
            this.pnlLogicActions.Controls.Add(this.lblLogicActionSetAddr2);
            this.pnlLogicActions.Controls.Add(this.txtReadAdress1LogicAction);
            this.pnlLogicActions.Controls.Add(this.lblLogicActionRAddr1);
            this.pnlLogicActions.Controls.Add(this.txtViewOrderLogicAction);
            this.pnlLogicActions.Controls.Add(this.lblLogicActionOrder);
            this.pnlLogicActions.Controls.Add(this.cmbOutputTypeLogicAction);
            this.pnlLogicActions.Controls.Add(this.lblLogicActionOutputType);
            this.pnlLogicActions.Controls.Add(this.txtSetAdress1LogicAction);
            this.pnlLogicActions.Controls.Add(this.lblLogicActionSetAddr1);
            this.pnlLogicActions.Controls.Add(this.txtDescriptionLogicAction);
            this.pnlLogicActions.Controls.Add(this.lblLogicActionDecrip);
            this.pnlLogicActions.Controls.Add(this.cmbDeviceTypeLogicAction);
            this.pnlLogicActions.Controls.Add(this.lblLogicActionDeviceType);
            this.pnlLogicActions.Controls.Add(this.txtNameLogicAction);
            this.pnlLogicActions.Controls.Add(this.lblLogicActionName);
            this.pnlLogicActions.Location = new System.Drawing.Point(3, 42);
            this.pnlLogicActions.Margin = new System.Windows.Forms.Padding(4);
            this.pnlLogicActions.Name = "pnlLogicActions";
            this.pnlLogicActions.Size = new System.Drawing.Size(1083, 739);
            this.pnlLogicActions.TabIndex = 119;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.DimGray;
            this.panel2.Location = new System.Drawing.Point(429, 7);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1, 725);
            this.panel2.TabIndex = 1121;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel3.Controls.Add(this.bindingNavigator3);
            this.flowLayoutPanel3.Controls.Add(this.chkAllLogicAction);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(441, 11);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(615, 37);
            this.flowLayoutPanel3.TabIndex = 1120;
            // 
            // bindingNavigator3
            // 
            this.bindingNavigator3.AddNewItem = null;
            this.bindingNavigator3.CountItem = null;
            this.bindingNavigator3.DeleteItem = null;
            this.bindingNavigator3.Dock = System.Windows.Forms.DockStyle.None;
            this.bindingNavigator3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bindingNavigator3.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.bindingNavigator3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDeleteAllLogicAction,
            this.toolStripSeparator2});
            this.bindingNavigator3.Location = new System.Drawing.Point(0, 0);
            this.bindingNavigator3.MoveFirstItem = null;
            this.bindingNavigator3.MoveLastItem = null;
            this.bindingNavigator3.MoveNextItem = null;
            this.bindingNavigator3.MovePreviousItem = null;
            this.bindingNavigator3.Name = "bindingNavigator3";
            this.bindingNavigator3.PositionItem = null;
            this.bindingNavigator3.Size = new System.Drawing.Size(148, 31);
            this.bindingNavigator3.TabIndex = 1003;
            this.bindingNavigator3.Text = "bindingNavigator3";
            // 
            // btnDeleteAllLogicAction
            // 
            this.btnDeleteAllLogicAction.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnDeleteAllLogicAction.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnDeleteAllLogicAction.Image = global::PanelConfigurator.Properties.Resources._0000deleteSelected;
            this.btnDeleteAllLogicAction.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDeleteAllLogicAction.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteAllLogicAction.Name = "btnDeleteAllLogicAction";
            this.btnDeleteAllLogicAction.Size = new System.Drawing.Size(139, 28);
            this.btnDeleteAllLogicAction.Tag = "Delete Selected";
            this.btnDeleteAllLogicAction.Text = "Delete Selected";
            this.btnDeleteAllLogicAction.ToolTipText = "Delete Selected";
            this.btnDeleteAllLogicAction.Click += new System.EventHandler(this.btnDeleteAllLogicAction_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 31);
            // 
            // chkAllLogicAction
            // 
            this.chkAllLogicAction.AutoSize = true;
            this.chkAllLogicAction.Location = new System.Drawing.Point(159, 10);
            this.chkAllLogicAction.Margin = new System.Windows.Forms.Padding(11, 10, 11, 10);
            this.chkAllLogicAction.Name = "chkAllLogicAction";
            this.chkAllLogicAction.Size = new System.Drawing.Size(98, 21);
            this.chkAllLogicAction.TabIndex = 1002;
            this.chkAllLogicAction.Text = "Select ALL";
            this.chkAllLogicAction.UseVisualStyleBackColor = true;
            this.chkAllLogicAction.Click += new System.EventHandler(this.chkAllLogicAction_CheckedChanged);
            #endregion

            #region pnlLogicActionEmail
            // 
            // pnlLogicActionEMail
            // 
            this.pnlLogicActionEMail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlLogicActionEMail.Controls.Add(this.txtLogicActionEMailReceivers);
            this.pnlLogicActionEMail.Controls.Add(this.lblLogicActionEMailReceivers);
            this.pnlLogicActionEMail.Controls.Add(this.txtLogicActionEMailMEssage);
            this.pnlLogicActionEMail.Controls.Add(this.lblLogicActionEmailMess);
            this.pnlLogicActionEMail.Controls.Add(this.txtLogicActionEMailSubject);
            this.pnlLogicActionEMail.Controls.Add(this.lblLogicActionEmailSubject);
            this.pnlLogicActionEMail.Controls.Add(this.cmbLogicActionEMailType);
            this.pnlLogicActionEMail.Controls.Add(this.lblLogicActionEmailType);
            this.pnlLogicActionEMail.Controls.Add(this.cmbLogicActionEMail);
            this.pnlLogicActionEMail.Controls.Add(this.lblLogicActionEMail);
            this.pnlLogicActionEMail.Location = new System.Drawing.Point(4, 187);
            this.pnlLogicActionEMail.Margin = new System.Windows.Forms.Padding(4);
            this.pnlLogicActionEMail.Name = "pnlLogicActionEMail";
            this.pnlLogicActionEMail.Size = new System.Drawing.Size(411, 190);
            this.pnlLogicActionEMail.TabIndex = 150;
            // 
            // txtLogicActionEMailReceivers
            // 
            this.txtLogicActionEMailReceivers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLogicActionEMailReceivers.BackColor = System.Drawing.Color.White;
            this.txtLogicActionEMailReceivers.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtLogicActionEMailReceivers.Location = new System.Drawing.Point(211, 156);
            this.txtLogicActionEMailReceivers.Margin = new System.Windows.Forms.Padding(4);
            this.txtLogicActionEMailReceivers.Name = "txtLogicActionEMailReceivers";
            this.txtLogicActionEMailReceivers.Size = new System.Drawing.Size(195, 27);
            this.txtLogicActionEMailReceivers.TabIndex = 4;
            this.txtLogicActionEMailReceivers.Tag = "0";
            // 
            // lblLogicActionEMailReceivers
            // 
            this.lblLogicActionEMailReceivers.BackColor = System.Drawing.Color.Transparent;
            this.lblLogicActionEMailReceivers.Location = new System.Drawing.Point(12, 159);
            this.lblLogicActionEMailReceivers.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLogicActionEMailReceivers.Name = "lblLogicActionEMailReceivers";
            this.lblLogicActionEMailReceivers.Size = new System.Drawing.Size(191, 31);
            this.lblLogicActionEMailReceivers.TabIndex = 156;
            this.lblLogicActionEMailReceivers.Tag = "EMail Receivers";
            this.lblLogicActionEMailReceivers.Text = "EMail Receivers";
            // 
            // txtLogicActionEMailMEssage
            // 
            this.txtLogicActionEMailMEssage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLogicActionEMailMEssage.BackColor = System.Drawing.Color.White;
            this.txtLogicActionEMailMEssage.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtLogicActionEMailMEssage.Location = new System.Drawing.Point(211, 118);
            this.txtLogicActionEMailMEssage.Margin = new System.Windows.Forms.Padding(4);
            this.txtLogicActionEMailMEssage.Name = "txtLogicActionEMailMEssage";
            this.txtLogicActionEMailMEssage.Size = new System.Drawing.Size(195, 27);
            this.txtLogicActionEMailMEssage.TabIndex = 3;
            this.txtLogicActionEMailMEssage.Tag = "0";
            // 
            // lblLogicActionEmailMess
            // 
            this.lblLogicActionEmailMess.BackColor = System.Drawing.Color.Transparent;
            this.lblLogicActionEmailMess.Location = new System.Drawing.Point(12, 121);
            this.lblLogicActionEmailMess.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLogicActionEmailMess.Name = "lblLogicActionEmailMess";
            this.lblLogicActionEmailMess.Size = new System.Drawing.Size(184, 32);
            this.lblLogicActionEmailMess.TabIndex = 154;
            this.lblLogicActionEmailMess.Tag = "EMail Message";
            this.lblLogicActionEmailMess.Text = "EMail Message";
            // 
            // txtLogicActionEMailSubject
            // 
            this.txtLogicActionEMailSubject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLogicActionEMailSubject.BackColor = System.Drawing.Color.White;
            this.txtLogicActionEMailSubject.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtLogicActionEMailSubject.Location = new System.Drawing.Point(211, 80);
            this.txtLogicActionEMailSubject.Margin = new System.Windows.Forms.Padding(4);
            this.txtLogicActionEMailSubject.Name = "txtLogicActionEMailSubject";
            this.txtLogicActionEMailSubject.Size = new System.Drawing.Size(195, 27);
            this.txtLogicActionEMailSubject.TabIndex = 2;
            this.txtLogicActionEMailSubject.Tag = "0";
            // 
            // lblLogicActionEmailSubject
            // 
            this.lblLogicActionEmailSubject.BackColor = System.Drawing.Color.Transparent;
            this.lblLogicActionEmailSubject.Location = new System.Drawing.Point(12, 82);
            this.lblLogicActionEmailSubject.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLogicActionEmailSubject.Name = "lblLogicActionEmailSubject";
            this.lblLogicActionEmailSubject.Size = new System.Drawing.Size(191, 33);
            this.lblLogicActionEmailSubject.TabIndex = 152;
            this.lblLogicActionEmailSubject.Tag = "EMail Subject";
            this.lblLogicActionEmailSubject.Text = "EMail Subject";
            // 
            // cmbLogicActionEMailType
            // 
            this.cmbLogicActionEMailType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbLogicActionEMailType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLogicActionEMailType.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cmbLogicActionEMailType.ItemHeight = 20;
            this.cmbLogicActionEMailType.Location = new System.Drawing.Point(211, 42);
            this.cmbLogicActionEMailType.Margin = new System.Windows.Forms.Padding(4);
            this.cmbLogicActionEMailType.Name = "cmbLogicActionEMailType";
            this.cmbLogicActionEMailType.Size = new System.Drawing.Size(195, 28);
            this.cmbLogicActionEMailType.TabIndex = 1;
            this.cmbLogicActionEMailType.SelectedIndexChanged += new System.EventHandler(this.cmbLogicActionEMailType_SelectedIndexChanged);
            // 
            // lblLogicActionEmailType
            // 
            this.lblLogicActionEmailType.BackColor = System.Drawing.Color.Transparent;
            this.lblLogicActionEmailType.Location = new System.Drawing.Point(12, 48);
            this.lblLogicActionEmailType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLogicActionEmailType.Name = "lblLogicActionEmailType";
            this.lblLogicActionEmailType.Size = new System.Drawing.Size(191, 34);
            this.lblLogicActionEmailType.TabIndex = 151;
            this.lblLogicActionEmailType.Tag = "EMail Type";
            this.lblLogicActionEmailType.Text = "EMail Type";
            // 
            // cmbLogicActionEMail
            // 
            this.cmbLogicActionEMail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbLogicActionEMail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLogicActionEMail.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cmbLogicActionEMail.ItemHeight = 20;
            this.cmbLogicActionEMail.Location = new System.Drawing.Point(211, 4);
            this.cmbLogicActionEMail.Margin = new System.Windows.Forms.Padding(4);
            this.cmbLogicActionEMail.Name = "cmbLogicActionEMail";
            this.cmbLogicActionEMail.Size = new System.Drawing.Size(195, 28);
            this.cmbLogicActionEMail.TabIndex = 0;
            // 
            // lblLogicActionEMail
            // 
            this.lblLogicActionEMail.BackColor = System.Drawing.Color.Transparent;
            this.lblLogicActionEMail.Location = new System.Drawing.Point(12, 10);
            this.lblLogicActionEMail.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLogicActionEMail.Name = "lblLogicActionEMail";
            this.lblLogicActionEMail.Size = new System.Drawing.Size(184, 38);
            this.lblLogicActionEMail.TabIndex = 149;
            this.lblLogicActionEMail.Tag = "EMail";
            this.lblLogicActionEMail.Text = "EMail";
            #endregion

            #region pnlLogicActionEIO
            // 
            // pnlLogicActionEIO
            // 
            this.pnlLogicActionEIO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlLogicActionEIO.Controls.Add(this.txtEIOValue_LogicAction);
            this.pnlLogicActionEIO.Controls.Add(this.lblEIOValue_LogicAction);
            this.pnlLogicActionEIO.Controls.Add(this.lblActionTypeLogicAction);
            this.pnlLogicActionEIO.Controls.Add(this.lblEIOAdress4_LogicAction);
            this.pnlLogicActionEIO.Controls.Add(this.lblEIOAdress3_LogicAction);
            this.pnlLogicActionEIO.Controls.Add(this.lblEIOAdress2_LogicAction);
            this.pnlLogicActionEIO.Controls.Add(this.lblEIOAdress1_LogicAction);
            this.pnlLogicActionEIO.Controls.Add(this.lblLogicActionEIODevices);
            this.pnlLogicActionEIO.Controls.Add(this.cmbActionTypeLogicAction);
            this.pnlLogicActionEIO.Controls.Add(this.cmbEIOAdress4_LogicAction);
            this.pnlLogicActionEIO.Controls.Add(this.cmbEIOAdress3_LogicAction);
            this.pnlLogicActionEIO.Controls.Add(this.cmbEIOAdress2_LogicAction);
            this.pnlLogicActionEIO.Controls.Add(this.cmbEIOAdress1_LogicAction);
            this.pnlLogicActionEIO.Controls.Add(this.cmbEIODevices_LogicAction);
            this.pnlLogicActionEIO.Location = new System.Drawing.Point(4, 331);
            this.pnlLogicActionEIO.Margin = new System.Windows.Forms.Padding(4);
            this.pnlLogicActionEIO.Name = "pnlLogicActionEIO";
            this.pnlLogicActionEIO.Size = new System.Drawing.Size(411, 271);
            this.pnlLogicActionEIO.TabIndex = 157;
            // 
            // txtEIOValue_LogicAction
            // 
            this.txtEIOValue_LogicAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEIOValue_LogicAction.BackColor = System.Drawing.Color.White;
            this.txtEIOValue_LogicAction.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtEIOValue_LogicAction.Location = new System.Drawing.Point(211, 235);
            this.txtEIOValue_LogicAction.Margin = new System.Windows.Forms.Padding(4);
            this.txtEIOValue_LogicAction.Name = "txtEIOValue_LogicAction";
            this.txtEIOValue_LogicAction.Size = new System.Drawing.Size(195, 27);
            this.txtEIOValue_LogicAction.TabIndex = 147;
            this.txtEIOValue_LogicAction.Tag = "0";
            this.txtEIOValue_LogicAction.Visible = false;
            // 
            // lblEIOValue_LogicAction
            // 
            this.lblEIOValue_LogicAction.BackColor = System.Drawing.Color.Transparent;
            this.lblEIOValue_LogicAction.Location = new System.Drawing.Point(12, 241);
            this.lblEIOValue_LogicAction.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEIOValue_LogicAction.Name = "lblEIOValue_LogicAction";
            this.lblEIOValue_LogicAction.Size = new System.Drawing.Size(137, 22);
            this.lblEIOValue_LogicAction.TabIndex = 146;
            this.lblEIOValue_LogicAction.Tag = "Value";
            this.lblEIOValue_LogicAction.Text = "Value";
            this.lblEIOValue_LogicAction.Visible = false;
            // 
            // lblActionTypeLogicAction
            // 
            this.lblActionTypeLogicAction.BackColor = System.Drawing.Color.Transparent;
            this.lblActionTypeLogicAction.Location = new System.Drawing.Point(12, 199);
            this.lblActionTypeLogicAction.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblActionTypeLogicAction.Name = "lblActionTypeLogicAction";
            this.lblActionTypeLogicAction.Size = new System.Drawing.Size(177, 42);
            this.lblActionTypeLogicAction.TabIndex = 7;
            this.lblActionTypeLogicAction.Tag = "Action Type";
            this.lblActionTypeLogicAction.Text = "Action Type";
            this.lblActionTypeLogicAction.Visible = false;
            // 
            // lblEIOAdress4_LogicAction
            // 
            this.lblEIOAdress4_LogicAction.BackColor = System.Drawing.Color.Transparent;
            this.lblEIOAdress4_LogicAction.Location = new System.Drawing.Point(12, 164);
            this.lblEIOAdress4_LogicAction.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEIOAdress4_LogicAction.Name = "lblEIOAdress4_LogicAction";
            this.lblEIOAdress4_LogicAction.Size = new System.Drawing.Size(164, 36);
            this.lblEIOAdress4_LogicAction.TabIndex = 7;
            this.lblEIOAdress4_LogicAction.Tag = "Address 1";
            this.lblEIOAdress4_LogicAction.Text = "Address 1";
            this.lblEIOAdress4_LogicAction.Visible = false;
            // 
            // lblEIOAdress3_LogicAction
            // 
            this.lblEIOAdress3_LogicAction.BackColor = System.Drawing.Color.Transparent;
            this.lblEIOAdress3_LogicAction.Location = new System.Drawing.Point(12, 126);
            this.lblEIOAdress3_LogicAction.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEIOAdress3_LogicAction.Name = "lblEIOAdress3_LogicAction";
            this.lblEIOAdress3_LogicAction.Size = new System.Drawing.Size(164, 38);
            this.lblEIOAdress3_LogicAction.TabIndex = 7;
            this.lblEIOAdress3_LogicAction.Tag = "Address 1";
            this.lblEIOAdress3_LogicAction.Text = "Address 1";
            this.lblEIOAdress3_LogicAction.Visible = false;
            // 
            // lblEIOAdress2_LogicAction
            // 
            this.lblEIOAdress2_LogicAction.BackColor = System.Drawing.Color.Transparent;
            this.lblEIOAdress2_LogicAction.Location = new System.Drawing.Point(12, 87);
            this.lblEIOAdress2_LogicAction.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEIOAdress2_LogicAction.Name = "lblEIOAdress2_LogicAction";
            this.lblEIOAdress2_LogicAction.Size = new System.Drawing.Size(164, 38);
            this.lblEIOAdress2_LogicAction.TabIndex = 7;
            this.lblEIOAdress2_LogicAction.Tag = "Address 1";
            this.lblEIOAdress2_LogicAction.Text = "Address 1";
            this.lblEIOAdress2_LogicAction.Visible = false;
            // 
            // lblEIOAdress1_LogicAction
            // 
            this.lblEIOAdress1_LogicAction.BackColor = System.Drawing.Color.Transparent;
            this.lblEIOAdress1_LogicAction.Location = new System.Drawing.Point(12, 49);
            this.lblEIOAdress1_LogicAction.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEIOAdress1_LogicAction.Name = "lblEIOAdress1_LogicAction";
            this.lblEIOAdress1_LogicAction.Size = new System.Drawing.Size(164, 38);
            this.lblEIOAdress1_LogicAction.TabIndex = 7;
            this.lblEIOAdress1_LogicAction.Tag = "Address 1";
            this.lblEIOAdress1_LogicAction.Text = "Address 1";
            this.lblEIOAdress1_LogicAction.Visible = false;
            // 
            // lblLogicActionEIODevices
            // 
            this.lblLogicActionEIODevices.AutoSize = true;
            this.lblLogicActionEIODevices.Location = new System.Drawing.Point(12, 11);
            this.lblLogicActionEIODevices.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLogicActionEIODevices.Name = "lblLogicActionEIODevices";
            this.lblLogicActionEIODevices.Size = new System.Drawing.Size(85, 17);
            this.lblLogicActionEIODevices.TabIndex = 96;
            this.lblLogicActionEIODevices.Tag = "EIO Devices";
            this.lblLogicActionEIODevices.Text = "EIO Devices";
            // 
            // cmbActionTypeLogicAction
            // 
            this.cmbActionTypeLogicAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbActionTypeLogicAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbActionTypeLogicAction.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cmbActionTypeLogicAction.ItemHeight = 20;
            this.cmbActionTypeLogicAction.Location = new System.Drawing.Point(211, 194);
            this.cmbActionTypeLogicAction.Margin = new System.Windows.Forms.Padding(4);
            this.cmbActionTypeLogicAction.Name = "cmbActionTypeLogicAction";
            this.cmbActionTypeLogicAction.Size = new System.Drawing.Size(195, 28);
            this.cmbActionTypeLogicAction.TabIndex = 1;
            this.cmbActionTypeLogicAction.Visible = false;
            // 
            // cmbEIOAdress4_LogicAction
            // 
            this.cmbEIOAdress4_LogicAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbEIOAdress4_LogicAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEIOAdress4_LogicAction.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cmbEIOAdress4_LogicAction.ItemHeight = 20;
            this.cmbEIOAdress4_LogicAction.Location = new System.Drawing.Point(211, 156);
            this.cmbEIOAdress4_LogicAction.Margin = new System.Windows.Forms.Padding(4);
            this.cmbEIOAdress4_LogicAction.Name = "cmbEIOAdress4_LogicAction";
            this.cmbEIOAdress4_LogicAction.Size = new System.Drawing.Size(195, 28);
            this.cmbEIOAdress4_LogicAction.TabIndex = 1;
            this.cmbEIOAdress4_LogicAction.Visible = false;
            // 
            // cmbEIOAdress3_LogicAction
            // 
            this.cmbEIOAdress3_LogicAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbEIOAdress3_LogicAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEIOAdress3_LogicAction.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cmbEIOAdress3_LogicAction.ItemHeight = 20;
            this.cmbEIOAdress3_LogicAction.Location = new System.Drawing.Point(211, 118);
            this.cmbEIOAdress3_LogicAction.Margin = new System.Windows.Forms.Padding(4);
            this.cmbEIOAdress3_LogicAction.Name = "cmbEIOAdress3_LogicAction";
            this.cmbEIOAdress3_LogicAction.Size = new System.Drawing.Size(195, 28);
            this.cmbEIOAdress3_LogicAction.TabIndex = 1;
            this.cmbEIOAdress3_LogicAction.Visible = false;
            // 
            // cmbEIOAdress2_LogicAction
            // 
            this.cmbEIOAdress2_LogicAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbEIOAdress2_LogicAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEIOAdress2_LogicAction.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cmbEIOAdress2_LogicAction.ItemHeight = 20;
            this.cmbEIOAdress2_LogicAction.Location = new System.Drawing.Point(211, 80);
            this.cmbEIOAdress2_LogicAction.Margin = new System.Windows.Forms.Padding(4);
            this.cmbEIOAdress2_LogicAction.Name = "cmbEIOAdress2_LogicAction";
            this.cmbEIOAdress2_LogicAction.Size = new System.Drawing.Size(195, 28);
            this.cmbEIOAdress2_LogicAction.TabIndex = 1;
            this.cmbEIOAdress2_LogicAction.Visible = false;
            // 
            // cmbEIOAdress1_LogicAction
            // 
            this.cmbEIOAdress1_LogicAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbEIOAdress1_LogicAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEIOAdress1_LogicAction.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cmbEIOAdress1_LogicAction.ItemHeight = 20;
            this.cmbEIOAdress1_LogicAction.Location = new System.Drawing.Point(211, 42);
            this.cmbEIOAdress1_LogicAction.Margin = new System.Windows.Forms.Padding(4);
            this.cmbEIOAdress1_LogicAction.Name = "cmbEIOAdress1_LogicAction";
            this.cmbEIOAdress1_LogicAction.Size = new System.Drawing.Size(195, 28);
            this.cmbEIOAdress1_LogicAction.TabIndex = 1;
            this.cmbEIOAdress1_LogicAction.Visible = false;
            // 
            // cmbEIODevices_LogicAction
            // 
            this.cmbEIODevices_LogicAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbEIODevices_LogicAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEIODevices_LogicAction.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cmbEIODevices_LogicAction.ItemHeight = 20;
            this.cmbEIODevices_LogicAction.Location = new System.Drawing.Point(211, 4);
            this.cmbEIODevices_LogicAction.Margin = new System.Windows.Forms.Padding(4);
            this.cmbEIODevices_LogicAction.Name = "cmbEIODevices_LogicAction";
            this.cmbEIODevices_LogicAction.Size = new System.Drawing.Size(195, 28);
            this.cmbEIODevices_LogicAction.TabIndex = 0;
            this.cmbEIODevices_LogicAction.SelectedIndexChanged += new System.EventHandler(this.cmbEIODevices_LogicAction_SelectedIndexChanged);
            #endregion

            #region gBoxLogicActionRight
            // 
            // gBoxLogicActionRight
            // 
            this.gBoxLogicActionRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gBoxLogicActionRight.Controls.Add(this.dgvLogicActions);
            this.gBoxLogicActionRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.gBoxLogicActionRight.Location = new System.Drawing.Point(447, 53);
            this.gBoxLogicActionRight.Margin = new System.Windows.Forms.Padding(4);
            this.gBoxLogicActionRight.Name = "gBoxLogicActionRight";
            this.gBoxLogicActionRight.Padding = new System.Windows.Forms.Padding(4);
            this.gBoxLogicActionRight.Size = new System.Drawing.Size(632, 676);
            this.gBoxLogicActionRight.TabIndex = 127;
            this.gBoxLogicActionRight.TabStop = false;
            this.gBoxLogicActionRight.Tag = "List";
            this.gBoxLogicActionRight.Text = "List";
            // 
            // dgvLogicActions
            // 
            this.dgvLogicActions.AllowUserToAddRows = false;
            this.dgvLogicActions.AllowUserToDeleteRows = false;
            this.dgvLogicActions.AllowUserToOrderColumns = true;
            this.dgvLogicActions.AllowUserToResizeRows = false;
            this.dgvLogicActions.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLogicActions.BackgroundColor = System.Drawing.Color.White;
            this.dgvLogicActions.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvLogicActions.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvLogicActions.ColumnHeadersHeight = 29;
            this.dgvLogicActions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvLogicActions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLogicActions.EnableHeadersVisualStyles = false;
            this.dgvLogicActions.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvLogicActions.Location = new System.Drawing.Point(4, 21);
            this.dgvLogicActions.Margin = new System.Windows.Forms.Padding(4);
            this.dgvLogicActions.Name = "dgvLogicActions";
            this.dgvLogicActions.ReadOnly = true;
            this.dgvLogicActions.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvLogicActions.RowHeadersVisible = false;
            this.dgvLogicActions.RowHeadersWidth = 51;
            this.dgvLogicActions.RowTemplate.Height = 25;
            this.dgvLogicActions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLogicActions.Size = new System.Drawing.Size(624, 651);
            this.dgvLogicActions.TabIndex = 0;
            this.dgvLogicActions.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLogicActions_CellClick);
            #endregion

            #region Other Controls
            // 
            // cmbIOSetAdres1
            // 
            this.cmbIOSetAdres1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbIOSetAdres1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOSetAdres1.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cmbIOSetAdres1.ItemHeight = 20;
            this.cmbIOSetAdres1.Location = new System.Drawing.Point(16, 620);
            this.cmbIOSetAdres1.Margin = new System.Windows.Forms.Padding(4);
            this.cmbIOSetAdres1.Name = "cmbIOSetAdres1";
            this.cmbIOSetAdres1.Size = new System.Drawing.Size(195, 28);
            this.cmbIOSetAdres1.TabIndex = 155;
            //
            // txtPassiveValue1LogicAction
            //
            this.txtPassiveValue1LogicAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPassiveValue1LogicAction.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtPassiveValue1LogicAction.Location = new System.Drawing.Point(215, 534);
            this.txtPassiveValue1LogicAction.Margin = new System.Windows.Forms.Padding(4);
            this.txtPassiveValue1LogicAction.Name = "txtPassiveValue1LogicAction";
            this.txtPassiveValue1LogicAction.Size = new System.Drawing.Size(195, 27);
            this.txtPassiveValue1LogicAction.TabIndex = 11;
            this.txtPassiveValue1LogicAction.Text = "00";
            // 
            // lblLogicActionPassValue
            // 
            this.lblLogicActionPassValue.BackColor = System.Drawing.Color.Transparent;
            this.lblLogicActionPassValue.Location = new System.Drawing.Point(16, 538);
            this.lblLogicActionPassValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLogicActionPassValue.Name = "lblLogicActionPassValue";
            this.lblLogicActionPassValue.Size = new System.Drawing.Size(184, 34);
            this.lblLogicActionPassValue.TabIndex = 153;
            this.lblLogicActionPassValue.Tag = "Passive Value";
            this.lblLogicActionPassValue.Text = "Passive Value";
            // 
            // txtActiveValue1LogicAction
            // 
            this.txtActiveValue1LogicAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtActiveValue1LogicAction.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtActiveValue1LogicAction.Location = new System.Drawing.Point(215, 498);
            this.txtActiveValue1LogicAction.Margin = new System.Windows.Forms.Padding(4);
            this.txtActiveValue1LogicAction.Name = "txtActiveValue1LogicAction";
            this.txtActiveValue1LogicAction.Size = new System.Drawing.Size(195, 27);
            this.txtActiveValue1LogicAction.TabIndex = 10;
            this.txtActiveValue1LogicAction.Text = "01";
            // 
            // lblLogicActionActiveValue
            // 
            this.lblLogicActionActiveValue.BackColor = System.Drawing.Color.Transparent;
            this.lblLogicActionActiveValue.Location = new System.Drawing.Point(16, 503);
            this.lblLogicActionActiveValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLogicActionActiveValue.Name = "lblLogicActionActiveValue";
            this.lblLogicActionActiveValue.Size = new System.Drawing.Size(184, 34);
            this.lblLogicActionActiveValue.TabIndex = 151;
            this.lblLogicActionActiveValue.Tag = "Active Value";
            this.lblLogicActionActiveValue.Text = "Active Value";
            // 
            // cmbLogicCombLogicAction
            // 
            this.cmbLogicCombLogicAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbLogicCombLogicAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLogicCombLogicAction.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cmbLogicCombLogicAction.ItemHeight = 20;
            this.cmbLogicCombLogicAction.Location = new System.Drawing.Point(215, 59);
            this.cmbLogicCombLogicAction.Margin = new System.Windows.Forms.Padding(4);
            this.cmbLogicCombLogicAction.Name = "cmbLogicCombLogicAction";
            this.cmbLogicCombLogicAction.Size = new System.Drawing.Size(195, 28);
            this.cmbLogicCombLogicAction.TabIndex = 1;
            this.cmbLogicCombLogicAction.SelectedIndexChanged += new System.EventHandler(this.cmbLogicCombLogicAction_SelectedIndexChanged);
            // 
            // lblLogicActionLogicComb
            // 
            this.lblLogicActionLogicComb.BackColor = System.Drawing.Color.Transparent;
            this.lblLogicActionLogicComb.Location = new System.Drawing.Point(16, 68);
            this.lblLogicActionLogicComb.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLogicActionLogicComb.Name = "lblLogicActionLogicComb";
            this.lblLogicActionLogicComb.Size = new System.Drawing.Size(191, 38);
            this.lblLogicActionLogicComb.TabIndex = 147;
            this.lblLogicActionLogicComb.Tag = "Logic Combination";
            this.lblLogicActionLogicComb.Text = "Logic Combination";
            // 
            // txtValueLogicAction
            // 
            this.txtValueLogicAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValueLogicAction.BackColor = System.Drawing.Color.White;
            this.txtValueLogicAction.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtValueLogicAction.Location = new System.Drawing.Point(215, 257);
            this.txtValueLogicAction.Margin = new System.Windows.Forms.Padding(4);
            this.txtValueLogicAction.Name = "txtValueLogicAction";
            this.txtValueLogicAction.Size = new System.Drawing.Size(195, 27);
            this.txtValueLogicAction.TabIndex = 6;
            this.txtValueLogicAction.Tag = "0";
            // 
            // lblLogicActionValue
            // 
            this.lblLogicActionValue.BackColor = System.Drawing.Color.Transparent;
            this.lblLogicActionValue.Location = new System.Drawing.Point(16, 262);
            this.lblLogicActionValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLogicActionValue.Name = "lblLogicActionValue";
            this.lblLogicActionValue.Size = new System.Drawing.Size(191, 41);
            this.lblLogicActionValue.TabIndex = 144;
            this.lblLogicActionValue.Tag = "Value";
            this.lblLogicActionValue.Text = "Value";
            // 
            // txtReadAdress2LogicAction
            // 
            this.txtReadAdress2LogicAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReadAdress2LogicAction.BackColor = System.Drawing.Color.White;
            this.txtReadAdress2LogicAction.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtReadAdress2LogicAction.Location = new System.Drawing.Point(215, 372);
            this.txtReadAdress2LogicAction.Margin = new System.Windows.Forms.Padding(4);
            this.txtReadAdress2LogicAction.Name = "txtReadAdress2LogicAction";
            this.txtReadAdress2LogicAction.Size = new System.Drawing.Size(195, 27);
            this.txtReadAdress2LogicAction.TabIndex = 9;
            this.txtReadAdress2LogicAction.Tag = "0";
            // 
            // lblLogicActionReadAddr2
            // 
            this.lblLogicActionReadAddr2.BackColor = System.Drawing.Color.Transparent;
            this.lblLogicActionReadAddr2.Location = new System.Drawing.Point(16, 378);
            this.lblLogicActionReadAddr2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLogicActionReadAddr2.Name = "lblLogicActionReadAddr2";
            this.lblLogicActionReadAddr2.Size = new System.Drawing.Size(191, 41);
            this.lblLogicActionReadAddr2.TabIndex = 142;
            this.lblLogicActionReadAddr2.Tag = "Read Address 2";
            this.lblLogicActionReadAddr2.Text = "Read Address 2";
            // 
            // txtSetAdress2LogicAction
            // 
            this.txtSetAdress2LogicAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSetAdress2LogicAction.BackColor = System.Drawing.Color.White;
            this.txtSetAdress2LogicAction.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtSetAdress2LogicAction.Location = new System.Drawing.Point(215, 334);
            this.txtSetAdress2LogicAction.Margin = new System.Windows.Forms.Padding(4);
            this.txtSetAdress2LogicAction.Name = "txtSetAdress2LogicAction";
            this.txtSetAdress2LogicAction.Size = new System.Drawing.Size(195, 27);
            this.txtSetAdress2LogicAction.TabIndex = 8;
            this.txtSetAdress2LogicAction.Tag = "0";
            // 
            // lblLogicActionSetAddr2
            // 
            this.lblLogicActionSetAddr2.AutoSize = true;
            this.lblLogicActionSetAddr2.Location = new System.Drawing.Point(16, 340);
            this.lblLogicActionSetAddr2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLogicActionSetAddr2.Name = "lblLogicActionSetAddr2";
            this.lblLogicActionSetAddr2.Size = new System.Drawing.Size(97, 17);
            this.lblLogicActionSetAddr2.TabIndex = 140;
            this.lblLogicActionSetAddr2.Tag = "Set Address 2";
            this.lblLogicActionSetAddr2.Text = "Set Address 2";
            // 
            // txtReadAdress1LogicAction
            // 
            this.txtReadAdress1LogicAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReadAdress1LogicAction.BackColor = System.Drawing.Color.White;
            this.txtReadAdress1LogicAction.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtReadAdress1LogicAction.Location = new System.Drawing.Point(215, 295);
            this.txtReadAdress1LogicAction.Margin = new System.Windows.Forms.Padding(4);
            this.txtReadAdress1LogicAction.Name = "txtReadAdress1LogicAction";
            this.txtReadAdress1LogicAction.Size = new System.Drawing.Size(195, 27);
            this.txtReadAdress1LogicAction.TabIndex = 7;
            this.txtReadAdress1LogicAction.Tag = "0";
            // 
            // lblLogicActionRAddr1
            // 
            this.lblLogicActionRAddr1.BackColor = System.Drawing.Color.Transparent;
            this.lblLogicActionRAddr1.Location = new System.Drawing.Point(16, 303);
            this.lblLogicActionRAddr1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLogicActionRAddr1.Name = "lblLogicActionRAddr1";
            this.lblLogicActionRAddr1.Size = new System.Drawing.Size(183, 31);
            this.lblLogicActionRAddr1.TabIndex = 138;
            this.lblLogicActionRAddr1.Tag = "Read Address 1";
            this.lblLogicActionRAddr1.Text = "Read Address 1";
            // 
            // txtViewOrderLogicAction
            // 
            this.txtViewOrderLogicAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtViewOrderLogicAction.BackColor = System.Drawing.Color.White;
            this.txtViewOrderLogicAction.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtViewOrderLogicAction.Location = new System.Drawing.Point(215, 181);
            this.txtViewOrderLogicAction.Margin = new System.Windows.Forms.Padding(4);
            this.txtViewOrderLogicAction.Name = "txtViewOrderLogicAction";
            this.txtViewOrderLogicAction.Size = new System.Drawing.Size(195, 27);
            this.txtViewOrderLogicAction.TabIndex = 4;
            this.txtViewOrderLogicAction.Tag = "0";
            // 
            // lblLogicActionOrder
            // 
            this.lblLogicActionOrder.BackColor = System.Drawing.Color.Transparent;
            this.lblLogicActionOrder.Location = new System.Drawing.Point(16, 185);
            this.lblLogicActionOrder.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLogicActionOrder.Name = "lblLogicActionOrder";
            this.lblLogicActionOrder.Size = new System.Drawing.Size(183, 37);
            this.lblLogicActionOrder.TabIndex = 136;
            this.lblLogicActionOrder.Tag = "Order";
            this.lblLogicActionOrder.Text = "Order";
            // 
            // cmbOutputTypeLogicAction
            // 
            this.cmbOutputTypeLogicAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbOutputTypeLogicAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputTypeLogicAction.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cmbOutputTypeLogicAction.ItemHeight = 20;
            this.cmbOutputTypeLogicAction.Location = new System.Drawing.Point(215, 143);
            this.cmbOutputTypeLogicAction.Margin = new System.Windows.Forms.Padding(4);
            this.cmbOutputTypeLogicAction.Name = "cmbOutputTypeLogicAction";
            this.cmbOutputTypeLogicAction.Size = new System.Drawing.Size(195, 28);
            this.cmbOutputTypeLogicAction.TabIndex = 3;
            this.cmbOutputTypeLogicAction.SelectedIndexChanged += new System.EventHandler(this.cmbOutputTypeLogicAction_SelectedIndexChanged);
            // 
            // lblLogicActionOutputType
            // 
            this.lblLogicActionOutputType.BackColor = System.Drawing.Color.Transparent;
            this.lblLogicActionOutputType.Location = new System.Drawing.Point(16, 149);
            this.lblLogicActionOutputType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLogicActionOutputType.Name = "lblLogicActionOutputType";
            this.lblLogicActionOutputType.Size = new System.Drawing.Size(191, 38);
            this.lblLogicActionOutputType.TabIndex = 135;
            this.lblLogicActionOutputType.Tag = "Output Type";
            this.lblLogicActionOutputType.Text = "Output Type";
            // 
            // txtSetAdress1LogicAction
            // 
            this.txtSetAdress1LogicAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSetAdress1LogicAction.BackColor = System.Drawing.Color.White;
            this.txtSetAdress1LogicAction.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtSetAdress1LogicAction.Location = new System.Drawing.Point(215, 219);
            this.txtSetAdress1LogicAction.Margin = new System.Windows.Forms.Padding(4);
            this.txtSetAdress1LogicAction.Name = "txtSetAdress1LogicAction";
            this.txtSetAdress1LogicAction.Size = new System.Drawing.Size(195, 27);
            this.txtSetAdress1LogicAction.TabIndex = 5;
            this.txtSetAdress1LogicAction.Tag = "0";
            // 
            // lblLogicActionSetAddr1
            // 
            this.lblLogicActionSetAddr1.BackColor = System.Drawing.Color.Transparent;
            this.lblLogicActionSetAddr1.Location = new System.Drawing.Point(16, 225);
            this.lblLogicActionSetAddr1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLogicActionSetAddr1.Name = "lblLogicActionSetAddr1";
            this.lblLogicActionSetAddr1.Size = new System.Drawing.Size(191, 34);
            this.lblLogicActionSetAddr1.TabIndex = 130;
            this.lblLogicActionSetAddr1.Tag = "Set Address 1";
            this.lblLogicActionSetAddr1.Text = "Set Address 1";
            // 
            // txtDescriptionLogicAction
            // 
            this.txtDescriptionLogicAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescriptionLogicAction.BackColor = System.Drawing.Color.White;
            this.txtDescriptionLogicAction.Location = new System.Drawing.Point(215, 570);
            this.txtDescriptionLogicAction.Margin = new System.Windows.Forms.Padding(4);
            this.txtDescriptionLogicAction.Multiline = true;
            this.txtDescriptionLogicAction.Name = "txtDescriptionLogicAction";
            this.txtDescriptionLogicAction.Size = new System.Drawing.Size(195, 82);
            this.txtDescriptionLogicAction.TabIndex = 12;
            this.txtDescriptionLogicAction.Tag = "0";
            // 
            // lblLogicActionDecrip
            // 
            this.lblLogicActionDecrip.BackColor = System.Drawing.Color.Transparent;
            this.lblLogicActionDecrip.Location = new System.Drawing.Point(16, 572);
            this.lblLogicActionDecrip.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLogicActionDecrip.Name = "lblLogicActionDecrip";
            this.lblLogicActionDecrip.Size = new System.Drawing.Size(191, 30);
            this.lblLogicActionDecrip.TabIndex = 128;
            this.lblLogicActionDecrip.Tag = "Description";
            this.lblLogicActionDecrip.Text = "Description";
            // 
            // cmbDeviceTypeLogicAction
            // 
            this.cmbDeviceTypeLogicAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbDeviceTypeLogicAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDeviceTypeLogicAction.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cmbDeviceTypeLogicAction.ItemHeight = 20;
            this.cmbDeviceTypeLogicAction.Location = new System.Drawing.Point(215, 100);
            this.cmbDeviceTypeLogicAction.Margin = new System.Windows.Forms.Padding(4);
            this.cmbDeviceTypeLogicAction.Name = "cmbDeviceTypeLogicAction";
            this.cmbDeviceTypeLogicAction.Size = new System.Drawing.Size(195, 28);
            this.cmbDeviceTypeLogicAction.TabIndex = 2;
            this.cmbDeviceTypeLogicAction.SelectedIndexChanged += new System.EventHandler(this.cmbDeviceTypeLogicAction_SelectedIndexChanged);
            // 
            // lblLogicActionDeviceType
            // 
            this.lblLogicActionDeviceType.BackColor = System.Drawing.Color.Transparent;
            this.lblLogicActionDeviceType.Location = new System.Drawing.Point(16, 107);
            this.lblLogicActionDeviceType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLogicActionDeviceType.Name = "lblLogicActionDeviceType";
            this.lblLogicActionDeviceType.Size = new System.Drawing.Size(191, 38);
            this.lblLogicActionDeviceType.TabIndex = 122;
            this.lblLogicActionDeviceType.Tag = "Devices Type";
            this.lblLogicActionDeviceType.Text = "Devices Type";
            // 
            // txtNameLogicAction
            // 
            this.txtNameLogicAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNameLogicAction.BackColor = System.Drawing.Color.White;
            this.txtNameLogicAction.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtNameLogicAction.Location = new System.Drawing.Point(215, 20);
            this.txtNameLogicAction.Margin = new System.Windows.Forms.Padding(4);
            this.txtNameLogicAction.Name = "txtNameLogicAction";
            this.txtNameLogicAction.Size = new System.Drawing.Size(195, 27);
            this.txtNameLogicAction.TabIndex = 0;
            this.txtNameLogicAction.Tag = "0";
            // 
            // lblLogicActionName
            // 
            this.lblLogicActionName.BackColor = System.Drawing.Color.Transparent;
            this.lblLogicActionName.Location = new System.Drawing.Point(16, 26);
            this.lblLogicActionName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLogicActionName.Name = "lblLogicActionName";
            this.lblLogicActionName.Size = new System.Drawing.Size(191, 38);
            this.lblLogicActionName.TabIndex = 119;
            this.lblLogicActionName.Tag = "Name";
            this.lblLogicActionName.Text = "Name";
            // 
            // bndngNavLogicAction
            // 
            this.bndngNavLogicAction.AddNewItem = null;
            this.bndngNavLogicAction.CountItem = null;
            this.bndngNavLogicAction.DeleteItem = null;
            this.bndngNavLogicAction.Dock = System.Windows.Forms.DockStyle.None;
            this.bndngNavLogicAction.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bndngNavLogicAction.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.bndngNavLogicAction.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNewLogicAction,
            this.toolStripSeparator52,
            this.btnSaveLogicAction,
            this.toolStripSeparator53,
            this.btnDeleteLogicAction});
            this.bndngNavLogicAction.Location = new System.Drawing.Point(0, 0);
            this.bndngNavLogicAction.MoveFirstItem = null;
            this.bndngNavLogicAction.MoveLastItem = null;
            this.bndngNavLogicAction.MoveNextItem = null;
            this.bndngNavLogicAction.MovePreviousItem = null;
            this.bndngNavLogicAction.Name = "bndngNavLogicAction";
            this.bndngNavLogicAction.PositionItem = null;
            this.bndngNavLogicAction.Size = new System.Drawing.Size(318, 31);
            this.bndngNavLogicAction.TabIndex = 118;
            this.bndngNavLogicAction.Text = "bindingNavigator20";
            // 
            // btnNewLogicAction
            // 
            this.btnNewLogicAction.Image = global::PanelConfigurator.Properties.Resources._00000Add;
            this.btnNewLogicAction.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnNewLogicAction.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewLogicAction.Name = "btnNewLogicAction";
            this.btnNewLogicAction.Size = new System.Drawing.Size(96, 28);
            this.btnNewLogicAction.Tag = "New [F5]";
            this.btnNewLogicAction.Text = "New [F5]";
            this.btnNewLogicAction.ToolTipText = "Add New";
            this.btnNewLogicAction.Click += new System.EventHandler(this.btnNewLogicAction_Click);
            // 
            // toolStripSeparator52
            // 
            this.toolStripSeparator52.Name = "toolStripSeparator52";
            this.toolStripSeparator52.Size = new System.Drawing.Size(6, 31);
            // 
            // btnSaveLogicAction
            // 
            this.btnSaveLogicAction.Image = global::PanelConfigurator.Properties.Resources._0000SAve;
            this.btnSaveLogicAction.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSaveLogicAction.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveLogicAction.Name = "btnSaveLogicAction";
            this.btnSaveLogicAction.Size = new System.Drawing.Size(97, 28);
            this.btnSaveLogicAction.Tag = "Save [F2]";
            this.btnSaveLogicAction.Text = "Save [F2]";
            this.btnSaveLogicAction.ToolTipText = "Save";
            this.btnSaveLogicAction.Click += new System.EventHandler(this.btnSaveLogicAction_Click);
            // 
            // toolStripSeparator53
            // 
            this.toolStripSeparator53.Name = "toolStripSeparator53";
            this.toolStripSeparator53.Size = new System.Drawing.Size(6, 31);
            // 
            // btnDeleteLogicAction
            // 
            this.btnDeleteLogicAction.Image = global::PanelConfigurator.Properties.Resources._00001delete;
            this.btnDeleteLogicAction.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDeleteLogicAction.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteLogicAction.Name = "btnDeleteLogicAction";
            this.btnDeleteLogicAction.Size = new System.Drawing.Size(110, 28);
            this.btnDeleteLogicAction.Tag = "Delete [F8]";
            this.btnDeleteLogicAction.Text = "Delete [F8]";
            this.btnDeleteLogicAction.ToolTipText = "Delete";
            this.btnDeleteLogicAction.Click += new System.EventHandler(this.btnDeleteLogicAction_Click);
            #endregion

            #region pnlLogicAction
            // 
            // pnlLogicAction
            // 
            this.pnlLogicAction.Controls.Add(this.tvLogicAction);
            this.pnlLogicAction.Controls.Add(this.lblLogicActions);
            this.pnlLogicAction.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLogicAction.Location = new System.Drawing.Point(0, 0);
            this.pnlLogicAction.Margin = new System.Windows.Forms.Padding(4);
            this.pnlLogicAction.Name = "pnlLogicAction";
            this.pnlLogicAction.Size = new System.Drawing.Size(267, 817);
            this.pnlLogicAction.TabIndex = 6;
            // 
            // tvLogicAction
            // 
            this.tvLogicAction.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tvLogicAction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvLogicAction.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tvLogicAction.FullRowSelect = true;
            this.tvLogicAction.HideSelection = false;
            this.tvLogicAction.Location = new System.Drawing.Point(0, 31);
            this.tvLogicAction.Margin = new System.Windows.Forms.Padding(4);
            this.tvLogicAction.Name = "tvLogicAction";
            treeNode1.Name = "Node5";
            treeNode1.Text = "Node5";
            treeNode2.Name = "Node6";
            treeNode2.Text = "Node6";
            treeNode3.Name = "Node7";
            treeNode3.Text = "Node7";
            treeNode4.Name = "Node0";
            treeNode4.Text = "Node0";
            treeNode5.ImageIndex = 1;
            treeNode5.Name = "Node8";
            treeNode5.SelectedImageIndex = 1;
            treeNode5.Text = "Node8";
            treeNode6.ImageIndex = 1;
            treeNode6.Name = "Node9";
            treeNode6.Text = "Node9";
            treeNode7.Name = "Node2";
            treeNode7.Text = "Node2";
            treeNode8.Name = "Node3";
            treeNode8.Text = "Node3";
            treeNode1Node4.Name = "Node4";
            treeNode1Node4.Text = "Node4";
            this.tvLogicAction.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode4,
            treeNode7,
            treeNode8,
            treeNode1Node4});
            this.tvLogicAction.ShowNodeToolTips = true;
            this.tvLogicAction.Size = new System.Drawing.Size(267, 786);
            this.tvLogicAction.TabIndex = 6;
            this.tvLogicAction.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvLogicAction_AfterSelect);
            // 
            // lblLogicActions
            // 
            this.lblLogicActions.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblLogicActions.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblLogicActions.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblLogicActions.ForeColor = System.Drawing.Color.Black;
            this.lblLogicActions.Location = new System.Drawing.Point(0, 0);
            this.lblLogicActions.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLogicActions.Name = "lblLogicActions";
            this.lblLogicActions.Size = new System.Drawing.Size(267, 31);
            this.lblLogicActions.TabIndex = 1;
            this.lblLogicActions.Tag = "Logic Actions";
            this.lblLogicActions.Text = "Logic Actions";
            this.lblLogicActions.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            #endregion
            // 
            // FormLogic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1369, 817);
            this.Controls.Add(this.TabsLogics);
            this.Controls.Add(this.pnlLogicAction);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FormLogic";
            this.Text = "Logic";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormLogic_FormClosing);
            this.Load += new System.EventHandler(this.FormLogic_Load);
            this.TabsLogics.ResumeLayout(false);
            this.tabLogicRule.ResumeLayout(false);
            this.tabLogicRule.PerformLayout();
            this.pnlLogicRule.ResumeLayout(false);
            this.pnlLogicRule.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
            this.bindingNavigator1.ResumeLayout(false);
            this.bindingNavigator1.PerformLayout();
            this.gBoxLogicRuleRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLogicRule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bndngNavLogicRule)).EndInit();
            this.bndngNavLogicRule.ResumeLayout(false);
            this.bndngNavLogicRule.PerformLayout();
            this.tabLogicCombination.ResumeLayout(false);
            this.tabLogicCombination.PerformLayout();
            this.pnlLogicComb.ResumeLayout(false);
            this.pnlLogicComb.PerformLayout();
            this.gBoxLogicCombRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLogicCombination)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator2)).EndInit();
            this.bindingNavigator2.ResumeLayout(false);
            this.bindingNavigator2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bndngNavLogicComb)).EndInit();
            this.bndngNavLogicComb.ResumeLayout(false);
            this.bndngNavLogicComb.PerformLayout();
            this.tabLogicActions.ResumeLayout(false);
            this.tabLogicActions.PerformLayout();
            this.pnlLogicActions.ResumeLayout(false);
            this.pnlLogicActions.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator3)).EndInit();
            this.bindingNavigator3.ResumeLayout(false);
            this.bindingNavigator3.PerformLayout();
            this.pnlLogicActionEMail.ResumeLayout(false);
            this.pnlLogicActionEMail.PerformLayout();
            this.pnlLogicActionEIO.ResumeLayout(false);
            this.pnlLogicActionEIO.PerformLayout();
            this.gBoxLogicActionRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLogicActions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bndngNavLogicAction)).EndInit();
            this.bndngNavLogicAction.ResumeLayout(false);
            this.bndngNavLogicAction.PerformLayout();
            this.pnlLogicAction.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
