/*
 * Defines two diagram nodes for logic combination operators: a single-input node and a two-input
 * gate, each with one output. Both add their anchor points to AnchorPattern in the constructor and
 * only then call ReArrangeAnchorPoints. Only the two-input node ties its Condition to its shape,
 * switching to the And or Or shape; any other condition leaves whatever shape is already set.
 */
using MindFusion.Diagramming;
using Pelvevel.Logic;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Design;
using System.ComponentModel;

using System.Data.SqlClient;

namespace PanelConfigurator.Logic
{
    public class LogicCombinationSingleNode : LogicDiagramNode
    {
        public SqlConnection DbConnection;
        
        /// <summary>
        /// Field initializers run before the constructor body, so these points already exist when
        /// they are added to AnchorPattern.
        /// </summary>
        public BoolAnchorPoint in1 = new BoolAnchorPoint(0, 0, true, false);

        public BoolAnchorPoint out1 = new BoolAnchorPoint(0, 0, false, true);

        LogicCombinationCondition _Condition;
        [Category("All")]
        public LogicCombinationCondition Condition
        {
            get
            {
                return _Condition;
            }
            set
            {
                _Condition = value;
            }
        }
        public LogicCombinationSingleNode()
        {
            this.AnchorPattern.Points.Add(out1);
            this.AnchorPattern.Points.Add(in1);

            ReArrangeAnchorPoints();
        }
    }
    public class LogicCombinationNode : LogicDiagramNode
    {
        public SqlConnection DbConnection;
        LogicCombinationCondition _Condition;
        // parent form can set this property value to show appropriate icons
        [Category("All")]
        public LogicCombinationCondition Condition
        {
            get
            {
                return _Condition;
            }
            set
            {
                // Conditions other than AND and OR, such as DIRECTLOGIC, keep the current shape.
                if (value == LogicCombinationCondition.AND)
                {
                    base.Shape = ShapeLib.AndShape;
                }
                else if (value == LogicCombinationCondition.OR)
                {
                    base.Shape = ShapeLib.OrShape;
                }

                _Condition = value;
            }
        }
        public BoolAnchorPoint in1 = new BoolAnchorPoint(0, 0, true, false);
        public BoolAnchorPoint in2 = new BoolAnchorPoint(0, 0, true, false);

        public BoolAnchorPoint out1 = new BoolAnchorPoint(0, 0, false, true);

        public LogicCombinationNode()
        {
            this.AnchorPattern.Points.Add(out1);
            this.AnchorPattern.Points.Add(in1);
            this.AnchorPattern.Points.Add(in2);
            ReArrangeAnchorPoints();
        }
    }
}
