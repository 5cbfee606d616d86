/*
 * Provides a scrollable container that paints its own window-like frame: a gradient caption with
 * text and an optional icon, side and bottom borders, and a close button, drawn in one of three
 * styles chosen by FormStyle. Each appearance setter stores its value and invalidates, so OnPaint
 * rebuilds the whole frame from the fields. getCloseButtonRect is shared by painting, clicking,
 * hover tracking and dragging, so the button's hit area always matches the current style.
 * mouseoverbutton is written by the mouse move and leave handlers and read by OnPaint. The
 * constructor must load the two close-button bitmaps, because STYLE1 painting and hit-testing read
 * their sizes.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;
using System.Drawing.Drawing2D;
using System.Reflection;

#endregion

namespace nortalio.controls 
{
	/// <summary>
	/// 	itFormPaneli sınıfı
	/// </summary>
	[Serializable]
	[DefaultEvent("CloseButtonClick")]
	[ToolboxBitmap(typeof(itWindowTitle), "syWindowTitle.bmp")]
	[DefaultProperty("Text")]
	[ToolboxItem(true)]
	[Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design")]
	public class itFormPanel : ScrollableControl
	{
        /// <summary>
        /// Created by InitializeComponent and disposed in Dispose; nothing in this class adds
        /// components to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		#region Variables
		/// <summary>
		/// Selects the paint branch and the close-button rectangle; STYLE3 also draws the toolbar
		/// shape and centres the caption text.
		/// </summary>
		private itFormStyle m_formstyle = itFormStyle.STYLE2;
		/// <summary>
		/// Besides sizing the caption, this sets the drag zone in OnMouseDown (rows above
		/// m_captionHeight + 2) and the STYLE3 toolbar height (m_captionHeight - 5).
		/// </summary>
		private int m_captionHeight = 28;
		private Color m_CaptionColorSt = Color.FromArgb(126, 148, 184);
		/// <summary>
		/// In STYLE2 and STYLE3 this end colour also fills the side and bottom borders, so they
		/// blend with the end of the gradient.
		/// </summary>
		private Color m_CaptionColorEnd = Color.FromArgb(126, 148, 184);
		private LinearGradientMode m_gradientMode = LinearGradientMode.Vertical;
		private Font m_captionFont = new Font("Verdana", 8.25F, FontStyle.Bold);
		private Color m_captionTextColor = Color.White;
		/// <summary>
		/// Read only by STYLE3: it stretches the toolbar path and pushes the caption text to start
		/// 60 + width pixels in, which is 210 with the default of 150.
		/// </summary>
		private int m_toolbarWidth = 150;
		/// <summary>
		/// Alpha 150 makes the toolbar and icon circle semi-transparent white over the caption
		/// gradient.
		/// </summary>
		private Color m_toolbarBackColor = Color.FromArgb(150, 255, 255, 255);
		/// <summary>
		/// Thickness of the painted border strips; it also shifts the close button left from the
		/// right edge.
		/// </summary>
		private int m_BorderWidth = 5;
		/// <summary>
		/// Read only by STYLE1, where it fills the four border strips.
		/// </summary>
		private Color m_BorderBackColor = Color.FromArgb(236, 238, 244);
		/// <summary>
		/// Pen colour for the inner frame, the STYLE1 caption divider and the STYLE3 toolbar and
		/// circle outlines.
		/// </summary>
		private Color m_BorderColor = Color.FromArgb(102, 110, 117);
		private bool m_showCloseButton = true;
		/// <summary>
		/// Hover image; STYLE1 also uses its size for the highlight drawn behind it.
		/// </summary>
		private Bitmap imgCloseOver;
		/// <summary>
		/// Normal image; its width and height set the STYLE1 close-button rectangle.
		/// </summary>
		private Bitmap imgCloseNorm;
		private Image m_Icon = null;
		/// <summary>
		/// True while the pointer is over the close button; OnPaint uses it to pick the hover look.
		/// </summary>
		private bool mouseoverbutton = false;
		#endregion

		#region Eventlar
		/// <summary>
		/// CloseButton Click Event
		/// </summary>
		/// <serialData/>
		private EventHandler EventCloseButtonClick;

		/// <summary>
		/// 	Kapat butonuna basıldığında oluşan olayı yakalamak için kullanılır
		/// </summary>
		[Category("Behavior")]
		public event EventHandler CloseButtonClick
		{
			add
			{
				this.EventCloseButtonClick = (EventHandler)Delegate.Combine(this.EventCloseButtonClick, value);
			}
			remove
			{
				this.EventCloseButtonClick = (EventHandler)Delegate.Remove(this.EventCloseButtonClick, value);
			}
		}

		/// <summary>
		/// 	Form başlık kapat butonuna basıldığında çalışan event
		/// </summary>
		[Description("Kullanıcı kapat butonuna tıkladığında çalışır")]
		protected virtual void OnCloseButtonClick(EventArgs e)
		{
			// The event fires only when a handler is attached and the panel is Enabled; a disabled
			// panel drops the click.
			if (EventCloseButtonClick != null)
				if (this.Enabled)
					EventCloseButtonClick(this, e);
		}

		/// <summary>
		/// 	Fare tuşuna basıldığında çalışacak
		/// </summary>
		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick (e);
			// Hit-testing uses the same rectangle that OnPaint draws, and a hidden button never
			// raises the event; the MouseEventArgs is passed on as plain EventArgs.
			if (m_showCloseButton && getCloseButtonRect().Contains(e.Location))
				OnCloseButtonClick(e);
		}

		/// <summary>
		/// 	Kontrol üzerinde tuşa bastığında gerçekleşen event olayı
		/// </summary>
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public new event KeyEventHandler KeyDown{add{base.KeyDown+= value;} remove{base.KeyDown -= value;}}
		
		/// <summary>
		/// 	Kontrol üzerinde tuşa bastığında gerçekleşen event olayı
		/// </summary>
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public new event KeyPressEventHandler KeyPress {add {base.KeyPress+= value;} remove {base.KeyPress -= value;}}
		
		/// <summary>
		/// 	Kontrol üzerinde tuşa bastığında gerçekleşen event olayı
		/// </summary>
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public new event KeyEventHandler KeyUp {add {base.KeyUp+=value;} remove {base.KeyUp -= value;}}
		
		/// <summary>
		/// 	Başlıkta bir değişiklik olduğunda gerçekleşen event olayı
		/// </summary>
		[Browsable(true)]
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
		public new event EventHandler TextChanged {add {base.TextChanged+= value;} remove {base.TextChanged -= value;}}
		#endregion

		#region Properties
		/// <summary>
		/// 	Form toolbar alanının genişliğini belirtir
		/// </summary>
		[Category("Appearance")]
		[DefaultValue(150)]
		[Description("Toolbar için genişlik bilgisi")]
		public int ToolBarWidth
		{
			get {return m_toolbarWidth;}
			// Like every appearance setter here, it stores the value without range checks and
			// invalidates the whole control. OnPaint then redraws everything from the fields.
			set
			{
				m_toolbarWidth = value;
				this.Invalidate();
			}
		}

		/// <summary>
		/// 	Form toolbar alanının arka zemin rengini belirtir
		/// </summary>
		[Category("Appearance")]
		[Description("Toolbar için zemin rengi")]
		public Color ToolBarBackColor
		{
			get {return m_toolbarBackColor;}
			set
			{
				m_toolbarBackColor = value;
				this.Invalidate();
			}
		}

		/// <summary>
		/// The icon is drawn at its own size: centred in the 38-pixel circle in STYLE3, otherwise
		/// left of the text and centred vertically in the caption.
		/// </summary>
		[Category("Behavior")]
		public Image Icon
		{
			get{return m_Icon;}
			set
			{
				m_Icon = value;
				this.Invalidate();
			}
		}
		
		/// <summary>
		/// 	Görünüm şekliminin başlık kısmında kullanılacak fontun belirtir
		/// </summary>
		[Category("Appearance")]
		[Description("Pencere başlığının yazı stili")]
		public Font CaptionFont
		{
			get {return m_captionFont;}
			set
			{
				m_captionFont = value;
				this.Invalidate();
			}
		}

		/// <summary>
		/// 	Görünüm şekliminin başlık kısmında kullanılacak rengi belirtir
		/// </summary>
		[Category("Appearance")]
		[Description("Pencere başlığının yazı rengi")]
		[DefaultValue(typeof(Color), "White")]
		public Color CaptionTextColor
		{
			get {return m_captionTextColor;}
			set
			{
				m_captionTextColor = value;
				this.Invalidate();
			}
		}

		/// <summary>
		/// 	Form üzerindeki başlık alanının baş rengini belirtir
		/// </summary>
		[Category("Appearance")]
		[Description("Pencere başlığının 1. rengi")]
		public Color CaptionColorSt
		{
			get {return m_CaptionColorSt;}
			set
			{
				m_CaptionColorSt = value;
				this.Invalidate();
			}
		}

		/// <summary>
		/// 	Form üzerindeki başlık alanının son rengini belirtir
		/// </summary>
		[Category("Appearance")]
		[Description("Pencere başlığının 2. rengi")]
		public Color CaptionColorEnd
		{
			get {return m_CaptionColorEnd;}
			set
			{
				m_CaptionColorEnd = value;
				this.Invalidate();
			}
		}
		/// <summary>
		/// 	Görünüm şeklinin başlık kısmının yüksekliğini belirtir
		/// </summary>
		[DefaultValue(28)]
		[Category("Appearance")]
		[Description("Pencere başlığının yüksekliği")]
		public int CaptionHeight
		{
			get {return m_captionHeight;}
			set
			{
				// Keep this positive: the caption rectangle built from it is passed to
				// LinearGradientBrush, which rejects a rectangle with zero height.
				m_captionHeight = value;
				this.Invalidate();
			}
		}

		/// <summary>
		/// 	Pencere başlığının dizaynı (Dikey, yatay, üsten alta, alttan üste)
		/// </summary>
		[DefaultValue(LinearGradientMode.Vertical)]
		[Category("Appearance")]
		[Description("Pencere başlığının nasıl boyanacağını belirtir")]
		public LinearGradientMode CaptionGradientMode
		{
			get {return m_gradientMode;}
			set
			{
				m_gradientMode = value;
				this.Invalidate();
			}
		}


		/// <summary>
		/// 	Form kapat butonun gösterilip gösterilmeyeceğini belirtir
		/// </summary>
		[Category("Appearance")]
		[DefaultValue(true)]
		[Description("Form kapatma butonunu gösterir veya göstermez")]
		public bool ShowCloseButton
		{
			get { return m_showCloseButton; }
			set
			{
				m_showCloseButton = value;
				this.Invalidate();
			}
		}

		/// <summary>
		/// 	Form kenarlarının rengini belirtir
		/// </summary>
		[Category("Appearance")]
		[Description("Form iç çizgilerinin rengi")]
		public Color BorderColor
		{
			get { return m_BorderColor; }
			set
			{
				m_BorderColor = value;
				this.Invalidate();
			}
		}

		/// <summary>
		/// 	Form kenarlarının arkasındaki boşluğun rengini belirtir
		/// </summary>
		[Category("Appearance")]
		[Description("Kenar çizgileri arasında kalan kısmın rengi")]
		public Color BorderBackColor
		{
			get { return m_BorderBackColor; }
			set
			{
				m_BorderBackColor = value;
				this.Invalidate();
			}
		}

		/// <summary>
		/// 	Form kenarlarının genişliğini belirtir
		/// </summary>
		[Category("Appearance")]
		[DefaultValue(5)]
		[Description("Kenar genişliği")]
		public int BorderWidth
		{
			get { return m_BorderWidth; }
			set
			{
				m_BorderWidth = value;
				this.Invalidate();
			}
		}

		/// <summary>
		/// 	Form görünüş şekli belirtilecek
		/// </summary>
		[Category("Appearance")]
		[Description("Formun görünüş şekli")]
		[DefaultValue(itFormStyle.STYLE2)]
		public itFormStyle FormStyle
		{
			get { return m_formstyle; }
			set
			{
				// Changing the style also moves the close-button hit area, because
				// getCloseButtonRect switches on this field.
				m_formstyle = value;
				this.Invalidate();
			}
		}

		/// <summary>
		/// Hidden from the designer and from serialization; the panel sizes by docking rather than
		/// by content.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override bool AutoSize { get { return base.AutoSize; } set { base.AutoSize = value; }}
		
		/// <summary>
		/// Only the initial size; the constructor docks the panel with Fill, so it takes the
		/// parent's size once it is added.
		/// </summary>
		protected override Size DefaultSize{get { return new Size(200, 200); }} 

		/// <summary>
		/// Hidden, and set false in the constructor. Together with the non-Selectable style, this
		/// keeps the panel out of keyboard focus.
		/// </summary>
		[Browsable(false)]
		[DefaultValue(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public new bool TabStop{get { return base.TabStop; } set { base.TabStop = value; }} 
		
		/// <summary>
		/// Pencere başlığında gösterilecek metini belirtir
		/// </summary>
		[Bindable(true)]
		[Browsable(true)]
		[EditorBrowsable(EditorBrowsableState.Always)]
		public override string Text{get { return base.Text; }set { base.Text = value; this.Invalidate(); }}
		#endregion

		#region Constructors
		/// <summary>
		/// 	Form paneli sınıfının yapıcı yordamı
		/// </summary>
		public itFormPanel()
		{
			// Must run first so that components exists before anything else is set up.
			InitializeComponent();
			this.TabStop = false;
			this.Dock = System.Windows.Forms.DockStyle.Fill;
			this.BackColor = Color.FromArgb(183, 213, 232);
			//Kapat butonu
			ResourceManager ress = new System.Resources.ResourceManager("nortalio.controls.Resource1", this.GetType().Assembly);
            // Both names are looked up in the "nortalio.controls.Resource1" resource set of this
            // control's assembly. STYLE1 reads these bitmaps' sizes, so both must be present.
            imgCloseOver = (Bitmap)ress.GetObject("FlatClose");
            imgCloseNorm = (Bitmap)ress.GetObject("FlatCloseN");
			// ResizeRedraw repaints the whole control on resize; every border and caption
			// coordinate depends on the client size.
			SetStyle(ControlStyles.ResizeRedraw,true);
			// Drawing goes to an off-screen buffer, and AllPaintingInWmPaint skips the separate
			// background erase, so the frame does not flicker.
			SetStyle(ControlStyles.OptimizedDoubleBuffer,true);
			// Allows a BackColor with alpha.
			SetStyle(ControlStyles.SupportsTransparentBackColor,true);
			SetStyle(ControlStyles.AllPaintingInWmPaint,true);
			SetStyle(ControlStyles.Selectable, false);
		}
		#endregion

		#region Form Dispose edildiğinde çalışacak
		/// <summary>
		/// Form dispose edildiğinde çalışacak metot
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not from the finalizer
			// path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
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
		#region Event Handlers

		/// <summary>
		/// All GDI brushes and pens are created inside try and released in finally, so they are
		/// freed even if drawing throws. Each style branch leaves reih5 as the caption rectangle
		/// and reti1 as an inner frame rectangle. The shared icon and text code after the switch
		/// reads both.
		/// </summary>
		protected override void OnPaint(PaintEventArgs pe)
		{
			Brush TBorder = null;
			Pen ab = null;
			Pen pn = null;
			Brush br = null;
			Brush forece = null;
			Brush fillerBrushUte = null;
			
			// Width and height are reduced by 1 because DrawRectangle covers one pixel beyond its
			// size; a 200x200 client gives an outline on columns and rows 0 to 199.
			Rectangle reti1 = new Rectangle(this.ClientRectangle.X, this.ClientRectangle.Y, this.ClientRectangle.Width - 1, this.ClientRectangle.Height - 1);
			Rectangle reih5 = new Rectangle(0, 0, 0, 0);

			try
			{
				ab = new Pen(m_BorderColor);
			
				fillerBrushUte = new SolidBrush(this.BackColor);
				
				switch (m_formstyle)
				{
					case itFormStyle.STYLE1:
						//Kenarlık varsa onu çizer
						TBorder = new SolidBrush(m_BorderBackColor);
						// Left, right, bottom and top strips, each m_BorderWidth thick, laid along
						// the outline.
						pe.Graphics.FillRectangle(TBorder, reti1.X, reti1.Y, m_BorderWidth, reti1.Height);
						pe.Graphics.FillRectangle(TBorder, reti1.Width - m_BorderWidth, reti1.Y, m_BorderWidth, reti1.Height);
						pe.Graphics.FillRectangle(TBorder, reti1.X, reti1.Bottom - m_BorderWidth, reti1.Width, m_BorderWidth);
						pe.Graphics.FillRectangle(TBorder, reti1.X, reti1.Y, reti1.Width, m_BorderWidth);

						pe.Graphics.DrawRectangle(Pens.DimGray, reti1);

						//Kenarlık içinde dış çerçeveyi çiz
						reti1.Inflate(m_BorderWidth * -1, m_BorderWidth * -1);
						// After the negative inflate, the frame sits just inside the strips; with
						// a 200x200 client and border 5, (0,0,199,199) becomes (5,5,189,189).
						pe.Graphics.DrawRectangle(ab, reti1);

						//Toolbar bölmesini çiz

						pe.Graphics.DrawLine(ab, reti1.X, reti1.Y + Convert.ToInt32(m_captionHeight) + 1, reti1.Right, reti1.Y + Convert.ToInt32(m_captionHeight) + 1);

	
						//Başlık alanını çizer
						reih5 = new Rectangle(reti1.X + 1, reti1.Y + 1, reti1.Width - 1, m_captionHeight);
						// The caption starts one pixel inside the frame so the frame line stays
						// visible around it.
						br = new LinearGradientBrush(reih5, m_CaptionColorSt, m_CaptionColorEnd, m_gradientMode);
						pe.Graphics.FillRectangle(br, reih5);

						//Panelin ana arkaplan rengini ayarlayalım
						pe.Graphics.FillRectangle(fillerBrushUte, m_BorderWidth + 1, reih5.Bottom + 1, reih5.Width, this.Height - m_captionHeight - m_BorderWidth - m_BorderWidth - 3);
						
						if (m_showCloseButton)
						{
							Rectangle re = getCloseButtonRect();
							if (mouseoverbutton)
							{
								// On hover, a lightened caption start colour fills the image area
								// inset by one pixel, then the hover bitmap is drawn over it.
								forece = new SolidBrush(itColors.Light(CaptionColorSt, 100));
								pe.Graphics.FillRectangle(forece, re.X + 1, re.Y + 1, imgCloseOver.Width - 2, imgCloseOver.Height - 2);
								pe.Graphics.DrawImage(imgCloseOver, re.X, re.Y);
							}
							else
							{
								pe.Graphics.DrawImage(imgCloseNorm, re.X, re.Y);
							}
						}
						break;
					// STYLE2 and STYLE3 share the frame and close-button drawing; only STYLE3 adds
					// the toolbar after the switch.
					case itFormStyle.STYLE2:
					case itFormStyle.STYLE3:
						//Kenarlık varsa onu çizer
						pe.Graphics.SmoothingMode = SmoothingMode.None;
						pe.Graphics.DrawRectangle(Pens.DimGray, reti1);
						reti1.Inflate(-1,-1);
						// One pixel inside the outline, a bevel is drawn: white on the top and
						// left edges, LightCyan on the bottom and right.
						pe.Graphics.DrawLine(Pens.White,reti1.Right, reti1.Top,reti1.Left, reti1.Top);
						pe.Graphics.DrawLine(Pens.White,reti1.Left, reti1.Top,reti1.Left, reti1.Bottom);
						pe.Graphics.DrawLine(Pens.LightCyan,reti1.Left, reti1.Bottom,reti1.Right, reti1.Bottom);
						pe.Graphics.DrawLine(Pens.LightCyan,reti1.Right, reti1.Bottom,reti1.Right, reti1.Top);
						reti1.Inflate(-1,-1);

						// No top strip is drawn here, because the caption gradient covers the top.
						TBorder = new SolidBrush(m_CaptionColorEnd);
						pe.Graphics.FillRectangle(TBorder, reti1.Left, reti1.Top, m_BorderWidth, reti1.Height);
						// The +1 makes the strip end on reti1.Right. With width 200 and border 5,
						// reti1.Right is 197, so the strip covers 193 to 197, next to the bevel at
						// 198 and the outline at 199.
						pe.Graphics.FillRectangle(TBorder, reti1.Right - m_BorderWidth+1, reti1.Y, m_BorderWidth, reti1.Height);
						pe.Graphics.FillRectangle(TBorder, reti1.Left, reti1.Bottom - m_BorderWidth+1, reti1.Width, m_BorderWidth);
						
						//Başlık alanını çizer
						reih5 = new Rectangle(reti1.Left, reti1.Top, reti1.Width, m_captionHeight);
						br = new LinearGradientBrush(reih5, m_CaptionColorSt, m_CaptionColorEnd, m_gradientMode);
						pe.Graphics.FillRectangle(br, reih5);
						
						//Kenarlık içinde dış çerçeveyi çiz
						reti1 = new Rectangle(reti1.X + m_BorderWidth, reti1.Top + m_captionHeight, reti1.Width - (m_BorderWidth * 2), reti1.Height - m_BorderWidth - m_captionHeight);
						pe.Graphics.DrawRectangle(ab, reti1);
						
						if (m_showCloseButton)
						{
							// Antialiasing is needed for the rounded corners.
							pe.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
							Rectangle re = getCloseButtonRect();
							
							pn = new Pen(Color.FromArgb(87, 44, 37));
							// A white outer outline is drawn first, then a path inset by one pixel
							// that takes the hover fill and the dark outline.
							GraphicsPath gp1 = itPaint.CreateBottomRoundRectangle(re,4);
							pe.Graphics.DrawPath(Pens.White, gp1);
							gp1.Dispose();
							gp1 = itPaint.CreateBottomRoundRectangle(new Rectangle(re.Left + 1, re.Top + 1, re.Width - 2, re.Height - 2), 4);
							// On hover, the inner path is filled red before the outline is drawn
							// over it.
							if (mouseoverbutton)
							{
								using(Brush br1 = new SolidBrush(Color.FromArgb(220, 60, 60)))
								{
									pe.Graphics.FillPath(br1, gp1);
								}
							}

							pe.Graphics.DrawPath(pn, gp1);
							gp1.Dispose();


							// A gloss over the top 8 pixels, fading from alpha 150 to 50 white.
							Rectangle re1 = new Rectangle(re.Left + 1, re.Top, re.Width - 2, 8);
							using(Brush br1 = new LinearGradientBrush(re1, Color.FromArgb(150, Color.White), Color.FromArgb(50, Color.White), LinearGradientMode.Vertical))
							{
								pe.Graphics.FillRectangle(br1, re1);
							}

							pn = new Pen(Color.FromArgb(100, 80, 80), 4);

							// The cross is drawn twice, first with a 4-pixel dark pen and then
							// with a 2-pixel white pen on top, giving an outlined X. It spans x 16
							// to 23 and y 4 to 11 inside the 39x17 button.
							pe.Graphics.DrawLine(pn, re.Left + 16, re.Top + 4, re.Left + 23, re.Top + 11);
							pe.Graphics.DrawLine(pn, re.Left + 16, re.Top + 11, re.Left + 23, re.Top + 4);

							pn = new Pen(Color.White, 2);

							pe.Graphics.DrawLine(pn, re.Left + 16, re.Top + 4, re.Left + 23, re.Top + 11);
							pe.Graphics.DrawLine(pn, re.Left + 16, re.Top + 11, re.Left + 23, re.Top + 4);
						}

						break;
				}

				if (m_formstyle == itFormStyle.STYLE3)
				{
					using(Brush forDra = new SolidBrush(m_toolbarBackColor))
					{
						//Create toolbar

						int topp = m_captionHeight - 5;
						GraphicsPath vn = new GraphicsPath();
						// The path runs along the top from x 43 to 50 + width, rounds the right
						// end with a half circle, returns along the bottom to x 56, and curves
						// back to the start.
						vn.AddLine(reih5.Left + 43, reih5.Top + 2, reih5.Left + 50 + m_toolbarWidth, reih5.Top + 2);
						vn.AddArc(reih5.Left + 50 + m_toolbarWidth, reih5.Top + 2, topp, topp, 270, 180);
						vn.AddLine(reih5.Left + 50 + m_toolbarWidth, reih5.Top + 2 + topp, reih5.Left + 56, reih5.Top + 2 + topp);
						vn.AddBezier(reih5.Left + 56, reih5.Top + 2 + topp, reih5.Left + 56, reih5.Top + 18, reih5.Left + 56, reih5.Top + 12, reih5.Left + 43, reih5.Top + 2);
						pe.Graphics.FillPath(forDra, vn);
						pe.Graphics.DrawPath(ab, vn);
						vn.Dispose();
						// reti1 is the body frame from the STYLE2/STYLE3 branch here, so with
						// border 5 the circle's left edge is x 12. At 38 pixels tall it extends
						// below a default 28-pixel caption.
						pe.Graphics.FillEllipse(forDra, new Rectangle(reti1.Left + 5, reih5.Top + 5, 38, 38));
						pe.Graphics.DrawEllipse(ab, new Rectangle(reti1.Left + 5, reih5.Top + 5, 38, 38));
					}
					// The icon is centred in the circle using integer division; a 32-pixel icon is
					// drawn 6 + 3 = 9 pixels in from the circle's origin.
					if (m_Icon != null)
						pe.Graphics.DrawImage(m_Icon, reti1.Left + 6+ (38 - m_Icon.Width) / 2, reih5.Top + 6 + (38 - m_Icon.Height) / 2, m_Icon.Width, m_Icon.Height);
					StringFormat strVol = new StringFormat();
					strVol.Alignment = StringAlignment.Center;
					strVol.LineAlignment = StringAlignment.Center;
					strVol.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.NoClip;
					// The text box starts after the toolbar and stops 40 pixels short of the right
					// side, leaving room for the close button.
					int spw2 = 60 + m_toolbarWidth;
					pe.Graphics.DrawString(Text, m_captionFont, new SolidBrush(m_captionTextColor),new RectangleF(reih5.X + spw2, reih5.Y, reih5.Width - spw2 - 40, reih5.Height), strVol);
	
				}
				else
				{
					//Normal bir form
					if (m_Icon != null)
					{
						// The division is integer before the float conversion; a 28-pixel caption
						// and 16-pixel icon give 6, and an odd remainder is dropped.
						float bob = (m_captionHeight - m_Icon.Height) / 2;
						pe.Graphics.DrawImage(m_Icon, reti1.Left + 3, reih5.Y + bob, m_Icon.Width, m_Icon.Height);
					}

					StringFormat strVol = new StringFormat();
					strVol.Alignment = StringAlignment.Near;
					strVol.LineAlignment = StringAlignment.Center;
					strVol.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.NoClip;
					// With no icon, text starts border + 4 pixels in. With an icon, it starts at
					// the icon width + reti1.Left + 1; in STYLE2 with defaults and a 16-pixel
					// icon, that is 16 + 7 + 1 = 24.
					int spw2 = m_Icon == null ? m_BorderWidth + 4 : (m_Icon.Width + reti1.Left + 1);
					pe.Graphics.DrawString(Text, m_captionFont, new SolidBrush(m_captionTextColor),new RectangleF(reih5.X + spw2, reih5.Y, reih5.Width - 40, reih5.Height), strVol);

					//Normal form bitti
				}

				// Called last, so Paint event subscribers draw on top of the frame.
				base.OnPaint(pe);
			}
			finally
			{
				if (TBorder != null)
					TBorder.Dispose();
				if (ab != null)
					ab.Dispose();
				if (pn != null)
					pn.Dispose();
				if (br != null)
					br.Dispose();
				if (forece != null)
					forece.Dispose();
				if (fillerBrushUte != null)
					fillerBrushUte.Dispose();
			}
		}

		/// <summary>
		/// Returns the close-button area in client coordinates for the current style; painting,
		/// clicks, hover and drag exclusion all use it.
		/// </summary>
		private Rectangle getCloseButtonRect()
		{
			
			switch(m_formstyle)
			{
				case itFormStyle.STYLE1:
					// Placed 21 pixels plus the border from the right and 4 below the top border,
					// sized from the bitmap; with width 200 and border 5, x is 174 and y is 9.
					return new Rectangle(this.ClientRectangle.Width - 21- m_BorderWidth, m_BorderWidth + 4, imgCloseNorm.Width, imgCloseNorm.Height);
				case itFormStyle.STYLE2:
				case itFormStyle.STYLE3:
					// A fixed 39x17 button at y 1; with width 200 and border 5, x is 154.
					return new Rectangle(this.ClientRectangle.Width - m_BorderWidth - 41, 1, 39, 17);
				default:
					// Any other style gets a 1x1 rectangle at the origin.
					return new Rectangle(0, 0, 1, 1);
			}

		}

		/// <summary>
		/// Only forwards the call; the ResizeRedraw style already triggers the repaint.
		/// </summary>
		protected override void OnResize(EventArgs eventargs)
		{
			base.OnResize (eventargs);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			
			if (e.Button == MouseButtons.Left)
			{
				// Left presses in the caption strip (rows up to m_captionHeight + 1, so 0 to 29 by
				// default) start the drag. Presses on the button rectangle are excluded so they
				// reach the click handler.
				if ((e.Y < m_captionHeight + 2) && (!getCloseButtonRect().Contains(e.Location)))
				{
					// Mouse capture is released before the message goes to the containing form's
					// handle.
					MyDefs.ReleaseCapture();
					MyDefs.SendMessage(this.FindForm().Handle, 0xA1, 2, 0);
				}
			}
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);

			// Hover tracking is skipped in the designer.
			if (this.DesignMode) return;

			if (!m_showCloseButton)
				return;

			Rectangle re = getCloseButtonRect();
			// Only a change of hover state invalidates, and only the button rectangle, so ordinary
			// mouse moves cause no repaint.
			if (re.Contains(e.Location))
			{
				if (!mouseoverbutton)
				{
					mouseoverbutton = true;
					this.Invalidate(re);
				}
			}
			else
			{
				if (mouseoverbutton)
				{
					mouseoverbutton = false;
					this.Invalidate(re);
				}
			}
		}


		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			// Move events stop once the pointer leaves the control, so the hover state is cleared
			// here instead.
			if (mouseoverbutton)
			{
				mouseoverbutton = false;
				this.Invalidate();
			}
		}		
		#endregion
}

}
