/*
 * Plain carriers for the control type involved in a drag-and-drop or a control move.
 */
namespace Pelvevel.Logic
{
    using System;

    public class DragDropData
    {
        public Type ControlType { get; set; }
    }
    public class ControlMoveData
    {
        public Type ControlType { get; set; }
    }

    public class DragDropHelper
    {
    }
}
