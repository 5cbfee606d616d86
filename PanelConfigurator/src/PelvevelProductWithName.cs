/*
 * Models a panel product as five enum settings, and adds a display name in a subclass. The base
 * type's constructor fills the defaults. ToString on the base joins the enum short descriptions
 * into one label, while the subclass shows only its name. Clone builds a new instance and copies
 * each property by hand.
 */
using PanelConfigurator.Model;
using System.Security.Cryptography;
using SolvoRix.ComponentModel;
namespace PanelConfigurator
{
    public class PelvevelProductWithName : PelvevelProduct
    {
        /// <summary>
        /// The base constructor runs first and sets the product defaults, so a new instance starts
        /// with an empty name and those defaults.
        /// </summary>
        public PelvevelProductWithName() :base(){
            Name = "";
        }
        public string Name { set; get; }
        public override string ToString()
        {
            // Returns an empty string rather than null, so list controls that show this object
            // never get null text.
            return Name ?? "";
        }
        /// <summary>
        /// Copies Name and all five product properties. A property added to PelvevelProduct must be
        /// added here, or clones lose it.
        /// </summary>
        public PelvevelProductWithName Clone()
        {
            PelvevelProductWithName ret = new PelvevelProductWithName();
            ret.Name = Name;
            ret.ClientServerState = this.ClientServerState;
            ret.ProductDetail = this.ProductDetail;
            ret.ProductForm = this.ProductForm;
            ret.ProductSize = this.ProductSize;
            ret.ProductType = this.ProductType;
            return ret;
        }
    }
    public class PelvevelProduct
    {
        
        public myDefs.PANEL_ADD_TYPE ClientServerState { get; set; }
        /// <summary>
        /// This initializer runs before the constructor body, which then sets FULL, so new
        /// instances end up with FULL and not UI_CLASSIC.
        /// </summary>
        public myDefs.Product_Detail ProductDetail { get; set; } = myDefs.Product_Detail.UI_CLASSIC;
        public PelvevelProduct()
        {
            // Defaults are a local touch panel of size I4_10INCH, full detail, landscape form.
            ClientServerState = myDefs.PANEL_ADD_TYPE.LOCAL;
            ProductType = myDefs.Product_Type.TOUCH_PANEL;
            ProductSize = myDefs.Product_Size.I4_10INCH;
            ProductDetail = myDefs.Product_Detail.FULL;
            ProductForm = myDefs.PRODUCT_FORM.LANDSCAPE;
        }
        public myDefs.Product_Type ProductType { set; get; }
        public myDefs.Product_Size ProductSize { set; get; }
        public myDefs.PRODUCT_FORM ProductForm { set; get; }



        public override string ToString()
        {
            string ProdStr = "";
            string SizeStr = "";
            string ContentStr = "";
            string FormStr = "";
            string cst = "";
            // GetEnumShortDescription falls back to the enum member name when no short description
            // attribute is present. The parts below are therefore empty only if an attribute holds
            // an empty string.
            ProdStr = SolvoRix.ComponentModel.Enumerations.GetEnumShortDescription(ProductType);
            SizeStr = SolvoRix.ComponentModel.Enumerations.GetEnumShortDescription(ProductSize);
            ContentStr = SolvoRix.ComponentModel.Enumerations.GetEnumShortDescription(ProductDetail);
            FormStr = SolvoRix.ComponentModel.Enumerations.GetEnumShortDescription(ProductForm);
            cst = SolvoRix.ComponentModel.Enumerations.GetEnumShortDescription(ClientServerState);

            // Format is "type-size detail form [state]". If no default field has a short
            // description, a default product reads "TOUCH_PANEL-I4_10INCH FULL LANDSCAPE [LOCAL]".
            string ret = ProdStr + "-" + SizeStr + " " + ContentStr;
            if (!string.IsNullOrEmpty(FormStr))
            {
                ret += " "+ FormStr;
            }
            if (!string.IsNullOrEmpty(cst))
            {
                ret += " [" + cst + "]";
            }
            return ret;
        }
    }
}
