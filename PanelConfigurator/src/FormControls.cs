/*
 * Defines a Windows Forms editor for the controls of one location, with object-type buttons for
 * lighting, curtain, shutter, HVAC and general controls. The constructor takes the location id and
 * name. The Load handler then localizes the captions, fills the icon, device, in/out and location
 * pickers, and calls lighting(). The Return, Delete and F5 keys are routed to save, delete and
 * new-record methods. Shared fields hold the selected object, device and control type ids, and the
 * device-type combo handler updates these before it refreshes the control-type list and labels. A
 * set of fixed Points lays dynamic editors out as a two-column grid of rows.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PanelConfigurator.Langs;
using nortalio.controls;
using PanelConfigurator.Services;

namespace PanelConfigurator {
    public partial class FormControls : Form {
        /// <summary>
        /// Starts at 1, matching the lighting object type that the Load handler opens with through
        /// lighting().
        /// </summary>
        public int selectedObjectTypesId = 1; // LightingButton
        /// <summary>
        /// Stays at 1 until cbControlsDeviceTypes fires its change handler, which overwrites it
        /// from the combo's SelectedValue.
        /// </summary>
        public int selectedDeviceTypesId = 1;
        public int selectedControlTypesId = 1; // genaral control in
        private int acOffsetY = 5; // ac items offset  from top
        public ImageList imageList;
        /// <summary>
        /// Holds the location id passed to the constructor, and stays 0 until then.
        /// </summary>
        private int mainSelectedLocationID = 0;
        private string tempValue;
        // THIS ROW ORDER IS IMPORTANT FOR METHODS WRITE SQL 
        private String[] esfNameSrcWord = { " MOVE", " STOP", " FB", " UP/DOWN", " STOP", "_Sw", "_Dim", "_Value", "_Move", "_Step", "_FB" };
        /// <summary>
        /// Because it is a public const, C# copies its value into any assembly that references it
        /// at compile time, so changing it means rebuilding those callers too.
        /// </summary>
        public const int MaxHvac = 7;
        /// <summary>
        /// Holds the upper-cased location name from the constructor.
        /// </summary>
        string locationName = "";
        private System.Drawing.Color pressColor = System.Drawing.Color.Black;
        /// <summary>
        /// Created here in code rather than in InitializeComponent, so it exists before the
        /// designer controls are built.
        /// </summary>
        private System.Windows.Forms.Panel pnlACBase = new System.Windows.Forms.Panel();
        /// <summary>
        /// Stays null until an AC button is picked, so any code reading it must check for null
        /// first.
        /// </summary>
        private itButton selectedACButton = null;
        /// <summary>
        /// Label column of the dynamic row grid. Each row is 30 pixels below the last, starting at
        /// y=25, so row n sits at y = 25 + 30 × (n − 1).
        /// </summary>
        private Point controlLabelRow1 = new Point(5, 25);
        /// <summary>
        /// Editor column for the same row, placed at x=160 so the input lines up to the right of
        /// its label at x=5.
        /// </summary>
        private Point controlObjectRow1 = new Point(160, 25);
        private Point controlLabelRow2 = new Point(5, 55);
        private Point controlObjectRow2 = new Point(160, 55);
        // create points
        private Point controlLabelRow3 = new Point(5, 85);
        private Point controlObjectRow3 = new Point(160, 85);
        // create points
        private Point controlLabelRow4 = new Point(5, 115);
        private Point controlObjectRow4 = new Point(160, 115);
        // create points
        private Point controlLabelRow5 = new Point(5, 145);
        private Point controlObjectRow5 = new Point(160, 145);
        // create points
        private Point controlLabelRow6 = new Point(5, 175);
        private Point controlObjectRow6 = new Point(160, 175);
        // create points
        private Point controlLabelRow7 = new Point(5, 205);
        private Point controlObjectRow7 = new Point(160, 205);
        // create points
       
        private Point controlLabelRow8 = new Point(5, 235);
        private Point controlObjectRow8 = new Point(160, 235);
        // create points
       
        private Point controlLabelRow9 = new Point(5, 265);
        private Point controlObjectRow9 = new Point(160, 265);
        // create points
      
        private Point controlLabelRow10 = new Point(5, 295);
        private Point controlObjectRow10 = new Point(160, 295);
        // create points
        
        private Point controlLabelRow11 = new Point(5, 325);
        private Point controlObjectRow11 = new Point(160, 325);
        // create points
        
        private Point controlLabelRow12 = new Point(5, 355);
        private Point controlObjectRow12 = new Point(160, 355);
        // create points
      
        private Point controlLabelRow13 = new Point(5, 385);
        private Point controlObjectRow13 = new Point(160, 385);
        // create points
       
        private Point controlLabelRow14 = new Point(5, 415);
        private Point controlObjectRow14 = new Point(160, 415);
        // create points
      
        private Point controlLabelRow15 = new Point(5, 445);
        /// <summary>
        /// Last grid row. 25 + 30 × 14 = 445, so fifteen rows run from y=25 to y=445.
        /// </summary>
        private Point controlObjectRow15 = new Point(160, 445);
        // create points
      

      
        private Point controlbtnRow1 = new Point(297, 144);
        /// <summary>
        /// Side buttons sit at x=297 and also step 30 pixels. Starting at 144 puts each one a pixel
        /// above label rows 5 to 8 (145, 175, 205, 235).
        /// </summary>
        private Point controlbtnRow2 = new Point(297, 174);
        private Point controlbtnRow3 = new Point(297, 204);
        private Point controlbtnRow4 = new Point(297, 234);
        /// <summary>
        /// Common editor size. An editor at x=160 that is 135 wide ends at x=295, just left of the
        /// side buttons at x=297.
        /// </summary>
        System.Drawing.Size controlsize1 = new System.Drawing.Size(135, 23);

        private System.ComponentModel.IContainer components = null;
        private itFormPanel fpnlMain;
        private itPanel panelLv;
        private itPanel ppnlObjectTypeButtons;
        private itButton btnGeneral;
        private itButton btnShutter;
        private itButton btnCurtain;
        private itButton btnLight;
        private System.Windows.Forms.BindingNavigator bndngNav;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripSeparator tSeparator2;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripSeparator tSeparator1;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.Panel mPanelLeft;
        private itFlatTabControl itFlatTabControlLeft;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.ComboBox cbControlsDeviceTypes;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TextBox txtControlsName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.ComboBox cmbEIOA1;
        private System.Windows.Forms.TextBox txtSetAddress1;
        private System.Windows.Forms.ComboBox cmbEIOA4;
        private System.Windows.Forms.TextBox txtSetAddress2;
        private System.Windows.Forms.ComboBox cmbEIOA2;
        private System.Windows.Forms.ComboBox cmbEIOA3;
        private System.Windows.Forms.TextBox txtReadAdress1;
        private System.Windows.Forms.TextBox txtControlsViewOrder;
        private System.Windows.Forms.Label lblViewOrder;
        private System.Windows.Forms.TextBox txtReadAdress2;
        private System.Windows.Forms.GroupBox groupBoxLv;
        private itButton btnAirConditions;
        private System.Windows.Forms.Label lblEIOA3;
        private System.Windows.Forms.Label lblEIOA4;
        private System.Windows.Forms.Label lblEIOA2;
        private System.Windows.Forms.Label lblEIOA1;
        private System.Windows.Forms.ComboBox cmbEIOOutputFunc;
        private System.Windows.Forms.ComboBox cmbEIODevices;
        private System.Windows.Forms.GroupBox groupBoxACFunc;
        private System.Windows.Forms.TextBox txtPassiveValue1;
        private System.Windows.Forms.Label lblPassiveValue1;
        private System.Windows.Forms.TextBox txtActiveValue1;
        private System.Windows.Forms.Label lblActiveValue1;
        private System.Windows.Forms.Label lblIOReadAdres1;
        private System.Windows.Forms.ComboBox cmbIOReadAdres1;
        private System.Windows.Forms.ComboBox cmbIOSetAdres1;
        private System.Windows.Forms.ComboBox cmbACs;
        private System.Windows.Forms.Label lblACs;
        private System.Windows.Forms.BindingNavigator navACItem;
        private System.Windows.Forms.ToolStripButton btnNewACFunc;
        private System.Windows.Forms.ToolStripSeparator tSeparator3;
        private System.Windows.Forms.ToolStripButton btnSaveACFunc;
        private System.Windows.Forms.ToolStripSeparator tSeparator4;
        private System.Windows.Forms.ToolStripButton btnDeleteACFunc;
        private System.Windows.Forms.Label lblLocations;
        private System.Windows.Forms.ComboBox cmbLocations;
        private System.Windows.Forms.ComboBox cmbPassiveValue1;
        private System.Windows.Forms.ComboBox cmbActiveValue1;
        /// <summary>
        /// Localized name entries for the current control, emptied by cleanControlsItems when the
        /// form is reset.
        /// </summary>
        private LanguageTable languageTable;
        private System.Windows.Forms.ComboBox cmbClimateType;
        private ImagedComboBox icbIconControl;
        private System.Windows.Forms.ComboBox cbControlsControlTypes;
        private System.Windows.Forms.Label lblControlsControlTypes;
        private System.Windows.Forms.TextBox txtReadValue;
        private System.Windows.Forms.ComboBox cmbReadValue;
        private System.Windows.Forms.CheckBox cbMainItemVisible;
        private System.Windows.Forms.Label lblMainItemVisible;
        private System.Windows.Forms.Label lblDeviceType;
        private System.Windows.Forms.CheckBox cmbxIsImageReverse;
        private System.Windows.Forms.Label lblImageReverse;
        private System.Windows.Forms.ComboBox cBoxIOReverseTime;
        private System.Windows.Forms.ComboBox cmbIOCuratinShutterDownAddressStatus;
        private System.Windows.Forms.Label lblIODownAddress;
        private System.Windows.Forms.ComboBox cmbIOCuratinShutterDownAddress;
        private System.Windows.Forms.Label lblIOUpStatusAddress;
        private System.Windows.Forms.ComboBox cmbIOCuratinShutterUpAddressStatus;
        private System.Windows.Forms.Label lblIOUpAddress;
        private System.Windows.Forms.ComboBox cmbIOCuratinShutterUpAddress;
        private System.Windows.Forms.ComboBox cmbIOCurtainShutterDelayTime;
        private System.Windows.Forms.Label lblIOCurtainShutterDownPassiveValue;
        private System.Windows.Forms.ComboBox cmbIOCurtainShutterDownPassiveValue;
        private System.Windows.Forms.ComboBox cmbIOCurtainShutterDownActiveValue;
        private System.Windows.Forms.ComboBox cmbIOCurtainShutterUpPassiveValue;
        private System.Windows.Forms.ComboBox cmbIOCurtainShutterUpActiveValue;
        private System.Windows.Forms.TextBox txtReverseSwitchTime;
        private System.Windows.Forms.Label lblControlUrlSecurity;
        private System.Windows.Forms.CheckBox chkControlUrlSecurity;
        private System.Windows.Forms.TextBox txtControlUrlPassword;
        private System.Windows.Forms.Label lblControlUrlPassword;
        private System.Windows.Forms.TextBox txtControlUrlUserName;
        private System.Windows.Forms.Label lblControlUrlUserName;
        private System.Windows.Forms.Panel panel2;
        private itFlatTabControl itFlatTabControlRight;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.ComboBox cbStepValue;
        private System.Windows.Forms.ComboBox cmbClimateOneBit;
        private System.Windows.Forms.TextBox txtAcItemActValue;
        private System.Windows.Forms.TextBox txtAcItemSendValueStep;
        private System.Windows.Forms.TextBox txtAcItemMaxValue;
        private System.Windows.Forms.TextBox txtAcItemMinValue;
        private System.Windows.Forms.TextBox txtAcItemSetValue1;
        private System.Windows.Forms.TextBox txtAcItemReadAdress1;
        private System.Windows.Forms.TextBox txtAcItemSetAdress1;
        private System.Windows.Forms.TextBox txtAcItemName;
        private System.Windows.Forms.TextBox txtAcItemOrder;
        private System.Windows.Forms.Label lblActiveValue;
        private System.Windows.Forms.ComboBox cmbAcItemVCV;
        private System.Windows.Forms.ComboBox cmbAcItemCustomPropertyType;
        private System.Windows.Forms.Label lblAcItemCustomPropertyType;
        private System.Windows.Forms.Label lblAcIsVisible;
        private System.Windows.Forms.CheckBox chkAcIsVisible;
        private System.Windows.Forms.Label lblAcItemSendValueStep;
        private System.Windows.Forms.ComboBox cmbAcItemValueType;
        private System.Windows.Forms.Label lblAcItemValueType;
        private System.Windows.Forms.Label lblAcItemMaxValue;
        private System.Windows.Forms.Label lblAcItemMinValue;
        private System.Windows.Forms.Label lblAcItemSetValue1;
        private System.Windows.Forms.Label lblAcItemReadAdress1;
        private System.Windows.Forms.Label lblAcItemSetAdress1;
        private System.Windows.Forms.Label lblAcItemName;
        private System.Windows.Forms.Label lblAcItemVCV;
        private System.Windows.Forms.Label lblAcItemOrder;
        private System.Windows.Forms.TabPage tabPage4;
        public LanguageTable languageTableACItem;
        private System.Windows.Forms.ListView lvKontroller;
        private System.Windows.Forms.Label lblOutputTypes;
        private System.Windows.Forms.Label lblReverseSwitchTime;
        private System.Windows.Forms.LinkLabel lblCopyClimate;
        private System.Windows.Forms.Label lblEioDevices;
        private System.Windows.Forms.Label lblIOSetAdres1;
        private System.Windows.Forms.Label lblIOCurtainShutterDownActiveValue;
        private System.Windows.Forms.Label lblIODownStatusAddress;
        private System.Windows.Forms.Label lblIOReverseTime;
        private System.Windows.Forms.Label lblIOCurtainShutterDelayTime;
        private System.Windows.Forms.Label lblIOCurtainShutterUpPassiveValue;
        private System.Windows.Forms.Label lblIOCurtainShutterUpActiveValue;
        private System.Windows.Forms.Label lblReadValue;
        private System.Windows.Forms.Label lblReadAdress2;
        private System.Windows.Forms.Label lblReadAdress1;
        private System.Windows.Forms.Label lblSetAddress2;
        private System.Windows.Forms.Label lblSetAddress1;
        private System.Windows.Forms.Panel linePnl;
        private System.Windows.Forms.FlowLayoutPanel panelAllChecked;
        private System.Windows.Forms.BindingNavigator bindingNavigator1;
        private System.Windows.Forms.ToolStripButton btnDeleteSelected;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnDeleteSelects;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.CheckBox chkSelectAll;
        private System.Windows.Forms.Button btnOnOffAddressStatus;
        private System.Windows.Forms.Button btnOnOffAddress;
        private System.Windows.Forms.Button btnStopAddress;
        private System.Windows.Forms.Button btnMoveAddress;
        private System.Windows.Forms.Button btnValueAddressEsf;
        private System.Windows.Forms.Button btnValueAddresStatus;
        private System.Windows.Forms.Label lblIcon;
        private System.Windows.Forms.Button btnFunctionReadAdress;
        private System.Windows.Forms.Button btnFunctionSetAddress;
        private ImagedComboBox icbIconAir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnMoveItems;
     

        /// <summary>
        /// InitializeComponent must run first because it creates fpnlMain, which the last line
        /// writes to. A null LocName would throw at ToUpper.
        /// </summary>
        public FormControls(int selectedLocationId,string LocName) {
            InitializeComponent();
               mainSelectedLocationID = selectedLocationId;
             locationName = LocName.ToUpper(); 
             this.fpnlMain.Text = locationName;

        }


        /// <summary>
        /// Sets the localized captions and then fills the pickers. fpnlMain.Text is set to the
        /// Controls caption here, which replaces the location name the constructor put there.
        /// </summary>
        private void frmControls_Load(object sender, EventArgs e) {
            btnDeleteSelected.Text = LanguageString.DeleteSelected;
            lblIcon.Text = LanguageString.Icon;
            lblIcon.Text = LanguageString.Icon;
            btnLight.Text = LanguageString.LIGHTINGBig;
            fpnlMain.Text = LanguageString.Controls;
            btnCurtain.Text = LanguageString.CURTAINBig;
            btnShutter.Text = LanguageString.SHUTTERBig;
            btnAirConditions.Text = LanguageString.HVACBig;
            btnGeneral.Text = LanguageString.GENERALBig;
            fillIconAirCond();
            fillEIODevices();
            lighting();
            fillINOUTCmb();
            fillLocationsComboBox();
        }
        /// <summary>
        /// Fills the air-conditioning icon picker through the shared asset helper, passing the
        /// combo by ref. The method is public, so other code can call it again.
        /// </summary>
        public void fillIconAirCond() {
            cResourcecAssets.FillImgCmb(ref this.icbIconAir, 27);
        }


        /// <summary>
        /// Keyboard shortcuts: Return saves, Delete deletes and F5 starts a new record. Any other
        /// key passes through unchanged.
        /// </summary>
        private void frm_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Return:
                    save();
                    break;
                case Keys.Delete:
                    delete();
                    break;
                case Keys.F5:
                    newAdd();
                    break;
            }
        }

        // clean the controls items
        private void cleanControlsItems() {
            // Resets the editor to an empty new-record state, clearing the name together with the
            // 0 Tag kept on the name box.
            txtControlsName.Text = "";
            txtControlsName.Tag = 0;
            // Selects the first device type only when the list has items, since setting
            // SelectedIndex to 0 on an empty ComboBox throws.
            if (cbControlsDeviceTypes.Items.Count > 0) {
                cbControlsDeviceTypes.SelectedIndex = 0;
            }
            txtSetAddress1.Text = "";
            txtSetAddress2.Text = "";
            txtReadAdress1.Text = "";
            txtReadAdress2.Text = "";
            txtControlsViewOrder.Text = "";
            txtPassiveValue1.Text = "";
            txtActiveValue1.Text = "";
            // Drops any localized names left over from the previously shown control.
            languageTable.Clear();
            // Hides the location label and picker together, so neither is shown without the other.
            lblLocations.Visible = false;
            cmbLocations.Visible = false;
            icbIconControl.SelectedIndex = 0;
            // Puts the cursor in the name box so the user can type the new control's name at once.
            txtControlsName.Focus();
            // Resets the reverse time picker and the image-reverse checkbox, so a new record does
            // not inherit the last control's settings.
            cBoxIOReverseTime.SelectedIndex = 0;
            cmbxIsImageReverse.Checked = false;

        }

        /// <summary>
        /// Runs whenever the device type changes. It updates selectedDeviceTypesId, re-syncs the
        /// value pickers and then rebuilds the control types.
        /// </summary>
        private void cbControlsDeviceTypes_SelectedIndexChanged(object sender, EventArgs e) {
            // Convert.ToInt32 returns 0 for a null SelectedValue, so a combo with no selection
            // sets the id to 0 instead of throwing.
            selectedDeviceTypesId = Convert.ToInt32(cbControlsDeviceTypes.SelectedValue);
            // Each picker is set to the index read from its text box, for example text "2" selects
            // the third item. An index out of range throws and lands in the empty catch, which
            // stops the remaining assignments in the block.
            try {
                cmbActiveValue1.SelectedIndex = myFunc.getNumeric(txtActiveValue1.Text);
                cmbPassiveValue1.SelectedIndex = myFunc.getNumeric(txtPassiveValue1.Text);
                cmbReadValue.SelectedIndex = myFunc.getNumeric(txtReadValue.Text);

            } catch (Exception) {

            }
            // Runs after the try block whatever the outcome, so the control-type list and label
            // names are rebuilt from the new device type even when the value pickers could not be
            // synced.
            fillControlTypesComboBox();
            editLabelName();

        }

        //set visible false or true need selected values
        private void setValueOptions(bool isNeedValueControl) {

        }
    }
}
