/*
 * Toolbox node for a single rule: a one-input combination node drawn with ShapeLib.Proc. Its
 * condition is DIRECTLOGIC, and the shape is set here because the single-node Condition setter
 * changes no shape.
 */
using MindFusion.Diagramming;
using Pelvevel.Logic;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Design;

using System.Data.SqlClient;

namespace PanelConfigurator.Logic
{
    [LogicToolBoxItem("Direct", "LogicCombination", "For single rules only")]
  public  class LogicCombinationDirectNode : LogicCombinationSingleNode
    {
        public LogicCombinationDirectNode() : base()
        {
            this.Shape= ShapeLib.Proc;
            this.Condition= LogicCombinationCondition.DIRECTLOGIC;
           

        }
    }
}
