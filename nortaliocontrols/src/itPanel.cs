using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace nortalio.controls
{
    /// <summary>
    /// Panel whose background runs from BackColor at the top to BackColorEnd at the bottom; an
    /// empty BackColorEnd gives the plain BackColor.
    /// </summary>
    [ToolboxItem(true)]
    public class itPanel : Panel
    {
        private Color m_backColorEnd = Color.Empty;

        public itPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }

        [Category("Appearance")]
        public Color BackColorEnd
        {
            get { return m_backColorEnd; }
            set { m_backColorEnd = value; Invalidate(); }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (m_backColorEnd.IsEmpty || Width <= 0 || Height <= 0)
            {
                base.OnPaintBackground(e);
                return;
            }
            using (LinearGradientBrush b = new LinearGradientBrush(ClientRectangle, BackColor, m_backColorEnd, LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(b, ClientRectangle);
            }
        }
    }
}
