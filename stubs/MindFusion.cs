// Stand-in for the MindFusion diagramming library (commercial, not served): the namespaces the code
// imports and the node, anchor and shape types the logic nodes derive from or build. Nodes and anchors
// store what they are given; there is no diagram view, so nothing is laid out or drawn.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using MindFusion.Drawing;

namespace MindFusion.Common { internal class NamespaceMarker { } }
namespace MindFusion.Common.Utilities { internal class NamespaceMarker { } }
namespace MindFusion.Diagramming.Layout { internal class NamespaceMarker { } }
namespace MindFusion.Diagramming.WinForms { internal class NamespaceMarker { } }
namespace MindFusion.Drawing.Dashing { internal class NamespaceMarker { } }

namespace MindFusion.Drawing
{
    public interface IGraphics
    {
    }
}

namespace MindFusion.Diagramming
{
    // The code names only these members or casts numbers to the enums.
    public enum MarkStyle { Rectangle }
    public enum UnitType { Percent }
    public enum AdjustmentHandles { Move }
    public enum HandlesStyle { }
    public enum ImageAlign { }

    public class DiagramItem
    {
        public string Text { get; set; }

        /// <summary>
        /// Called when the item leaves its diagram; the stand-in has no diagram, so it does nothing.
        /// </summary>
        protected virtual void OnRemove()
        {
        }
    }

    public class DiagramNode : DiagramItem
    {
        public bool Expandable { get; set; }
        public bool Expanded { get; set; }
        public bool AllowIncomingLinks { get; set; } = true;
        public bool AllowOutgoingLinks { get; set; } = true;
        public AnchorPattern AnchorPattern { get; set; }
    }

    public class ShapeNode : DiagramNode
    {
        public bool AllowFlip { get; set; }
        public ImageAlign ImageAlign { get; set; }
        public AdjustmentHandles EnabledHandles { get; set; }
        public HandlesStyle HandlesStyle { get; set; }
        public Shape Shape { get; set; }
        public StringFormat TextFormat { get; set; } = new StringFormat();
    }

    public class ContainerNode : DiagramNode
    {
        public ContainerNode()
        {
        }

        /// <summary>
        /// Says whether the container takes an item dropped on it: it takes any item.
        /// </summary>
        public virtual bool OnDropOver(DiagramItem item)
        {
            return true;
        }
    }

    public class AnchorPattern
    {
        public AnchorPattern()
        {
        }

        public List<AnchorPoint> Points { get; } = new List<AnchorPoint>();
    }

    public class AnchorPoint
    {
        public AnchorPoint()
        {
        }

        public AnchorPoint(float x, float y, bool allowIncoming, bool allowOutgoing)
        {
            X = x;
            Y = y;
            AllowIncoming = allowIncoming;
            AllowOutgoing = allowOutgoing;
        }

        public float X { get; set; }
        public float Y { get; set; }
        public UnitType XUnit { get; set; }
        public UnitType YUnit { get; set; }
        public bool AllowIncoming { get; set; }
        public bool AllowOutgoing { get; set; }
        public MarkStyle MarkStyle { get; set; }
        public Color Color { get; set; }

        /// <summary>
        /// Draws the point's mark; IGraphics has no drawing members here, so nothing is drawn.
        /// </summary>
        protected virtual void Draw(IGraphics graphics, RectangleF nodeRect, float angle, PointF pivot, DrawAnchorPointEventArgs customDrawArgs, float markSize)
        {
        }
    }

    public class DrawAnchorPointEventArgs : EventArgs
    {
        public DrawAnchorPointEventArgs(IGraphics graphics)
        {
            Graphics = graphics;
        }

        public IGraphics Graphics { get; }
    }

    /// <summary>
    /// A node outline on a 0–100 grid, with optional decoration and clip templates.
    /// </summary>
    public class Shape
    {
        public Shape(ElementTemplate[] outline, FillMode fillMode, string id)
            : this(outline, null, null, fillMode, id)
        {
        }

        public Shape(ElementTemplate[] outline, ElementTemplate[] decorations, ElementTemplate[] clip, FillMode fillMode, string id)
        {
            Outline = outline;
            Decorations = decorations;
            Clip = clip;
            FillMode = fillMode;
            Id = id;
        }

        public ElementTemplate[] Outline { get; }
        public ElementTemplate[] Decorations { get; }
        public ElementTemplate[] Clip { get; }
        public FillMode FillMode { get; }
        public string Id { get; }
    }

    /// <summary>
    /// One outline element; Coordinates keeps the numbers it was built from, in order.
    /// </summary>
    public abstract class ElementTemplate
    {
        protected ElementTemplate(params float[] coordinates)
        {
            Coordinates = coordinates;
        }

        public float[] Coordinates { get; }
    }

    public class LineTemplate : ElementTemplate
    {
        public LineTemplate(float x1, float y1, float x2, float y2)
            : base(x1, y1, x2, y2)
        {
        }
    }

    public class BezierTemplate : ElementTemplate
    {
        public BezierTemplate(float x1, float y1, float x2, float y2, float x3, float y3, float x4, float y4)
            : base(x1, y1, x2, y2, x3, y3, x4, y4)
        {
        }
    }

    public class RoundRectangleTemplate : ElementTemplate
    {
        public RoundRectangleTemplate(float x, float y, float width, float height, float radius)
            : base(x, y, width, height, radius)
        {
        }
    }
}
