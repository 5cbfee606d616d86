/*
 * A collapsible WinForms container that paints a caption strip and a body below it, and toggles
 * between its full height and caption-only height through a small button drawn in the caption.
 * Colour, font, icon and style properties only store a value and request a repaint; OnPaint
 * resolves the final colours from the paint style, lays out the caption, body, icon, text and
 * button, and stores the button bounds in m_buttonRect. The mouse handlers hit-test against that
 * stored rectangle, so the button only responds where it was last painted. Expand, Collapse and
 * OnResize share m_expanded and m_expandedHeight to remember the open height while the panel is
 * collapsed.
 */
namespace nortalio.controls
{
     public class itCollapsablePanel : System.Windows.Forms.ContainerControl
    {
         /// <summary>
         /// Only DEFAULT paints with the colours held in the properties; CARAMEL, BLUE and AQUA
         /// replace them with fixed values in OnPaint and choose the caption height in
         /// getCaptionHeight.
         /// </summary>
         public enum itColPanelPaintStyle
        {
            DEFAULT,
            CARAMEL,
             BLUE,
             AQUA,
        }

         private System.ComponentModel.IContainer components;

         /// <summary>
         /// Set again on every paint to the caption button's bounds; until the first paint, clicks
         /// are tested against this 10 by 10 square at the origin.
         /// </summary>
         private System.Drawing.Rectangle m_buttonRect = new System.Drawing.Rectangle(0, 0, 10, 10);


         private System.Drawing.Font m_captionTextFont = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold);
         private System.Drawing.Color m_captionTextColor = System.Drawing.Color.FromArgb(140, 116, 100);
         private System.Drawing.Color m_captionBackColor1 = System.Drawing.Color.FromArgb(244, 242, 235);
         private System.Drawing.Color m_captionBackColor2 = System.Drawing.Color.FromArgb(233, 225, 208);
         private System.Drawing.Drawing2D.LinearGradientMode m_captionGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
         private System.Drawing.Color m_borderColor = System.Drawing.Color.FromArgb(140, 116, 100);

         private System.Drawing.Color m_panelBackColor = System.Drawing.Color.White;

         private itColPanelPaintStyle m_paintStyle = itColPanelPaintStyle.CARAMEL;

         private bool m_expanded = true;

         /// <summary>
         /// Remembers the open height while collapsed; OnResize refreshes it whenever the panel is
         /// resized while expanded.
         /// </summary>
         private int m_expandedHeight;
         public int ExpandedHeight
        {
             get
            {
                 return m_expandedHeight;
            }
             // While collapsed the value is only stored and applied on the next Expand; while
             // expanded, setting Height also runs OnResize, which stores the same value again.
             set
            {
                m_expandedHeight = value;
                 if (m_expanded)
                {
                    this.Height = value;
                }
            }
        }

         [System.ComponentModel.DefaultValue(true)]
         public bool Expanded
        {
             get { return m_expanded; }
             // Unchanged values are ignored, so setting the current state does not resize or
             // repaint.
             set
            {
                 if (m_expanded != value)
                {
                     if (value) Expand(); else Collapse();
                }
            }
        }

         private System.Drawing.Image m_icon = null;
         public System.Drawing.Image Icon
        {
             get
            {
                 return m_icon;
            }
             set
            {
                m_icon = value;
                this.Invalidate();
            }
        }

         public System.Drawing.Color PanelBackColor
        {
             get
            {
                 return m_panelBackColor;
            }
             set
            {
                m_panelBackColor = value;
                this.Invalidate();
            }
        }

         public System.Drawing.Color BorderColor
        {
             get
            {
                 return m_borderColor;
            }
             set
            {
                m_borderColor = value;
                this.Invalidate();
            }
        }

         public System.Drawing.Drawing2D.LinearGradientMode CaptionGradientMode
        {
             get { return m_captionGradientMode; }
             set
            {
                m_captionGradientMode = value;
                this.Invalidate();
            }
        }

         public System.Drawing.Color CaptionBackColor1
        {
             get { return m_captionBackColor1; }
             set
            {
                m_captionBackColor1 = value;
                this.Invalidate();
            }
        }

