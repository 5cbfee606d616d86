using System.Drawing;

namespace nortalio.controls
{
    /// <summary>
    /// Lighter and darker shades of a colour, by the same step on each of R, G and B (kept within 0-255).
    /// </summary>
    public static class itColors
    {
        public static Color Light(Color c, int step)
        {
            return Shift(c, step);
        }

        public static Color Dark(Color c, int step)
        {
            return Shift(c, -step);
        }

        static Color Shift(Color c, int step)
        {
            return Color.FromArgb(c.A, Clamp(c.R + step), Clamp(c.G + step), Clamp(c.B + step));
        }

        static int Clamp(int v)
        {
            return v < 0 ? 0 : (v > 255 ? 255 : v);
        }
    }
}
