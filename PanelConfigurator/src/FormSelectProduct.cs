/*
 * Shows a dialog that edits a clone of a product's name, type, model, UI app and form, with option
 * lists that narrow each other. Load binds each control to a property of this form, and those
 * properties read and write the clone held in Product. The Valid* properties build each list from
 * the choices above it. Each combo box handler writes its new value into Product and re-reads the
 * next list, keeping the chain Type, Model, UI app, Form consistent. OK and Cancel set
 * DialogResult, and the caller reads Product afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static myDefs;

namespace PanelConfigurator
{
    public partial class FormSelectProduct : Form
    {
        /// <summary>
        /// Reads and writes only a clone of the given product, never the argument itself.
        /// </summary>
        public FormSelectProduct(PelvevelProductWithName _Product)
        {
            InitializeComponent();
            Product=_Product.Clone();

            // A null or empty name gets a default from the panel's role; for example, REMOTE gives
            // "RemoteClient1".
            if (string.IsNullOrEmpty(Product.Name)) 
                Product.Name = GetSuggestedName(Product.ClientServerState);
        }

        /// <summary>
        /// Every bound property below goes through this object, so it must be set before Load adds
        /// the bindings.
        /// </summary>
        public PelvevelProductWithName Product { get; set; }
        // To select Product Type
        public IEnumerable<Product_Type> ValidProducts
        {
            // In the non-remote case, all values of the enum are offered, ordered by their numeric
            // value.
            get {
                // If this is Remote Client then it will always be Touch Panel
                if (ClientServerState == PANEL_ADD_TYPE.REMOTE) 
                    return new Product_Type[] { Product_Type.TOUCH_PANEL }; 
                else
                    return Enum.GetValues(typeof(Product_Type)).Cast<Product_Type>().ToList();
            }
        }
        public IEnumerable<Product_Size> ValidSizes
        {
            get
            {
                // The model list depends only on the current type. Any type other than SERVER or
                // TOUCH_PANEL falls through to the empty list below, which leaves the model box
                // empty.
                switch (ProductType)
                {
                    case Product_Type.SERVER:
                        return new Product_Size[] 
                        { 
                            Product_Size.HOME_SERVER,
                            Product_Size.iS1_SERVER,
                            Product_Size.iS12_SERVER,
                            Product_Size.iNode_Logic
                        };
                    case Product_Type.TOUCH_PANEL:
                        return new Product_Size[] 
                        { 
                            Product_Size.I4_10INCH,
                            Product_Size.I4_7INCH,
                            Product_Size.I4_i7Plus,
                            Product_Size.I5_10INCH,
                            Product_Size.I5_7INCH,
                            Product_Size.I5_i7Plus,
                            Product_Size.iX10,
                            Product_Size.I5_10INCH_Analog,
                            Product_Size.I5_7INCH_Analog,
                            Product_Size.I5_i7Plus_Analog
                        };
                }
                return new Product_Size[]{};
            }
        }

        public IEnumerable<Product_Detail> ValidApps
        {
            get
            {
                // The checks run in order and the first match wins, so a model named in two
                // conditions gets the earlier result.
                if (ProductSize == Product_Size.NONE) 
                    return new Product_Detail[1]; // No app found == NONE
                else if (ProductSize == Product_Size.I4_10INCH || ProductSize == Product_Size.I4_7INCH)
                    return new Product_Detail[] { Product_Detail.iTouch, Product_Detail.UI_CLASSIC };
                else if (ProductSize == Product_Size.I4_7INCH || ProductSize == Product_Size.I5_7INCH)
                    return new Product_Detail[] { 
                        Product_Detail.iTouch, 
                        Product_Detail.UI_CLASSIC,
                    };
                else if (ProductSize == Product_Size.I4_i7Plus || ProductSize == Product_Size.I5_i7Plus)
                {
                    // i7Plus models offer iTouch only, and ValidForms then gives them a
                    // portrait-only form list.
                    return new Product_Detail[] { 
                        Product_Detail.iTouch
                    };
                }
                else if
                    (ProductSize == Product_Size.iX10)
                    return new Product_Detail[] { Product_Detail.iX10_UI };
                else if (ProductSize == Product_Size.HOME_SERVER 
                    || ProductSize == Product_Size.iS1_SERVER 
                    || ProductSize == Product_Size.iS12_SERVER
                    || ProductSize == Product_Size.iNode_Logic)
                    return new Product_Detail[] { Product_Detail.iTouch };
                else {
                    // iTouch & UI Classic because iNet-App will never shows up alone.
                    if (ProductType == Product_Type.TOUCH_PANEL)
                        return new Product_Detail[] {
                            Product_Detail.iTouch,
                            Product_Detail.UI_CLASSIC
                        };
                }
                // Reached only when no branch returned, that is, for an unnamed model such as
                // I5_10INCH on a type other than TOUCH_PANEL.
                return new Product_Detail[] { };
            }
        }
        public IEnumerable<PRODUCT_FORM> ValidForms
        {
            get
            {
                // The form list depends on the model first and then on the chosen app. A model not
                // named here, such as the Analog ones, yields an empty list.
                List<PRODUCT_FORM> items = new List<PRODUCT_FORM>();
                if (ProductSize == Product_Size.I4_10INCH || ProductSize == Product_Size.I5_10INCH || ProductSize == Product_Size.iX10)
                {
                    // For example, I5_10INCH with iTouch gives LANDSCAPE and PORTRAIT, while iX10
                    // with iX10_UI gives LANDSCAPE only.
                    switch (ProductDetail)
                    {
                        case Product_Detail.NONE: 
                            items.Add(PRODUCT_FORM.NONE); break;
                        case Product_Detail.UI_CLASSIC: 
                            items.Add(PRODUCT_FORM.LANDSCAPE); break;
                        case Product_Detail.iTouch: 
                            items.Add(PRODUCT_FORM.LANDSCAPE);
                            items.Add(PRODUCT_FORM.PORTRAIT);
                            break;
                        case Product_Detail.iX10_UI:
                            items.Add(PRODUCT_FORM.LANDSCAPE);
                            break;
                        default:
                            items.Add(PRODUCT_FORM.LANDSCAPE);
                            items.Add(PRODUCT_FORM.PORTRAIT);
                            break;
                    }
                }
                else if (ProductSize == Product_Size.I4_7INCH || ProductSize == Product_Size.I5_7INCH)
                {
                    // An app not listed here, such as iX10_UI on a 7-inch model, leaves the list
                    // empty.
                    switch (ProductDetail)
                    {
                        case Product_Detail.NONE: 
                        case Product_Detail.FULL: 
                        case Product_Detail.IKEY: 
                            items.Add(PRODUCT_FORM.PORTRAIT); break;
                        case Product_Detail.UI_CLASSIC: 
                            items.Add(PRODUCT_FORM.LANDSCAPE); break;
                        case Product_Detail.iTouch: 
                            items.Add(PRODUCT_FORM.LANDSCAPE);
                            items.Add(PRODUCT_FORM.PORTRAIT);
                            break;
                    }
                }
                else if (ProductSize == Product_Size.I4_i7Plus || ProductSize == Product_Size.I5_i7Plus)
                {
                    switch (ProductDetail)
                    {
                        case Product_Detail.NONE:
                        case Product_Detail.FULL:
                        case Product_Detail.IKEY:
                        case Product_Detail.iTouch:
                            items.Add(PRODUCT_FORM.PORTRAIT);
                            break;
                    }
                }
                else if (ProductSize == Product_Size.HOME_SERVER || ProductSize == Product_Size.iS1_SERVER || ProductSize == Product_Size.iS12_SERVER || ProductSize == Product_Size.iNode_Logic)
                    items.Add(PRODUCT_FORM.LANDSCAPE);
                else if (ProductSize == Product_Size.NONE)
                    items.Add(PRODUCT_FORM.NONE);
                return items;
            }
        }
        /// <summary>
        /// Builds a product from a row's ServerName, ProductType, ProductSize, ProductContent and
        /// ProductForm columns. The text of each column is turned into its enum through
        /// myFunc.getNumeric, and ProductContent feeds ProductDetail. Every column must exist,
        /// because indexing a DataRow by a missing name throws. ClientServerState is not set.
        /// </summary>
        public static PelvevelProductWithName ProductFromRow(DataRow data)
        {
            PelvevelProductWithName iprod = new PelvevelProductWithName();
            iprod.Name = data["ServerName"]?.ToString();
            iprod.ProductType = (Product_Type)myFunc.getNumeric(data["ProductType"].ToString());
            iprod.ProductSize = (Product_Size)myFunc.getNumeric(data["ProductSize"].ToString());
            iprod.ProductDetail= (Product_Detail)myFunc.getNumeric(data["ProductContent"].ToString());
            iprod.ProductForm = (PRODUCT_FORM)myFunc.getNumeric(data["ProductForm"].ToString());
            return iprod;
        }
        /// <summary>
        /// Returns a fixed name for each role, and "Server1" for any role not listed.
        /// </summary>
        public string GetSuggestedName(PANEL_ADD_TYPE ClientServerState, string blockname = null, string flatname = null)
        {
            switch (ClientServerState)
            {
                case PANEL_ADD_TYPE.SERVER:
                    return "Server1";
                case PANEL_ADD_TYPE.LOCAL:
                    return "Local1";
                case PANEL_ADD_TYPE.REMOTE:
                    return "RemoteClient1";
                default:
                    return "Server1";
                
            }
        }
        /// <summary>
        /// These pass-through properties let the bindings added in Load name this form as their
        /// source while the values live in Product.
        /// </summary>
        public Product_Type ProductType { 
            get => Product.ProductType;
            set => Product.ProductType = value;
        }
        public Product_Size ProductSize { 
            get => Product.ProductSize; 
            set => Product.ProductSize = value;
        } 
        public Product_Detail ProductDetail 
        {
            get => Product.ProductDetail;
            set => Product.ProductDetail = value; 
        }
        public string ProductName {
            get => Product.Name;
            set => Product.Name=value;
        }
        public PANEL_ADD_TYPE ClientServerState { 
            get => Product.ClientServerState;
            set => Product.ClientServerState = value;
        }
        public PRODUCT_FORM ProductForm { 
            get => Product.ProductForm;
            set => Product.ProductForm = value;
        }
        /// <summary>
        /// The form box is enabled only for a non-server product whose app is IKEY or iTouch. For
        /// example, a 10-inch touch panel with UI_CLASSIC keeps the box disabled with its single
        /// LANDSCAPE entry.
        /// </summary>
        public bool ValidFormsVisibility { get => (ProductDetail == Product_Detail.IKEY && ProductType != Product_Type.SERVER)
            || (ProductType != Product_Type.SERVER && ProductDetail == Product_Detail.iTouch) ; }
        /// <summary>
        /// The app panel is hidden for servers, whose app list is always iTouch alone.
        /// </summary>
        public bool ValidAppsVisibility { get {
                if (ProductType == Product_Type.SERVER) return false;
                return true;
            } }
        /// <summary>
        /// The model panel is always shown.
        /// </summary>
        public bool ValidSizesVisibility { get => true; }
        private void Button2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        private void Button1_Click(object sender, EventArgs e)
        {
            // A Text binding writes on validation by default, so validating pushes a name typed
            // into txtName into ProductName before the dialog closes.
            ValidateChildren();
            ValidateChildren();
            ValidateChildren();
            ValidateChildren();
            DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// Each selection change writes the new value into Product at once, not only when focus
        /// leaves, and reads the lists that depend on it again: Type > Model > UI app > Form. A
        /// binding that is not added yet (during Load) is skipped.
        /// </summary>
        private void CmbSelectProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbSelectProduct.DataBindings["SelectedItem"]?.WriteValue();
            cmbProductSize.DataBindings["DataSource"]?.ReadValue();
            // App panel visibility depends on the type alone, so it is re-read here and not in the
            // model handler.
            panelProductApp.DataBindings["Visible"]?.ReadValue();
        }
        private void CmbProductSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbProductSize.DataBindings["SelectedItem"]?.WriteValue();
            // The app list depends on the model, so a model change refreshes only that list.
            cmbProductDetail.DataBindings["DataSource"]?.ReadValue();
        }
        private void CmbProductDetail_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbProductDetail.DataBindings["SelectedItem"]?.WriteValue();
            cmbProductForm.DataBindings["DataSource"]?.ReadValue();
            // Whether the form box is enabled depends on the app, so it is re-read together with
            // the form list.
            cmbProductForm.DataBindings["Enabled"]?.ReadValue();
        }
        private void CmbProductForm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This is the end of the chain, so nothing depends on the form and nothing else is
            // re-read.
            cmbProductForm.DataBindings["SelectedItem"]?.WriteValue();
        }
        private void FormSelectProduct_Load(object sender, EventArgs e)
        {
            // Changing Language of UI
            lblSelectProductName.Text = Langs.LanguageString.Name;
            lblSelectProduct.Text = Langs.LanguageString.Type;
            lblProductSize.Text = Langs.LanguageString.Model;
            lblProductDetail.Text = Langs.LanguageString.UIApp;
            lblProductForm.Text = Langs.LanguageString.Form;
            button1.Text = Langs.LanguageString.OK;
            button2.Text = Langs.LanguageString.Cancel;
            // Each list is bound before its SelectedItem binding, so the current value can be
            // found among the list's items when it is selected.
            txtName.DataBindings.Add("Text", this, "ProductName");
            cmbSelectProduct.DataBindings.Add("DataSource", this, "ValidProducts");
            cmbSelectProduct.DataBindings.Add("SelectedItem", this, "ProductType");
            cmbProductSize.DataBindings.Add("DataSource", this, "ValidSizes");
            cmbProductSize.DataBindings.Add("SelectedItem", this, "ProductSize");
            panelProductSize.DataBindings.Add("Visible", this, "ValidSizesVisibility");
            cmbProductDetail.DataBindings.Add("DataSource", this, "ValidApps");
            cmbProductDetail.DataBindings.Add("SelectedItem", this, "ProductDetail");
            panelProductApp.DataBindings.Add("Visible", this, "ValidAppsVisibility");
            cmbProductForm.DataBindings.Add("Enabled", this, "ValidFormsVisibility");
            cmbProductForm.DataBindings.Add("DataSource", this, "ValidForms");
            cmbProductForm.DataBindings.Add("SelectedItem", this, "ProductForm");
            // Writes the controls' initial values back into Product once the bindings exist, then
            // reads the lists after the type again, as a choice of type does.
            ValidateChildren();
            CmbSelectProduct_SelectedIndexChanged(this, EventArgs.Empty);
        }
        private void FormSelectProduct_KeyDown(object sender, KeyEventArgs e)
        {
            // This works even when a child control has focus, because the designer sets KeyPreview
            // and the form sees keys first.
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
            }
        }
    }
}
