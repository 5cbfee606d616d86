/*
 * A modal WinForms dialog lets the user enter a name and pick a product type, size, detail and
 * form, each from a list of int keys and display strings. The two list-taking constructors bind
 * the lists and run the type and size handlers by hand. They prefill according to actionType, and
 * the DataRow version also prefills from the row. They then block in ShowDialog. Choices cascade:
 * the size handler builds a new detail list from listProductDetail, binding it raises the detail
 * handler, and that handler sets or locks the form combo. When construction returns, the caller
 * reads btnStatus and the public controls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PanelConfigurator
{
    public class selectProduct : Form
    {
        /// <summary>
        /// Ok sets this to 1. Cancel and the panel close button set it to 0.
        /// </summary>
        public int btnStatus = 0;

        /// <summary>
        /// These hold the same list instances passed to the constructor. The size handler filters
        /// listProductDetail into a fresh list on every size change.
        /// </summary>
        List<KeyValuePair<int, string>> listProductType;
        List<KeyValuePair<int, string>> listProductSize;
        List<KeyValuePair<int, string>> listProductDetail;
        List<KeyValuePair<int, string>> listProductForm;
        

        /// <summary>
        /// Binds no lists and does not show itself, so the combos stay empty and the caller must
        /// call Show or ShowDialog.
        /// </summary>
        public selectProduct()
        {
            InitializeComponent();
            myDefs.MainForm.allContLang(this);
        }

        /// <summary>
        /// With actionType 1 or 3 the name gets a default. With 2, type, size and detail come from
        /// the arguments and the name and those three combos are locked.
        /// </summary>
        public selectProduct(
            List<KeyValuePair<int, string>> listProductType, 
            List<KeyValuePair<int, string>> listProductSize,
            List<KeyValuePair<int, string>> listProductDetail,
            List<KeyValuePair<int, string>> listProductForm,
            int actionType, int productType, int productSize, int productContent)
        {
            // InitializeComponent must come first: it creates the combos and wires their handlers,
            // so the bindings below already raise those handlers.
            InitializeComponent();

            // The size list is bound before the type list because binding the type list raises its
            // SelectedIndexChanged, and that handler reads cmbProductSize.SelectedValue.
            cmbProductSize.DataSource = null;
            cmbProductSize.DataSource = listProductSize;
            // ValueMember and DisplayMember name the KeyValuePair properties, so SelectedValue is
            // the int Key and the combo shows Value.
            cmbProductSize.ValueMember = "Key";
            cmbProductSize.DisplayMember = "Value";

            cmbSelectProduct.DataSource = null;
            cmbSelectProduct.DataSource = listProductType;
            cmbSelectProduct.ValueMember = "Key";
            cmbSelectProduct.DisplayMember = "Value";

            cmbProductForm.DataSource = null;
            cmbProductForm.DataSource = listProductForm;
            cmbProductForm.ValueMember = "Key";
            cmbProductForm.DisplayMember = "Value";

            this.listProductType = listProductType;
            this.listProductSize = listProductSize;
            this.listProductDetail = listProductDetail;
            this.listProductForm = listProductForm;

            // These handlers run by hand after the four lists are stored, because the size handler
            // filters listProductDetail. The type handler runs first, then the size handler
            // rebuilds the detail list.
            cmbSelectProduct_SelectedIndexChanged(this, EventArgs.Empty);
            // For example, with type 1 and size 2 the type handler hides the detail combo, and
            // this call shows it again, because the size handler makes detail visible for sizes 1
            // to 3.
            cmbProductSize_SelectedIndexChanged(this, EventArgs.Empty);

            // An actionType other than 1, 2 or 3 leaves the name empty and every combo enabled.
            if (actionType == 1)
            {
                txtName.Text = "Server1";
            }
            else if (actionType == 2)
            {
                // cmbProductForm is left out, so its Enabled state comes from the size and detail
                // handlers.
                txtName.Enabled = false;
                cmbSelectProduct.Enabled = false;
                cmbProductSize.Enabled = false;
                cmbProductDetail.Enabled = false;
                
                // The order is type, then size, then detail. Setting the size rebuilds the detail
                // list, so a detail value set earlier would be lost.
                cmbSelectProduct.SelectedValue = productType;
                // Example: type 1, size 3, content 2. Size 3 rebinds details to keys 1 and 2, and
                // the first one locks the form to 2. Then content 2 runs the detail handler again
                // and enables the form combo.
                cmbProductSize.SelectedValue = productSize;
                cmbProductDetail.SelectedValue = productContent;
            }
            else if (actionType == 3)
            {
                txtName.Text = "Remote_Client_1";
            }
            myDefs.MainForm.allContLang(this);
            
            // ShowDialog blocks inside the constructor. The caller gets the instance only after
            // the dialog closes, then reads btnStatus and the public controls.
            ShowDialog();


        }
        /// <summary>
        /// Prefills from the PanelName, ProductType, ProductSize, ProductContent and ProductForm
        /// columns and retitles the window. PanelName is used only when actionType is 1.
        /// </summary>
        public selectProduct(
            DataRow data,
            List<KeyValuePair<int, string>> listProductType,
            List<KeyValuePair<int, string>> listProductSize,
            List<KeyValuePair<int, string>> listProductDetail,
            List<KeyValuePair<int, string>> listProductForm,
            int actionType, int productType, int productSize, int productContent)
        {
            // Binding and the hand-run handlers follow the same order as in the constructor above,
            // for the same reasons.
            InitializeComponent();
            cmbProductSize.DataSource = null;
            cmbProductSize.DataSource = listProductSize;
            cmbProductSize.ValueMember = "Key";
            cmbProductSize.DisplayMember = "Value";

            cmbSelectProduct.DataSource = null;
            cmbSelectProduct.DataSource = listProductType;
            cmbSelectProduct.ValueMember = "Key";
            cmbSelectProduct.DisplayMember = "Value";

            cmbProductForm.DataSource = null;
            cmbProductForm.DataSource = listProductForm;
            cmbProductForm.ValueMember = "Key";
            cmbProductForm.DisplayMember = "Value";

            this.listProductType = listProductType;
            this.listProductSize = listProductSize;
            this.listProductDetail = listProductDetail;
            this.listProductForm = listProductForm;

            cmbSelectProduct_SelectedIndexChanged(this, EventArgs.Empty);
            cmbProductSize_SelectedIndexChanged(this, EventArgs.Empty);

            if (actionType == 1)
            {
                // A DBNull PanelName gives an empty name, since DBNull.ToString returns an empty
                // string.
                txtName.Text = data["PanelName"].ToString();
            }
            else if (actionType == 2)
            {
                txtName.Enabled = false;
                cmbSelectProduct.Enabled = false;
                cmbProductSize.Enabled = false;
                cmbProductDetail.Enabled = false;

                cmbSelectProduct.SelectedValue = productType;
                cmbProductSize.SelectedValue = productSize;
                cmbProductDetail.SelectedValue = productContent;
            }
            else if (actionType == 3)
            {
                txtName.Text = "Remote_Client_1";
            }

            // The row values are applied after the actionType branch, so they replace any values
            // set there. The form goes last because the detail handler may overwrite it.
            cmbSelectProduct.SelectedValue = myFunc.getNumeric(data["ProductType"].ToString());
            // Setting the size here rebuilds the detail list again, so the row's detail value has
            // to follow it, as in the actionType 2 branch.
            cmbProductSize.SelectedValue = myFunc.getNumeric(data["ProductSize"].ToString());
            cmbProductDetail.SelectedValue = myFunc.getNumeric(data["ProductContent"].ToString());
            cmbProductForm.SelectedValue = myFunc.getNumeric(data["ProductForm"].ToString());

            // Text and Tag are kept equal, the same way the designer sets them.
            pnlAddProductWindow.Text = "Change Product Window";
            pnlAddProductWindow.Tag = "Change Product Window";

            myDefs.MainForm.allContLang(this);
            // Blocks until the dialog closes, as in the other constructor.
            ShowDialog();            
        }

        /// <summary>
        /// Closes without touching btnStatus, so it keeps whatever value it had.
        /// </summary>
        void CloseForm()
        {
            Close();
        }

        /// <summary>
        /// InitializeComponent wires this to the panel's CloseButtonClick event, not to a Click
        /// event.
        /// </summary>
        void pnlAddProductWindow_Click(object sender, EventArgs e)
        {
            btnStatus = 0;
            Close();
        }

        /// <summary>
        /// Type 1 always shows size, and shows detail only for size 3. Type 2 hides both. Any other
        /// type shows detail and leaves size visibility as it was.
        /// </summary>
        void cmbSelectProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both combos must have a selected item when this runs, because SelectedValue is read
            // with no null check.
            int productTipe = myFunc.getNumeric(cmbSelectProduct.SelectedValue.ToString());
            int productSize = myFunc.getNumeric(cmbProductSize.SelectedValue.ToString());

            if(productTipe == 1 && productSize == 3)
            {
                cmbProductSize.Visible = true;
                lblProductSize.Visible = true;
                lblProductDetail.Visible = true;
                cmbProductDetail.Visible = true;
            }
            else if(productTipe == 1 && productSize != 3)
            {
                cmbProductSize.Visible = true;
                lblProductSize.Visible = true;
                lblProductDetail.Visible = false;
                cmbProductDetail.Visible = false;
            }
            else if(productTipe == 2)
            {
                // Hidden combos keep their selected values, so the caller can still read size and
                // detail after type 2 is picked.
                cmbProductSize.Visible = false;
                lblProductSize.Visible = false;
                cmbProductDetail.Visible = false;
                lblProductDetail.Visible = false;
            }
            else
            {
                // For example, if type 2 hid the size combo and the user then picks type 3, the
                // size combo stays hidden.
                lblProductDetail.Visible = true;
                cmbProductDetail.Visible = true;
            }
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            btnStatus = 0;
            Close();
        }

        void btnOk_Click(object sender, EventArgs e)
        {
            // No checks run first, so an empty name or a hidden combo still returns 1.
            btnStatus = 1;
            Close();
        }

        /// <summary>
        /// Size 1 allows detail 3 and fixes the form to 1. Size 2 allows details 3 and 1. Size 3
        /// allows details 1 and 2. Any other size gives an empty detail list and leaves the form
        /// combo's Enabled state unchanged.
        /// </summary>
        void cmbProductSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // index is the size key taken from SelectedValue, not a position in the list.
            int index = myFunc.getNumeric(cmbProductSize.SelectedValue.ToString());
            // Each call builds a new list, so the detail combo gets a new DataSource rather than a
            // list it already shows.
            List<KeyValuePair<int, string>> listPDetail = new List<KeyValuePair<int, string>>();

            if (index == 1)
            {
                lblProductDetail.Visible = true;
                cmbProductDetail.Visible = true;
                // If listProductDetail holds keys 1, 2 and 3, size 1 leaves only key 3.
                listPDetail.AddRange(listProductDetail.Where(x => x.Key == 3));
                cmbProductForm.Enabled = false;
                // The detail handler has no size 1 case, so this form value stays after the detail
                // list is rebound below.
                cmbProductForm.SelectedValue = 1;
            }
            else if (index == 2)
            {
                lblProductDetail.Visible = true;
                cmbProductDetail.Visible = true;
                // Where keeps the order of listProductDetail, so the listed order here does not
                // set the display order.
                listPDetail.AddRange(listProductDetail.Where(x => x.Key == 3 || x.Key == 1));
                // The form combo is disabled here, and its value comes from the detail handler:
                // detail 1 gives form 2 and detail 3 gives form 1.
                cmbProductForm.Enabled = false;
            }
            else if (index == 3)
            {
                lblProductDetail.Visible = true;
                cmbProductDetail.Visible = true;
                cmbProductForm.Enabled = false;
                // With keys in the order 1, 2, 3, key 1 comes first, so binding runs the detail
                // handler with detail 1 and size 3 and locks the form to 2.
                listPDetail.AddRange(listProductDetail.Where(x => x.Key == 1 || x.Key == 2));
            }

            // Key and Value are set before DataSource so the new list is bound with them from the
            // start. Binding raises SelectedValueChanged, which runs
            // cmbProductDetail_SelectedIndexChanged.
            cmbProductDetail.ValueMember = "Key";
            cmbProductDetail.DisplayMember = "Value";
            cmbProductDetail.DataSource = listPDetail;
        }

        /// <summary>
        /// The designer wires this to SelectedValueChanged. Detail 1 with size 2 sets form 2, and
        /// detail 3 with size 2 sets form 1. Detail 2 with size 3 lets the user pick the form.
        /// Detail 1 with size 3 locks the form to 2.
        /// </summary>
        void cmbProductDetail_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is null when the detail list is empty, which happens for any size
            // other than 1, 2 or 3.
            if (cmbProductDetail.SelectedValue == null) return;

            int productDetail = myFunc.getNumeric(cmbProductDetail.SelectedValue.ToString());
            int productSize = myFunc.getNumeric(cmbProductSize.SelectedValue.ToString());

            // Combinations with no branch, such as detail 3 with size 1, leave the form combo as
            // it is.
            if(productDetail == 1 && productSize == 2)
            {
                cmbProductForm.SelectedValue = 2;
            }
            else if (productDetail == 3 && productSize == 2)
            {
                cmbProductForm.SelectedValue = 1;
            }
            else if(productDetail == 2 && productSize == 3)
            {
                // The combo is enabled without setting a value, so the last form value stays
                // selected.
                cmbProductForm.Enabled = true;
            }
            else if (productDetail == 1 && productSize == 3)
            {
                cmbProductForm.Enabled = false;
                cmbProductForm.SelectedValue = 2;
            }
        }

        #region designer codes
        System.Windows.Forms.Panel pnlSelectProduct;
        nortalio.controls.itFormPanel pnlAddProductWindow;
        /// <summary>
        /// The public controls are what the caller reads after the blocking constructor returns.
        /// </summary>
        public nortalio.controls.itComboBox cmbProductDetail;
        System.Windows.Forms.Label lblSelectProduct;
        nortalio.controls.itHotLabel btnExcel;
        System.Windows.Forms.Label lblProductDetail;
        public nortalio.controls.itComboBox cmbSelectProduct;
        System.Windows.Forms.Label lblSelectProductName;
        public nortalio.controls.itTextBox txtName;
        public nortalio.controls.itComboBox cmbProductSize;
        System.Windows.Forms.Label lblProductSize;
        nortalio.controls.itHotLabel btnOk;
        nortalio.controls.itHotLabel btnCancel;
        public nortalio.controls.itComboBox cmbProductForm;
        System.Windows.Forms.Label lblProductForm;
        System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent never assigns components, so it stays null and only the base
        /// disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a borderless form. pnlSelectProduct fills it and hosts the itFormPanel, which
        /// holds every input and raises CloseButtonClick. The type and size combos are wired to
        /// SelectedIndexChanged, but the detail combo is wired to SelectedValueChanged.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(selectProduct));
            this.pnlSelectProduct = new System.Windows.Forms.Panel();
            this.pnlAddProductWindow = new nortalio.controls.itFormPanel();
            this.btnCancel = new nortalio.controls.itHotLabel();
            this.btnOk = new nortalio.controls.itHotLabel();
            this.cmbProductSize = new nortalio.controls.itComboBox();
            this.lblProductSize = new System.Windows.Forms.Label();
            this.txtName = new nortalio.controls.itTextBox();
            this.lblSelectProductName = new System.Windows.Forms.Label();
            this.cmbSelectProduct = new nortalio.controls.itComboBox();
            this.cmbProductDetail = new nortalio.controls.itComboBox();
            this.lblSelectProduct = new System.Windows.Forms.Label();
            this.btnExcel = new nortalio.controls.itHotLabel();
            this.lblProductDetail = new System.Windows.Forms.Label();
            this.cmbProductForm = new nortalio.controls.itComboBox();
            this.lblProductForm = new System.Windows.Forms.Label();
            this.pnlSelectProduct.SuspendLayout();
            this.pnlAddProductWindow.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSelectProduct
            // 
            this.pnlSelectProduct.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.pnlSelectProduct.Controls.Add(this.pnlAddProductWindow);
            this.pnlSelectProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSelectProduct.Location = new System.Drawing.Point(0, 0);
            this.pnlSelectProduct.Name = "pnlSelectProduct";
            this.pnlSelectProduct.Size = new System.Drawing.Size(525, 357);
            this.pnlSelectProduct.TabIndex = 2;
            // 
            // pnlAddProductWindow
            // 
            this.pnlAddProductWindow.BackColor = System.Drawing.Color.FromArgb(244, 244, 247);
            this.pnlAddProductWindow.BorderBackColor = System.Drawing.Color.FromArgb(242, 247, 251);
            this.pnlAddProductWindow.BorderColor = System.Drawing.Color.FromArgb(102, 110, 117);
            this.pnlAddProductWindow.CaptionColorEnd = System.Drawing.Color.FromArgb(126, 148, 184);
            this.pnlAddProductWindow.CaptionColorSt = System.Drawing.Color.FromArgb(126, 148, 184);
            this.pnlAddProductWindow.CaptionFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.pnlAddProductWindow.Controls.Add(this.cmbProductForm);
            this.pnlAddProductWindow.Controls.Add(this.lblProductForm);
            this.pnlAddProductWindow.Controls.Add(this.btnCancel);
            this.pnlAddProductWindow.Controls.Add(this.btnOk);
            this.pnlAddProductWindow.Controls.Add(this.cmbProductSize);
            this.pnlAddProductWindow.Controls.Add(this.lblProductSize);
            this.pnlAddProductWindow.Controls.Add(this.txtName);
            this.pnlAddProductWindow.Controls.Add(this.lblSelectProductName);
            this.pnlAddProductWindow.Controls.Add(this.cmbSelectProduct);
            this.pnlAddProductWindow.Controls.Add(this.cmbProductDetail);
            this.pnlAddProductWindow.Controls.Add(this.lblSelectProduct);
            this.pnlAddProductWindow.Controls.Add(this.btnExcel);
            this.pnlAddProductWindow.Controls.Add(this.lblProductDetail);
            this.pnlAddProductWindow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAddProductWindow.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.pnlAddProductWindow.FormStyle = nortalio.controls.itFormStyle.STYLE3;
            this.pnlAddProductWindow.Icon = global::PanelConfigurator.Properties.Resources.plus3_32;
            this.pnlAddProductWindow.Location = new System.Drawing.Point(0, 0);
            this.pnlAddProductWindow.Name = "pnlAddProductWindow";
            this.pnlAddProductWindow.Size = new System.Drawing.Size(525, 357);
            this.pnlAddProductWindow.TabIndex = 4;
            this.pnlAddProductWindow.Tag = "Add Product Window";
            this.pnlAddProductWindow.Text = "Add Product Window";
            this.pnlAddProductWindow.ToolBarBackColor = System.Drawing.Color.White;
            this.pnlAddProductWindow.ToolBarWidth = 40;
            this.pnlAddProductWindow.CloseButtonClick += new System.EventHandler(this.pnlAddProductWindow_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Alpha = 64;
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Border = true;
            this.btnCancel.BorderColor = System.Drawing.Color.FromArgb(102, 110, 117);
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.CurveRadius = 0;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnCancel.HotBorderColor = System.Drawing.Color.MidnightBlue;
            this.btnCancel.HotColor = System.Drawing.Color.White;
            this.btnCancel.Image = global::PanelConfigurator.Properties.Resources.erase10;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnCancel.Location = new System.Drawing.Point(264, 279);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Rectangular = true;
            this.btnCancel.Size = new System.Drawing.Size(211, 46);
            this.btnCancel.TabIndex = 153;
            this.btnCancel.Tag = "Cancel";
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Alpha = 64;
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.Border = true;
            this.btnOk.BorderColor = System.Drawing.Color.FromArgb(102, 110, 117);
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOk.CurveRadius = 0;
            this.btnOk.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnOk.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnOk.HotBorderColor = System.Drawing.Color.MidnightBlue;
            this.btnOk.HotColor = System.Drawing.Color.White;
            this.btnOk.Image = global::PanelConfigurator.Properties.Resources.return_24;
            this.btnOk.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnOk.Location = new System.Drawing.Point(47, 279);
            this.btnOk.Name = "btnOk";
            this.btnOk.Rectangular = true;
            this.btnOk.Size = new System.Drawing.Size(211, 46);
            this.btnOk.TabIndex = 152;
            this.btnOk.Tag = "Ok";
            this.btnOk.Text = "Ok";
            this.btnOk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // cmbProductSize
            // 
            this.cmbProductSize.DefaultBorderColor = System.Drawing.Color.Empty;
            this.cmbProductSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProductSize.FocusedBorderColor = System.Drawing.Color.Empty;
            this.cmbProductSize.FormattingEnabled = true;
            this.cmbProductSize.Location = new System.Drawing.Point(110, 148);
            this.cmbProductSize.Name = "cmbProductSize";
            this.cmbProductSize.Size = new System.Drawing.Size(386, 22);
            this.cmbProductSize.TabIndex = 151;
            this.cmbProductSize.SelectedIndexChanged += new System.EventHandler(this.cmbProductSize_SelectedIndexChanged);
            // 
            // lblProductSize
            // 
            this.lblProductSize.BackColor = System.Drawing.Color.Transparent;
            this.lblProductSize.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblProductSize.Location = new System.Drawing.Point(12, 147);
            this.lblProductSize.Name = "lblProductSize";
            this.lblProductSize.Size = new System.Drawing.Size(92, 20);
            this.lblProductSize.TabIndex = 150;
            this.lblProductSize.Tag = "Product Size";
            this.lblProductSize.Text = "Product Size";
            this.lblProductSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtName
            // 
            this.txtName.DefaultBorderColor = System.Drawing.Color.Empty;
            this.txtName.FocusedBorderColor = System.Drawing.Color.Empty;
            this.txtName.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtName.Location = new System.Drawing.Point(110, 59);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(386, 22);
            this.txtName.TabIndex = 149;
            // 
            // lblSelectProductName
            // 
            this.lblSelectProductName.BackColor = System.Drawing.Color.Transparent;
            this.lblSelectProductName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblSelectProductName.Location = new System.Drawing.Point(12, 58);
            this.lblSelectProductName.Name = "lblSelectProductName";
            this.lblSelectProductName.Size = new System.Drawing.Size(92, 20);
            this.lblSelectProductName.TabIndex = 148;
            this.lblSelectProductName.Tag = "Name";
            this.lblSelectProductName.Text = "Name";
            this.lblSelectProductName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbSelectProduct
            // 
            this.cmbSelectProduct.DefaultBorderColor = System.Drawing.Color.Empty;
            this.cmbSelectProduct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectProduct.FocusedBorderColor = System.Drawing.Color.Empty;
            this.cmbSelectProduct.FormattingEnabled = true;
            this.cmbSelectProduct.Location = new System.Drawing.Point(110, 103);
            this.cmbSelectProduct.Name = "cmbSelectProduct";
            this.cmbSelectProduct.Size = new System.Drawing.Size(386, 22);
            this.cmbSelectProduct.TabIndex = 147;
            this.cmbSelectProduct.SelectedIndexChanged += new System.EventHandler(this.cmbSelectProduct_SelectedIndexChanged);
            // 
            // cmbProductDetail
            // 
            this.cmbProductDetail.DefaultBorderColor = System.Drawing.Color.Empty;
            this.cmbProductDetail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProductDetail.FocusedBorderColor = System.Drawing.Color.Empty;
            this.cmbProductDetail.FormattingEnabled = true;
            this.cmbProductDetail.Location = new System.Drawing.Point(110, 194);
            this.cmbProductDetail.Name = "cmbProductDetail";
            this.cmbProductDetail.Size = new System.Drawing.Size(386, 22);
            this.cmbProductDetail.TabIndex = 146;
            this.cmbProductDetail.SelectedValueChanged += new System.EventHandler(this.cmbProductDetail_SelectedIndexChanged);
            // 
            // lblSelectProduct
            // 
            this.lblSelectProduct.BackColor = System.Drawing.Color.Transparent;
            this.lblSelectProduct.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblSelectProduct.Location = new System.Drawing.Point(12, 102);
            this.lblSelectProduct.Name = "lblSelectProduct";
            this.lblSelectProduct.Size = new System.Drawing.Size(92, 20);
            this.lblSelectProduct.TabIndex = 133;
            this.lblSelectProduct.Tag = "Select Product";
            this.lblSelectProduct.Text = "Select Product";
            this.lblSelectProduct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnExcel
            // 
            this.btnExcel.Alpha = 64;
            this.btnExcel.BackColor = System.Drawing.Color.Transparent;
            this.btnExcel.Border = true;
            this.btnExcel.BorderColor = System.Drawing.Color.Transparent;
            this.btnExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExcel.CurveRadius = 0;
            this.btnExcel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnExcel.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnExcel.HotBorderColor = System.Drawing.Color.FromArgb(49, 106, 196);
            this.btnExcel.HotColor = System.Drawing.Color.FromArgb(198, 214, 239);
            this.btnExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnExcel.Image")));
            this.btnExcel.Location = new System.Drawing.Point(62, 6);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Rectangular = true;
            this.btnExcel.Size = new System.Drawing.Size(22, 20);
            this.btnExcel.TabIndex = 137;
            this.btnExcel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblProductDetail
            // 
            this.lblProductDetail.BackColor = System.Drawing.Color.Transparent;
            this.lblProductDetail.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblProductDetail.Location = new System.Drawing.Point(12, 194);
            this.lblProductDetail.Name = "lblProductDetail";
            this.lblProductDetail.Size = new System.Drawing.Size(102, 20);
            this.lblProductDetail.TabIndex = 132;
            this.lblProductDetail.Tag = "Product App";
            this.lblProductDetail.Text = "Product App";
            this.lblProductDetail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbProductForm
            // 
            this.cmbProductForm.DefaultBorderColor = System.Drawing.Color.Empty;
            this.cmbProductForm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProductForm.FocusedBorderColor = System.Drawing.Color.Empty;
            this.cmbProductForm.FormattingEnabled = true;
            this.cmbProductForm.Location = new System.Drawing.Point(110, 239);
            this.cmbProductForm.Name = "cmbProductForm";
            this.cmbProductForm.Size = new System.Drawing.Size(386, 22);
            this.cmbProductForm.TabIndex = 155;
            // 
            // lblProductForm
            // 
            this.lblProductForm.BackColor = System.Drawing.Color.Transparent;
            this.lblProductForm.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblProductForm.Location = new System.Drawing.Point(12, 236);
            this.lblProductForm.Name = "lblProductForm";
            this.lblProductForm.Size = new System.Drawing.Size(102, 20);
            this.lblProductForm.TabIndex = 154;
            this.lblProductForm.Tag = "Product Form";
            this.lblProductForm.Text = "Product Form";
            this.lblProductForm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // selectProduct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(525, 357);
            this.Controls.Add(this.pnlSelectProduct);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "selectProduct";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select Product";
            this.pnlSelectProduct.ResumeLayout(false);
            this.pnlAddProductWindow.ResumeLayout(false);
            this.pnlAddProductWindow.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
