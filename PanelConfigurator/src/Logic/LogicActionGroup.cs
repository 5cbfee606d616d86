/*
 * A logic toolbox node drawn as a cylinder captioned Job List, with one incoming boolean anchor,
 * in1. The constructor sets the look, replaces the anchor pattern with one holding only in1, and
 * lays it out with the same grouping scheme as LogicActionContainerGroup. OnRemove only calls the
 * base.
 */
using Dapper.Contrib.Extensions;
using Pelvevel.Logic;
using MindFusion.Diagramming;
using Newtonsoft.Json;
using PanelConfigurator.Langs;
using PanelConfigurator.Model.DatabaseModels;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace PanelConfigurator.Logic
{
    [LogicToolBoxItem("Action List", null, null)]

    public class LogicActionGroup : LogicDiagramNode
    {
        public BoolAnchorPoint in1 = new BoolAnchorPoint(0, 0, true, false);

        public LogicActionGroup() : base()
        {

            // ShapeLib caches this Shape, so every action group node shares one instance.
            Shape = ShapeLib.CylinderShape;
            Text = "Job List";
            TextFormat.Alignment = StringAlignment.Center;

            AnchorPattern = new AnchorPattern();
            AnchorPattern.Points.Add(in1);

            ReArrangeAnchorPoints();

        }


     

        protected override void OnRemove()
        {
            base.OnRemove();
        }
        /// <summary>
        /// Anchors go to X 4% with Y in percent steps; current advances once per anchor and once
        /// more after each group, leaving a gap between groups.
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
                // Two incoming anchors in two groups give 100 / (2 + 2) = 25, so the first lands
                // at Y 25%, current skips to 2, and the second lands at Y 75%.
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
