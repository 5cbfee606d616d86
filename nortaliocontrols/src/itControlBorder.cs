using System;

namespace nortalio.controls
{
    /// <summary>
    /// Sides of a control that get a border line.
    /// </summary>
    [Flags]
    public enum itControlBorder
    {
        None = 0,
        Top = 1,
        Right = 2,
        Bottom = 4,
        Left = 8
    }
}
