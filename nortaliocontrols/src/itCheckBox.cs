/*
 * A checkbox that draws its own check box, optional separator line and caption in place of the
 * standard painting. OnPaint fills the background and places the box left or right according to
 * RightToLeft. It fills the box by enabled and check state, draws its border highlighted on hover
 * or focus, and draws the caption beside it. Focus and mouse handlers store state and repaint only
 * the box area from getCheckRect. OnClick and OnKeyDown change what clicks and the Return key do.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace nortalio.controls {
    [ToolboxBitmap(typeof(CheckBox)), ToolboxItem(true)]
    public class itCheckBox : CheckBox {
        /// <summary>
        /// Edge length in pixels of the drawn box. It also sets the inner fill size and how far the
        /// caption is shifted, so changing it repaints the whole control.
        /// </summary>
        private int checkSize = 11;
        private Color m_focusedBorderColor = Color.Empty;
        [Category("Apperance")]
        private Color m_defaultBorderColor = Color.Empty;
        /// <summary>
        /// Set by OnMouseEnter and cleared by OnMouseLeave. OnPaint combines it with Focused to
        /// choose the highlighted border.
        /// </summary>
        private bool isMouseOver = false;
        private bool drawLine = false;
        /// <summary>
        /// Only OnClick reads this. When set, clicks never reach the base handler, which is what
        /// toggles the check state.
        /// </summary>
        private bool readOnly = false;
        [DefaultValue(false), Category("Behavior")]
        public bool DrawLine {
          get { return drawLine; }
          set {
            drawLine = value;
            Invalidate();
          }
        }
        [DefaultValue(false), Category("Behavior")]
        public bool ReadOnly {
          get { return readOnly; }
          // No Invalidate here, because the flag does not change how the control is drawn.
          set {
            readOnly = value;
          }
        }
        [DefaultValue(11), Category("Behavior")]
        public int CheckSize {
            get { return checkSize; }
            set {
                checkSize = value;
                Invalidate();
            }
        }
        [Browsable(true), Category("Apperance"), EditorBrowsable(EditorBrowsableState.Always), DefaultValue(null)]
        public Color FocusedBorderColor {
            get { return m_focusedBorderColor; }
            // Unlike DefaultBorderColor, this setter does not repaint, so a new color shows only
            // on the next paint.
            set { m_focusedBorderColor = value; }
        }
        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DefaultValue(null)]
        public Color DefaultBorderColor {
            get { return m_defaultBorderColor; }
            set {
                m_defaultBorderColor = value;
                Invalidate();
            }
        }
        // SİLİNEN ALANLAR
        [Browsable(false)]
        public new ImageList ImageList {
            get { return base.ImageList; }
            set { base.ImageList = value; }
        }
        [Browsable(false)]
        public new int ImageIndex {
          get { return base.ImageIndex; }
          set { base.ImageIndex = value; }
        }
        [Browsable(false)]
        public new Image Image {
          get { return base.Image; }
          set { base.Image = value; }
        }
        [Browsable(false)]
        public new ContentAlignment ImageAlign {
          get { return base.ImageAlign; }
          set { base.ImageAlign = value; }
        }
        [Browsable(false)]
        public override ContentAlignment TextAlign {
          get { return base.TextAlign; }
          set { base.TextAlign = value; }
        }
        [Browsable(false)]
        public new ContentAlignment CheckAlign {
          get { return base.CheckAlign; }
          set { base.CheckAlign = value; }
        }
        [Browsable(false)]
        public new FlatStyle FlatStyle {
            get { return base.FlatStyle; }
            set { base.FlatStyle = value; }
        }
        /// <summary>
        /// ResizeRedraw repaints the whole control when its size changes, since the box is centred
        /// vertically. DoubleBuffer draws through an off-screen buffer so the full repaint in
        /// OnPaint does not flicker.
        /// </summary>
        public itCheckBox() {
          this.SetStyle(ControlStyles.ResizeRedraw, true);
          this.SetStyle(ControlStyles.DoubleBuffer, true);
          this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
          this.SetStyle(ControlStyles.AllPaintingInWmPaint, false);
          this.SetStyle(ControlStyles.Opaque, false);
        }
        protected override void OnClick(EventArgs e) {
          if (!readOnly)
            base.OnClick(e);
        }
        /// <summary>
        /// Only the box rectangle is invalidated, because focus affects only the border highlight
        /// passed to DrawCtrlBorder.
        /// </summary>
        protected override void OnGotFocus(EventArgs e) {
          base.OnGotFocus(e);
          Invalidate(getCheckRect());
        }
        protected override void OnLostFocus(EventArgs e) {
          base.OnLostFocus(e);
          Invalidate(getCheckRect());
        }
        protected override void OnMouseEnter(EventArgs e) {
          base.OnMouseEnter(e);
          isMouseOver = true;
          Invalidate(getCheckRect());
        }
        protected override void OnMouseLeave(EventArgs e) {
          base.OnMouseLeave(e);
          isMouseOver = false;
          Invalidate(getCheckRect());
        }
        protected override void OnKeyDown(KeyEventArgs e) {
          // Return moves focus to the next control in tab order, wrapping and including nested
          // controls. The base handler still runs afterwards.
          if (e.KeyCode == Keys.Return){
            FindForm().SelectNextControl(this, true, true, true, true);
          } 
          base.OnKeyDown(e);
        }
        /// <summary>
        /// The box is centred vertically. Example: checkSize 11 in a client area 17 high at Y 0
        /// gives Y = (17-11)/2 = 3. Right-to-left places it 14 px in from the right edge.
        /// </summary>
        private Rectangle getCheckRect() {
            if (RightToLeft == RightToLeft.No) {
                return new Rectangle(ClientRectangle.X, ClientRectangle.Y + (ClientRectangle.Height - checkSize) / 2, checkSize, checkSize);
            } else
                return new Rectangle(ClientRectangle.Right - (checkSize + 3), ClientRectangle.Y + (ClientRectangle.Height - checkSize) / 2, checkSize, checkSize);
        }
        protected override void OnPaint(PaintEventArgs e) {
            Graphics g = e.Graphics;
            Rectangle rect = ClientRectangle;
            Rectangle check = Rectangle.Empty;
            Rectangle text = Rectangle.Empty;
            // The background is filled with BackColor on every paint, so nothing from an earlier
            // frame stays behind.
            using (Brush brush = new SolidBrush(BackColor)) {
                g.FillRectangle(brush, rect);
            }
            // Caption area starts 4 px from the left edge. The branch below then moves it clear of
            // the box.
            text = new Rectangle(rect.X + 4, rect.Y, rect.Width - 4, rect.Height);
            check = getCheckRect();
            if (Appearance == Appearance.Normal) {
                if (RightToLeft == RightToLeft.No) {
                    // With checkSize 11, the caption starts at X+4+9 = X+13 and loses 13 px of
                    // width. In right-to-left layout only the width shrinks, by 15 px, leaving
                    // room for the box on the right.
                    text.X += (checkSize - 2);
                    text.Width -= (checkSize - 2);
                } else
                    text.Width -= (checkSize + 4);
                if (drawLine) {
                    using (Pen lpen = new Pen(itColors.Light(SystemColors.Control,30))) {
                    using (Pen dpen = new Pen(itColors.Dark(SystemColors.Control,50))) {
                    // The separator starts just past the measured caption width plus checkSize+4.
                    // It is skipped when that point lies beyond the right edge.
                    SizeF ms = g.MeasureString(Text, Font);
                    int left = (int)ms.Width;
                    int x = left + (checkSize + 4) + rect.X;
                    int y = rect.Y + rect.Height / 2;
                    if (x<rect.Right) {
                      g.DrawLine(dpen, x, y, rect.Right, y);
                      g.DrawLine(lpen, x, y+1, rect.Right, y+1);
                    }
                    }
                    }
                }
                // The box is filled white when enabled and silver when disabled, before the border
                // and check mark are drawn over it.
                if (Enabled)
                    g.FillRectangle(Brushes.White, check);
                else
                    g.FillRectangle(Brushes.Silver, check);
                // The last argument requests the highlighted border, and it is true only when the
                // control is enabled and either hovered or focused.
                itPaint.DrawCtrlBorder(
                    g, 
                    check, 
                    m_defaultBorderColor, 
                    m_focusedBorderColor, 
                    Enabled && (isMouseOver || Focused));
                // Inset 3 px from the box corner. Example: checkSize 11 gives a 6×6 mark.
                Rectangle inner = new Rectangle(check.Left + 3, check.Top + 3, checkSize - 5, checkSize - 5);
                switch (CheckState) {
                    case CheckState.Checked:
                        if (Enabled)
                            e.Graphics.FillRectangle(Brushes.Black, inner);
                        else
                            e.Graphics.FillRectangle(Brushes.Gray, inner);
                        break;
                    // An indeterminate box is filled gray whether enabled or not. An unchecked box
                    // gets no inner fill.
                    case CheckState.Indeterminate:
                        e.Graphics.FillRectangle(Brushes.Gray, inner);
                        break;
                }
            } else {
                // In any appearance other than Normal, only this fixed string is drawn at the top
                // left, and the caption block below is skipped.
                g.DrawString("YOK", Font, Brushes.Black, ClientRectangle);
            }
            if (Appearance == Appearance.Normal) {
                using (StringFormat sf = new StringFormat()) {
                    using (SolidBrush br = new SolidBrush(ForeColor)) {
                        sf.FormatFlags = StringFormatFlags.NoWrap;
                        sf.LineAlignment = StringAlignment.Center;
                        sf.Trimming = StringTrimming.EllipsisCharacter;
                        // Show draws an ampersand mnemonic as an underlined letter instead of a
                        // literal '&'. NoWrap with EllipsisCharacter keeps long captions on one
                        // line, ending in an ellipsis.
                        sf.HotkeyPrefix = HotkeyPrefix.Show;
                        if (RightToLeft == RightToLeft.Yes)
                            sf.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
                        // A disabled caption is drawn with ControlPaint's disabled text style
                        // against BackColor instead of ForeColor.
                        if (Enabled)
                            g.DrawString(Text, Font, br, text, sf);
                        else
                            ControlPaint.DrawStringDisabled(g, Text, Font, BackColor, text, sf);
                    }
                }
            }
        }
    }
}
