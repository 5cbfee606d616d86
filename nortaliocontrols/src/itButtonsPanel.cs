using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using nortalio.controls.design;

namespace nortalio.controls
{
	[
    DefaultEvent(""),
    DefaultProperty("BackColor"),
    Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design"),
    ToolboxBitmap(typeof(itPanel), "syContainerPanel.bmp"),
    ToolboxItem(true),
    Serializable()
	]
	public class itButtonsPanel : System.Windows.Forms.ScrollableControl
	{
		private System.ComponentModel.IContainer components;

        #region Control Events

        /// <summary>
		/// Occurs when a key is pressed down while the control has focus.
		/// </summary>
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public new event KeyEventHandler KeyDown
		{
			// Handlers still attach to the base event. Only browsing in the designer and editor is
			// hidden.
			add
			{
				base.KeyDown += value;
			}
			remove
			{
				base.KeyDown -= value;
			}
		}

		/// <summary>
		/// Occurs when a key is pressed while the control has focus.
		/// </summary>
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public new event KeyPressEventHandler KeyPress
		{
			add
			{
				base.KeyPress += value;
			}
			remove
			{
				base.KeyPress -= value;
			}
		}

		/// <summary>
		/// Occurs when a key is released while the control has focus.
		/// </summary>
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public new event KeyEventHandler KeyUp
		{
			add
			{
				base.KeyUp += value;
			}
			remove
			{
				base.KeyUp -= value;
			}
		}

        /// <summary>
		/// Occurs when the <see cref="Control.Text"/> property value changes.
		/// </summary>
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public new event EventHandler TextChanged
		{
			add
			{
				base.TextChanged += value;
			}
			remove
			{
				base.TextChanged -= value;
			}
		}
        #endregion

        #region Private Properties

        private itControlBorder m_Border = itControlBorder.Top | itControlBorder.Right | itControlBorder.Bottom | itControlBorder.Left;
        private Color m_BorderColor = Color.Black;

        private Color m_innerBorderColor = Color.FromArgb(122, 130, 149);

        private Color m_backColor1 = Color.FromArgb(98, 108, 136);
        private Color m_backColor2 = Color.FromArgb(57, 63, 77);
        private Color m_backColor3 = Color.FromArgb(17, 17, 17);
        private Color m_backColor4 = Color.FromArgb(60, 71, 111);
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the Border of the control.
        /// </summary>
        [Category("Appearance"),
        Description("Gets or sets the Border of the control."),
        Editor(typeof(itControlBorderUIEditor), typeof(UITypeEditor)),
        DefaultValue(itControlBorder.Top | itControlBorder.Right | itControlBorder.Bottom | itControlBorder.Left)]
        public itControlBorder Border
        {
            get { return m_Border; }
            // The Border value decides which outer sides are drawn and how far the inner border
            // moves in, so a change needs a repaint.
            set { m_Border = value; this.Invalidate(); }
        }

        /// <summary>
        /// Keep this in step with the field initializer, or the designer will serialize the default
        /// colour.
        /// </summary>
        [DefaultValue(typeof(Color), "black")]
        public Color BorderColor
        {
            get { return m_BorderColor; }
            set
            {
                m_BorderColor = value;
                Invalidate();
            }
        }

        public Color InnerBorderColor
        {
            get { return m_innerBorderColor; }
            set
            {
                m_innerBorderColor = value;
                Invalidate();
            }
        }

        public Color BackColor1
        {
            get { return m_backColor1; }
            set
            {
                m_backColor1 = value;
                Invalidate();
            }
        }

        public Color BackColor2
        {
            get { return m_backColor2; }
            set
            {
                m_backColor2 = value;
                Invalidate();
            }
        }

        public Color BackColor3
        {
            get { return m_backColor3; }
            set
            {
                m_backColor3 = value;
                Invalidate();
            }
        }

        public Color BackColor4
        {
            get { return m_backColor4; }
            set
            {
                m_backColor4 = value;
                Invalidate();
            }
        }

        /// <summary>
		/// Gets or sets a value indicating whether the control is automatically resized to display its entire contents.
		/// </summary>
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override bool AutoSize
		{
			get { return base.AutoSize; }
			set { base.AutoSize = value; }
		}

		/// <summary>
		/// Gets the default size of the control.
		/// </summary>
		protected override Size DefaultSize
		{
			get { return new Size(200, 100); }
		}

        /// <summary>
		/// Gets or sets a value indicating whether the user can give the focus to this control using the TAB key.
		/// </summary>
		[DefaultValue(false)]
		public new bool TabStop
		{
			get { return base.TabStop; }
			set { base.TabStop = value; }
		}

