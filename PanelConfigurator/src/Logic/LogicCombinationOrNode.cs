/*
 * Or gate for the diagram toolbox; setting Condition to OR makes the inherited setter switch the
 * node's shape to ShapeLib.OrShape.
 */
using MindFusion.Diagramming;
using Pelvevel.Logic;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Design;

using System.Data.SqlClient;

namespace PanelConfigurator.Logic
{
    [LogicToolBoxItem("Or", "LogicCombination", null)]
    public class LogicCombinationOrNode : LogicCombinationNode
    {
        public LogicCombinationOrNode() : base()
        {
            this.Condition = LogicCombinationCondition.OR;
        }
    }
}
