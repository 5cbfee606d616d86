/*
 * A diagram container node with a single incoming boolean anchor, in1. The constructor replaces
 * the inherited anchor pattern with one holding only in1 and then positions it; OnDropOver adds
 * nothing to the base behaviour.
 */
using Pelvevel.Logic;
using MindFusion.Diagramming;
using System.Linq;

namespace PanelConfigurator.Logic
{

    public class LogicActionContainerGroup : ContainerNode
    {
        public BoolAnchorPoint in1 = new BoolAnchorPoint(0, 0, true, false);

        public LogicActionContainerGroup() : base()
        {

            AnchorPattern = new AnchorPattern();
            AnchorPattern.Points.Add(in1);

            ReArrangeAnchorPoints();

        }
        public override bool OnDropOver(DiagramItem item)
        {

            return base.OnDropOver(item);
 
        }
        /// <summary>
        /// Places incoming anchors on the left edge at X 4% and spaces them vertically in percent,
        /// group by group, with one empty slot after each group. Every point in the pattern must be
        /// an IOAnchorPoint, or Cast throws when the sequence is enumerated.
        /// </summary>
        public void ReArrangeAnchorPoints()
        {
            var anchors = AnchorPattern.Points.Cast<IOAnchorPoint>();

            var incominganchorpoints = anchors.Where(o => o.AllowIncoming == true);
            var groups = incominganchorpoints.Select(o => o.Group).Distinct();

            var cntIncoming = incominganchorpoints.Count();
            var cntGroup = groups.Count();

            if (cntGroup > 0)
            {
                var current = 0;
                // Integer division over one slot per anchor plus one per group: with only in1, 100
                // / (1 + 1) = 50, so in1 lands at Y 50%.
                var div = 100 / (cntIncoming + cntGroup);
                foreach (var item in groups)
                {
                    var itemedar = incominganchorpoints.Where(o => o.Group == item).Cast<IOAnchorPoint>().ToArray();
                    foreach (var item1 in itemedar)
                    {
                        item1.MarkStyle = MarkStyle.Rectangle;
                        current++;
                        item1.XUnit = UnitType.Percent;
                        item1.YUnit = UnitType.Percent;
                        item1.X = 4;
                        item1.Y = div * current;
                    }
                    current++;
                }

            }
        }
    }
}