         public System.Drawing.Color CaptionBackColor2
        {
             get { return m_captionBackColor2; }
             set
            {
                m_captionBackColor2 = value;
                this.Invalidate();
            }
        }

         public System.Drawing.Color CaptionTextColor
        {
             get
            {
                 return m_captionTextColor;
            }
             set
            {
                m_captionTextColor = value;
                this.Invalidate();
            }
        }

         public System.Drawing.Font CaptionTextFont
        {
             get
            {
                 return m_captionTextFont;
            }
             set
            {
                m_captionTextFont = value;
                this.Invalidate();
            }
        }

         public itColPanelPaintStyle PaintStyle
        {
             get
            {
                 return m_paintStyle;
            }
             set
            {
                m_paintStyle = value;
                this.Invalidate();
            }
        }

         /// <summary>
         /// Disposes the container created in InitializeComponent before the base control releases
         /// its own resources.
         /// </summary>
         protected override void Dispose(bool disposing)
        {
             if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

         private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

         #region CONST|CONSTRACTORS + COUNSTRACTOR METHODS

         public itCollapsablePanel()
        {
            InitializeComponent();
            setSitil();
        }   

         /// <summary>
         /// The designer container must receive this control before the rest of the setup runs, and
         /// afterwards it is built the same way as with the parameterless constructor.
         /// </summary>
         public itCollapsablePanel(System.ComponentModel.IContainer container)
        {
             // Required for Windows.Forms Class Composition Designer support
            container.Add(this);

            InitializeComponent();
            setSitil();
        }

         /// <summary>
         /// User painting, painting only in WM_PAINT and double buffering let OnPaint draw every
         /// pixel without flicker, and ResizeRedraw repaints the whole control on every size
         /// change. Not being selectable keeps the panel from taking focus itself. The 3-pixel top
         /// margin is the strip above the caption that a tall icon can use.
         /// </summary>
         private void setSitil()
        {
            this.SetStyle(System.Windows.Forms.ControlStyles.Selectable, false);
            this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.ResizeRedraw, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);

            this.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Width = 180;
            this.Height = 120;
            // Set directly because the field still holds zero at this point.
            m_expandedHeight = 120;
        }

         #endregion

         #region OVERRIDE METHODS

