/*
 * A custom-drawn Windows Forms button that paints itself as a rounded rectangle or an ellipse,
 * with text on top, and changes colours as the mouse moves over it. The mouse overrides keep two
 * flags, isButtonHovered and isButtonMouseDown. Each change to a flag calls Invalidate, so OnPaint
 * runs again and picks its colours from those flags and from Enabled. Property setters store
 * appearance values in private fields and also invalidate. The inherited BackColor and ForeColor
 * are hidden from the designer because painting reads only the control's own colour fields.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

namespace nortalio.controls
{
    [ToolboxBitmap(typeof(System.Windows.Forms.Button))]
    [ToolboxItem(true)]
    public class itButton : System.Windows.Forms.Control
    {
        public itButton()
            : base()
        {
            // InitializeComponent runs first so that the components container exists before the
            // styles are applied.
            this.InitializeComponent();
            this.setSitil();
        }

        public itButton(System.ComponentModel.IContainer container)
        {
            // Registers the control with the given container so it is disposed along with it; a
            // null container throws NullReferenceException here, before any setup runs.
            container.Add(this);
            this.InitializeComponent();
            this.setSitil();
        }

        private void setSitil()
        {
            // ResizeRedraw repaints the whole control on every resize, which is needed because the
            // shape is sized from Width and Height.
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            // AllPaintingInWmPaint together with DoubleBuffer skips the separate background erase
            // and paints off-screen, which avoids flicker on hover repaints.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.Selectable, false);
            // This style must be set before the Transparent assignment below, because WinForms
            // rejects a transparent BackColor with ArgumentException unless the style is on.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            this.Cursor = Cursors.Hand;
            // A transparent background lets the parent show through the corners outside the
            // rounded or elliptical shape.
            base.BackColor = Color.Transparent;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            GraphicsPath gp = new GraphicsPath();
            // The rectangle is one pixel smaller than the control so the one-pixel border stays
            // visible; a 75x23 control gets edges at x=74 and y=22, the last visible pixel in each
            // direction.
            Rectangle r = new Rectangle(0, 0, this.Width - 1, this.Height - 1);

            // The original smoothing mode is saved and restored after the shape is drawn, so
            // anti-aliasing covers only the fill and border and the Graphics is handed back
            // unchanged.
            SmoothingMode smooth = e.Graphics.SmoothingMode;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            if (m_rectangular)
            {
                // The empty path made above is disposed because it is replaced by the path
                // returned from CreateRoundRectangle.
                gp.Dispose();
                gp = itPaint.CreateRoundRectangle(r, m_curveRadius);
            }
            else
            {
                gp.AddEllipse(r);
            }

            // The focused back colour is used only when the control is enabled and hovered but not
            // pressed; hovering and then holding the left button makes isButtonPressed true, so
            // the default colour comes back.
            Color backColor = Color.Empty;
            if (!Enabled)
                backColor = m_defaultBackColor;
            else if (this.isButtonPressed)
                backColor = m_defaultBackColor;
            else if (this.isButtonHovered)
                backColor = m_focusedBackColor;
            else
                backColor = m_defaultBackColor;

            // Unlike the back colour, the border and text use their focused colours for the whole
            // time the control is hovered and enabled, including while it is pressed.
            Color borderColor = this.isButtonHovered && Enabled ? m_focusedBorderColor : m_defaultBorderColor;
            Color foreColor = this.isButtonHovered & Enabled ? m_focusedForeColor : m_defaultForeColor;

            using (Brush b = new SolidBrush(backColor))
            {
                // The fill is drawn before the border so the outline sits on top of the filled
                // edge.
                e.Graphics.FillPath(b, gp);                
            }
            if (m_border)
            {
                using (Pen p = new Pen(borderColor, 1.0f))
                {
                    e.Graphics.DrawPath(p, gp);
                }
            }

            gp.Dispose();
            e.Graphics.SmoothingMode = smooth;

            using (StringFormat sf = new StringFormat())
            {
                using (Brush b = new SolidBrush(foreColor))
                {
                    // Maps ContentAlignment to StringFormat: LineAlignment sets the vertical
                    // position and Alignment the horizontal one, with Near meaning top or left and
                    // Far meaning bottom or right. A value outside the nine cases leaves both at
                    // Near.
                    switch (m_textAlign)
                    {
                        case ContentAlignment.TopLeft:
                            sf.LineAlignment = StringAlignment.Near;
                            sf.Alignment = StringAlignment.Near;
                            break;
                        case ContentAlignment.TopCenter:
                            sf.LineAlignment = StringAlignment.Near;
                            sf.Alignment = StringAlignment.Center;
                            break;
                        case ContentAlignment.TopRight:
                            sf.LineAlignment = StringAlignment.Near;
                            sf.Alignment = StringAlignment.Far;
                            break;
                        case ContentAlignment.MiddleLeft:
                            sf.LineAlignment = StringAlignment.Center;
                            sf.Alignment = StringAlignment.Near;
                            break;
                        case ContentAlignment.MiddleCenter:
                            sf.LineAlignment = StringAlignment.Center;
                            sf.Alignment = StringAlignment.Center;
                            break;
                        case ContentAlignment.MiddleRight:
                            sf.LineAlignment = StringAlignment.Center;
                            sf.Alignment = StringAlignment.Far;
                            break;
                        case ContentAlignment.BottomLeft:
                            sf.LineAlignment = StringAlignment.Far;
                            sf.Alignment = StringAlignment.Near;
                            break;
                        case ContentAlignment.BottomCenter:
                            sf.LineAlignment = StringAlignment.Far;
                            sf.Alignment = StringAlignment.Center;
                            break;
                        case ContentAlignment.BottomRight:
                            sf.LineAlignment = StringAlignment.Far;
                            sf.Alignment = StringAlignment.Far;
                            break;
                    }
                    // Text that does not fit ends with an ellipsis, and Hide stops an ampersand
                    // prefix from being shown as an underline.
                    sf.Trimming = StringTrimming.EllipsisCharacter;
                    sf.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Hide;
                    // Text is laid out in the full client rectangle, not inside the drawn path.
                    Rectangle rec = this.ClientRectangle;
                    if (RightToLeft == RightToLeft.Yes)
                        sf.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
                    if (Enabled)
                    {
                        e.Graphics.DrawString(Text, Font, b, rec, sf);
                    }
                    else
                    {
                        // The disabled text is shaded from the colour passed in, which here is
                        // always the default back colour.
                        ControlPaint.DrawStringDisabled(e.Graphics, Text, Font, backColor, rec, sf);
                    }
                }
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // Text is only drawn in OnPaint, so a text change needs a repaint to show.
            Invalidate();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // Clears the held flag after a click so the next paint shows the released look.
            isButtonMouseDown = false;
            Invalidate();
        }
        
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Only the left button starts the held state, and the guard avoids invalidating again
            // while the flag is already set.
            if (!isButtonMouseDown && e.Button == MouseButtons.Left)
            {
                isButtonMouseDown = true;
                Invalidate();
            }
            base.OnMouseDown(e);
        }
        
        protected override void OnMouseUp(MouseEventArgs e)
        {
            // A release of any mouse button clears the held flag.
            if (isButtonMouseDown)
            {
                isButtonMouseDown = false;
                Invalidate();
            }
            base.OnMouseUp(e);
        }
        
        protected override void OnMouseMove(MouseEventArgs mevent)
        {
            base.OnMouseMove(mevent);
            // Hover is set on the first move over the control, so repeated moves do not cause
            // repeated repaints.
            if (!isButtonHovered)
            {
                isButtonHovered = true;
                Invalidate();
            }
        }
        
        protected override void OnMouseLeave(EventArgs e)
        {
            // Only the hover flag is cleared; a held button keeps isButtonMouseDown true, so
            // isButtonPressed becomes true again if the cursor returns before release.
            isButtonHovered = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            // Clears a held state left over when the Leave event fires, so the control does not
            // stay drawn as pressed.
            if (isButtonMouseDown)
            {
                isButtonMouseDown = false;
                Invalidate();
            }
        }

        #region "UNSUPPORTED PROPERTIES"

        /// <summary>
        /// Hidden from the designer and from IntelliSense because OnPaint never reads it; the
        /// constructor sets it to Transparent.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value; }
        }

        /// <summary>
        /// ForeColor property isn't supported, ForeColor = DefaultForeColor
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new Color ForeColor
        {
            get { return base.ForeColor; }
            set { base.ForeColor = value; }
        }

        #endregion

        #region "VARIABLES"

        /// <summary>
        /// These fields are read only by OnPaint; each public setter below writes one of them and
        /// then invalidates.
        /// </summary>
        private ContentAlignment m_textAlign = ContentAlignment.MiddleCenter;
        private bool m_rectangular = true;
        private bool m_border = true;
        private Color m_defaultForeColor = System.Drawing.Color.Black;
        private Color m_focusedForeColor = System.Drawing.Color.Black;
        private Color m_defaultBorderColor = System.Drawing.Color.Gray;
        private Color m_focusedBorderColor = System.Drawing.Color.Gray;
        private Color m_defaultBackColor = System.Drawing.Color.White;
        private Color m_focusedBackColor = System.Drawing.Color.RoyalBlue;

        /// <summary>
        /// Hover and held state, set by the mouse overrides; together they decide which colours the
        /// next paint uses.
        /// </summary>
        private bool isButtonHovered = false;
        private bool isButtonMouseDown = false;
        /// <summary>
        /// Used only when m_rectangular is true, as the corner radius passed to
        /// CreateRoundRectangle; there is no range check on it.
        /// </summary>
        private int m_curveRadius=0;

        #endregion

        #region "PROPERTIES"
        
        private bool isButtonPressed
        {
            get
            {
                // Pressed means the left button is held and the cursor is over the control at the
                // same time.
                return this.isButtonMouseDown && this.isButtonHovered;
            }
        }

        [Browsable(true)]
        [Category("Apperance")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(ContentAlignment.MiddleCenter)]
        [Description("Determines the position of the text within the button")]
        public ContentAlignment TextAlign
        {
            get { return m_textAlign; }
            // Every public setter calls Invalidate so that a change shows at once, both in the
            // designer and at run time.
            set { m_textAlign = value; Invalidate(); }
        }

        [Browsable(true)]
        [Category("Apperance")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(true)]
        [Description("is False, draw ellipses button")]
        public bool Rectangular
        {
            get
            {
                return m_rectangular;
            }
            set
            {
                // When false, OnPaint draws an ellipse that fills the control, and CurveRadius is
                // ignored.
                m_rectangular = value;
                this.Invalidate();
            }
        }

        [Browsable(true)]
        [Category("Apperance")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(0)]
        public int CurveRadius
        {
            get
            {
                return m_curveRadius;
            }
            set
            {
                m_curveRadius = value;
                this.Invalidate();
            }
        }

        [Browsable(true)]
        [Category("Apperance")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(true)]
        public bool Border
        {
            get
            {
                return this.m_border;
            }
            set
            {
                m_border = value; Invalidate();
            }
        }
        
        [Browsable(true)]
        [Category("Apperance")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(typeof(Color), "black")]
        public Color DefaultForeColor
        {
            get
            {
                return this.m_defaultForeColor;
            }
            set
            {
                // Color.Empty is ignored, so the default colours can never be cleared through
                // their setters; the focused setters store any value, Empty included.
                if (value == Color.Empty) return;
                this.m_defaultForeColor = value;
                Invalidate();
            }
        }

        [Browsable(true)]
        [Category("Apperance")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(typeof(Color), "black")]
        public Color FocusedForeColor
        {
            get { return this.m_focusedForeColor; }
            set
            {
                this.m_focusedForeColor = value;
                Invalidate();
            }
        }

        [Browsable(true)]
        [Category("Apperance")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(typeof(Color), "gray")]
        public Color DefaultBorderColor
        {
            get
            {
                return this.m_defaultBorderColor;
            }
            set
            {
                if (value == Color.Empty) return;
                this.m_defaultBorderColor = value;
                Invalidate();
            }
        }
        
        [Browsable(true)]
        [Category("Apperance")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(typeof(Color), "gray")]
        public Color FocusedBorderColor
        {
            get { return this.m_focusedBorderColor; }
            set
            {
                this.m_focusedBorderColor = value;
                Invalidate();
            }
        }

        [Browsable(true)]
        [Category("Apperance")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(typeof(Color), "white")]
        public Color DefaultBackColor
        {
            get
            {
                return this.m_defaultBackColor;
            }
            set
            {
                if (value == Color.Empty) return;
                this.m_defaultBackColor = value;
                Invalidate();
            }
        }

        [Browsable(true)]
        [Category("Apperance")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(typeof(Color), "royalblue")]
        public Color FocusedBackColor
        {
            get { return this.m_focusedBackColor; }
            set
            {
                this.m_focusedBackColor = value;
                Invalidate();
            }
        }

        #endregion

        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is created in InitializeComponent and disposed here only
            // when disposing managed resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
