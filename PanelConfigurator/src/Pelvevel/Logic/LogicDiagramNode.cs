/*
 * LogicDiagramNode is a shape node fixed to move-only handles, with no flipping or expanding, and
 * it owns its own anchor pattern. ReArrangeAnchorPoints lays that pattern out in percent of the
 * node bounds. Incoming points go in a column at X 4 and all other points in a column at X 96.
 * Each column is spaced evenly from the top, with one empty slot after every group. Call it after
 * the points have been added, because it only repositions existing points.
 */
namespace Pelvevel.Logic
{
    using MindFusion.Diagramming;
    using MindFusion.Drawing;
    using System;
    using System.Linq;
    using MindFusion.Drawing.Dashing;

    public class LogicDiagramNode : ShapeNode
    {
        public LogicDiagramNode()
        {
            this.AllowFlip = false;
            this.Expandable = false;
            this.Expanded = false;
            this.ImageAlign = (ImageAlign)0;
            this.EnabledHandles = AdjustmentHandles.Move;
            this.HandlesStyle = (HandlesStyle)2;
            // A fresh, empty pattern per node, so points added to one node never appear on
            // another.
            this.AnchorPattern = new AnchorPattern();

        }
        public void ReArrangeAnchorPoints()
        {
            // Cast is deferred, so a point that is not an IOAnchorPoint throws
            // InvalidCastException when the queries below are enumerated.
            var AncPts = AnchorPattern.Points.Cast<IOAnchorPoint>();

            #region input
            // Input
            var InputPts = AncPts.Where(o => o.AllowIncoming);
            var InputGroups = InputPts.Select(o => o.Group).Distinct();
            int InputPointsCount = InputPts.Count();
            int InputGroupsCount = InputGroups.Count();

            if (InputGroupsCount > 0)
            {
                int currentPoint = 0;
                // The whole-number division gives one slot per point plus one per group. For
                // example, inputs in group A (2 points) and group B (1 point) give 100 / 5 = 20,
                // so A sits at Y 20 and 40, slot 60 stays empty, and B sits at 80.
                var Percentage = 100 / (InputPointsCount + InputGroupsCount);

                foreach (var item in InputGroups)
                {
                    // Distinct keeps first-seen order, so groups appear in the order of their
                    // first point. Points of one group are gathered here even if they are not
                    // adjacent in the pattern, and a null Group forms its own group.
                    var GroupPts = InputPts.Where(o => o.Group == item).Cast<IOAnchorPoint>().ToArray();

                    foreach (var pt in GroupPts)
                    {
                        pt.MarkStyle = (MarkStyle)4;
                        currentPoint++;
                        pt.XUnit = UnitType.Percent;
                        pt.YUnit = UnitType.Percent;
                        pt.X = 4;
                        pt.Y = Percentage * (currentPoint);
                    }
                    // Skips a slot after each group to leave a visible gap; the divisor above
                    // counts these slots.
                    currentPoint++;

                }
            }
            #endregion

            #region output
            // output
            var OutputPts = AncPts.Where(o => !o.AllowIncoming);
            var OutputGroups = OutputPts.Select(o => o.Group).Distinct();
            int OutputPointsCount = OutputPts.Count();
            int OutputGroupsCount = OutputGroups.Count();
            if (OutputGroupsCount > 0)
            {

                int currentPoint = 0;
                // Same slot arithmetic as the input side, computed independently, so the two
                // columns can have different spacing.
                var Percentage = 100 / (OutputPointsCount + OutputGroupsCount);
                foreach (var item in OutputGroups)
                {
                    var GroupPts = OutputPts.Where(o => o.Group == item).Cast<IOAnchorPoint>().ToArray();
                    foreach (var pt in GroupPts)
                    {
                        pt.MarkStyle = (MarkStyle)3;
                        currentPoint++;
                        pt.XUnit = UnitType.Percent;
                        pt.YUnit = UnitType.Percent;
                        pt.X = 96;
                        pt.Y = Percentage * (currentPoint);

                    }
                    currentPoint++;
                }
            
            }
            #endregion

        }
    }
}
