/*
 * A Label that draws an outline and lights up while the mouse is over it. Mouse enter and leave
 * set isMouseOver and repaint. OnPaint lets the base Label draw first, then builds a rectangle,
 * rounded rectangle or ellipse path. It fills that path with translucent HotColor and outlines it
 * in HotBorderColor while hovered; otherwise it draws a BorderColor outline if Border is set.
 * Every property setter invalidates, so changes show immediately.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace nortalio.controls
{
	public class itHotLabel : Label
	{
		public itHotLabel()
		{
		}
		/// <summary>
		/// Alpha channel for the hover fill. Values outside 0 to 255 make Color.FromArgb in OnPaint
		/// throw.
		/// </summary>
		int alpha = 64;
		Color hotColor = Color.FromArgb(198, 214, 239);
		Color borderColor = Color.FromArgb(49, 106, 196);
		Color hotBorderColor = Color.Red;
		bool isRectangular = true;
		bool border = true;
		
		int curveRadius = 0;

		#region properties
		public override Color ForeColor
		{
			get { return base.ForeColor; }
			set { base.ForeColor = value; }
		}
		public override Color BackColor
		{
			get { return base.BackColor; }
			set { base.BackColor = value; }
		}

		public bool Rectangular
		{
			get	{ return isRectangular;	}
			set	{ isRectangular = value; this.Invalidate();	}
		}


		public Color HotColor
		{
			get { return hotColor; }
			set { hotColor = value;	this.Invalidate();	}
		}

		public Color BorderColor
		{
			get { return borderColor; }
			set { borderColor = value;	this.Invalidate(); }
		}

		public Color HotBorderColor
		{
			get { return hotBorderColor; }
			set { hotBorderColor = value; this.Invalidate(); }
		}


		public int Alpha
		{
			get { return alpha; }
			set { alpha = value; this.Invalidate();	}
		}

		public int CurveRadius
		{
			get { return curveRadius; }
			set { curveRadius = value; this.Invalidate(); }
		}

		public bool Border
		{
			get { return border; }
			set { border = value; this.Invalidate(); }
		}

		#endregion properties

		/// <summary>
		/// Focus changes only trigger a repaint; OnPaint does not read focus state.
		/// </summary>
		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus (e);
			this.Invalidate();
		}

		protected override void OnLostFocus(EventArgs e)
		{
			base.OnLostFocus (e);
			this.Invalidate();
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			base.OnMouseEnter (e);
			
			isMouseOver = true;
			this.Invalidate();
		}


		/// <summary>
		/// Set by OnMouseEnter and cleared by OnMouseLeave; OnPaint reads it to choose the hover
		/// look.
		/// </summary>
		bool isMouseOver = false;
		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave (e);

			isMouseOver = false;
			this.Invalidate();
		}

		protected override void OnParentChanged(EventArgs e)
		{
			base.OnParentChanged (e);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			// The base Label draws its text first, so the fill and outline below are painted over
			// it.
			base.OnPaint (e);

			e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
			GraphicsPath path = new GraphicsPath();
			int width = this.Width;
			int height = this.Height;
            
            if(isRectangular)
            {
            	// With a zero radius the path is a plain rectangle one pixel smaller than the
            	// control, so the right and bottom edges stay visible.
            	if(curveRadius==0)
            	{
            		path.AddRectangle(new Rectangle(0,0,width-1,height-1));
            	}
            	else
            	{
	            	// Builds a rounded outline from the top edge clockwise. Each corner arc fits
	            	// in a square of side 2 × radius. With radius 5 and width 100, the top-right
	            	// arc spans x 90 to 100.
	            	path.AddLine(curveRadius, 0, width - curveRadius * 2, 0);
					path.AddArc(width - curveRadius * 2, 0, curveRadius * 2, curveRadius * 2, 270, 90);
					path.AddLine(width, curveRadius, width, height - curveRadius);
					path.AddArc(width - curveRadius * 2, height - curveRadius * 2, curveRadius * 2, curveRadius * 2, 0, 90);
					path.AddLine(width - curveRadius, height, curveRadius, height);
					path.AddArc(0, height - curveRadius * 2, curveRadius * 2, curveRadius * 2, 90, 90);
					path.AddLine(0, height - curveRadius, 0, curveRadius);
					path.AddArc(0, 0, curveRadius * 2, curveRadius * 2, 180, 90);
            	}
            }
            else
            {
	            // When not rectangular, an ellipse inscribed in the client area is used.
	            path.AddEllipse(new Rectangle(0, 0, width-1, height-1));
            }
	           

			if (isMouseOver == true)
			{
				// With the default alpha of 64, HotColor is about a quarter opaque (64/255).
				using (Brush pb = new SolidBrush(Color.FromArgb(alpha, hotColor)))
				{
					e.Graphics.FillPath(pb, path);
				}

				if (border)
				{
					using (Pen pen = new Pen(hotBorderColor, 1))
					{
						e.Graphics.DrawPath(pen, path);
					}
				}
			}
			else if (border) //if there is not mouse over and show border is true,
			{
				using (Pen pen = new Pen(borderColor, 1))
				{
					e.Graphics.DrawPath(pen, path);
				}
			}
			path.Dispose();
		}
	}
}
