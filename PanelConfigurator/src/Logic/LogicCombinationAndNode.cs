/*
 * And gate for the diagram toolbox; setting Condition to AND makes the inherited setter switch the
 * node's shape to ShapeLib.AndShape.
 */
using Pelvevel.Logic;
using MindFusion.Diagramming;
using System.Data.SqlClient;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


namespace PanelConfigurator.Logic
{
    [LogicToolBoxItem("And", "LogicCombination", null)]
    public class LogicCombinationAndNode : LogicCombinationNode
    {
        public LogicCombinationAndNode() : base()
        {
            this.Condition = LogicCombinationCondition.AND;
        }
    }
}
