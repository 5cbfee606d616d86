namespace PanelConfigurator
{
    /// <summary>
    /// The parts of FormLogic that no first-commit file holds: the control fields that
    /// InitializeComponent (Formlogic.2.Designer.cs) creates, `components`, and the editor state.
    /// </summary>
    public partial class FormLogic
    {
        /// <summary>
        /// This is the designer container for components that need disposing with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>Set when the form closes.</summary>
        internal bool isClosing;
        /// <summary>
        /// True when the rule (action) being edited has its own device made from the form fields;
        /// false when it copies the defined control picked in FormLogicActionDevNew.
        /// </summary>
        internal bool logicRuleFromVirtual;
        /// <summary>
        /// Same meaning for actions: true for a new action, and on load true when the action's
        /// object is Virtual.
        /// </summary>
        internal bool logicActionFromVirtual;
        /// <summary>
        /// This is the id of the defined control picked for a rule. New rules do not reset it, so
        /// it only means something while logicRuleFromVirtual is false.
        /// </summary>
        internal int selectedDefinedControlIdLogicRule;
        /// <summary>
        /// Action counterpart of selectedDefinedControlIdLogicRule.
        /// </summary>
        internal int selectedDefinedControlIdLogicAction;

        public FormLogic()
        {
            // This creates the control fields below, which FormLogic_Load and the fill methods
            // use.
            InitializeComponent();
        }
        /// <summary>
        /// Its SelectedIndexChanged handler is also run once from FormLogic_Load.
        /// </summary>
        internal nortalio.controls.itFlatTabControl TabsLogics;
        internal System.Windows.Forms.TabPage tabLogicRule;
        internal System.Windows.Forms.Panel pnlLogicRule;
        internal System.Windows.Forms.Panel linePnl;
        internal System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        internal System.Windows.Forms.BindingNavigator bindingNavigator1;
        internal System.Windows.Forms.ToolStripButton btnDeleteAllLogicRule;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        /// <summary>
        /// Unchecked on each reload of dgvLogicRule.
        /// </summary>
        internal System.Windows.Forms.CheckBox chkAllLogicRule;
        internal System.Windows.Forms.Label lblLogicRuleDscAddressType;
        internal System.Windows.Forms.ComboBox cmbLogicRuleDscAddressType;
        internal System.Windows.Forms.ComboBox cmbLogicRuleDscCompareValue;
        internal System.Windows.Forms.Label lblLogicRuleDscAddress;
        internal System.Windows.Forms.ComboBox cmbLogicRuleDscAddress;
        internal System.Windows.Forms.Label lblLogicRulesDscBaseType;
        internal System.Windows.Forms.ComboBox cmbLogicRulesDscBaseType;
        internal System.Windows.Forms.Label lblEIOLogicRuleDevice;
        /// <summary>
        /// This is bound to a copy of the action side's EIO table, and SelectedValue takes a long
        /// id.
        /// </summary>
        internal System.Windows.Forms.ComboBox cmbEIOLogicRuleDevice;
        /// <summary>
        /// This combo is either bound or filled with items, and callers set SelectedValue or
        /// SelectedItem to match. For I/O its first entry is not a valid address.
        /// </summary>
        internal System.Windows.Forms.ComboBox cmbEIO_IOReadAdres1;
        internal System.Windows.Forms.TextBox txtPassiveValue1LogicRule;
        internal System.Windows.Forms.Label lblLogicRulePassiveValue;
        internal System.Windows.Forms.TextBox txtActiveValue1LogicRule;
        internal System.Windows.Forms.Label lblLogicRuleActiveValue;
        internal System.Windows.Forms.ComboBox cmbCompValueLogicRule;
        /// <summary>
        /// Key 0 is Choose, and the save check rejects it.
        /// </summary>
        internal System.Windows.Forms.ComboBox cmbConditionLogicRule;
        internal System.Windows.Forms.Label lblLogicRuleLogicComb;
        internal System.Windows.Forms.TextBox txtCompValueLogicRule;
        internal System.Windows.Forms.Label lblLogicRuleCompareValue;
        internal System.Windows.Forms.TextBox txtReadAdres1LogicRule;
        internal System.Windows.Forms.Label lblLogicRuleFeedBackAddr;
        internal System.Windows.Forms.TextBox txtDescriptionLogicRule;
        internal System.Windows.Forms.Label lblLogicRuleDescription;
        internal System.Windows.Forms.GroupBox gBoxLogicRuleRight;
        /// <summary>
        /// Column 0 holds the hidden LogicRuleId.
        /// </summary>
        internal System.Windows.Forms.DataGridView dgvLogicRule;
        internal System.Windows.Forms.ComboBox cmbDeviceTypeLogicRule;
        internal System.Windows.Forms.Label lblLogicRuleDeviceType;
        /// <summary>
        /// The Tag holds the edited rule's id, 0 (int or "0") for a new rule.
        /// </summary>
        internal System.Windows.Forms.TextBox txtNameLogicRule;
        internal System.Windows.Forms.Label lblLogicRuleName;
        internal System.Windows.Forms.BindingNavigator bndngNavLogicRule;
        internal System.Windows.Forms.ToolStripButton btnSBack;
        internal System.Windows.Forms.ToolStripButton btnNewLogicRule;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator48;
        internal System.Windows.Forms.ToolStripButton btnSaveLogicRule;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator49;
        internal System.Windows.Forms.ToolStripButton btnDeleteLogicRule;
        internal System.Windows.Forms.TabPage tabLogicCombination;
        internal System.Windows.Forms.Panel pnlLogicComb;
        internal System.Windows.Forms.Panel panel1;
        internal System.Windows.Forms.TextBox txtViewOrderLogicComb;
        internal System.Windows.Forms.Label lblLogicCombViewOrder;
        internal System.Windows.Forms.ComboBox cmbRule2;
        internal System.Windows.Forms.Label lblLogicCombRule2;
        internal nortalio.controls.itGroupLine groupLineLogicComb;
        internal System.Windows.Forms.ComboBox cmbLogicCombinationCondition;
        internal System.Windows.Forms.Label lblLogicCombConditions;
        internal System.Windows.Forms.TextBox txtDescLogicComb;
        internal System.Windows.Forms.Label lblLogicCombDescription;
        internal System.Windows.Forms.GroupBox gBoxLogicCombRight;
        internal System.Windows.Forms.DataGridView dgvLogicCombination;
        internal System.Windows.Forms.ComboBox cmbRule1;
        internal System.Windows.Forms.Label lblLogicCombRule1;
        internal System.Windows.Forms.TextBox txtNameLogicComb;
        internal System.Windows.Forms.Label lblLogicCombName;
        internal System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        internal System.Windows.Forms.BindingNavigator bindingNavigator2;
        internal System.Windows.Forms.ToolStripButton btnDeleteAllLogicCombination;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        internal System.Windows.Forms.CheckBox chkAllLogicCombination;
        internal System.Windows.Forms.BindingNavigator bndngNavLogicComb;
        internal System.Windows.Forms.ToolStripButton btnNewLogicComp;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator50;
        internal System.Windows.Forms.ToolStripButton btnSaveLogicComp;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator51;
        internal System.Windows.Forms.ToolStripButton btnDeleteLogicComp;
        internal System.Windows.Forms.TabPage tabLogicActions;
        internal System.Windows.Forms.Panel pnlLogicActions;
        internal System.Windows.Forms.Panel panel2;
        internal System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        internal System.Windows.Forms.BindingNavigator bindingNavigator3;
        internal System.Windows.Forms.ToolStripButton btnDeleteAllLogicAction;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        internal System.Windows.Forms.CheckBox chkAllLogicAction;
        /// <summary>
        /// Shown only for device type 4.
        /// </summary>
        internal System.Windows.Forms.Panel pnlLogicActionEMail;
        internal System.Windows.Forms.TextBox txtLogicActionEMailReceivers;
        internal System.Windows.Forms.Label lblLogicActionEMailReceivers;
        internal System.Windows.Forms.TextBox txtLogicActionEMailMEssage;
        internal System.Windows.Forms.Label lblLogicActionEmailMess;
        internal System.Windows.Forms.TextBox txtLogicActionEMailSubject;
        internal System.Windows.Forms.Label lblLogicActionEmailSubject;
        internal System.Windows.Forms.ComboBox cmbLogicActionEMailType;
        internal System.Windows.Forms.Label lblLogicActionEmailType;
        internal System.Windows.Forms.ComboBox cmbLogicActionEMail;
        internal System.Windows.Forms.Label lblLogicActionEMail;
        /// <summary>
        /// Shown only for device type 10.
        /// </summary>
        internal System.Windows.Forms.Panel pnlLogicActionEIO;
        internal System.Windows.Forms.TextBox txtEIOValue_LogicAction;
        internal System.Windows.Forms.Label lblEIOValue_LogicAction;
        internal System.Windows.Forms.Label lblActionTypeLogicAction;
        internal System.Windows.Forms.Label lblEIOAdress4_LogicAction;
        internal System.Windows.Forms.Label lblEIOAdress3_LogicAction;
        internal System.Windows.Forms.Label lblEIOAdress2_LogicAction;
        internal System.Windows.Forms.Label lblEIOAdress1_LogicAction;
        internal System.Windows.Forms.Label lblLogicActionEIODevices;
        internal System.Windows.Forms.ComboBox cmbActionTypeLogicAction;
        internal System.Windows.Forms.ComboBox cmbEIOAdress4_LogicAction;
        internal System.Windows.Forms.ComboBox cmbEIOAdress3_LogicAction;
        internal System.Windows.Forms.ComboBox cmbEIOAdress2_LogicAction;
        /// <summary>
        /// The four channel combos share one channel list; only the first 2 to 4 are shown, by
        /// output type.
        /// </summary>
        internal System.Windows.Forms.ComboBox cmbEIOAdress1_LogicAction;
        internal System.Windows.Forms.ComboBox cmbEIODevices_LogicAction;
        internal System.Windows.Forms.GroupBox gBoxLogicActionRight;
        internal System.Windows.Forms.DataGridView dgvLogicActions;
        /// <summary>
        /// This is moved onto txtSetAdress1LogicAction's place and shown instead of it for I/O.
        /// </summary>
        internal System.Windows.Forms.ComboBox cmbIOSetAdres1;
        internal System.Windows.Forms.TextBox txtPassiveValue1LogicAction;
        internal System.Windows.Forms.Label lblLogicActionPassValue;
        internal System.Windows.Forms.TextBox txtActiveValue1LogicAction;
        internal System.Windows.Forms.Label lblLogicActionActiveValue;
        /// <summary>
        /// Row 0 is Choose with Id 0; the other Ids are long.
        /// </summary>
        internal System.Windows.Forms.ComboBox cmbLogicCombLogicAction;
        internal System.Windows.Forms.Label lblLogicActionLogicComb;
        internal System.Windows.Forms.TextBox txtValueLogicAction;
        internal System.Windows.Forms.Label lblLogicActionValue;
        internal System.Windows.Forms.TextBox txtReadAdress2LogicAction;
        internal System.Windows.Forms.Label lblLogicActionReadAddr2;
        internal System.Windows.Forms.TextBox txtSetAdress2LogicAction;
        internal System.Windows.Forms.Label lblLogicActionSetAddr2;
        internal System.Windows.Forms.TextBox txtReadAdress1LogicAction;
        internal System.Windows.Forms.Label lblLogicActionRAddr1;
        internal System.Windows.Forms.TextBox txtViewOrderLogicAction;
        internal System.Windows.Forms.Label lblLogicActionOrder;
        /// <summary>
        /// Its value sets how many EIO channel combos are shown, and whether the action type and
        /// EIO value are shown.
        /// </summary>
        internal System.Windows.Forms.ComboBox cmbOutputTypeLogicAction;
        internal System.Windows.Forms.Label lblLogicActionOutputType;
        /// <summary>
        /// This holds the URL for device type 5, read from the UrlAddress attribute.
        /// </summary>
        internal System.Windows.Forms.TextBox txtSetAdress1LogicAction;
        internal System.Windows.Forms.Label lblLogicActionSetAddr1;
        internal System.Windows.Forms.TextBox txtDescriptionLogicAction;
        internal System.Windows.Forms.Label lblLogicActionDecrip;
        /// <summary>
        /// Keys 1, 2, 4, 5, 10 and the job type are tested as literals elsewhere in this class.
        /// </summary>
        internal System.Windows.Forms.ComboBox cmbDeviceTypeLogicAction;
        internal System.Windows.Forms.Label lblLogicActionDeviceType;
        /// <summary>
        /// The Tag holds the edited action's id, 0 for a new one.
        /// </summary>
        internal System.Windows.Forms.TextBox txtNameLogicAction;
        internal System.Windows.Forms.Label lblLogicActionName;
        internal System.Windows.Forms.BindingNavigator bndngNavLogicAction;
        internal System.Windows.Forms.ToolStripButton btnNewLogicAction;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator52;
        internal System.Windows.Forms.ToolStripButton btnSaveLogicAction;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator53;
        internal System.Windows.Forms.ToolStripButton btnDeleteLogicAction;
        internal System.Windows.Forms.Panel pnlLogicAction;
        /// <summary>
        /// The tree has three levels (action, combination, rule), and each node's Tag is its id.
        /// </summary>
        internal System.Windows.Forms.TreeView tvLogicAction;
        internal System.Windows.Forms.Label lblLogicActions;
    }
}
