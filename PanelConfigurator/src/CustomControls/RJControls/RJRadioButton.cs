/*
 * Draws the radio button itself instead of using the standard look: a ring, plus an inner dot when
 * checked, followed by the text. Each color property setter calls Invalidate, so the next OnPaint
 * redraws with the new color. OnPaint never calls the base painter and fills the whole client area
 * on its own.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CustomControls.RJControls
{
    internal class RJRadioButton : RadioButton
    {
        public Color CheckedColor
        {
            get { return checkedColor; }
            set { checkedColor = value; Invalidate(); }
        }

        public Color UnCheckedColor
        {
            get { return unCheckedColor; }
            set { unCheckedColor = value; Invalidate(); }
        }

        private Color checkedColor = Color.MediumSlateBlue;
        private Color unCheckedColor = Color.Gray;

        public RJRadioButton()
        {
            // At the 21-pixel minimum height, the 18-pixel ring gets Y = (21 - 18) / 2 = 1.5 and
            // the 12-pixel dot gets Y = (21 - 12) / 2 = 4.5, so both stay vertically centred.
            MinimumSize = new Size(0, 21);
            Padding = new Padding(10, 0, 0, 0);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            Graphics graphics = pevent.Graphics;

            // Settings
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            float rbSize = 18;
            float rbDotSize = 12;

            // Draw
            RectangleF rectRb = new RectangleF
            {
                X = 0.5f,
                Y = (Height - rbSize) / 2,
                Width = rbSize,
                Height = rbSize
            };

            RectangleF rectRbDot = new RectangleF
            {
                X = rectRb.X + (rectRb.Width - rbDotSize) / 2,
                Y = (Height - rbDotSize) / 2,
                Width = rbDotSize,
                Height = rbDotSize
            };

            using (Pen penRb = new Pen(checkedColor, 1.6f))
            {
                using (SolidBrush brushRbDot = new SolidBrush(checkedColor))
                {
                    using (SolidBrush brushTxt = new SolidBrush(ForeColor))
                    {
                        // Base painting is skipped, so clearing to BackColor is what removes the
                        // previous ring, dot and text before redrawing.
                        graphics.Clear(BackColor);

                        if (Checked)
                        {
                            graphics.DrawEllipse(penRb, rectRb);
                            graphics.FillEllipse(brushRbDot, rectRbDot);
                        }
                        else
                        {
                            // One pen serves both states: it is created with the checked color and
                            // recolored here for the unchecked ring.
                            penRb.Color = unCheckedColor;
                            graphics.DrawEllipse(penRb, rectRb);
                        }

                        // The text starts 8 pixels right of the 18-pixel ring, at x = 26, and is
                        // centred vertically by its measured height.
                        graphics.DrawString(Text, Font, brushTxt, rbSize + 8, (Height - TextRenderer.MeasureText(Text, Font).Height) / 2);
                    }
                }
            }
        }
    }
}