         /// <summary>
         /// The style switch overrides the property colours, an icon taller than the caption pushes
         /// the caption down, and the caption button's bounds are saved for hit-testing. Drawing
         /// order is caption fill, body fill, outlines, icon, text, button, then triangle, so later
         /// items are drawn over earlier ones.
         /// </summary>
         protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);

            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            System.Drawing.Color captionTextColor = m_captionTextColor;
            System.Drawing.Color captionBackColor1 = m_captionBackColor1;
            System.Drawing.Color captionBackColor2 = m_captionBackColor2;
            System.Drawing.Color borderColor = m_borderColor;
            System.Drawing.Color panelBackColor = m_panelBackColor;
            int captionHeight = getCaptionHeight();
            int roundedCorner = 5;
            int captionRight = 0;
            // With the defaults (Margin 0,3,0,0 and size 180 by 120) this is (0, 3, 179, 117). The
            // width loses one extra pixel because pen outlines are drawn one pixel past a
            // rectangle's width.
            System.Drawing.Rectangle panelRect = new System.Drawing.Rectangle(this.Margin.Left,
                                                             this.Margin.Top,
                                                             this.Width - this.Margin.Left - this.Margin.Right - 1,
                                                             this.Height - this.Margin.Top - this.Margin.Bottom);

             // RENK SEÇENEKLERI

             switch (m_paintStyle)
            {
                 case itColPanelPaintStyle.CARAMEL:
                    {
                        captionTextColor = System.Drawing.Color.FromArgb(140, 116, 100);
                        captionBackColor1 = System.Drawing.Color.FromArgb(244, 242, 235);
                        captionBackColor2 = System.Drawing.Color.FromArgb(233, 225, 208);
                        borderColor = System.Drawing.Color.FromArgb(140, 116, 100);
                        panelBackColor = System.Drawing.Color.FromArgb(247, 245, 241);
                        roundedCorner = 5;
                         break;
                    }
                 case itColPanelPaintStyle.BLUE:
                    {
                        captionTextColor = System.Drawing.Color.FromArgb(13, 130, 192);
                        captionBackColor1 = System.Drawing.Color.FromArgb(255, 255, 255);
                        captionBackColor2 = System.Drawing.Color.FromArgb(212, 212, 212);
                        borderColor = System.Drawing.Color.FromArgb(13, 130, 192);
                        panelBackColor = System.Drawing.Color.White;
                        roundedCorner = 2;
                        captionRight = 1;
                         break;
                    }
                 case itColPanelPaintStyle.AQUA:
                    {
                        captionTextColor = System.Drawing.Color.FromArgb(36, 110, 192);
                        captionBackColor1 = System.Drawing.Color.FromArgb(243, 255, 255);
                        captionBackColor2 = System.Drawing.Color.FromArgb(153, 212, 248);
                        borderColor = System.Drawing.Color.FromArgb(159, 202, 243);
                        panelBackColor = System.Drawing.Color.White;
                        roundedCorner = 3;
                        captionRight = 0;
                         break;
                    }
             }

             // PAINT KOMUTLARI GELiYOR

             if (m_icon != null)
            {
                 // For a 32-pixel icon and a 23-pixel caption, Y becomes 32 - 23 + 3 = 12 and
                 // Height becomes 120 - 12 - 0 = 108. The icon is drawn from Y 3 to 35, so its
                 // bottom lines up with the caption's bottom edge at 12 + 23 = 35.
                 if (m_icon.Height > captionHeight)
                {
                     panelRect.Y = m_icon.Height - captionHeight + this.Margin.Top;
                     panelRect.Height = this.Height - panelRect.Top - this.Margin.Bottom;
                }
            }
            // Kept after the icon shift so the button is centred on the caption's new position.
            int captionTop = panelRect.Top;

             // PANEL PAINT      
             System.Drawing.Rectangle panelBodyRect = new System.Drawing.Rectangle(panelRect.Left, panelRect.Top + captionHeight, panelRect.Width, panelRect.Height - captionHeight - 1);
            // The text area starts 6 pixels in from the panel's left edge; when there is an icon
            // it moves further right below.
            System.Drawing.Rectangle captionRect = new System.Drawing.Rectangle(panelRect.Left + 6, panelRect.Top, panelRect.Width, captionHeight);
            System.Drawing.Drawing2D.GraphicsPath captionroundedPath = new System.Drawing.Drawing2D.GraphicsPath();

             // RESiM VARSA RESiM ALANI CAPTION ALANINI GECER,
             // PANELRECTANGLEDA YUKARIDAKI iFADELER NEDENIYLE TOPU RESiM YUKSEKLIGINE GORE AYARLANIYOR

            captionroundedPath.AddLine(panelRect.Left + roundedCorner, panelRect.Top, panelRect.Right - roundedCorner * 2, panelRect.Top);
            // Builds the caption outline clockwise: the top edge, a rounded top-right corner, the
            // right edge, a straight bottom edge, the left edge, and a rounded top-left corner.
            // Only the top corners are rounded, so the caption sits flush on the body's rectangle.
            captionroundedPath.AddArc(panelRect.Right - roundedCorner * 2, panelRect.Top, roundedCorner * 2, roundedCorner * 2, 270.0f, 90.0f);
            captionroundedPath.AddLine(panelRect.Right, roundedCorner + panelRect.Top, panelRect.Right, panelRect.Top + captionHeight);
            captionroundedPath.AddLine(panelRect.Right, panelRect.Top + captionHeight, panelRect.Left, panelRect.Top + captionHeight);
            captionroundedPath.AddLine(panelRect.Left, panelRect.Top + captionHeight - roundedCorner, panelRect.Left, roundedCorner + panelRect.Top);
            captionroundedPath.AddArc(panelRect.Left, panelRect.Top, roundedCorner * 2, roundedCorner * 2, 180.0f, 90.0f);

            System.Drawing.Color captionGradientBackColor1 = captionBackColor1;
            System.Drawing.Color captionGradientBackColor2 = captionBackColor2;

             // BASLIK RENK DOLDURMASI
             using (System.Drawing.Brush captionGradient = new System.Drawing.Drawing2D.LinearGradientBrush(new System.Drawing.Rectangle(panelRect.Left, panelRect.Top, panelRect.Width, captionHeight), captionGradientBackColor1, captionGradientBackColor2, m_captionGradientMode))
            {
                // The gradient brush covers the whole caption rectangle, so CaptionGradientMode
                // decides whether the two colours blend from top to bottom, left to right or along
                // a diagonal.
                e.Graphics.FillPath(captionGradient, captionroundedPath);
            }

             // PANEL RENK DOLDURMASI
             using (System.Drawing.Brush panelBackGround = new System.Drawing.SolidBrush(panelBackColor))
            {
                // The body is filled after the caption path and before the outlines, so the border
                // lines end up on top of both fills.
                e.Graphics.FillRectangle(panelBackGround, panelBodyRect);
            }

             //// CIZGI CiZIMi
             using (System.Drawing.Pen borderPen = new System.Drawing.Pen(borderColor, 1.0f))
            {
                e.Graphics.DrawPath(borderPen, captionroundedPath);
                // Using defaults and no icon, the body spans Y 26 with height 117 - 23 - 1 = 93.
                // Its outline therefore ends at Y 119, inside the 120-pixel control.
                e.Graphics.DrawRectangle(borderPen, panelBodyRect);
            }
            captionroundedPath.Dispose();

             // ICON YAZIYORUZ.
             if (m_icon != null)
            {
                 // A caption-sized or smaller icon is centred vertically; for a 16-pixel icon in a
                 // 23-pixel caption, Y = 3 + (23 - 16) / 2 = 6. A taller icon is drawn from the
                 // top margin.
                 int panelIconX = panelRect.Left + 2;
                 System.Drawing.Rectangle panelIconRect = default(System.Drawing.Rectangle);

                 // ICON DIKEY BUYUKSE
                 if (Icon.Height > captionHeight)
                {
                    panelIconRect = new System.Drawing.Rectangle(panelIconX, this.Margin.Top, m_icon.Width, m_icon.Height);
                }
                 else
                {
                    panelIconRect = new System.Drawing.Rectangle(panelIconX, this.Margin.Top + (captionHeight - m_icon.Height) / 2, m_icon.Width, m_icon.Height);
                }

                 // For a 16-pixel icon, newCaptionX = 2 + 16 - 8 = 10. This moves the text from X
                 // 6 to X 16 and reduces its width by 10, so the text starts just past the icon.
                 int newCaptionX = panelIconX + m_icon.Width - 8;
                captionRect.X += newCaptionX;
                captionRect.Width -= newCaptionX;

                 // ICON CiZ
                 e.Graphics.DrawImage(m_icon, panelIconRect);
            }

             // TEXT YAZIYORUZ
             using (System.Drawing.Brush captionFontBrush = new System.Drawing.SolidBrush(captionTextColor))
            {
                 using (System.Drawing.StringFormat strFormat = new System.Drawing.StringFormat())
                {
                    strFormat.Alignment = System.Drawing.StringAlignment.Near;
                    strFormat.LineAlignment = System.Drawing.StringAlignment.Center;
                    strFormat.FormatFlags = System.Drawing.StringFormatFlags.NoWrap;
                    // The caption text is drawn on a single line, without wrapping, and centred
                    // vertically in captionRect.
                    e.Graphics.DrawString(this.Text, m_captionTextFont, captionFontBrush, captionRect, strFormat);
                }

                 // CAPTION BUTONU
                 using (System.Drawing.Pen cayenneLine = new System.Drawing.Pen(captionTextColor))
                {
                     // The button is a 16-pixel square placed 19 pixels in from the panel's right
                     // edge, one pixel further right in BLUE. For BLUE with defaults, X = 179 - 19
                     // + 1 = 161 and Y = 3 + (20 - 16) / 2 = 5.
                     int captionRoundedBorderRight = panelRect.Right - 19 + captionRight;
                     int captionButtonY = captionTop + (captionHeight - 16) / 2;
                    // Stored for OnMouseClick, OnMouseDown and OnMouseMove, which hit-test against
                    // this rectangle.
                    m_buttonRect = new System.Drawing.Rectangle(captionRoundedBorderRight, captionButtonY, 16, 16);

                     // A pressed button gets a semi-transparent fill in the caption colour, and a
                     // hovered one a mostly opaque white fill. The button outline is drawn in
                     // every case.
                     if (isButtonPressed)
                    {
                         using (System.Drawing.Brush buttonBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(100, captionTextColor)))
                        {
                            using (var path = itPaint.CreateRoundRectangle(m_buttonRect, 3)) e.Graphics.FillPath(buttonBrush, path);
                        }
                    }
                     else if (isButtonHovered)
                    {
                         using (System.Drawing.Brush buttonHoveredBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(200, 255, 255, 255)))
                        {
                            using (var path = itPaint.CreateRoundRectangle(m_buttonRect, 3)) e.Graphics.FillPath(buttonHoveredBrush, path);
                        }
                    }

                    using (var path = itPaint.CreateRoundRectangle(m_buttonRect, 3)) e.Graphics.DrawPath(cayenneLine, path);
                    // Anti-aliasing is turned off before the triangle so its small
                    // integer-coordinate edges are drawn as hard pixels.
                    e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;

                     // CAPTION UCGEN CiZ

                     System.Drawing.Point[] bType = new System.Drawing.Point[4];

                     // When expanded, the triangle's tip is at the top (y + 5) and its base at y +
                     // 10, so it points up. When collapsed, the tip is at y + 11 below a base at y
                     // + 7, so it points down. The first point is repeated to close the polygon.
                     if (m_expanded)
                    {
                         bType[0] = new System.Drawing.Point(captionRoundedBorderRight + 8, captionButtonY + 5);
                         bType[1] = new System.Drawing.Point(captionRoundedBorderRight + 12, captionButtonY + 10);
                         bType[2] = new System.Drawing.Point(captionRoundedBorderRight + 4, captionButtonY + 10);
                         bType[3] = new System.Drawing.Point(captionRoundedBorderRight + 8, captionButtonY + 5);
                    }
                     else
                    {
                         bType[0] = new System.Drawing.Point(captionRoundedBorderRight + 8, captionButtonY + 11);
                         bType[1] = new System.Drawing.Point(captionRoundedBorderRight + 12, captionButtonY + 7);
                         bType[2] = new System.Drawing.Point(captionRoundedBorderRight + 5, captionButtonY + 7);
                         bType[3] = new System.Drawing.Point(captionRoundedBorderRight + 8, captionButtonY + 11);
                    }

                    e.Graphics.FillPolygon(captionFontBrush, bType);
                }
            }
        }

         #region PRIVATE METHODS  

         /// <summary>
         /// DEFAULT, CARAMEL and AQUA share a 23-pixel caption; only BLUE uses 20.
         /// </summary>
         private int getCaptionHeight()
        {
             switch (m_paintStyle)
            {
                 case itColPanelPaintStyle.CARAMEL:
                    return 23;
                 case itColPanelPaintStyle.BLUE:
                    return 20;
                 case itColPanelPaintStyle.AQUA:
                    return 23;
                 default:
                    return 23;
            }
        }

         /// <summary>
         /// This is the height the control takes when collapsed: the caption, or a taller icon,
         /// plus the top margin and one pixel so the bottom border stays visible. With CARAMEL, no
         /// icon and a 3-pixel margin it is 23 + 3 + 1 = 27; with a 32-pixel icon it is 32 + 3 + 1
         /// = 36.
         /// </summary>
         private int getRealCaptionHeight()
        {
             // RESiM VARSA RESiM ALANI CAPTION ALANINI GECER
             if (m_icon != null && m_icon.Height > getCaptionHeight())
            {
                return m_icon.Height + this.Margin.Top + 1;
            }
             else
            {
                return getCaptionHeight() + this.Margin.Top + 1;
            }
        }

         /// <summary>
         /// The pressed state is cleared on every click. The panel toggles through the Expanded
         /// property only when the click lands in the button rectangle from the last paint.
         /// </summary>
         protected override void OnMouseClick(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseClick(e);

            isButtonMouseDown = false;

             if (m_buttonRect.Contains(e.Location))
            {
                Expanded = !m_expanded;
            }
        }

         private bool isButtonHovered = false;
         private bool isButtonMouseDown = false;
         /// <summary>
         /// The button looks pressed only while the left button is held and the pointer is still
         /// over it. Dragging off the button makes it look released without losing the mouse-down
         /// state.
         /// </summary>
         private bool isButtonPressed
        {
             get { return isButtonMouseDown && isButtonHovered; }
        }

         protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
        {
             // Only a left-button press inside the button is recorded, and only the button area is
             // repainted to show the pressed look.
             if (!this.isButtonMouseDown && e.Button == System.Windows.Forms.MouseButtons.Left && m_buttonRect.Contains(e.Location))
            {
                isButtonMouseDown = true;
                this.Invalidate(m_buttonRect);
            }

            base.OnMouseDown(e);
        }

         protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e)
        {
             // Clears the pressed state on any release. The toggle itself happens in OnMouseClick,
             // not here.
             if (isButtonMouseDown == true)
            {
                isButtonMouseDown = false;
                this.Invalidate(m_buttonRect);
            }

            base.OnMouseUp(e);
        }

         protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs mevent)
        {
            base.OnMouseMove(mevent);

             // Repaints only when the hover state actually changes, so the pointer moving within
             // the same region causes no redraw.
             if (!m_buttonRect.Contains(mevent.Location))
            {
                 if (isButtonHovered == true)
                {
                    isButtonHovered = false;
                    this.Invalidate();
                }
            }
             else if (!isButtonHovered)
            {
                isButtonHovered = true;
                this.Invalidate();
            }
        }

         protected override void OnMouseEnter(System.EventArgs e)
        {
            base.OnMouseEnter(e);
        }

         protected override void OnMouseLeave(System.EventArgs e)
        {
            // Hover is cleared when the pointer leaves the control, even if it left faster than
            // OnMouseMove could notice it was off the button.
            isButtonHovered = false;
            this.Invalidate(m_buttonRect);

            base.OnMouseLeave(e);
        }

         /// <summary>
         /// When focus leaves the control, any pressed state is cleared so the button is not left
         /// looking held down.
         /// </summary>
         protected override void OnLeave(System.EventArgs e)
        {
            base.OnLeave(e);
             if (isButtonMouseDown == true)
            {
                isButtonMouseDown = false;
                this.Invalidate();
            }
        }

         /// <summary>
         /// Expanding restores the remembered height only if it is positive; otherwise the height
         /// is left unchanged. Collapsing shrinks the panel to getRealCaptionHeight.
         /// </summary>
         private void setHeight()
        {
             // ACILIYOR
             if (m_expanded)
            {
                 if (m_expandedHeight > 0)
                {
                    this.Height = m_expandedHeight;
                }
            }
             // KAPANIYOR
             else
            {
                this.Height = getRealCaptionHeight();
            }
        }


         /// <summary>
         /// m_expanded must change before setHeight runs. The height change triggers OnResize,
         /// which reads m_expanded to decide whether to record the new height or force the
         /// collapsed height.
         /// </summary>
         public void Expand()
        {
             if (!m_expanded)
            {
                m_expanded = true;
                setHeight();
            }
        }

         /// <summary>
         /// Because m_expanded is already false when setHeight resizes the panel, OnResize does not
         /// overwrite the remembered open height with the caption height.
         /// </summary>
         public void Collapse()
        {
             if (m_expanded)
            {
                m_expanded = false;
                setHeight();
            }
        }

         /// <summary>
         /// While expanded, every resize, including one made by a layout or the designer, becomes
         /// the new height to restore. While collapsed, any resize is undone by forcing the caption
         /// height back.
         /// </summary>
         protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);

             if (m_expanded)
            {
                m_expandedHeight = this.Height;
            }
             else
            {
                this.Height = getRealCaptionHeight();
            }
        }

         /// <summary>
         /// The caption text is drawn from Text in OnPaint, so any text change needs a full
         /// repaint.
         /// </summary>
         protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            this.Invalidate();
        }
        #endregion

         /// <summary>
         /// Margin feeds the panel rectangle, icon position and collapsed height, so changing it
         /// needs a repaint. A collapsed panel's height itself only catches up on its next resize.
         /// </summary>
         protected override void OnMarginChanged(System.EventArgs e)
        {
            base.OnMarginChanged(e);
            this.Invalidate();
        }

         #endregion
    }
}
