using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace nortalio.controls
{
    /// <summary>
    /// TabControl that, with UseTabColors, draws its tabs flat: the selected tab in
    /// SelectedTabColor, the others in DefaultTabColor. MyBackColor is the back colour of its pages.
    /// </summary>
    [ToolboxItem(true)]
    public class itFlatTabControl : TabControl
    {
        private Color m_defaultTabColor = SystemColors.Control;
        private Color m_selectedTabColor = SystemColors.Highlight;
        /// <summary>
        /// Empty leaves each page its own back colour, both now and for pages added later.
        /// </summary>
        private Color m_myBackColor = Color.Empty;
        private bool m_useTabColors = false;

        public itFlatTabControl()
        {
        }

        /// <summary>
        /// Adding itself to the container lets the container dispose it together with its other
        /// components.
        /// </summary>
        public itFlatTabControl(IContainer container) : this()
        {
            container?.Add(this);
        }

        [Category("Appearance")]
        public Color DefaultTabColor
        {
            get { return m_defaultTabColor; }
            set { m_defaultTabColor = value; Invalidate(); }
        }

        [Category("Appearance")]
        public Color SelectedTabColor
        {
            get { return m_selectedTabColor; }
            set { m_selectedTabColor = value; Invalidate(); }
        }

        [Category("Appearance")]
        public Color MyBackColor
        {
            get { return m_myBackColor; }
            set
            {
                m_myBackColor = value;
                // This reaches only the pages that exist now; pages added later get the colour in
                // OnControlAdded.
                foreach (TabPage page in TabPages)
                    page.BackColor = value;
            }
        }

        [Category("Appearance"), DefaultValue(false)]
        public bool UseTabColors
        {
            get { return m_useTabColors; }
            set
            {
                m_useTabColors = value;
                // DrawItem is raised only in owner-draw mode, so turning this off gives back the
                // system-drawn tabs.
                DrawMode = value ? TabDrawMode.OwnerDrawFixed : TabDrawMode.Normal;
                Invalidate();
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (!m_myBackColor.IsEmpty && e.Control is TabPage)
                e.Control.BackColor = m_myBackColor;
        }

        protected override void OnSelectedIndexChanged(System.EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            // Both the old and the new selected tab must repaint to swap their colours.
            Invalidate();
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            // DrawItem handlers run in the base call and are painted over while UseTabColors is
            // on; an index outside the pages draws nothing.
            if (!m_useTabColors || e.Index < 0 || e.Index >= TabPages.Count) return;
            bool selected = e.Index == SelectedIndex;
            using (SolidBrush back = new SolidBrush(selected ? m_selectedTabColor : m_defaultTabColor))
            {
                e.Graphics.FillRectangle(back, e.Bounds);
            }
            // The caption uses the control's Font and ForeColor, centred on one line within the
            // tab bounds.
            TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, Font, e.Bounds, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
    }
}
