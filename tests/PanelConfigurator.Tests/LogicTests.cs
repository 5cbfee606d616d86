/*
 * Drives the logic form (FormLogic) as a user would, by setting its controls and clicking its save
 * buttons, then checks what lands in a fresh residence database and what the form lists again.
 * Rules are saved first. A combination then refers to a rule's id, and an action refers to the
 * combination's id, so each step reads ids that the step before it wrote. The last two tests call
 * LogicRuleNode.Save directly on a connection and check both the written rows and a reload by id.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using PanelConfigurator.Logic;
using Pelvevel;
using Xunit;

namespace PanelConfigurator.Tests
{
    public class LogicTests
    {
        /// <summary>
        /// Each test gets its own copy of the empty server database under a random temp name, so
        /// tests never see each other's rows. The manager is also set as myDefs.dbResidence, and
        /// this must happen before the form is created.
        /// </summary>
        private static databaseManager NewResidence()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".db");
            File.Copy(myDefs.serverDbEmptyPath, path);
            return myDefs.dbResidence = new databaseManager(path);
        }

        /// <summary>Saves a virtual KNX rule through the rule tab as a user would fill it.</summary>
        private static void SaveKnxRule(FormLogic form, string name, string address)
        {
            // Every field the save reads is filled. The condition is Equal because a rule with
            // LogicRuleNodeCondition.None is refused on save, as the last test shows.
            form.TabsLogics.SelectedTab = form.tabLogicRule;
            form.cmbDeviceTypeLogicRule.SelectedValue = (int)DEFINED_CONTROL.KNXSWITCH;
            form.txtNameLogicRule.Text = name;
            form.txtReadAdres1LogicRule.Text = address;
            form.txtCompValueLogicRule.Text = "1";
            form.cmbConditionLogicRule.SelectedValue = (int)LogicRuleNodeCondition.Equal;
            form.btnSaveLogicRule.PerformClick();
        }

        [Fact]
        public void RuleCombinationAndKnxActionAreSavedAndListedAgain()
        {
            var db = NewResidence();
            using (var form = new FormLogic())
            {
                form.Show();
                SaveKnxRule(form, "Door open", "1/2/3");
                // The join with Devices shows that saving a rule also creates a device row. Single
                // fails if the save wrote no rule or more than one.
                var rule = db.dtfill("SELECT LogicRules.*, ObjectType FROM LogicRules JOIN Devices ON Devices.Id = DeviceId").Rows.Cast<System.Data.DataRow>().Single();
                // The rule row and the device's ReadAddress1 attribute both hold the address in
                // the form Tools.DecimalToBinary_3_2 gives for "1/2/3", so the two copies must
                // agree.
                Assert.Equal(Tools.DecimalToBinary_3_2("1/2/3"), rule["ReadAddress1"]);
                Assert.Equal(24L, rule["ObjectType"]);
                Assert.Equal(Tools.DecimalToBinary_3_2("1/2/3"), db.getDeviceAttribute(Convert.ToInt32(rule["DeviceId"]), "ReadAddress1"));
                // The grid is refilled after the save, so the new rule is listed by its name.
                Assert.Equal("Door open", form.dgvLogicRule.Rows.Cast<DataGridViewRow>().Single().Cells["Name"].Value);

                form.TabsLogics.SelectedTab = form.tabLogicCombination;
                form.txtNameLogicComb.Text = "Door";
                // The combination refers to the rule by its LogicRuleId; with only cmbRule1 set,
                // it holds a single rule.
                form.cmbRule1.SelectedValue = rule["LogicRuleId"];
                form.btnSaveLogicComp.PerformClick();
                // With one combination in the new database, the scalar is its Id. It is read as
                // long because SQLite returns integers as Int64.
                long combId = (long)db.ExplicitScalar("SELECT Id FROM LogicCombination");

                form.TabsLogics.SelectedTab = form.tabLogicActions;
                form.txtNameLogicAction.Text = "Hall light";
                form.cmbLogicCombLogicAction.SelectedValue = combId;
                form.cmbDeviceTypeLogicAction.SelectedValue = 1;
                form.cmbOutputTypeLogicAction.SelectedValue = 1;
                form.txtSetAdress1LogicAction.Text = "2/0/1";
                form.btnSaveLogicAction.PerformClick();

                // Params holds the action as JSON. Its deviceId points at a device whose
                // SetAddress1 holds the converted target address "2/0/1".
                var action = JObject.Parse((string)db.ExplicitScalar("SELECT Params FROM LogicActions WHERE LogicCombId=" + combId));
                Assert.Equal(1, (int)action["actionType"]);
                Assert.Equal(Tools.DecimalToBinary_3_2("2/0/1"), db.getDeviceAttribute((int)action["deviceId"], "SetAddress1"));
                Assert.Equal("Hall light", form.dgvLogicActions.Rows.Cast<DataGridViewRow>().Single().Cells["Name"].Value);
                // The rule's name appears two levels below the action's node in the action tree.
                TreeNode actionNode = form.tvLogicAction.Nodes.Cast<TreeNode>().Single();
                Assert.Equal("Door open", actionNode.Nodes[0].Nodes[0].Text);
            }
        }

        [Fact]
        public void AndCombinationOfTwoRulesIsStoredAsLeftLogicRight()
        {
            var db = NewResidence();
            using (var form = new FormLogic())
            {
                form.Show();
                SaveKnxRule(form, "Motion", "1/1/1");
                SaveKnxRule(form, "Night", "1/1/2");
                long motion = (long)db.ExplicitScalar("SELECT LogicRuleId FROM LogicRules WHERE Name='Motion'");
                long night = (long)db.ExplicitScalar("SELECT LogicRuleId FROM LogicRules WHERE Name='Night'");

                form.TabsLogics.SelectedTab = form.tabLogicCombination;
                form.txtNameLogicComb.Text = "Motion at night";
                form.cmbRule1.SelectedValue = motion;
                form.cmbRule2.SelectedValue = night;
                form.cmbLogicCombinationCondition.SelectedValue = (int)LogicCombinationCondition.AND;
                form.btnSaveLogicComp.PerformClick();

                var value = JObject.Parse((string)db.ExplicitScalar("SELECT Value FROM LogicCombination WHERE Version=1"));
                Assert.Equal(JTokenType.Null, value["id"].Type);
                Assert.Equal(motion.ToString(), (string)value["left"]["id"]);
                Assert.Equal(night.ToString(), (string)value["right"]["id"]);
                Assert.Equal((int)LogicCombinationCondition.AND, (int)value["logic"]);

                // Loading the combination back into the form must restore both rule boxes from
                // that tree. Saving after a rename then updates the same row, since group_concat
                // over all rows yields only the new name and not two names.
                form.Fill_LogicCombination_Items(Convert.ToInt32(db.ExplicitScalar("SELECT Id FROM LogicCombination")));
                Assert.Equal(motion, form.cmbRule1.SelectedValue);
                Assert.Equal(night, form.cmbRule2.SelectedValue);
                form.txtNameLogicComb.Text = "Motion by night";
                form.btnSaveLogicComp.PerformClick();
                Assert.Equal("Motion by night", db.ExplicitScalar("SELECT group_concat(Name) FROM LogicCombination"));
            }
        }

        [Fact]
        public void LogicRuleNodeSaveWritesItsRowAndDeviceAndLoadsThemBack()
        {
            var db = NewResidence();
            // A separate SQLiteConnection built from the residence connection string lets Save run
            // without the form.
            using (var conn = new SQLiteConnection(db.getConnection().ConnectionString))
            {
                var node = new LogicRuleNode { Address = new IOAddress("IN2") };
                node.RuleData.Name = "Button";
                node.RuleData.CompareValue = "1";
                node.RuleData.LogicCondition = LogicRuleNodeCondition.Equal;
                node.Save(conn);

                Assert.True(node.RuleData.LogicRuleId > 0);
                var row = db.dtfill("SELECT * FROM LogicRules").Rows[0];
                Assert.Equal("INPUT2", row["ReadAddress1"]);
                Assert.Equal(2L, row["DeviceType"]);
                Assert.Equal("INPUT2", db.getDeviceAttribute(Convert.ToInt32(row["DeviceId"]), "ReadAddress1"));

                // Reloading by LogicRuleId rebuilds the node's text from the rule name and its
                // address from the stored row.
                var loaded = new LogicRuleNode((int)node.RuleData.LogicRuleId, conn);
                Assert.Equal("Button", loaded.Text);
                Assert.Equal(-2, ((IOAddress)loaded.Address).IOAddressPort);

                // An EIO rule is loaded with its module and saved again.
                db.ExplicitNonQuery("INSERT INTO Devices (Name, DeviceType, ParentId) VALUES ('Hall EIO', 10, 0)");
                var eio = new LogicRuleNode { Address = new EIOAddress(new NamedEIO { Name = "Hall EIO", Host = "127.0.0.5" }, null) };
                eio.RuleData.Name = "Hall";
                eio.RuleData.CompareValue = "1";
                eio.RuleData.LogicCondition = LogicRuleNodeCondition.Equal;
                eio.Save(conn);
                var reloaded = new LogicRuleNode((int)eio.RuleData.LogicRuleId, conn);
                reloaded.Save(conn);
                Assert.Equal("Hall EIO", ((NamedEIO)((EIOAddress)reloaded.Address).EIO).Name);
                Assert.Equal("127.0.0.5", db.getDeviceAttribute(Convert.ToInt32(reloaded.RuleData.DeviceId), "ReadAddress1"));
            }
        }

        [Fact]
        public void LogicRuleNodeWithoutConditionIsRefusedAndWritesNothing()
        {
            var db = NewResidence();
            using (var conn = new SQLiteConnection(db.getConnection().ConnectionString))
            {
                var node = new LogicRuleNode { Address = new IOAddress("IN2") };
                node.RuleData.Name = "Button";
                node.RuleData.CompareValue = "1";
                node.RuleData.LogicCondition = LogicRuleNodeCondition.None;
                // The message must match exactly. Both tables must stay empty, so the condition is
                // checked before any rule or device row is written.
                Assert.Equal("Cannot save logic rule with no condition", Assert.Throws<Exception>(() => node.Save(conn)).Message);
                Assert.Equal(0L, db.ExplicitScalar("SELECT Count(*) FROM LogicRules"));
                Assert.Equal(0L, db.ExplicitScalar("SELECT Count(*) FROM Devices"));
            }
        }
    }
}
