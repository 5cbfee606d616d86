/*
 * Anchor point types used on logic diagram nodes. IOAnchorPoint adds a Group name, which
 * LogicDiagramNode.ReArrangeAnchorPoints uses to cluster points into spaced blocks. IntAnchorPoint
 * and BoolAnchorPoint differ from it only in how they draw their mark.
 */
using MindFusion.Diagramming;
using MindFusion.Drawing;
using System.Drawing;

namespace Pelvevel.Logic
{
    public class IOAnchorPoint : AnchorPoint
    {
        public IOAnchorPoint()
        { }

        /// <summary>
        /// The input/output group the anchor point belongs to 
        /// </summary>
        public string Group { get; set; }
        public IOAnchorPoint(float x, float y, bool allowIncoming, bool allowOutgoing) : base(x, y, allowIncoming, allowOutgoing)
        {
        }
    }

    public class IntAnchorPoint : IOAnchorPoint
    {
        public IntAnchorPoint()
        { }

        public IntAnchorPoint(float x, float y, bool allowIncoming, bool allowOutgoing) : base(x, y, allowIncoming, allowOutgoing)
        {
        }

        /// <summary>
        /// Ignores the mark size the caller passed and draws with size 3 through the base class.
        /// Setting Color here changes the point's stored colour, not just this one paint, so the
        /// point stays blue afterwards.
        /// </summary>
        protected override void Draw(IGraphics graphics, RectangleF nodeRect, float angle, PointF pivot, DrawAnchorPointEventArgs customDrawArgs, float markSize)
        {
            IGraphics gr = (customDrawArgs != null) ? customDrawArgs.Graphics : null;
            base.Color = Color.Blue;

            markSize = 3;
            base.Draw(graphics, nodeRect, angle, pivot, customDrawArgs, markSize);
        }
    }

    public class BoolAnchorPoint : IOAnchorPoint
    {
        public BoolAnchorPoint()
        { }
        public BoolAnchorPoint(float x, float y, bool allowIncoming, bool allowOutgoing) : base(x, y, allowIncoming, allowOutgoing)
        {
        }

        /// <summary>
        /// Overrides only the mark size, forcing it to 3, and keeps whatever colour the point
        /// already has.
        /// </summary>
        protected override void Draw(IGraphics graphics, RectangleF nodeRect, float angle, PointF pivot, DrawAnchorPointEventArgs customDrawArgs, float markSize)
        {
            IGraphics gr = (customDrawArgs != null) ? customDrawArgs.Graphics : null;

            markSize = 3;
            base.Draw(graphics, nodeRect, angle, pivot, customDrawArgs, markSize);
        }
    }
}
