/*
 * Fills and resets the logic editor's rule and action fields, grids and tree from the residence
 * database. FormLogic_Load binds the combos in a set order, then runs the tab handler for the
 * shown tab and builds the action tree. A rule or action keeps its id in the Tag of its name box,
 * 0 (as an int or the string "0") while it is new. A flag, logicRuleFromVirtual or
 * logicActionFromVirtual, tells whether its fields are free or were taken from a defined control
 * and locked. Action and combination data are JSON in the Params and Value columns;
 * combinationRuleIds turns a combination's Value into rule ids for both the tree and GetV2Recs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using PanelConfigurator.Langs;
using PanelConfigurator.Logic;
using static PanelConfigurator.Logic.CombinationTree;

namespace PanelConfigurator
{
    /// <summary>
    /// FormLogic's methods that no first-commit file holds, written from their callers: the lists,
    /// grids and tree, the clean and new steps, and the loading of one action.
    /// </summary>
    public partial class FormLogic
    {
        private void FormLogic_Load(object sender, EventArgs e)
        {
            // Skipped when myDefs.MainForm is null.
            myDefs.MainForm?.allContLang(this);
            // The device type's change handler selects a condition, so the conditions come first.
            fill_ConditionLogicRule_ComboBox();
            bindKeyValue(cmbDeviceTypeLogicRule, new List<KeyValuePair<int, string>> {
                new KeyValuePair<int, string>((int)DEFINED_CONTROL.KNXSWITCH, "KNX"), new KeyValuePair<int, string>((int)DEFINED_CONTROL.INOUT, "IO"),
                new KeyValuePair<int, string>((int)DEFINED_CONTROL.EIO_ROLL, "EIO"), new KeyValuePair<int, string>((int)DEFINED_CONTROL.PART_ZONE, "DSC") });
            // The action tab's EIO device list is filled first, because the rule's EIO combo is
            // bound to a Copy of its DataTable; the cast expects that combo to be bound to a
            // DataTable. A copy gives the rule combo its own rows and position, so choosing a
            // device on one tab does not move the other.
            fill_LogicAction_EIO_Devices();
            cmbEIOLogicRuleDevice.ValueMember = "Id";
            cmbEIOLogicRuleDevice.DisplayMember = "Name";
            cmbEIOLogicRuleDevice.DataSource = ((DataTable)cmbEIODevices_LogicAction.DataSource).Copy();
            bindKeyValue(cmbLogicActionEMail, new List<KeyValuePair<int, string>> { new KeyValuePair<int, string>(1, "SMTP") });
            bindKeyValue(cmbLogicActionEMailType, new List<KeyValuePair<int, string>> {
                new KeyValuePair<int, string>(1, myFunc._("Residence")), new KeyValuePair<int, string>(2, myFunc._("Receivers")) });
            // No change event fires for the tab already shown at load, so its handler is called
            // once by hand.
            TabsLogics_SelectedIndexChanged(TabsLogics, EventArgs.Empty);
            tvLogicActionLoad();
        }

        /// <summary>Binds a key/value list; the members are set first, as the change handlers read SelectedValue.</summary>
        private static void bindKeyValue(ComboBox cmb, List<KeyValuePair<int, string>> list)
        {
            cmb.ValueMember = "Key";
            cmb.DisplayMember = "Value";
            cmb.DataSource = list;
        }

        /// <summary>A key/value list with "Choose" as key 0 first.</summary>
        private static List<KeyValuePair<int, string>> withChoose(IEnumerable<KeyValuePair<int, string>> items)
        {
            // Key 0 marks nothing chosen: checkFieldsForSave_LogicRule rejects a condition whose
            // value reads as 0.
            var list = new List<KeyValuePair<int, string>> { new KeyValuePair<int, string>(0, myFunc._(LanguageString.Choose)) };
            list.AddRange(items);
            return list;
        }

        /// <summary>Lists the rules with the id hidden in the first column, as the click handlers read it.</summary>
        public void fill_dgvLogicRule()
        {
            // The alias Adress becomes the column header. Reloading also clears the select-all
            // tick and the grid selection, so no rows stay marked from before.
            dgvLogicRule.DataSource = myDefs.dbResidence.dtfill("Select LogicRuleId, Name, DeviceType, ReadAddress1 as Adress, CompareValue from LogicRules Order by Name");
            dgvLogicRule.Columns[0].Visible = false;
            chkAllLogicRule.Checked = false;
            dgvLogicRule.ClearSelection();
        }

        public void fill_dgvLogicAction()
        {
            // Actions are listed in ItemOrder, the same order tvLogicActionLoad uses for the tree.
            dgvLogicActions.DataSource = myDefs.dbResidence.dtfill("Select Id, Name, DeviceType, ItemOrder from LogicActions Order by ItemOrder");
            dgvLogicActions.Columns[0].Visible = false;
            chkAllLogicAction.Checked = false;
            dgvLogicActions.ClearSelection();
        }

        /// <summary>"Choose" (0) first, then the comparisons; the DSC type picks index 1, Equal.</summary>
        private void fill_ConditionLogicRule_ComboBox()
        {
            // Each entry's key is the enum's int and its text the enum name; None is left out, so
            // only Choose stands for no condition.
            bindKeyValue(cmbConditionLogicRule, withChoose(Enum.GetValues(typeof(LogicRuleNodeCondition)).Cast<LogicRuleNodeCondition>()
                .Where(c => c != LogicRuleNodeCondition.None).Select(c => new KeyValuePair<int, string>((int)c, c.ToString()))));
        }

        /// <summary>The action device types the save handler knows: KNX, IO, e-mail, URL, EIO and job.</summary>
        private void fill_LogicAction_DeviceTypes_ComboBox()
        {
            // These keys are the DeviceType numbers that LogicActionSetScreen and
            // fill_LogicAction_Items test: 1 KNX, 2 IO, 4 e-mail, 5 URL, 10 EIO.
            bindKeyValue(cmbDeviceTypeLogicAction, new List<KeyValuePair<int, string>> {
                new KeyValuePair<int, string>(1, "KNX"), new KeyValuePair<int, string>(2, "IO"), new KeyValuePair<int, string>(4, "E-Mail"),
                new KeyValuePair<int, string>(5, "URL"), new KeyValuePair<int, string>(10, "EIO"), new KeyValuePair<int, string>((int)LogicActionTypes.InputJob, "Job") });
        }

        private void fill_LogicAction_LogicCombination()
        {
            DataTable dt = myDefs.dbResidence.dtfill("select Id, Name from LogicCombination Order by ItemOrder");
            // A Choose row with Id 0 goes in at index 0; dr[0] and dr[1] are Id and Name in the
            // query's column order. The combo opens on it, and Clean_LogicAction_Items'
            // SelectedIndex 0 lands on it too.
            DataRow dr = dt.NewRow();
            dr[0] = 0;
            dr[1] = myFunc._(LanguageString.Choose);
            dt.Rows.InsertAt(dr, 0);
            cmbLogicCombLogicAction.ValueMember = "Id";
            cmbLogicCombLogicAction.DisplayMember = "Name";
            cmbLogicCombLogicAction.DataSource = dt;
        }

        /// <summary>The channels of the chosen EIO module, as fill_LogicRule_EIOAdress lists them.</summary>
        private void fill_LogicAction_EIOAdress()
        {
            // The module type comes from the selected EIO device id, and its channel count is
            // looked up in myDefs.DeviceEIOMaxCon. For example, with EIOMaxCon 4 the list is
            // OUTPUT1 to OUTPUT4, INPUT1 to INPUT4, VIN1 to VIN4, then InternalDimmer: 13 entries.
            int xEIOtype = cEIO.getEIOType(myFunc.getNumeric(cmbEIODevices_LogicAction.SelectedValue?.ToString()));
            int EIOMaxCon = myDefs.DeviceEIOMaxCon[xEIOtype];
            var channels = new List<string>();
            foreach (string name in new[] { "OUTPUT", "INPUT", "VIN" })
                for (int i = 1; i <= EIOMaxCon; i++)
                    channels.Add(name + i);
            // InternalDimmer is always the last entry; fillActionAddresses selects it for a stored
            // DIMMER13.
            channels.Add("InternalDimmer");
            // Each of the four channel combos is cleared, refilled with the same list and set to
            // its first channel.
            foreach (ComboBox cmb in new[] { cmbEIOAdress1_LogicAction, cmbEIOAdress2_LogicAction, cmbEIOAdress3_LogicAction, cmbEIOAdress4_LogicAction })
            {
                cmb.Items.Clear();
                cmb.Items.AddRange(channels.ToArray());
                if (cmb.Items.Count > 0)
                    cmb.SelectedIndex = 0;
            }
        }

        private void fill_LogicAction_ActionType_cmb()
        {
            // The EIO command types, after a Choose entry with key 0.
            bindKeyValue(cmbActionTypeLogicAction, withChoose(myDefs.listEIOCommandType));
        }

        public void CleanLogicRuleItems()
        {
            txtNameLogicRule.Text = "";
            // The Tag holds the rule id and goes back to "0". The active and passive values return
            // to 01 and 00, and the device type combo to its first entry, KNX, as bound in
            // FormLogic_Load.
            txtNameLogicRule.Tag = "0";
            txtReadAdres1LogicRule.Text = "";
            txtCompValueLogicRule.Text = "";
            txtDescriptionLogicRule.Text = "";
            txtActiveValue1LogicRule.Text = "01";
            txtPassiveValue1LogicRule.Text = "00";
            if (cmbDeviceTypeLogicRule.Items.Count > 0)
                cmbDeviceTypeLogicRule.SelectedIndex = 0;
        }

        /// <summary>
        /// A new rule starts with a device of its own, so its device fields are open; the New button
        /// may instead take a defined control.
        /// </summary>
        private void logicRuleNew()
        {
            // Id 0 and the virtual flag mark a free new rule; the next lines undo the locking and
            // hiding that btnNewLogicRule_Click applies for a defined control.
            txtNameLogicRule.Tag = 0;
            logicRuleFromVirtual = true;
            foreach (Control c in new Control[] { txtReadAdres1LogicRule, cmbEIO_IOReadAdres1, cmbEIOLogicRuleDevice, cmbDeviceTypeLogicRule })
                c.Enabled = true;
            foreach (Control c in new Control[] { txtActiveValue1LogicRule, lblLogicRuleActiveValue, txtPassiveValue1LogicRule, lblLogicRulePassiveValue })
                c.Visible = true;
        }

        private void btnNewLogicRule_Click(object sender, EventArgs e)
        {
            // Fields are reset and unlocked before the dialog opens, so cancelling it, or leaving
            // optControls unticked, leaves a free new rule.
            CleanLogicRuleItems();
            logicRuleNew();
            using (FormLogicActionDevNew f = new FormLogicActionDevNew())
            {
                if (f.ShowDialog() != DialogResult.OK || !f.optControls.Checked)
                    return;
                // From a defined control: its type and read address are shown and locked.
                selectedDefinedControlIdLogicRule = Convert.ToInt32(f.cbControlsToLogic.SelectedValue);
                // The chosen control's device is loaded by id, and its name, type and ReadAddress1
                // are copied into the rule.
                cDevice device = new cDevice();
                device.load(myDefs.dbResidence, selectedDefinedControlIdLogicRule);
                logicRuleFromVirtual = false;
                txtNameLogicRule.Text = device.name;
                cmbDeviceTypeLogicRule.SelectedValue = device.deviceType;
                string readAddress = Convert.ToString(device.Attributes["ReadAddress1"].value);
                // An address containing a slash is converted with Tools.BinaryToDecimal_2_3 for
                // the text box, while the I/O combo below gets the address as stored.
                txtReadAdres1LogicRule.Text = readAddress.Contains('/') ? Tools.BinaryToDecimal_2_3(readAddress) : readAddress;
                // For an EIO device the parent id picks the module; it is cast to long to match
                // the bound Id column's type, or SelectedValue would find no match.
                if (device.deviceType == (int)DEFINED_CONTROL.EIO_ROLL)
                    cmbEIOLogicRuleDevice.SelectedValue = (long)device.parentId;
                // A bound I/O combo is matched by value, a plain item list by item.
                if (cmbEIO_IOReadAdres1.DataSource != null)
                    cmbEIO_IOReadAdres1.SelectedValue = readAddress;
                else
                    cmbEIO_IOReadAdres1.SelectedItem = readAddress;
                // These are the same controls that logicRuleNew enables and shows again.
                foreach (Control c in new Control[] { txtReadAdres1LogicRule, cmbEIO_IOReadAdres1, cmbEIOLogicRuleDevice, cmbDeviceTypeLogicRule })
                    c.Enabled = false;
                foreach (Control c in new Control[] { txtActiveValue1LogicRule, lblLogicRuleActiveValue, txtPassiveValue1LogicRule, lblLogicRulePassiveValue })
                    c.Visible = false;
            }
        }

        /// <summary>A condition and the fields of the rule's device type must be filled.</summary>
        private bool checkFieldsForSave_LogicRule()
        {
            if (myFunc.getNumeric(cmbConditionLogicRule.SelectedValue?.ToString()) == 0)
                return false;
            switch ((DEFINED_CONTROL)myFunc.getNumeric(cmbDeviceTypeLogicRule.SelectedValue?.ToString()))
            {
                case DEFINED_CONTROL.KNXSWITCH:
                    return txtReadAdres1LogicRule.Text != "" && txtCompValueLogicRule.Text != "";
                case DEFINED_CONTROL.INOUT:
                    // For IO the index must be above 0, so the combo's first entry does not count
                    // as chosen; EIO accepts any selected item.
                    return cmbEIO_IOReadAdres1.SelectedIndex > 0 && cmbCompValueLogicRule.SelectedItem != null;
                case DEFINED_CONTROL.EIO_ROLL:
                    return cmbEIO_IOReadAdres1.SelectedItem != null && cmbCompValueLogicRule.SelectedItem != null;
                case DEFINED_CONTROL.PART_ZONE:
                    // DSC is checked on its own address and compare-value combos, not the shared
                    // ones.
                    return cmbLogicRuleDscAddress.SelectedItem != null && cmbLogicRuleDscCompareValue.SelectedValue != null;
                default:
                    // Any other device type needs only a read address.
                    return txtReadAdres1LogicRule.Text != "";
            }
        }

        public void Clean_LogicAction_Items()
        {
            txtNameLogicAction.Text = "";
            // The Tag goes back to "0" as for rules. The eleven text boxes are emptied, and the
            // four combos go to their first entry, which for the combination is Choose.
            txtNameLogicAction.Tag = "0";
            foreach (TextBox t in new[] { txtDescriptionLogicAction, txtViewOrderLogicAction, txtSetAdress1LogicAction, txtSetAdress2LogicAction,
                txtReadAdress1LogicAction, txtReadAdress2LogicAction, txtValueLogicAction, txtEIOValue_LogicAction,
                txtLogicActionEMailReceivers, txtLogicActionEMailSubject, txtLogicActionEMailMEssage })
                t.Text = "";
            txtActiveValue1LogicAction.Text = "01";
            txtPassiveValue1LogicAction.Text = "00";
            foreach (ComboBox cmb in new[] { cmbLogicCombLogicAction, cmbDeviceTypeLogicAction, cmbLogicActionEMail, cmbLogicActionEMailType })
                if (cmb.Items.Count > 0)
                    cmb.SelectedIndex = 0;
        }

        /// <summary>A new action starts with a device of its own, as logicRuleNew does for rules.</summary>
        private void newLogicAction()
        {
            // These twelve controls are the eleven that LogicAction_Device_Fill locks plus the
            // output type combo, which that method leaves as it is.
            txtNameLogicAction.Tag = 0;
            logicActionFromVirtual = true;
            foreach (Control c in new Control[] { txtSetAdress1LogicAction, txtReadAdress1LogicAction, txtSetAdress2LogicAction, txtReadAdress2LogicAction,
                cmbDeviceTypeLogicAction, cmbOutputTypeLogicAction, cmbIOSetAdres1, cmbEIODevices_LogicAction,
                cmbEIOAdress1_LogicAction, cmbEIOAdress2_LogicAction, cmbEIOAdress3_LogicAction, cmbEIOAdress4_LogicAction })
                c.Enabled = true;
        }

        /// <summary>
        /// Shows the fields of the chosen device and output type: the e-mail panel for e-mail, the
        /// EIO panel (with as many channels as the output type uses) for EIO, the I/O combo in place
        /// of the set address for I/O, only the set address (the URL) for URL, nothing for a job.
        /// </summary>
        private void LogicActionSetScreen()
        {
            // DeviceType keys are as bound in fill_LogicAction_DeviceTypes_ComboBox: 1 KNX, 2 IO,
            // 4 e-mail, 5 URL, 10 EIO.
            int deviceType = myFunc.getNumeric(cmbDeviceTypeLogicAction.SelectedValue?.ToString());
            int outputType = myFunc.getNumeric(cmbOutputTypeLogicAction.SelectedValue?.ToString());
            bool knx = deviceType == 1, io = deviceType == 2, url = deviceType == 5, eio = deviceType == 10;
            pnlLogicActionEMail.Visible = deviceType == 4;
            pnlLogicActionEIO.Visible = eio;
            foreach (Control c in new Control[] { lblLogicActionSetAddr1, txtSetAdress1LogicAction })
                c.Visible = knx || url;
            foreach (Control c in new Control[] { lblLogicActionSetAddr2, txtSetAdress2LogicAction, lblLogicActionRAddr1, txtReadAdress1LogicAction,
                lblLogicActionReadAddr2, txtReadAdress2LogicAction, lblLogicActionValue, txtValueLogicAction })
                c.Visible = knx;
            foreach (Control c in new Control[] { lblLogicActionOutputType, cmbOutputTypeLogicAction })
                c.Visible = knx || io || url || eio || deviceType == 4;
            // The I/O combo sits at the set address box's location, and for IO the set address
            // label stays visible for it.
            cmbIOSetAdres1.Location = txtSetAdress1LogicAction.Location;
            cmbIOSetAdres1.Visible = io;
            if (io)
                lblLogicActionSetAddr1.Visible = true;
            // The channel count follows the output type: T3A or T5A use 3, T4A or T6A use 4, any
            // other positive type uses 2, and 0 (nothing chosen) uses none. For example, T4A shows
            // channels 1 to 4, and another chosen type shows 1 and 2.
            int channels = outputType == (int)eEIO_Types.T3A || outputType == (int)eEIO_Types.T5A ? 3
                : outputType == (int)eEIO_Types.T4A || outputType == (int)eEIO_Types.T6A ? 4 : outputType > 0 ? 2 : 0;
            Control[][] eioChannels = { new Control[] { lblEIOAdress1_LogicAction, cmbEIOAdress1_LogicAction }, new Control[] { lblEIOAdress2_LogicAction, cmbEIOAdress2_LogicAction },
                new Control[] { lblEIOAdress3_LogicAction, cmbEIOAdress3_LogicAction }, new Control[] { lblEIOAdress4_LogicAction, cmbEIOAdress4_LogicAction } };
            // Channel i is shown while i is below the count, so the rows appear from the top down.
            for (int i = 0; i < eioChannels.Length; i++)
                foreach (Control c in eioChannels[i])
                    c.Visible = i < channels;
            // The action type appears once any output type is chosen; the EIO value box appears
            // only for T5A and T6A.
            foreach (Control c in new Control[] { lblActionTypeLogicAction, cmbActionTypeLogicAction })
                c.Visible = outputType > 0;
            foreach (Control c in new Control[] { lblEIOValue_LogicAction, txtEIOValue_LogicAction })
                c.Visible = outputType == (int)eEIO_Types.T5A || outputType == (int)eEIO_Types.T6A;
        }

        /// <summary>Fills the action fields from a defined control and locks them.</summary>
        private void LogicAction_Device_Fill(int deviceId)
        {
            cDevice device = new cDevice();
            device.load(myDefs.dbResidence, deviceId);
            txtNameLogicAction.Text = device.name;
            // The type is set before fillActionAddresses, which reads the type combo to choose
            // UrlAddress over SetAddress1 for a URL device.
            cmbDeviceTypeLogicAction.SelectedValue = device.deviceType;
            fillActionAddresses(deviceId);
            // The output type combo stays enabled here, unlike in newLogicAction's list.
            foreach (Control c in new Control[] { txtSetAdress1LogicAction, txtReadAdress1LogicAction, txtSetAdress2LogicAction, txtReadAdress2LogicAction,
                cmbDeviceTypeLogicAction, cmbIOSetAdres1, cmbEIODevices_LogicAction,
                cmbEIOAdress1_LogicAction, cmbEIOAdress2_LogicAction, cmbEIOAdress3_LogicAction, cmbEIOAdress4_LogicAction })
                c.Enabled = false;
        }

        /// <summary>Shows a device's addresses, three-level as the user types them.</summary>
        private void fillActionAddresses(int deviceId)
        {
            // All of the device's attributes are read in one query and then looked up by key in
            // memory.
            DataTable da = myDefs.dbResidence.dtfill("select [Key], [Value] from DevicesAttributes where DeviceId=" + deviceId);
            string attribute(string key)
            {
                DataRow[] rows = da.Select("Key='" + key + "'");
                // A missing key gives an empty string.
                string value = rows.Length > 0 ? rows[0]["Value"].ToString() : "";
                return value.Contains('/') ? Tools.BinaryToDecimal_2_3(value) : value;
            }
            txtSetAdress1LogicAction.Text = attribute(myFunc.getNumeric(cmbDeviceTypeLogicAction.SelectedValue?.ToString()) == 5 ? "UrlAddress" : "SetAddress1");
            txtSetAdress2LogicAction.Text = attribute("SetAddress2");
            txtReadAdress1LogicAction.Text = attribute("ReadAddress1");
            txtReadAdress2LogicAction.Text = attribute("ReadAddress2");
            txtActiveValue1LogicAction.Text = attribute("ActiveValue1");
            txtPassiveValue1LogicAction.Text = attribute("PassiveValue1");
            // Every field is set whatever the device type; which of them are seen is left to
            // LogicActionSetScreen.
            cmbIOSetAdres1.SelectedValue = attribute("SetAddress1");
            ComboBox[] eio = { cmbEIOAdress1_LogicAction, cmbEIOAdress2_LogicAction, cmbEIOAdress3_LogicAction, cmbEIOAdress4_LogicAction };
            string[] keys = { "SetAddress1", "SetAddress2", "ReadAddress1", "ReadAddress2" };
            // The four EIO combos take SetAddress1, SetAddress2, ReadAddress1 and ReadAddress2 in
            // that order, and a stored DIMMER13 selects InternalDimmer.
            for (int i = 0; i < eio.Length; i++)
                eio[i].SelectedItem = attribute(keys[i]) == "DIMMER13" ? "InternalDimmer" : attribute(keys[i]);
        }

        /// <summary>Loads one action into the editor; its Params JSON gives the output type and value.</summary>
        private void fill_LogicAction_Items(int id)
        {
            try
            {
                // A single row: the action left-joined to its device for ObjectType and ParentId.
                // An unknown id leaves no row, so Rows[0] throws and the catch below reports it.
                DataRow dr = myDefs.dbResidence.dtfill("select LogicActions.*, ObjectType, Devices.ParentId from LogicActions " +
                    " LEFT JOIN Devices ON Devices.Id = LogicActions.DeviceId where LogicActions.Id=" + id).Rows[0];
                // The Tag takes the id, so the editor now holds this saved action rather than a
                // new one.
                txtNameLogicAction.Tag = id;
                txtNameLogicAction.Text = dr["Name"].ToString();
                txtDescriptionLogicAction.Text = dr["Description"].ToString();
                txtViewOrderLogicAction.Text = dr["ItemOrder"].ToString();
                // The Id columns of the bound tables are long, so the stored value is given as read.
                cmbLogicCombLogicAction.SelectedValue = dr["LogicCombId"];
                // DeviceType decides how Params is read: 4 as a LogicActionEMail, InputJob not at
                // all, and any other type as a LogicAction.
                int deviceType = myFunc.getNumeric(dr["DeviceType"]);
                int deviceId = myFunc.getNumeric(dr["DeviceId"]);
                cmbDeviceTypeLogicAction.SelectedValue = deviceType;
                string json = dr["Params"].ToString();
                if (deviceType == 4)
                {
                    LogicActionEMail mail = JsonConvert.DeserializeObject<LogicActionEMail>(json);
                    // For e-mail the output type takes its second entry, or its first when the
                    // list has only one.
                    cmbOutputTypeLogicAction.SelectedIndex = cmbOutputTypeLogicAction.Items.Count > 1 ? 1 : 0;
                    cmbLogicActionEMail.SelectedValue = mail.smtpId;
                    cmbLogicActionEMailType.SelectedValue = mail.mailType;
                    txtLogicActionEMailReceivers.Text = mail.mailReceivers;
                    txtLogicActionEMailSubject.Text = mail.mailSubject;
                    txtLogicActionEMailMEssage.Text = mail.mailMessage;
                }
                else if (deviceType != (int)LogicActionTypes.InputJob)
                {
                    LogicAction action = JsonConvert.DeserializeObject<LogicAction>(json);
                    if (deviceType == 10)
                    {
                        // For EIO the device's parent selects the module, and the output type
                        // comes from the device's EIOOutputType attribute, not from Params.
                        cmbEIODevices_LogicAction.SelectedValue = dr["ParentId"];
                        cmbOutputTypeLogicAction.SelectedValue = myFunc.getNumeric(myDefs.dbResidence.getDeviceAttribute(deviceId, "EIOOutputType"));
                        cmbActionTypeLogicAction.SelectedValue = action.actionType;
                        txtEIOValue_LogicAction.Text = Convert.ToString(action.value);
                    }
                    else
                        cmbOutputTypeLogicAction.SelectedValue = action.actionType;
                    // The value also goes to the KNX value box, and the addresses are refilled
                    // from the device's attributes.
                    txtValueLogicAction.Text = Convert.ToString(action.value);
                    fillActionAddresses(deviceId);
                }
                // The action counts as free only when its device's ObjectType is Virtual.
                logicActionFromVirtual = myFunc.getNumeric(dr["ObjectType"]) == (int)ITObjects.Virtual;
            }
            catch (Exception ex)
            {
                // Any failure from the query or the JSON is shown with its message; fields already
                // filled stay as they are.
                MessageBox.Show(myFunc._(LanguageString.ThereIsAProblemFillingLogicRulesItem) + ex.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows each action (level 0) with its combination (level 1) and the combination's rules
        /// (level 2); the Tag of each node is its id, as tvLogicAction_AfterSelect reads it.
        /// </summary>
        public void tvLogicActionLoad()
        {
            // BeginUpdate and EndUpdate hold off repainting while the tree is cleared and rebuilt.
            tvLogicAction.BeginUpdate();
            tvLogicAction.Nodes.Clear();
            // All rules are read once and matched by id, while each action runs its own
            // combination query.
            DataTable rules = myDefs.dbResidence.dtfill("select LogicRuleId, Name from LogicRules");
            foreach (DataRow action in myDefs.dbResidence.dtfill("select Id, Name, LogicCombId from LogicActions Order by ItemOrder").Rows)
            {
                TreeNode actionNode = tvLogicAction.Nodes.Add(action["Name"].ToString());
                actionNode.Tag = action["Id"];
                // An action whose LogicCombId matches no combination row gets no child node.
                foreach (DataRow comb in myDefs.dbResidence.dtfill("select Id, Name, Value from LogicCombination where Id=" + myFunc.getNumeric(action["LogicCombId"])).Rows)
                {
                    TreeNode combNode = actionNode.Nodes.Add(comb["Name"].ToString());
                    combNode.Tag = comb["Id"];
                    // A rule id with no matching rule row adds no node.
                    foreach (int ruleId in combinationRuleIds(comb["Value"].ToString()))
                        foreach (DataRow rule in rules.Select("LogicRuleId=" + ruleId))
                            combNode.Nodes.Add(rule["Name"].ToString()).Tag = ruleId;
                }
            }
            tvLogicAction.ExpandAll();
            tvLogicAction.EndUpdate();
        }

        /// <summary>The rule ids in a combination's Value, of either the form's or the diagram's shape.</summary>
        private static List<int> combinationRuleIds(string value)
        {
            var ids = new List<int>();
            // A null or empty Value gives an empty list without parsing.
            if (string.IsNullOrEmpty(value))
                return ids;
            // The converter reads the interface-typed tree, and GenerateCombinationDic flattens it
            // into records. Only DeviceRecord entries that have an id count as rules.
            ICombinationRecord tree = JsonConvert.DeserializeObject<ICombinationRecord>(value, new CombinationTreeJsonConverter(typeof(ICombinationRecord)));
            var records = new Dictionary<int, ICombinationRecord>();
            GenerateCombinationDic(tree, ref records);
            ids.AddRange(records.Values.OfType<DeviceRecord>().Where(r => r.id.HasValue).Select(r => r.id.Value));
            return ids;
        }

        /// <summary>
        /// The rules of the diagram's combinations (Version 2); the form's combinations may not
        /// take them.
        /// </summary>
        private HashSet<int> GetV2Recs()
        {
            var ids = new HashSet<int>();
            // Collecting into a set means a rule used in several Version 2 combinations appears
            // once.
            foreach (DataRow dr in myDefs.dbResidence.dtfill("select Value from LogicCombination where Version=2").Rows)
                ids.UnionWith(combinationRuleIds(dr["Value"].ToString()));
            return ids;
        }
    }
}
