using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace nortalio.controls
{
    /// <summary>
    /// MaskedTextBox with the flat border of itTextBox.
    /// </summary>
    [ToolboxItem(true)]
    public class itMaskedTextBox : MaskedTextBox
    {
        /// <summary>
        /// While DefaultBorderColor is Empty, no flat border is drawn and the native one stays.
        /// </summary>
        private Color m_defaultBorderColor = Color.Empty;
        private Color m_focusedBorderColor = Color.Empty;

        [Category("Appearance")]
        public Color DefaultBorderColor
        {
            get { return m_defaultBorderColor; }
            set { m_defaultBorderColor = value; Invalidate(); }
        }

        [Category("Appearance")]
        public Color FocusedBorderColor
        {
            get { return m_focusedBorderColor; }
            set { m_focusedBorderColor = value; Invalidate(); }
        }

        /// <summary>
        /// Repaints on focus change so the border switches between the default and focused colours.
        /// </summary>
        protected override void OnGotFocus(System.EventArgs e) { base.OnGotFocus(e); Invalidate(); }

        protected override void OnLostFocus(System.EventArgs e) { base.OnLostFocus(e); Invalidate(); }

        protected override void WndProc(ref Message m)
        {
            // The native paint runs first and the border is then drawn over it.
            base.WndProc(ref m);
            // WM_PAINT
            if (m.Msg == 0x0F && !m_defaultBorderColor.IsEmpty)
                using (Graphics g = CreateGraphics())
                    itPaint.DrawCtrlBorder(g, ClientRectangle, m_defaultBorderColor, m_focusedBorderColor, Focused);
        }
    }
}
