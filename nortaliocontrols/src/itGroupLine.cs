/*
 * Draws a horizontal separator line with an optional caption sitting on it, all in OnPaint.
 * OnPaint fills the background, measures the caption, draws two one-pixel lines at half the
 * caption height, then paints a background-coloured box over the line and draws the caption
 * centred in it. Setting Text or TextLeftMargin repaints the control at once.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace nortalio.controls
{
	public class itGroupLine : ScrollableControl
	{
		public itGroupLine()
		{
			// ResizeRedraw repaints on every resize, which is needed because the line runs the
			// full control width.
			this.SetStyle(ControlStyles.ResizeRedraw, true);
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			this.SetStyle(ControlStyles.Selectable, false);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
		}

		[Browsable(true)]
		public override string Text
		{
			get
			{
				return base.Text;
			}
			set
			{
				base.Text = value;
				this.Invalidate();
			}
		}

		private int textLeftMargin = 5;
		[Browsable(true)]
		public int TextLeftMargin
		{
			get
			{
				return this.textLeftMargin;
			}
			set
			{
				this.textLeftMargin = value;
				this.Invalidate();
			}
		}

		protected override void OnPaint(PaintEventArgs p)
		{
			Graphics graphics = p.Graphics;
			using(Brush backgroundBrush = new SolidBrush(this.BackColor))
			{
				graphics.FillRectangle(backgroundBrush, this.ClientRectangle);
				SizeF sz = graphics.MeasureString(this.Text, this.Font);
				// Keeps the caption box inside the control. For example, with Width 100 and a
				// caption measuring 120, the width becomes 85 and the box 90, so the text is cut
				// with an ellipsis.
				if(sz.Width > this.Width-15)
				{
					sz.Width = this.Width-15;
				}

				// Y is half the caption height, so the line passes through the caption's middle. A
				// 14-pixel-high caption puts it at y 7.
				Rectangle groupLineRect = new Rectangle(0, (int)sz.Height/2, this.Width-2, this.Height-2-((int)sz.Height)/2);
				using(Pen penShadow = new Pen(itColors.Light(this.BackColor, 30)))
				{
					using(Pen penHighlight = new Pen(itColors.Dark(this.BackColor, 50)))
					{
						// The top line uses the itColors.Dark pen and the line just below uses the
						// itColors.Light pen.
						graphics.DrawLine(penHighlight, groupLineRect.X, groupLineRect.Y, groupLineRect.Right, groupLineRect.Y	);
						graphics.DrawLine(penShadow, groupLineRect.X, groupLineRect.Y+1, groupLineRect.Right, groupLineRect.Y+1	);
					}
				}

				if(Text.Length>0)
				{
					// The box starts at the top with a fixed height of 16 and 5 extra pixels of
					// width. Filling it with BackColor erases the line behind the caption.
					Rectangle bgRect = new Rectangle(textLeftMargin, 0, (int)sz.Width+5, 16);
					graphics.FillRectangle(backgroundBrush, bgRect);
					using(StringFormat fmt = new StringFormat())
					{
						fmt.FormatFlags = StringFormatFlags.NoWrap;
						fmt.Trimming = StringTrimming.EllipsisCharacter;
						fmt.Alignment = StringAlignment.Center;
						using(Brush foreBrush = new SolidBrush(this.ForeColor))
							graphics.DrawString(this.Text, this.Font, foreBrush, bgRect, fmt);
					}
				}
			}
		}

	}
}
