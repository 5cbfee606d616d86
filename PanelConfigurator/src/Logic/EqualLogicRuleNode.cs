/*
 * Rule node for the logic diagram that adds nothing to LogicRuleNode; its second constructor
 * passes a rule id and an SQLite connection to the base.
 */
using Dapper;
using Pelvevel.Logic;
using MindFusion.Diagramming;
using PanelConfigurator.Data;
using PanelConfigurator.Model.DatabaseModels;
using System.Data.SQLite;
using System.Drawing.Design;
using System.Windows.Forms;

namespace PanelConfigurator.Logic
{
    public class EqualLogicRuleNode : LogicRuleNode
    {
        public EqualLogicRuleNode() : base()
        {
        }
        public EqualLogicRuleNode(int LogicRulesId, SQLiteConnection db) : base(LogicRulesId, db)
        {
        }
    }
}