		/// <summary>
		/// Gets or sets the text displayed in the control.
		/// </summary>
		[Bindable(false), Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public override string Text
		{
			get { return base.Text; }
			set { base.Text = value; }
		}
		#endregion

		public itButtonsPanel()
		{
			InitializeComponent();

			TabStop = false;

			// The bands are sized from Height, so the whole control must repaint on every resize.
			SetStyle(ControlStyles.ResizeRedraw, true);
			// With AllPaintingInWmPaint, the background and borders are drawn in a single
			// double-buffered pass, which avoids flicker.
			SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			// Matches TabStop = false, so the panel never takes focus itself.
			SetStyle(ControlStyles.Selectable, false);
		}

        /// <summary>
        /// Paint the background
        /// </summary>
        /// <param name="graphics"></param>
        private void PaintBack(Graphics graphics)
        {
            // Band heights follow Height; with Height 100, h1 = 48 (top gradient) and h2 = 23
            // (dark band from 48 to 71). Below Height 6, h1 is zero or negative and the top band
            // is skipped.
            int h1 = Height / 2 - 2;
            int h2 = Height / 4 - 2;

            // A gradient brush throws on a zero-width rectangle, so nothing is painted when the
            // control has no width.
            if (Width <= 0)
                return;

            // top panel
            if (h1 > 0)
            {
                using (Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(new Rectangle(0, 0, Width, h1),
                    m_backColor1, m_backColor2, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    graphics.FillRectangle(brush, 0, 0, Width, h1);
                }
            }

            // middle panel
            using (Brush b = new SolidBrush(m_backColor3))
            {
                graphics.FillRectangle(b, 0, h1, Width, h2);
            }

            // bottom panel
            using (Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(new Rectangle(0, h1 - 1, Width, Height - h1 + 2),
                m_backColor3, m_backColor4, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
            {
                // This fill starts at h1, the same place as the middle band, and is painted after
                // it.
                graphics.FillRectangle(brush, 0, h1, Width, Height - h1);
            }
        }

        /// <summary>
        /// Paint the border
        /// </summary>
        /// <param name="graphics"></param>
		private void PaintBorder(Graphics graphics)
		{
            // One pixel less each way, because DrawRectangle outlines one pixel past the given
            // width and height. Each outer side drawn below shrinks r further, so the inner border
            // always sits just inside the outer lines.
            Rectangle r = new Rectangle(0, 0, Width - 1, Height - 1);

            using (Pen pen = new Pen(m_BorderColor))
            {
                // With None, no outer line is drawn, but the inner border is still drawn on the
                // full rectangle.
                if (m_Border != itControlBorder.None)
                {
                    if ((m_Border & itControlBorder.Top) == itControlBorder.Top)
                    {
                        graphics.DrawLine(pen, 0, 0, Width, 0);
                        r.Y += 1; r.Height -= 1;
                    }
                    if ((m_Border & itControlBorder.Right) == itControlBorder.Right)
                    {
                        graphics.DrawLine(pen, Width - 1, 0, Width - 1, Height - 1);
                        r.Width -= 1;
                    }
                    if ((m_Border & itControlBorder.Bottom) == itControlBorder.Bottom)
                    {
                        graphics.DrawLine(pen, Width - 1, Height - 1, 0, Height - 1);
                        r.Height -= 1;
                    }
                    if ((m_Border & itControlBorder.Left) == itControlBorder.Left)
                    {
                        graphics.DrawLine(pen, 0, 0, 0, Height - 1);
                        r.X += 1; r.Width -= 1;
                    }
                }
            }

            //inner border
            using (Pen pen = new Pen(m_innerBorderColor))
            {
                // Always drawn, whatever sides Border selects.
                graphics.DrawRectangle(pen, r);
            }


		}
		
		/// <summary>
		/// Paints the background and the borders of the control.
		/// </summary>
		/// <param name="pe">A <see cref="PaintEventArgs"/> that contains the event data.</param>
		protected override void OnPaint(PaintEventArgs pe)
		{
            PaintBack(pe.Graphics);
            PaintBorder(pe.Graphics);
		}

		/// <summary>
		/// Raises the <see cref="ScrollableControl.Scroll"/> event.
		/// </summary>
		/// <param name="se">A <see cref="ScrollEventArgs"/> that contains the event data. </param>
		protected override void OnScroll(ScrollEventArgs se)
		{
			base.OnScroll(se);
            // The painting ignores the scroll position, so the whole surface is repainted after
            // each scroll.
            Invalidate();
		}

		/// <summary>
		/// Raises the <see cref="Control.SizeChanged"/> event.
		/// </summary>
		/// <param name="e">An <see cref="EventArgs"/> that contains the event data. </param>
		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
		}

        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="itButtonsPanel"/> and optionally releases the managed resources. 
        /// </summary>
        /// <param name="disposing"><b>true</b> to release both managed and unmanaged resources; <b>false</b> to release only unmanaged resources. </param>
		protected override void Dispose(bool disposing)
		{
			// components is created in InitializeComponent. The null check covers a failure before
			// it was assigned.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
			
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
