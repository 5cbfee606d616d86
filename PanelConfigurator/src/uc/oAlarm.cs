/*
 * Lets a user edit alarm devices stored in the Devices table. The list on the right shows the
 * alarm rows, and clicking one loads it into the General tab through fill_Items. Save writes the
 * changes in an SQLite transaction, and Delete and Delete Selected remove rows the same way; each
 * then reloads the list and clears the form. The chosen device type (1, 2, 10, or the in-memory
 * virtual alarm 14) decides both the layout set by SetScreen and which attributes Save writes.
 * State is shared through control Tags: txtName.Tag holds the loaded alarm id, or 0 for a new
 * alarm, and the active and passive boxes hold their entry ids. oLoad must run before the form is
 * used, because it fills the combos that Clean_Items, SetScreen and Save read.
 */
using nortalio.controls;
using MindFusion.Diagramming;
using MindFusion.Diagramming.Layout;
using PanelConfigurator.Langs;
using PanelConfigurator.Services;
using PanelConfigurator.Views.FormEsfFile;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace PanelConfigurator.uc
{
    /// <summary>
    /// Settings panel for alarms. Alarm rows have PropertyType 7000; linked active and passive
    /// entries use 7001 and 7002, and child alarm objects use 7003.
    /// </summary>
    public class oAlarm : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// PropertyType of alarm rows in Devices, used both to list and to save them.
        /// </summary>
        const int BaseType = 7000;
        /// <summary>
        /// Rebuilt on every Save; it holds no state between saves.
        /// </summary>
        private cDevice devAlarm;

        /// <summary>
        /// Root panel that holds every other control; panel7_Paint draws its background.
        /// </summary>
        private System.Windows.Forms.Panel panel7;
        /// <summary>
        /// Shown only for type 10; SetScreen moves it over the read address row when shown and back
        /// down when hidden.
        /// </summary>
        private System.Windows.Forms.Panel pnlEIO;
        private System.Windows.Forms.Label metroLabel43;
        private System.Windows.Forms.Label metroLabel39;
        /// <summary>
        /// Filled with plain strings by fill_EIOAdress rather than bound, so fill_Items can select
        /// a stored address by setting SelectedItem to that string.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbEIOAdress;
        /// <summary>
        /// Bound to the top-level EIO devices with a placeholder of Id 0 first; its selected Id
        /// becomes the alarm's parentId for type 10.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbEIODevices;
        /// <summary>
        /// Selects or clears every row of dgvList through chkAll_CheckedChanged; fill_dgv unchecks
        /// it after each reload.
        /// </summary>
        private System.Windows.Forms.CheckBox chkAll;
        private System.Windows.Forms.GroupBox groupBox17;
        /// <summary>
        /// Bound to the IO option table from fill_INOUT_cmb; for type 2 its SelectedValue, not the
        /// text box, is saved as ReadAddress1.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbIOSetAdres1;
        private System.Windows.Forms.Label lblPassiveValue1;
        private System.Windows.Forms.Label lblActiveValue1;
        /// <summary>
        /// Stored as ReadValue1 for every type; SetScreen fills it with "00" and disables it for a
        /// virtual alarm.
        /// </summary>
        private System.Windows.Forms.TextBox txtReadValue;
        private System.Windows.Forms.Label lblReadValue;
        /// <summary>
        /// Holds the address for type 1, which Save checks with myFunc.isKNXAddress; for types 2
        /// and 10 the address comes from a combo instead, and for 14 this box is disabled.
        /// </summary>
        private System.Windows.Forms.TextBox txtReadAdress1;
        private System.Windows.Forms.Label lblReadAdress;
        /// <summary>
        /// Bound to the preset table from fill_DeviceTypes_ComboBox; its SelectedValue drives
        /// SetScreen, the branches of fill_Items and every type test in Save.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbDeviceType;
        private System.Windows.Forms.Label lblDeviceType;
        /// <summary>
        /// Its Tag holds the id of the loaded alarm, or 0 while the form describes a new one; Save,
        /// Delete, the link buttons and the alarm object buttons all read the id from there.
        /// </summary>
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Groups the read value label and box so SetScreen can move them as one piece when pnlEIO
        /// needs the room.
        /// </summary>
        private System.Windows.Forms.Panel panelReadValue;
        private nortalio.controls.itFlatTabControl itFlatTabControl2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        /// <summary>
        /// Edits the language rows of the alarm name on the Details tab; Save reads its Tag as the
        /// language id, and Clean_Items sets that Tag to "0".
        /// </summary>
        private LanguageTable langTab;
        /// <summary>
        /// Lists alarm rows with Id in column 0 and then Name; it is read-only and selects full
        /// rows, so clicks and Delete Selected act on whole alarms.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvList;
        /// <summary>
        /// Shows the linked passive entry; its Tag holds that entry's id as text, "0" when none,
        /// and updateActPasDevFunc builds GeneralFunctions from it.
        /// </summary>
        private nortalio.controls.itButtonEdit txtPassiveObject;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Same role as the passive box for the active entry; its id comes first in
        /// GeneralFunctions when both are set.
        /// </summary>
        private nortalio.controls.itButtonEdit txtActiveObject;
        private System.Windows.Forms.Label lblSelectDevice;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Shows the child alarm objects with Id in the hidden first column; grid edits reach the
        /// database only when Save rebuilds Childs from these rows.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvAlarmObject;
        private nortalio.controls.itButton btnAlarmObjectDelete;
        private nortalio.controls.itButton btnAlarmObjectAdd;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtViewOrder;
        /// <summary>
        /// Digit-only through txtDelayTime_KeyPress; Save refuses an empty value and stores the
        /// text as DelayTime.
        /// </summary>
        private nortalio.controls.itDigitTextBox txtDelayTime;
        /// <summary>
        /// Masked until checkBoxShowPassword is ticked; Save refuses an empty value and stores the
        /// text as AlarmPassword.
        /// </summary>
        private nortalio.controls.itDigitTextBox txtAlarmPassword;
        /// <summary>
        /// The Other pair offers "00"/"01" and the IO pair "0"/"1"; the pairs share the same places
        /// on the page, and SetScreen decides which pair is visible.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbOtherPassiveValue;
        private System.Windows.Forms.ComboBox cmbOtherActiveValue;
        private System.Windows.Forms.ComboBox cmbIOPassiveValue;
        private System.Windows.Forms.ComboBox cmbIOActiveValue;
        private System.Windows.Forms.CheckBox checkBoxShowPassword;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// Serves only as a toolbar for btnDeleteAll; the designer sets all its navigation items to
        /// null.
        /// </summary>
        private System.Windows.Forms.BindingNavigator bndngNavAllOpenClose;
        private System.Windows.Forms.ToolStripButton btnDeleteAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator40;
        private System.Windows.Forms.Panel linePnl;
        /// <summary>
        /// Opens FormEsfFile to pick a read address; SetScreen shows it only for type 1.
        /// </summary>
        private System.Windows.Forms.Button btnEsf;

        /// <summary>
        /// Container for the designer components that take it, such as the toolbar and the custom
        /// buttons; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the layout; labels, lists and combos keep their designer values until oLoad
        /// runs.
        /// </summary>
        public oAlarm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Translates every label, then fills the alarm list and the type, EIO device and IO
        /// address combos, and finally resets the form to a new alarm.
        /// </summary>
        public void oLoad()
        {
            tabPage3.Text = PanelConfigurator.Langs.LanguageString.General;
            tabPage4.Text = PanelConfigurator.Langs.LanguageString.Details;
            lblName.Text = PanelConfigurator.Langs.LanguageString.Name;
            lblDeviceType.Text = PanelConfigurator.Langs.LanguageString.DevicesType;
            lblReadAdress.Text = PanelConfigurator.Langs.LanguageString.ReadAddress;
            checkBoxShowPassword.Text = PanelConfigurator.Langs.LanguageString.ShowPassword;
            lblReadValue.Text = PanelConfigurator.Langs.LanguageString.RealValue;
            label4.Text = PanelConfigurator.Langs.LanguageString.AlarmPassword;
            label5.Text = PanelConfigurator.Langs.LanguageString.DelayTime;
            lblSelectDevice.Text = PanelConfigurator.Langs.LanguageString.DefineEditActive;
            label1.Text = PanelConfigurator.Langs.LanguageString.DefineEditPassive;
            lblActiveValue1.Text = PanelConfigurator.Langs.LanguageString.ActiveValue;
            lblPassiveValue1.Text = PanelConfigurator.Langs.LanguageString.PassiveValue;
            metroLabel39.Text = PanelConfigurator.Langs.LanguageString.EIODevices;
            metroLabel43.Text = PanelConfigurator.Langs.LanguageString.ReadAddress;
            label2.Text = PanelConfigurator.Langs.LanguageString.ViewOrder;
            groupBox17.Text = PanelConfigurator.Langs.LanguageString.ListAlarm;
            groupBox1.Text = PanelConfigurator.Langs.LanguageString.AlarmObject;
            chkAll.Text = PanelConfigurator.Langs.LanguageString.SelectALL;
            btnDeleteAll.Text = PanelConfigurator.Langs.LanguageString.DeleteSelected;


            // Clean_Items must run last because it selects index 0 in combos that these fills
            // populate.
            fill_dgv();
            // Binding and selecting the first type raise cmbDeviceType_SelectedIndexChanged when
            // the index changes, so SetScreen runs for that type here.
            fill_DeviceTypes_ComboBox();
            // Selecting the placeholder row raises cmbEIODevices_SelectedIndexChanged, and
            // fill_EIOAdress returns at once because its Id is 0.
            fill_EIO_Devices();
            // Fills cmbIOSetAdres1, which Clean_Items resets only once the combo has items.
            fill_INOUT_cmb();
            Clean_Items();
        }

        /// <summary>
        /// Resets the form to a new, unsaved alarm: txtName.Tag 0 makes Save create a device, and
        /// langTab.Tag "0" makes it create a language row.
        /// </summary>
        public void Clean_Items()
        {
            // An int 0 here, while other code stores ints or strings; every reader goes through
            // ToString and getNumeric, so either form works.
            txtName.Tag = 0;
            txtName.Text = "";
            txtActiveObject.Text = "";
            // A Tag of "0" counts as no link, because updateActPasDevFunc writes only ids whose
            // value is above 0.
            txtActiveObject.Tag = "0";
            txtViewOrder.Text = "0";
            txtPassiveObject.Text = "";
            txtPassiveObject.Tag = "0";
            langTab.Tag = "0";
            txtReadAdress1.Text = "";
            txtReadValue.Text = "";
            txtDelayTime.Text = "";
            txtReadValue.Text = "";
            txtReadValue.Text = "";
            txtAlarmPassword.Text = "";
            // Raises SelectedIndexChanged when the index changes, which runs SetScreen.
            cmbDeviceType.SelectedIndex = 0;
            // Setting index 0 on an empty combo throws, so the IO address is reset only after
            // fill_INOUT_cmb has filled it.
            if (cmbIOSetAdres1.Items.Count > 0)
            {
                cmbIOSetAdres1.SelectedIndex = 0;
            }
            // With no DataSource the child grid has no rows, so Save stores an empty Childs.
            dgvAlarmObject.DataSource = null;
            // Empties the language entries so none carry over from the alarm shown before.
            langTab.Clear();
        }

        /// <summary>
        /// Reloads the alarm list from Devices; it runs from oLoad and after every successful Save,
        /// Delete and Delete Selected.
        /// </summary>
        public void fill_dgv()
        {
            try
            {
                // Only alarm rows (PropertyType 7000) are listed.
                string sql = " SELECT Id, Name  from Devices WHERE PropertyType=" + BaseType.ToString() + "  Order by Id";
                DataTable dt = myDefs.dbResidence.dtfill(sql);
                // Column 0 of the bound table is Id, which dgv_CellClick and btnDeleteAll_Click
                // read by position.
                dgvList.DataSource = dt;
                // Unchecking chkAll also deselects all rows through its CheckedChanged handler
                // when it was checked.
                chkAll.Checked = false;
                // Clears the selection the grid makes after binding, so Delete Selected right
                // after a reload only acts on rows the user picks.
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    dgvList.Rows[i].Selected = false;
                }
            }
            catch (Exception ex)
            {
                // A failed query leaves the grid on its previous DataSource and only shows this
                // message.
                System.Windows.Forms.MessageBox.Show(myFunc._(PanelConfigurator.Langs.LanguageString.ThereIsAProblemFillingTheAlarmItems) + ex.Message, PanelConfigurator.Langs.LanguageString.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Binds the child grid to the 7003 devices whose ids appear in childs, a comma list as
        /// stored in the Childs attribute, for example "31,32,".
        /// </summary>
        public void fill_dgvAlarmObject(string childs)
        {
            try
            {
                // Cuts one trailing comma before the list is rebuilt, so "31,32," becomes "31,32".
                if (childs.Length > 0)
                {
                    if (childs[childs.Length - 1] == ',')
                    {
                        childs = childs.Substring(0, childs.Length - 1);
                    }
                }
                // Only child alarm objects (PropertyType 7003) are listed, even if Childs holds
                // other ids.
                string sql = " SELECT Id, Name  from Devices WHERE PropertyType='" + 7003.ToString() + "' AND Id in (" + ToIdList(childs) + ")  Order by Id";
                DataTable dt = myDefs.dbResidence.dtfill(sql);
                // Binding a DataTable here is what lets btnAlarmObjectAdd append rows to the same
                // table later.
                dgvAlarmObject.DataSource = dt;
                // The Id column is hidden but stays first, so Save and btnAlarmObjectAdd still
                // read it as Cells[0].
                dgvAlarmObject.Columns[0].Visible = false;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(myFunc._(PanelConfigurator.Langs.LanguageString.ThereIsAProblemFillingTheAlarmItems) + ex.Message, PanelConfigurator.Langs.LanguageString.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rebuilds a comma list with every non-blank part passed through getNumeric, so only
        /// integer text reaches the IN clause. "12, 7,,30" gives "12,7,30"; an empty input gives
        /// "".
        /// </summary>
        private static string ToIdList(string ids)
        {
            List<string> list = new List<string>();
            // Split keeps the empty parts between doubled commas; the Trim check drops them so
            // they add no empty items.
            foreach (string part in ids.Split(','))
            {
                if (part.Trim().Length > 0)
                {
                    list.Add(myFunc.getNumeric(part.Trim()).ToString());
                }
            }
            // A single part gives no comma at all, so " 9 " becomes "9".
            return string.Join(",", list);
        }

        /// <summary>
        /// Loads the clicked alarm into the form; the designer wires it to dgvList.CellClick.
        /// </summary>
        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clearing first keeps values of the previously shown alarm out of fields the new one
            // does not set.
            Clean_Items();

            // The id comes from CurrentRow rather than e.RowIndex and is read from the Id column
            // that fill_dgv bound.
            int id = Convert.ToInt32(dgvList.CurrentRow.Cells[0].Value);
            fill_Items(id);
        }

        /// <summary>
        /// Copies a stored alarm into the controls: first the common fields, then the type-specific
        /// address and values, then the password, read value, delay, child objects, linked entries
        /// and language rows. Any failure shows one message and leaves the fields filled up to that
        /// point.
        /// </summary>
        private void fill_Items(int id)
        {
            try
            {
                cDevice dev = new cDevice();
                dev.load(myDefs.dbResidence, id);
                //fill
                txtName.Tag = id;
                txtName.Text = dev.name;
                txtViewOrder.Text = dev.viewOrder.ToString();
                // Setting SelectedValue raises SelectedIndexChanged, which already calls
                // SetScreen, but only when the index actually changes; the explicit SetScreen
                // below covers reloading an alarm of the same type as the one shown before.
                cmbDeviceType.SelectedValue = (long)dev.deviceType;
                SetScreen();

                // Type 2 keeps its values as plain indexes "0"/"1" and its read address as an IO
                // option value.
                if (dev.deviceType == 2)
                {
                    // IO values are stored as the combo index, so getNumeric("1") selects the
                    // second item.
                    cmbIOActiveValue.SelectedIndex = myFunc.getNumeric(dev.Attributes["ActiveValue1"].value);
                    cmbIOPassiveValue.SelectedIndex = myFunc.getNumeric(dev.Attributes["PassiveValue1"].value);
                    // Matched against the Value column that fill_INOUT_cmb bound to this combo.
                    cmbIOSetAdres1.SelectedValue = dev.Attributes["ReadAddress1"].value;
                }
                else if (dev.deviceType == 1)
                {
                    // The stored address goes through getAdressBiDe for display, and Save sends
                    // the box text back through getAdressDeBi.
                    txtReadAdress1.Text = myFunc.getAdressBiDe(dev.Attributes["ReadAddress1"].value);
                    // A stored "00" or "01" becomes 0 or 1 through getNumeric, which is the index
                    // of the same text in the combo.
                    cmbOtherActiveValue.SelectedIndex = myFunc.getNumeric(dev.Attributes["ActiveValue1"].value);
                    cmbOtherPassiveValue.SelectedIndex = myFunc.getNumeric(dev.Attributes["PassiveValue1"].value);
                }
                else
                {
                    cmbOtherActiveValue.SelectedIndex = myFunc.getNumeric(dev.Attributes["ActiveValue1"].value);
                    cmbOtherPassiveValue.SelectedIndex = myFunc.getNumeric(dev.Attributes["PassiveValue1"].value);
                    if (dev.deviceType == 10)
                    {
                        // Setting SelectedItem raises cmbEIODevices_SelectedIndexChanged, so the
                        // INPUT/OUTPUT list is rebuilt for this device before the stored address
                        // is picked from it below.
                        foreach (DataRowView r in cmbEIODevices.Items)
                        {
                            // Items are DataRowView rows of the EIO device table; the row whose Id
                            // equals parentId is selected.
                            if (myFunc.getNumeric(r["Id"].ToString()) == dev.parentId)
                                cmbEIODevices.SelectedItem = r;
                        }
                        // ReadAddress1 holds item text such as "INPUT3", which matches one of the
                        // plain strings fill_EIOAdress added.
                        cmbEIOAdress.SelectedItem = dev.Attributes["ReadAddress1"].value;
                    }
                }

                txtAlarmPassword.Text = dev.Attributes["AlarmPassword"].value;
                // Set after SetScreen on purpose: for a virtual alarm SetScreen writes "00" into
                // txtReadValue, so filling it earlier would lose the stored ReadValue1.
                txtReadValue.Text = dev.Attributes["ReadValue1"].value;
                txtDelayTime.Text = dev.Attributes["DelayTime"].value;
                // Childs is the comma list that Save builds from the child grid.
                string childs = dev.Attributes["Childs"].value;
                fill_dgvAlarmObject(childs);

                // Fills the active and passive object boxes from the ids in GeneralFunctions.
                SetActPasDevID(dev.Attributes["GeneralFunctions"].value);

                // Loads the language rows by the alarm's langId.
                langTab.Display(dev.langId.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(myFunc._(PanelConfigurator.Langs.LanguageString.ThereIsAProblemFillingDevicesItem + ex.Message), PanelConfigurator.Langs.LanguageString.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Binds cmbDeviceType to the alarm device types, with PresetId as the value and PresetName
        /// as the text.
        /// </summary>
        public void fill_DeviceTypes_ComboBox()
        {
            try
            {
                // Only presets 1, 2 and 10 come from the database; the virtual alarm row (14) is
                // added in memory and never stored in Preset. SetScreen and Save branch on exactly
                // these four values.
                string sQry = "select PresetId,PresetName  from Preset where PresetType=" + 1.ToString() + " AND PresetId in (1,2,10) ";
                DataTable values = myDefs.dbResidence.dtfill(sQry);
                // NewRow gives the row the table's own columns, so index 0 is PresetId and index 1
                // is PresetName.
                DataRow newRow = values.NewRow();
                newRow[0] = 14;
                newRow[1] = "VIRTUAL ALARM";
                values.Rows.Add(newRow);
                // ValueMember and DisplayMember are set before DataSource, so SelectedValue is a
                // PresetId from the first binding on.
                cmbDeviceType.ValueMember = "PresetId";
                cmbDeviceType.DisplayMember = "PresetName";
                cmbDeviceType.DataSource = values;
                cmbDeviceType.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(myFunc._(PanelConfigurator.Langs.LanguageString.CouldNotAccessDeviceTypes) + ex.Message, PanelConfigurator.Langs.LanguageString.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Resets every type-dependent control to its default first, then applies the layout of the
        /// selected type, so switching types leaves nothing visible from the previous one.
        /// </summary>
        private void SetScreen()
        {
            pnlEIO.Visible = false;
            // When hidden, pnlEIO is parked at (3, 483), away from the read address row.
            pnlEIO.Location = new Point(3, 483);
            // The IO address combo starts hidden for every type; only case 2 shows it again.
            cmbIOSetAdres1.Visible = false;
            // Puts the read value row back in its usual place; only case 10 moves it.
            panelReadValue.Location = new Point(8, 114);
            // SelectedValue is a PresetId from the table bound in fill_DeviceTypes_ComboBox.
            int n = myFunc.getNumeric(cmbDeviceType.SelectedValue.ToString());
            // A virtual alarm (14) has no read address, read value or editable active/passive
            // objects; VirtualKurBozEkle creates those objects itself.
            txtReadAdress1.Enabled = !(n == 14);
            txtReadValue.Enabled = !(n == 14);
            txtActiveObject.Enabled = !(n == 14);
            txtPassiveObject.Enabled = !(n == 14);

            // The IO value pair starts hidden; only case 2 shows it.
            cmbIOActiveValue.Visible = false;
            cmbIOPassiveValue.Visible = false;

            if (n == 14) // VIRTUAL ALARM
            {
                // With indexes 0 and 1, Save writes ActiveValue1 "00" and PassiveValue1 "01" for a
                // virtual alarm.
                cmbOtherActiveValue.SelectedIndex = 0;
                cmbOtherPassiveValue.SelectedIndex = 1;
                txtReadValue.Text = "00";
                // The read address is disabled for a virtual alarm, so the ESF button that fills
                // it is hidden too.
                btnEsf.Visible = false;
                // Full width is used only when the ESF button is hidden; 184 leaves room for it,
                // as 260 + 184 = 444 ends just before the button at x 450.
                txtReadAdress1.Size = new Size(228, 23);
            }

            // Type 14 has no case here; the block above has already set it up.
            switch (n)
            {
                // Type 1 uses the "00"/"01" value combos and the typed address with its ESF
                // button.
                case 1:
                    cmbOtherActiveValue.Visible = true;
                    cmbOtherPassiveValue.Visible = true;
                    btnEsf.Visible = true;
                    txtReadAdress1.Size = new Size(184, 23);
                    break;
                // Type 2 replaces the typed address with the IO address combo and the "00"/"01"
                // combos with the "0"/"1" pair.
                case 2:
                    cmbIOSetAdres1.Visible = true;
                    // The IO address combo is placed over the read address text box.
                    cmbIOSetAdres1.Location = txtReadAdress1.Location;
                    cmbIOActiveValue.Visible = true;
                    cmbIOPassiveValue.Visible = true;
                    cmbOtherActiveValue.Visible = false;
                    cmbOtherPassiveValue.Visible = false;
                    btnEsf.Visible = false;
                    txtReadAdress1.Size = new Size(184, 23);
                    break;
                case 10://EIO
                    // Type 10 keeps the "00"/"01" combos and shows pnlEIO for choosing the device
                    // and the address.
                    cmbOtherActiveValue.Visible = true;
                    cmbOtherPassiveValue.Visible = true;
                    pnlEIO.Visible = true;
                    btnEsf.Visible = false;
                    txtReadAdress1.Size = new Size(184, 23);
                    // pnlEIO is laid over the read address row, offset from its label: a label at
                    // (14, 92) puts the panel at (4, 85).
                    pnlEIO.Location = new Point(lblReadAdress.Location.X - 10, lblReadAdress.Location.Y - 7);
                    // Refills the INPUT/OUTPUT list each time type 10 is applied, from the device
                    // currently chosen in cmbEIODevices.
                    fill_EIOAdress();
                    // The read value row moves 34 pixels down, from y 114 to 148, to make room for
                    // the second row of pnlEIO.
                    panelReadValue.Location = new Point(8, 148);
                    break;
            }
        }

        /// <summary>
        /// Binds cmbIOSetAdres1 to a two-column table, Value and Text, filled by
        /// UICommon.CreateIOOptions; Value is what Save stores as ReadAddress1 for type 2.
        /// </summary>
        public void fill_INOUT_cmb()//IOSetAdres
        {
            DataTable IOAdres = new DataTable();
            IOAdres.Columns.Add("Value");
            IOAdres.Columns.Add("Text");
            UICommon.CreateIOOptions(IOAdres, true, true, true, UICommon.CreateIOOptionsOpts.Col0Short);
            cmbIOSetAdres1.ValueMember = "Value";
            cmbIOSetAdres1.DisplayMember = "Text";
            cmbIOSetAdres1.DataSource = IOAdres;
            // Starts at the first option, the same one Clean_Items selects again.
            cmbIOSetAdres1.SelectedIndex = 0;
        }

        /// <summary>
        /// Binds cmbEIODevices to the EIO devices, with a "Choose" placeholder first.
        /// </summary>
        public void fill_EIO_Devices()
        {
            try
            {
                // Only top-level devices of DeviceType 10 can be EIO parents.
                string sQry = "select Id, Name from Devices  WHERE (ParentId IS NULL OR ParentId=0) AND DeviceType=" + 10.ToString();
                DataTable values = myDefs.dbResidence.dtfill(sQry);
                DataRow newRow = values.NewRow();
                newRow[0] = 0;
                newRow[1] = myFunc._(PanelConfigurator.Langs.LanguageString.Choose);
                // The placeholder goes in at index 0 with Id 0, so SelectedIndex 0 means no
                // device; Save rejects any value below 1.
                values.Rows.InsertAt(newRow, 0);
                // A binding failure gets its own message, separate from the failed-query message
                // in the outer catch.
                try
                {
                    cmbEIODevices.ValueMember = "Id";
                    cmbEIODevices.DisplayMember = "Name";
                    cmbEIODevices.DataSource = values;
                    cmbEIODevices.SelectedIndex = 0;
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(myFunc._(PanelConfigurator.Langs.LanguageString.ErrorWhileFillingEIODEvicesErrorMessage) + ex.Message, PanelConfigurator.Langs.LanguageString.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(myFunc._(PanelConfigurator.Langs.LanguageString.CouldNotAccessEIODevicesErrorMEssage) + ex.Message, PanelConfigurator.Langs.LanguageString.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills cmbEIOAdress with every input and then every output of the chosen EIO device:
        /// connectSize 4 gives INPUT1..INPUT4 then OUTPUT1..OUTPUT4, 8 items, with INPUT1 selected.
        /// </summary>
        public void fill_EIOAdress()
        {
            // SelectedValue is the Id column of the EIO device table.
            int cmbEIODevicesId = myFunc.getNumeric(cmbEIODevices.SelectedValue.ToString());

            // Id 0 is the "Choose" placeholder row, so nothing is rebuilt and the previous items
            // stay.
            if (cmbEIODevicesId == 0)
            {
                return;
            }

            // Items cannot be edited while a DataSource is set, so the binding is dropped before
            // clearing.
            cmbEIOAdress.DataSource = null;
            cmbEIOAdress.Items.Clear();

            int tIntWhichDevice = cEIO.getEIOType(cmbEIODevicesId);
            // DeviceEIOMaxCon is indexed by the EIO type returned by cEIO.getEIOType.
            int connectSize = myDefs.DeviceEIOMaxCon[tIntWhichDevice];

            cmbEIOAdress.Items.Clear();
            // Inputs go first, so INPUTj sits at index j-1 and OUTPUTj at index connectSize+j-1;
            // for connectSize 4, OUTPUT1 is at index 4.
            for (int j = 1; j <= connectSize; j++)
            {
                cmbEIOAdress.Items.Add("INPUT" + j.ToString());
            }

            for (int j = 1; j <= connectSize; j++)
            {
                cmbEIOAdress.Items.Add("OUTPUT" + j.ToString());
            }

            cmbEIOAdress.SelectedIndex = 0;
        }

        /// <summary>
        /// Runs on a user choice and also when fill_Items or fill_EIO_Devices set the selection,
        /// which keeps the address list matched to the device.
        /// </summary>
        private void cmbEIODevices_SelectedIndexChanged(object sender, EventArgs e)
        {
            fill_EIOAdress();
        }

        /// <summary>
        /// Passes type changes to SetScreen; Clean_Items and fill_Items trigger it too when they
        /// change the index.
        /// </summary>
        private void cmbDeviceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetScreen();
        }

        /// <summary>
        /// Starts a new alarm by clearing the form; nothing is written until Save.
        /// </summary>
        public void New()
        {
            Clean_Items();
        }

        /// <summary>
        /// Saves the alarm and all its attributes in one SQLite transaction, then reloads the list
        /// and clears the form. Name, delay time and password must be non-empty.
        /// </summary>
        public void Save()
        {
            // The checks run in this order and stop at the first empty field: name, then delay
            // time, then password.
            if (txtName.Text.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show(myFunc._(PanelConfigurator.Langs.LanguageString.YouCouldNotAddWithoutName), PanelConfigurator.Langs.LanguageString.Information, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            else if (txtDelayTime.Text.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show(myFunc._(PanelConfigurator.Langs.LanguageString.PleaseEnterDelayTime), PanelConfigurator.Langs.LanguageString.Information, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            else if (txtAlarmPassword.Text.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show(myFunc._(PanelConfigurator.Langs.LanguageString.PleaseEnterAlarmPasswordTime), PanelConfigurator.Langs.LanguageString.Information, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }

            // Declared outside the using block so the language update after it can read the id; it
            // stays 0 if the work fails before langTab.Save.
            int langID = 0;
            /////////////////// BEGIN TRANSACTION
            using (var connection1 = new System.Data.SQLite.SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString))
            {
                System.Data.SQLite.SQLiteTransaction transaction = null;
                System.Data.SQLite.SQLiteCommand cmd = null;

                try
                {
                    connection1.Open();
                    transaction = connection1.BeginTransaction();
                    cmd = connection1.CreateCommand();
                    cmd.Transaction = transaction;

                    #region Get Form Data
                    // 0 for a new alarm, otherwise the id that fill_Items put in the Tag.
                    int devID = myFunc.getNumeric(txtName.Tag.ToString());
                    // The device type drives which read address, value encoding and linked entries
                    // are written below.
                    int oDeviceType = myFunc.getNumeric(cmbDeviceType.SelectedValue.ToString());
                    // A type 1 address that myFunc.isKNXAddress rejects ends Save here, before any
                    // row is written and without the list reload or language update below.
                    if (oDeviceType == 1 && !myFunc.isKNXAddress(txtReadAdress1.Text))
                    {
                        return;
                    }
                    // Computed for every type and then replaced for IO and EIO. A virtual alarm
                    // never writes ReadAddress1.
                    string RadrType = myFunc.getAdressDeBi(txtReadAdress1.Text);
                    if (oDeviceType == 2)
                    {
                        // Type 2 stores the Value of the chosen IO option instead of the text box
                        // content.
                        RadrType = cmbIOSetAdres1.SelectedValue.ToString();
                    }
                    else if (oDeviceType == 10)
                    {
                        // Checked before langTab.Save or any device row is written, so returning
                        // here leaves nothing to roll back.
                        if (myFunc.getNumeric(cmbEIODevices.SelectedValue.ToString()) < 1)
                        {
                            System.Windows.Forms.MessageBox.Show(myFunc._(PanelConfigurator.Langs.LanguageString.PleaseSelectEIODevice), PanelConfigurator.Langs.LanguageString.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            return;
                        }
                        // An EIO read address is stored as the visible item text, e.g. "INPUT3" or
                        // "OUTPUT1".
                        RadrType = cmbEIOAdress.Text;
                    }
                    #endregion

                    // The language row is saved first because its id is stored on the device
                    // below.
                    langID = myFunc.getNumeric(langTab.Tag.ToString());
                    // langTab.Save gets cmd, so the language row joins the same transaction, and
                    // it returns the id put on the device.
                    langID = langTab.Save(cmd, langID, txtName.Text);

                    devAlarm = new cDevice();
                    devAlarm.id = devID;
                    devAlarm.name = txtName.Text;
                    // These fields have the same values for every alarm Save writes, whatever its
                    // type.
                    devAlarm.iconResourcesId = 48;
                    devAlarm.objectType = 7;
                    devAlarm.deviceType = oDeviceType;
                    devAlarm.visibility = 1;
                    devAlarm.langId = langID;
                    devAlarm.secondType = 1;
                    devAlarm.propertyType = BaseType;
                    // The view order text goes through getNumeric, so the stored value is an
                    // integer.
                    devAlarm.viewOrder = myFunc.getNumeric(txtViewOrder.Text);

                    // EIO alarms are stored under the chosen EIO device as their parent; other
                    // types leave parentId as cDevice sets it.
                    if (oDeviceType == 10)
                        devAlarm.parentId = myFunc.getNumeric(cmbEIODevices.SelectedValue.ToString());

                    // The id returned here becomes the key of every attribute row below; for a new
                    // alarm it replaces the 0 taken from txtName.Tag.
                    devID = devAlarm.save(cmd);

                    // The virtual branch creates or updates its paired entries, while the other
                    // branch runs the type check and writes the read address.
                    if (oDeviceType == 14) // VIRTUAL ALARM
                        VirtualKurBozEkle(cmd, devID, devAlarm);
                    else
                    {
                        // Only warns when the linked active/passive entries have a different
                        // device type; the save continues either way.
                        KurBozDeviceTypeKontrol(cmd, devID);

                        // Read Address
                        devAlarm.Attributes.save(cmd, new cDeviceAttribute
                        {
                            deviceId = devID,
                            key = "ReadAddress1",
                            value = RadrType,
                            isAddress = 1,
                        });
                    }

                    // Read Value
                    devAlarm.Attributes.save(cmd, new cDeviceAttribute
                    {
                        deviceId = devID,
                        key = "ReadValue1",
                        value = txtReadValue.Text,
                        isAddress = 0,
                    });

                    // Delay Time
                    devAlarm.Attributes.save(cmd, new cDeviceAttribute
                    {
                        deviceId = devID,
                        key = "DelayTime",
                        value = txtDelayTime.Text,
                        isAddress = 0,
                    });

                    // Alarm Password
                    devAlarm.Attributes.save(cmd, new cDeviceAttribute
                    {
                        deviceId = devID,
                        key = "AlarmPassword",
                        value = txtAlarmPassword.Text,
                        isAddress = 0,
                    });



                    if (oDeviceType == 2)//IO
                    {
                        // IO alarms store the plain index, "0" or "1", which fill_Items feeds
                        // straight back into SelectedIndex.
                        devAlarm.Attributes.save(cmd, new cDeviceAttribute
                        {
                            deviceId = devID,
                            key = "ActiveValue1",
                            value = cmbIOActiveValue.SelectedIndex.ToString(),
                            isAddress = 0,
                        });
                        devAlarm.Attributes.save(cmd, new cDeviceAttribute
                        {
                            deviceId = devID,
                            key = "PassiveValue1",
                            value = cmbIOPassiveValue.SelectedIndex.ToString(),
                            isAddress = 0,
                        });
                    }
                    else
                    {
                        // Any index other than 0 stores "01", so these values come back through
                        // getNumeric in fill_Items as index 0 or 1.
                        devAlarm.Attributes.save(cmd, new cDeviceAttribute
                        {
                            deviceId = devID,
                            key = "ActiveValue1",
                            value = cmbOtherActiveValue.SelectedIndex == 0 ? "00" : "01",
                            isAddress = 0,
                        });
                        devAlarm.Attributes.save(cmd, new cDeviceAttribute
                        {
                            deviceId = devID,
                            key = "PassiveValue1",
                            value = cmbOtherPassiveValue.SelectedIndex == 0 ? "00" : "01",
                            isAddress = 0,
                        });
                    }

                    string childs = "";
                    foreach (DataGridViewRow row in dgvAlarmObject.Rows)
                    {
                        // Childs is the id column of the grid joined by commas, e.g. rows 31 and
                        // 32 give "31,32"; an empty grid stores "".
                        childs += (myFunc.getNumeric(row.Cells[0].Value.ToString())).ToString() + ",";
                    }
                    childs = childs.TrimEnd(new char[] { ',' });

                    // Written even when empty, so removing every child row clears the stored list.
                    devAlarm.Attributes.save(cmd, new cDeviceAttribute
                    {
                        deviceId = devID,
                        key = "Childs",
                        value = childs,
                        isAddress = 0,
                    });

                    // Checked after the attribute writes but before Commit, so throwing here rolls
                    // back the device and all its attributes together.
                    if (devID <= 0)
                    {
                        throw new Exception(myFunc._(PanelConfigurator.Langs.LanguageString.DeviceIdNoSet));
                    }
                    // The device, its attributes and the language row are committed together.
                    transaction.Commit();
                    // After a save the form is reset to a new alarm, so further edits start by
                    // clicking the row again.
                    fill_dgv();
                    Clean_Items();
                }
                catch (System.Data.SQLite.SQLiteException ex)
                {
                    // The SQLite catch must come before the general one, because C# rejects a more
                    // specific catch placed after a general one.
                    System.Windows.Forms.MessageBox.Show(myFunc._(PanelConfigurator.Langs.LanguageString.ThereIsMistaleWhileAddingCheckTheParametersErrorMessage) + ex.Message, PanelConfigurator.Langs.LanguageString.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    if (transaction != null)
                    {
                        try
                        {
                            transaction.Rollback();
                        }
                        catch (System.Data.SQLite.SQLiteException ex2)
                        {
                            System.Windows.Forms.MessageBox.Show(myFunc._(PanelConfigurator.Langs.LanguageString.TransactionRollbackFailedErrorMessage) + ex2.Message, PanelConfigurator.Langs.LanguageString.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        }
                        finally
                        {
                            transaction.Dispose();
                        }
                    }
                }
                catch (Exception exg)
                {
                    // Any other failure, including the DeviceIdNoSet exception above, rolls back
                    // the same way.
                    System.Windows.Forms.MessageBox.Show(myFunc._(PanelConfigurator.Langs.LanguageString.ThereIsAMistakeWhileAddingErrorMessage) + exg.Message, PanelConfigurator.Langs.LanguageString.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    if (transaction != null)
                    {
                        try
                        {
                            transaction.Rollback();
                        }
                        catch (System.Data.SQLite.SQLiteException ex2)
                        {
                            System.Windows.Forms.MessageBox.Show(myFunc._(PanelConfigurator.Langs.LanguageString.TransactionRollbackFailedErrorMessage) + ex2.Message, PanelConfigurator.Langs.LanguageString.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        }
                        finally
                        {
                            transaction.Dispose();
                        }
                    }
                }
                finally
                {
                    // cmd and the connection are disposed here whether the save succeeded, failed
                    // or returned early.
                    if (cmd != null)
                        cmd.Dispose();
                    if (connection1 != null)
                        connection1.Dispose();
                }
            }
            /////////////////// END TRANSACTION
            langTab.UpdateValues("Name", "Devices", "LangId", langID);
        }

        /// <summary>
        /// Deletes the alarm loaded through fill_Items (txtName.Tag) together with the entries
        /// listed in its GeneralFunctions, after a Yes confirmation.
        /// </summary>
        public void Delete()
        {
            // Only an alarm loaded through fill_Items has a non-zero id here.
            int devid = myFunc.getNumeric(txtName.Tag.ToString());
            if (devid == 0)
            {
                System.Windows.Forms.MessageBox.Show(myFunc._(PanelConfigurator.Langs.LanguageString.YouMustSelectBeforeDelete), PanelConfigurator.Langs.LanguageString.Information, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }

            DialogResult dialogResult = MessageBox.Show(myFunc._(PanelConfigurator.Langs.LanguageString.DoYouWantToDelete), PanelConfigurator.Langs.LanguageString.Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // Only No returns; Yes falls through to the deletion.
            if (dialogResult == DialogResult.Yes)
            {
            }
            else if (dialogResult == DialogResult.No)
            {
                return;
            }

            /////////////////// BEGIN TRANSACTION
            using (var connection1 = new System.Data.SQLite.SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString))
            {
                System.Data.SQLite.SQLiteTransaction transaction = null;
                System.Data.SQLite.SQLiteCommand cmd = null;
                try
                {
                    connection1.Open();
                    transaction = connection1.BeginTransaction();
                    cmd = connection1.CreateCommand();
                    cmd.Transaction = transaction;

                    // Delete Alarm Items
                    cDevice.delete(cmd, devid);

                    // Delete KurBoz
                    DeleteAlarmKurBoz(cmd);
                    // Committed only after both the alarm and its linked entries are deleted, so a
                    // failure in either keeps both.
                    transaction.Commit();
                    // The form is cleared before the list reload, so no field keeps the deleted
                    // id.
                    Clean_Items();
                    fill_dgv();
                }
                catch (System.Data.SQLite.SQLiteException ex)
                {
                    System.Windows.Forms.MessageBox.Show(myFunc._(PanelConfigurator.Langs.LanguageString.ThereIsAmistakeWhiledeletingErrorMessage) + ex.Message, PanelConfigurator.Langs.LanguageString.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    if (transaction != null)
                    {
                        try
                        {
                            transaction.Rollback();
                        }
                        catch (System.Data.SQLite.SQLiteException ex2)
                        {
                            System.Windows.Forms.MessageBox.Show(myFunc._(PanelConfigurator.Langs.LanguageString.TransactionRollbackFailedErrorMessage) + ex2.Message, PanelConfigurator.Langs.LanguageString.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        }
                        finally
                        {
                            transaction.Dispose();
                        }
                    }
                }
                finally
                {
                    if (cmd != null)
                        cmd.Dispose();
                    if (connection1 != null)
                        connection1.Dispose();
                }
            }
        }

        /// <summary>
        /// Deletes every device listed in the alarm's GeneralFunctions through the caller's
        /// command, so these rows fall inside Delete's transaction; the trailing comma is cut so no
        /// empty last id is passed on.
        /// </summary>
        private void DeleteAlarmKurBoz(System.Data.SQLite.SQLiteCommand cmd)
        {
            int devID = myFunc.getNumeric(txtName.Tag.ToString());
            if (devID == 0)
            {
                System.Windows.Forms.MessageBox.Show(myFunc._(PanelConfigurator.Langs.LanguageString.YouMustSelectBeforeDelete), PanelConfigurator.Langs.LanguageString.Information, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }

            cDevice dev = new cDevice();
            // Reads the attribute through myDefs.dbResidence rather than through cmd.
            dev.load(myDefs.dbResidence, devID);
            string kurBozChilds = dev.Attributes["GeneralFunctions"].value;
            if (kurBozChilds.Length > 0)
            {
                if (kurBozChilds[kurBozChilds.Length - 1] == ',')
                {
                    kurBozChilds = kurBozChilds.Substring(0, kurBozChilds.Length - 1);
                }
            }

            string[] subs = kurBozChilds.Split(',');
            foreach (var kobId in subs)
            {
                // Each part goes through getNumeric, so "15,16" deletes devices 15 and 16 on the
                // caller's command.
                cDevice.delete(cmd, myFunc.getNumeric(kobId));
            }
        }

        /// <summary>
        /// Copies the check box state onto every row's selection, so Delete Selected acts on all
        /// alarms while it is ticked.
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                dgvList.Rows[i].Selected = chkAll.Checked;
            }
        }

        /// <summary>
        /// Deletes every selected alarm row in one transaction after a Yes; with no selection it
        /// does nothing and shows no message.
        /// </summary>
        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            if (dgvList.SelectedRows.Count > 0)
            {
                DialogResult dialogResult = MessageBox.Show(myFunc._(PanelConfigurator.Langs.LanguageString.DoYouWantToDeleteControl), PanelConfigurator.Langs.LanguageString.Information, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dialogResult == DialogResult.Yes)
                {
                }
                else if (dialogResult == DialogResult.No)
                {
                    return;
                }

                /////////////////// BEGIN TRANSACTION
                using (var connection1 = new System.Data.SQLite.SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString))
                {
                    System.Data.SQLite.SQLiteTransaction transaction = null;
                    System.Data.SQLite.SQLiteCommand cmd = null;

                    try
                    {
                        connection1.Open();
                        transaction = connection1.BeginTransaction();
                        cmd = connection1.CreateCommand();
                        cmd.Transaction = transaction;

                        // Deletes only the selected alarm rows; unlike Delete, DeleteAlarmKurBoz
                        // is not called here.
                        foreach (DataGridViewRow row in dgvList.SelectedRows)
                        {
                            // Column 0 is the Id bound by fill_dgv.
                            int rowId = myFunc.getNumeric(row.Cells[0].Value.ToString());
                            cDevice.delete(cmd, rowId);
                        }

                        // All selected rows share one commit, so a failure rolls every one of them
                        // back.
                        transaction.Commit();
                        Clean_Items();
                        fill_dgv();
                    }
                    catch (System.Data.SQLite.SQLiteException ex)
                    {
                        System.Windows.Forms.MessageBox.Show(myFunc._(PanelConfigurator.Langs.LanguageString.ThereIsAmistakeWhiledeletingErrorMessage) + ex.Message, PanelConfigurator.Langs.LanguageString.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                        if (transaction != null)
                        {
                            try
                            {
                                transaction.Rollback();
                            }
                            catch (System.Data.SQLite.SQLiteException ex2)
                            {
                                System.Windows.Forms.MessageBox.Show(myFunc._(PanelConfigurator.Langs.LanguageString.TransactionRollbackFailedErrorMessage) + ex2.Message, PanelConfigurator.Langs.LanguageString.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            }
                            finally
                            {
                                transaction.Dispose();
                            }
                        }
                    }
                    finally
                    {
                        if (cmd != null)
                            cmd.Dispose();
                        if (connection1 != null)
                            connection1.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Opens the active entry editor for a saved alarm and, on OK, links the returned entry.
        /// </summary>
        private void txtActiveObject_ButtonClick(object sender, EventArgs e)
        {
            // Linking needs a saved alarm, because updateActPasDevFunc writes GeneralFunctions
            // against txtName.Tag.
            int devID = myFunc.getNumeric(txtName.Tag.ToString());
            if (devID == 0)
            {
                System.Windows.Forms.MessageBox.Show(myFunc._(PanelConfigurator.Langs.LanguageString.PleaseFirstSAVEDAlarm), PanelConfigurator.Langs.LanguageString.Information, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            frmAlarmActivePassive frm = new frmAlarmActivePassive();
            // 0 when no active entry is linked yet; oLoad receives it as the entry to edit.
            int actDevId = myFunc.getNumeric(txtActiveObject.Tag.ToString());
            // 7001 opens the editor for the active entry; the passive button passes 7002.
            frm.oAlarmActivePassive1.oLoad(7001, actDevId);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                // After OK, the editor's txtName holds the entry name and its Tag the entry id.
                txtActiveObject.Text = frm.oAlarmActivePassive1.txtName.Text;
                txtActiveObject.Tag = frm.oAlarmActivePassive1.txtName.Tag;
                // The link is written straight away, not on the next Save.
                updateActPasDevFunc();
            }
        }

        /// <summary>
        /// Same flow as the active button, for the passive entry.
        /// </summary>
        private void txtPassiveObject_ButtonClick(object sender, EventArgs e)
        {
            int devID = myFunc.getNumeric(txtName.Tag.ToString());
            if (devID == 0)
            {
                System.Windows.Forms.MessageBox.Show(myFunc._(PanelConfigurator.Langs.LanguageString.PleaseFirstSAVEDAlarm), PanelConfigurator.Langs.LanguageString.Information, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            frmAlarmActivePassive frm = new frmAlarmActivePassive();
            int actDevId = myFunc.getNumeric(txtPassiveObject.Tag.ToString());
            frm.oAlarmActivePassive1.oLoad(7002, actDevId);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                txtPassiveObject.Text = frm.oAlarmActivePassive1.txtName.Text;
                txtPassiveObject.Tag = frm.oAlarmActivePassive1.txtName.Tag;
                updateActPasDevFunc();
            }
        }

        /// <summary>
        /// Offers the 7003 devices that are not yet in the child grid and appends the chosen one to
        /// it.
        /// </summary>
        private void btnAlarmObjectAdd_Click(object sender, EventArgs e)
        {

            try
            {
                int devID = myFunc.getNumeric(txtName.Tag.ToString());
                if (devID == 0)
                {
                    System.Windows.Forms.MessageBox.Show(myFunc._(PanelConfigurator.Langs.LanguageString.YouMustSelectBeforeAdd), PanelConfigurator.Langs.LanguageString.Information, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }

                // The ids already in the grid are excluded so the same child object cannot be
                // offered twice.
                string devIDs = "";
                foreach (DataGridViewRow row in dgvAlarmObject.Rows)
                {
                    devIDs += (myFunc.getNumeric(row.Cells[0].Value.ToString())).ToString() + ",";
                }
                // Cuts the last comma, so "5,9," becomes "5,9"; with an empty grid the list stays
                // empty.
                if (devIDs.Length > 0)
                {
                    devIDs = devIDs.Substring(0, devIDs.Length - 1);
                }

                string sql = "select Id, Name from Devices Where PropertyType=" + 7003.ToString() + " AND Id Not in (" + devIDs + ")";
                DataTable dt = myDefs.dbResidence.dtfill(sql);
                // choosen is read right after the constructor, and a null value leaves the grid
                // unchanged.
                SearchFind frm = new SearchFind(dt);
                if (frm.choosen != null)
                {
                    // Relies on DataSource being the DataTable set by fill_dgvAlarmObject when an
                    // alarm was loaded; the row is stored only on the next Save, through Childs.
                    DataTable dt1 = ((DataTable)dgvAlarmObject.DataSource);
                    DataRow row1 = dt1.NewRow();
                    // Id and Name are copied as text into the grid's own table, matching its two
                    // columns.
                    row1[0] = frm.choosen.Cells[0].Value.ToString();
                    row1[1] = frm.choosen.Cells[1].Value.ToString();
                    dt1.Rows.Add(row1);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(myFunc._(PanelConfigurator.Langs.LanguageString.ErrorDoublePoint) + ex.Message, PanelConfigurator.Langs.LanguageString.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Needs a loaded alarm, like the other alarm object actions, and then drops the selected
        /// child rows.
        /// </summary>
        private void btnAlarmObjectDelete_Click(object sender, EventArgs e)
        {
            int devID = myFunc.getNumeric(txtName.Tag.ToString());
            if (devID == 0)
            {
                System.Windows.Forms.MessageBox.Show(myFunc._(PanelConfigurator.Langs.LanguageString.YouMustSelectBeforeDelete), PanelConfigurator.Langs.LanguageString.Information, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }

            // Removes rows from the grid only; Childs changes on the next Save.
            foreach (DataGridViewRow row in dgvAlarmObject.SelectedRows)
            {
                dgvAlarmObject.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Active and passive are matched by PropertyType (7001, 7002), not by their position in
        /// the list, so the order of the ids does not matter here.
        /// </summary>
        public void SetActPasDevID(string kurBozChilds)
        {
            try
            {
                // Trims one trailing comma, the same way fill_dgvAlarmObject does.
                if (kurBozChilds.Length > 0)
                {
                    if (kurBozChilds[kurBozChilds.Length - 1] == ',')
                    {
                        kurBozChilds = kurBozChilds.Substring(0, kurBozChilds.Length - 1);
                    }
                }
                // The query does not filter on PropertyType; the loop below ignores rows that are
                // neither 7001 nor 7002.
                string sql = " SELECT Id, Name, PropertyType  from Devices WHERE Id in (" + ToIdList(kurBozChilds) + ")";
                DataTable dt = myDefs.dbResidence.dtfill(sql);

                // Boxes with no matching row keep the "" and "0" that Clean_Items set in
                // dgv_CellClick.
                foreach (DataRow drLang in dt.Rows)
                {
                    // If several rows share a type, the last one read wins.
                    if (myFunc.getNumeric(drLang["PropertyType"].ToString()) == 7001)
                    {
                        txtActiveObject.Text = drLang["Name"].ToString();
                        // The Tag gets the id as text, which the link buttons pass back to the
                        // editor.
                        txtActiveObject.Tag = drLang["Id"].ToString();
                    }
                    else if (myFunc.getNumeric(drLang["PropertyType"].ToString()) == 7002)
                    {
                        txtPassiveObject.Text = drLang["Name"].ToString();
                        txtPassiveObject.Tag = drLang["Id"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(myFunc._(PanelConfigurator.Langs.LanguageString.ThereIsAProblemFillingTheAlarmItems) + ex.Message, PanelConfigurator.Langs.LanguageString.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes GeneralFunctions at once through myDefs.dbResidence, outside any Save
        /// transaction, so a link is stored even if the alarm form is never saved again.
        /// </summary>
        public void updateActPasDevFunc()
        {
            try
            {
                string kurBozChilds = "";
                // Builds GeneralFunctions from the two Tags, with a comma only when both are set:
                // active 15 and passive 16 give "15,16", only passive 16 gives "16", neither gives
                // "".
                if (myFunc.getNumeric(txtActiveObject.Tag.ToString()) > 0)
                {
                    kurBozChilds = txtActiveObject.Tag.ToString();
                    if (myFunc.getNumeric(txtPassiveObject.Tag.ToString()) > 0)
                    {
                        kurBozChilds += ",";
                    }
                }
                if (myFunc.getNumeric(txtPassiveObject.Tag.ToString()) > 0)
                {
                    kurBozChilds += txtPassiveObject.Tag?.ToString();
                }
                // Both calling buttons refuse id 0 before they open the editor, so this is a saved
                // alarm.
                int devID = myFunc.getNumeric(txtName.Tag.ToString());

                cDeviceAttributes devAtts = new cDeviceAttributes();
                devAtts.save(myDefs.dbResidence, new cDeviceAttribute
                {
                    deviceId = devID,
                    key = "GeneralFunctions",
                    value = kurBozChilds,
                    isAddress = 0,
                });
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(myFunc._(PanelConfigurator.Langs.LanguageString.ThereIsAProblemUpdateActPasDevFunc) + ex.Message, PanelConfigurator.Langs.LanguageString.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Creates or updates the active (PropertyType 7001) and passive (7002) entries of a
        /// virtual alarm inside the caller's transaction and links them to the alarm through
        /// GeneralFunctions.
        /// </summary>
        private void VirtualKurBozEkle(System.Data.SQLite.SQLiteCommand cmd, int parentId, cDevice devAlarmMain)
        {
            bool isUpdate = false;
            isUpdate = false;
            cDevice dev = new cDevice();
            // Reads the alarm's current GeneralFunctions using the id Save just got back from
            // devAlarm.save.
            dev.load(myDefs.dbResidence, parentId);
            string kurBozChilds = dev.Attributes["GeneralFunctions"].value;
            int devID = 0;
            // A positive first id means the active/passive pair already exists, so the same rows
            // are updated instead of new ones being created on every save.
            if (myFunc.getNumeric(kurBozChilds.Split(',')[0]) > 0)
            {
                isUpdate = true;
                // "15,16" gives 15, so the active entry is saved over device 15.
                devID = myFunc.getNumeric(kurBozChilds.Split(',')[0]);
            }
            cDevice devActive = new cDevice();
            devActive.id = devID;
            // The generated entries take their names from the alarm, e.g. "Door" gives
            // "Door_Active" and "Door_Passive".
            devActive.name = txtName.Text + "_Active";
            devActive.objectType = 7;
            // Both generated entries get device type 14 and language 0, whatever the alarm's own
            // language.
            devActive.deviceType = 14;
            devActive.visibility = 1;
            devActive.langId = 0;
            devActive.secondType = 1;
            devActive.propertyType = 7001;
            // The returned id belongs to the active entry, new or reused, and starts the list
            // written below.
            devID = devActive.save(cmd);
            string appNewIDs = devID.ToString();

            devID = 0;
            // The passive id is reused only when an existing pair was found; otherwise id 0 goes
            // to save for the passive entry.
            if (isUpdate && kurBozChilds.Split(',').Length > 1)
            {
                // "15,16" gives 16 for the passive entry.
                devID = myFunc.getNumeric(kurBozChilds.Split(',')[1]);
            }
            cDevice devPassive = new cDevice();
            devPassive.id = devID;
            devPassive.name = txtName.Text + "_Passive";
            devPassive.objectType = 7;
            devPassive.deviceType = 14;
            devPassive.visibility = 1;
            devPassive.langId = 0;
            devPassive.secondType = 1;
            devPassive.propertyType = 7002;
            devID = devPassive.save(cmd);
            appNewIDs += "," + devID.ToString();
            // GeneralFunctions is rewritten as "activeId,passiveId" in that order, e.g. "15,16".
            // Save on a virtual alarm replaces whatever updateActPasDevFunc stored before.
            devAlarmMain.Attributes.save(cmd, new cDeviceAttribute
            {
                deviceId = parentId,
                key = "GeneralFunctions",
                value = appNewIDs,
                isAddress = 0,
            });
        }

        /// <summary>
        /// Compares the device type of the two linked GeneralFunctions entries with the selected
        /// type and only shows a message on a mismatch.
        /// </summary>
        private void KurBozDeviceTypeKontrol(System.Data.SQLite.SQLiteCommand cmd, int parentId)
        {

            cDevice dev = new cDevice();
            // Loads the alarm to read the ids it links through GeneralFunctions.
            dev.load(myDefs.dbResidence, parentId);
            string kurBozChilds = dev.Attributes["GeneralFunctions"].value;
            string[] subs = kurBozChilds.Split(',');
            // Fewer than two linked ids means there is no full pair to compare, so no check is
            // made.
            if (subs.Length < 2)
            {
                return;
            }
            // The type chosen in the form, compared below with each linked entry's deviceType.
            int selDeviceType = myFunc.getNumeric(cmbDeviceType.SelectedValue.ToString());
            cDevice dev1 = new cDevice();
            // Only the first two ids are checked: the active one, then the passive one, in the
            // order both writers of GeneralFunctions use.
            dev1.load(myDefs.dbResidence, myFunc.getNumeric(subs[0]));
            // A selection of 14 skips both comparisons.
            if (selDeviceType != 14)
            {
                if (dev1.deviceType != selDeviceType)
                {
                    // Each mismatched entry gets its own message naming the alarm and that entry.
                    System.Windows.Forms.MessageBox.Show(myFunc._(txtName.Text + " device, device type diffrent from " + dev1.name));
                }
            }
            cDevice dev2 = new cDevice();
            dev2.load(myDefs.dbResidence, myFunc.getNumeric(subs[1]));
            if (selDeviceType != 14)
            {
                if (dev2.deviceType != selDeviceType)
                {
                    System.Windows.Forms.MessageBox.Show(myFunc._(txtName.Text + " device, device type diffrent from " + dev2.name));
                }
            }
            return;
        }

        private void txtAlarmPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Number Can Enter
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                // Only digits and control characters such as Backspace reach the password box.
                e.Handled = true;
                return;
            }
        }

        private void txtDelayTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Number Can Enter
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                // Only digits and control characters such as Backspace reach the delay box.
                e.Handled = true;
                return;
            }
        }

        private void panel7_Paint(object sender, PaintEventArgs e)
        {
            // Uses the control's own ClientRectangle, so panel7 and tabPage3 both paint a gradient
            // sized to the whole control.
            using (LinearGradientBrush br = new LinearGradientBrush(this.ClientRectangle, Color.WhiteSmoke, Color.White, LinearGradientMode.ForwardDiagonal))
                e.Graphics.FillRectangle(br, this.ClientRectangle);
        }
        /// <summary>
        /// Paints the same gradient as panel7_Paint, for the General tab.
        /// </summary>
        private void tabPage3_Paint(object sender, PaintEventArgs e)
        {
            using (LinearGradientBrush br = new LinearGradientBrush(this.ClientRectangle, Color.WhiteSmoke, Color.White, LinearGradientMode.ForwardDiagonal))
                e.Graphics.FillRectangle(br, this.ClientRectangle);
        }

        /// <summary>
        /// Shows the password as plain text while ticked and masks it again when cleared; the
        /// designer starts it masked.
        /// </summary>
        private void checkBoxShowPassword_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxShowPassword.Checked)
                txtAlarmPassword.UseSystemPasswordChar = false;
            else
                txtAlarmPassword.UseSystemPasswordChar = true;
        }

        /// <summary>
        /// Shows FormEsfFile modally and copies its SelectedAddress into the read address box;
        /// SetScreen shows this button only for type 1.
        /// </summary>
        private void btnEsfAddress_Click(object sender, EventArgs e)
        {
            FormEsfFile esfFile = new FormEsfFile();
            esfFile.ShowDialog();

            // An empty SelectedAddress, e.g. after closing the dialog without a choice, leaves the
            // typed address unchanged.
            if (!string.IsNullOrEmpty(esfFile.SelectedAddress))
            {
                txtReadAdress1.Text = esfFile.SelectedAddress;
            }
        }

        /// <summary>
        /// Releases the components container when disposing, then disposes the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Builds the layout: the left tab control holds the General and Details pages, and the
        /// right side holds the alarm list, the Delete Selected toolbar and the child grid with its
        /// + and - buttons. Defaults that the code relies on are set here: btnEsf hidden, the
        /// password masked, the value combo pairs sharing positions, and the grid, combo and button
        /// events wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel7 = new System.Windows.Forms.Panel();
            this.linePnl = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.bndngNavAllOpenClose = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnDeleteAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator40 = new System.Windows.Forms.ToolStripSeparator();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.btnAlarmObjectAdd = new nortalio.controls.itButton(this.components);
            this.btnAlarmObjectDelete = new nortalio.controls.itButton(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvAlarmObject = new System.Windows.Forms.DataGridView();
            this.itFlatTabControl2 = new nortalio.controls.itFlatTabControl(this.components);
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.btnEsf = new System.Windows.Forms.Button();
            this.checkBoxShowPassword = new System.Windows.Forms.CheckBox();
            this.cmbIOPassiveValue = new System.Windows.Forms.ComboBox();
            this.cmbIOActiveValue = new System.Windows.Forms.ComboBox();
            this.cmbOtherPassiveValue = new System.Windows.Forms.ComboBox();
            this.cmbOtherActiveValue = new System.Windows.Forms.ComboBox();
            this.txtDelayTime = new nortalio.controls.itDigitTextBox();
            this.txtAlarmPassword = new nortalio.controls.itDigitTextBox();
            this.pnlEIO = new System.Windows.Forms.Panel();
            this.metroLabel43 = new System.Windows.Forms.Label();
            this.metroLabel39 = new System.Windows.Forms.Label();
            this.cmbEIOAdress = new System.Windows.Forms.ComboBox();
            this.cmbEIODevices = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtViewOrder = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPassiveObject = new nortalio.controls.itButtonEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txtActiveObject = new nortalio.controls.itButtonEdit();
            this.lblSelectDevice = new System.Windows.Forms.Label();
            this.cmbIOSetAdres1 = new System.Windows.Forms.ComboBox();
            this.lblName = new System.Windows.Forms.Label();
            this.panelReadValue = new System.Windows.Forms.Panel();
            this.txtReadValue = new System.Windows.Forms.TextBox();
            this.lblReadValue = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblDeviceType = new System.Windows.Forms.Label();
            this.cmbDeviceType = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lblReadAdress = new System.Windows.Forms.Label();
            this.txtReadAdress1 = new System.Windows.Forms.TextBox();
            this.lblActiveValue1 = new System.Windows.Forms.Label();
            this.lblPassiveValue1 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.langTab = new LanguageTable();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.panel7.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bndngNavAllOpenClose)).BeginInit();
            this.bndngNavAllOpenClose.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAlarmObject)).BeginInit();
            this.itFlatTabControl2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.pnlEIO.SuspendLayout();
            this.panelReadValue.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // panel7
            // 
            this.panel7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel7.Controls.Add(this.linePnl);
            this.panel7.Controls.Add(this.flowLayoutPanel1);
            this.panel7.Controls.Add(this.btnAlarmObjectAdd);
            this.panel7.Controls.Add(this.btnAlarmObjectDelete);
            this.panel7.Controls.Add(this.groupBox1);
            this.panel7.Controls.Add(this.itFlatTabControl2);
            this.panel7.Controls.Add(this.groupBox17);
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(909, 591);
            this.panel7.TabIndex = 120;
            this.panel7.Paint += new System.Windows.Forms.PaintEventHandler(this.panel7_Paint);
            // 
            // linePnl
            // 
            this.linePnl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.linePnl.BackColor = System.Drawing.Color.DimGray;
            this.linePnl.Location = new System.Drawing.Point(527, 4);
            this.linePnl.Name = "linePnl";
            this.linePnl.Size = new System.Drawing.Size(1, 578);
            this.linePnl.TabIndex = 1107;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.bndngNavAllOpenClose);
            this.flowLayoutPanel1.Controls.Add(this.chkAll);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(540, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(323, 29);
            this.flowLayoutPanel1.TabIndex = 1106;
            // 
            // bndngNavAllOpenClose
            // 
            this.bndngNavAllOpenClose.AddNewItem = null;
            this.bndngNavAllOpenClose.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bndngNavAllOpenClose.CountItem = null;
            this.bndngNavAllOpenClose.DeleteItem = null;
            this.bndngNavAllOpenClose.Dock = System.Windows.Forms.DockStyle.None;
            this.bndngNavAllOpenClose.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bndngNavAllOpenClose.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.bndngNavAllOpenClose.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDeleteAll,
            this.toolStripSeparator40});
            this.bndngNavAllOpenClose.Location = new System.Drawing.Point(0, 0);
            this.bndngNavAllOpenClose.MoveFirstItem = null;
            this.bndngNavAllOpenClose.MoveLastItem = null;
            this.bndngNavAllOpenClose.MoveNextItem = null;
            this.bndngNavAllOpenClose.MovePreviousItem = null;
            this.bndngNavAllOpenClose.Name = "bndngNavAllOpenClose";
            this.bndngNavAllOpenClose.PositionItem = null;
            this.bndngNavAllOpenClose.Size = new System.Drawing.Size(124, 31);
            this.bndngNavAllOpenClose.TabIndex = 111;
            this.bndngNavAllOpenClose.Text = "bindingNavigator16";
            // 
            // btnDeleteAll
            // 
            this.btnDeleteAll.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteAll.Image = PanelConfigurator.Properties.Resources._0000deleteSelected;
            this.btnDeleteAll.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDeleteAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteAll.Name = "btnDeleteAll";
            this.btnDeleteAll.Size = new System.Drawing.Size(115, 28);
            this.btnDeleteAll.Tag = "Delete Selected";
            this.btnDeleteAll.Text = "Delete Selected";
            this.btnDeleteAll.Click += new System.EventHandler(this.btnDeleteAll_Click);
            // 
            // toolStripSeparator40
            // 
            this.toolStripSeparator40.Name = "toolStripSeparator40";
            this.toolStripSeparator40.Size = new System.Drawing.Size(6, 31);
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.BackColor = System.Drawing.Color.Transparent;
            this.chkAll.Location = new System.Drawing.Point(132, 8);
            this.chkAll.Margin = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(78, 17);
            this.chkAll.TabIndex = 1002;
            this.chkAll.Text = "Select ALL";
            this.chkAll.UseVisualStyleBackColor = false;
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // btnAlarmObjectAdd
            // 
            this.btnAlarmObjectAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAlarmObjectAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAlarmObjectAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnAlarmObjectAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAlarmObjectAdd.DefaultBackColor = System.Drawing.Color.Transparent;
            this.btnAlarmObjectAdd.DefaultBorderColor = System.Drawing.Color.Silver;
            this.btnAlarmObjectAdd.FocusedBackColor = System.Drawing.Color.Transparent;
            this.btnAlarmObjectAdd.FocusedBorderColor = System.Drawing.Color.Black;
            this.btnAlarmObjectAdd.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnAlarmObjectAdd.Location = new System.Drawing.Point(873, 272);
            this.btnAlarmObjectAdd.Name = "btnAlarmObjectAdd";
            this.btnAlarmObjectAdd.Size = new System.Drawing.Size(28, 20);
            this.btnAlarmObjectAdd.TabIndex = 130;
            this.btnAlarmObjectAdd.Tag = "+";
            this.btnAlarmObjectAdd.Text = "+";
            this.btnAlarmObjectAdd.Click += new System.EventHandler(this.btnAlarmObjectAdd_Click);
            // 
            // btnAlarmObjectDelete
            // 
            this.btnAlarmObjectDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnAlarmObjectDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnAlarmObjectDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAlarmObjectDelete.DefaultBackColor = System.Drawing.Color.Transparent;
            this.btnAlarmObjectDelete.DefaultBorderColor = System.Drawing.Color.Silver;
            this.btnAlarmObjectDelete.FocusedBackColor = System.Drawing.Color.Transparent;
            this.btnAlarmObjectDelete.FocusedBorderColor = System.Drawing.Color.Black;
            this.btnAlarmObjectDelete.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnAlarmObjectDelete.Location = new System.Drawing.Point(540, 272);
            this.btnAlarmObjectDelete.Name = "btnAlarmObjectDelete";
            this.btnAlarmObjectDelete.Size = new System.Drawing.Size(28, 20);
            this.btnAlarmObjectDelete.TabIndex = 131;
            this.btnAlarmObjectDelete.Tag = "-";
            this.btnAlarmObjectDelete.Text = "-";
            this.btnAlarmObjectDelete.Click += new System.EventHandler(this.btnAlarmObjectDelete_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.dgvAlarmObject);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.groupBox1.Location = new System.Drawing.Point(540, 298);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(361, 287);
            this.groupBox1.TabIndex = 128;
            this.groupBox1.TabStop = false;
            this.groupBox1.Tag = "Alarm Objects";
            this.groupBox1.Text = "Alarm Objects";
            // 
            // dgvAlarmObject
            // 
            this.dgvAlarmObject.AllowUserToAddRows = false;
            this.dgvAlarmObject.AllowUserToDeleteRows = false;
            this.dgvAlarmObject.AllowUserToOrderColumns = true;
            this.dgvAlarmObject.AllowUserToResizeRows = false;
            this.dgvAlarmObject.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvAlarmObject.BackgroundColor = System.Drawing.Color.White;
            this.dgvAlarmObject.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvAlarmObject.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvAlarmObject.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAlarmObject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAlarmObject.EnableHeadersVisualStyles = false;
            this.dgvAlarmObject.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvAlarmObject.Location = new System.Drawing.Point(3, 17);
            this.dgvAlarmObject.Name = "dgvAlarmObject";
            this.dgvAlarmObject.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvAlarmObject.RowHeadersVisible = false;
            this.dgvAlarmObject.RowHeadersWidth = 51;
            this.dgvAlarmObject.RowTemplate.Height = 25;
            this.dgvAlarmObject.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAlarmObject.Size = new System.Drawing.Size(355, 267);
            this.dgvAlarmObject.TabIndex = 1003;
            // 
            // itFlatTabControl2
            // 
            this.itFlatTabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.itFlatTabControl2.Controls.Add(this.tabPage3);
            this.itFlatTabControl2.Controls.Add(this.tabPage4);
            this.itFlatTabControl2.DefaultTabColor = System.Drawing.Color.WhiteSmoke;
            this.itFlatTabControl2.Location = new System.Drawing.Point(2, 20);
            this.itFlatTabControl2.MyBackColor = System.Drawing.Color.WhiteSmoke;
            this.itFlatTabControl2.Name = "itFlatTabControl2";
            this.itFlatTabControl2.SelectedIndex = 0;
            this.itFlatTabControl2.SelectedTabColor = System.Drawing.Color.LightSkyBlue;
            this.itFlatTabControl2.Size = new System.Drawing.Size(515, 565);
            this.itFlatTabControl2.TabIndex = 108;
            this.itFlatTabControl2.UseTabColors = true;
            // 
            // tabPage3
            // 
            this.tabPage3.AutoScroll = true;
            this.tabPage3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage3.Controls.Add(this.btnEsf);
            this.tabPage3.Controls.Add(this.checkBoxShowPassword);
            this.tabPage3.Controls.Add(this.cmbIOPassiveValue);
            this.tabPage3.Controls.Add(this.cmbIOActiveValue);
            this.tabPage3.Controls.Add(this.cmbOtherPassiveValue);
            this.tabPage3.Controls.Add(this.cmbOtherActiveValue);
            this.tabPage3.Controls.Add(this.txtDelayTime);
            this.tabPage3.Controls.Add(this.txtAlarmPassword);
            this.tabPage3.Controls.Add(this.pnlEIO);
            this.tabPage3.Controls.Add(this.label2);
            this.tabPage3.Controls.Add(this.txtViewOrder);
            this.tabPage3.Controls.Add(this.label4);
            this.tabPage3.Controls.Add(this.txtPassiveObject);
            this.tabPage3.Controls.Add(this.label1);
            this.tabPage3.Controls.Add(this.txtActiveObject);
            this.tabPage3.Controls.Add(this.lblSelectDevice);
            this.tabPage3.Controls.Add(this.cmbIOSetAdres1);
            this.tabPage3.Controls.Add(this.lblName);
            this.tabPage3.Controls.Add(this.panelReadValue);
            this.tabPage3.Controls.Add(this.txtName);
            this.tabPage3.Controls.Add(this.lblDeviceType);
            this.tabPage3.Controls.Add(this.cmbDeviceType);
            this.tabPage3.Controls.Add(this.label5);
            this.tabPage3.Controls.Add(this.lblReadAdress);
            this.tabPage3.Controls.Add(this.txtReadAdress1);
            this.tabPage3.Controls.Add(this.lblActiveValue1);
            this.tabPage3.Controls.Add(this.lblPassiveValue1);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.tabPage3.Size = new System.Drawing.Size(507, 536);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Tag = "General";
            this.tabPage3.Text = "General";
            this.tabPage3.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPage3_Paint);
            // 
            // btnEsf
            // 
            this.btnEsf.Location = new System.Drawing.Point(450, 86);
            this.btnEsf.Name = "btnEsf";
            this.btnEsf.Size = new System.Drawing.Size(38, 24);
            this.btnEsf.TabIndex = 201;
            this.btnEsf.Text = "ESF";
            this.btnEsf.UseVisualStyleBackColor = true;
            this.btnEsf.Visible = false;
            this.btnEsf.Click += new System.EventHandler(this.btnEsfAddress_Click);
            // 
            // checkBoxShowPassword
            // 
            this.checkBoxShowPassword.AutoSize = true;
            this.checkBoxShowPassword.Location = new System.Drawing.Point(261, 203);
            this.checkBoxShowPassword.Name = "checkBoxShowPassword";
            this.checkBoxShowPassword.Size = new System.Drawing.Size(102, 17);
            this.checkBoxShowPassword.TabIndex = 186;
            this.checkBoxShowPassword.Text = "Show Password";
            this.checkBoxShowPassword.UseVisualStyleBackColor = true;
            this.checkBoxShowPassword.CheckedChanged += new System.EventHandler(this.checkBoxShowPassword_CheckedChanged);
            // 
            // cmbIOPassiveValue
            // 
            this.cmbIOPassiveValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOPassiveValue.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cmbIOPassiveValue.ItemHeight = 17;
            this.cmbIOPassiveValue.Items.AddRange(new object[] {
            "0",
            "1"});
            this.cmbIOPassiveValue.Location = new System.Drawing.Point(260, 341);
            this.cmbIOPassiveValue.Name = "cmbIOPassiveValue";
            this.cmbIOPassiveValue.Size = new System.Drawing.Size(228, 25);
            this.cmbIOPassiveValue.TabIndex = 15;
            // 
            // cmbIOActiveValue
            // 
            this.cmbIOActiveValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOActiveValue.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cmbIOActiveValue.ItemHeight = 17;
            this.cmbIOActiveValue.Items.AddRange(new object[] {
            "0",
            "1"});
            this.cmbIOActiveValue.Location = new System.Drawing.Point(260, 314);
            this.cmbIOActiveValue.Name = "cmbIOActiveValue";
            this.cmbIOActiveValue.Size = new System.Drawing.Size(228, 25);
            this.cmbIOActiveValue.TabIndex = 14;
            // 
            // cmbOtherPassiveValue
            // 
            this.cmbOtherPassiveValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOtherPassiveValue.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cmbOtherPassiveValue.ItemHeight = 17;
            this.cmbOtherPassiveValue.Items.AddRange(new object[] {
            "00",
            "01"});
            this.cmbOtherPassiveValue.Location = new System.Drawing.Point(260, 341);
            this.cmbOtherPassiveValue.Name = "cmbOtherPassiveValue";
            this.cmbOtherPassiveValue.Size = new System.Drawing.Size(228, 25);
            this.cmbOtherPassiveValue.TabIndex = 13;
            // 
            // cmbOtherActiveValue
            // 
            this.cmbOtherActiveValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOtherActiveValue.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cmbOtherActiveValue.ItemHeight = 17;
            this.cmbOtherActiveValue.Items.AddRange(new object[] {
            "00",
            "01"});
            this.cmbOtherActiveValue.Location = new System.Drawing.Point(260, 314);
            this.cmbOtherActiveValue.Name = "cmbOtherActiveValue";
            this.cmbOtherActiveValue.Size = new System.Drawing.Size(228, 25);
            this.cmbOtherActiveValue.TabIndex = 12;
            // 
            // txtDelayTime
            // 
            this.txtDelayTime.DefaultBorderColor = System.Drawing.Color.Empty;
            this.txtDelayTime.FloatingValue = false;
            this.txtDelayTime.FocusedBorderColor = System.Drawing.Color.Empty;
            this.txtDelayTime.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtDelayTime.Location = new System.Drawing.Point(260, 227);
            this.txtDelayTime.Name = "txtDelayTime";
            this.txtDelayTime.Negative = false;
            this.txtDelayTime.Size = new System.Drawing.Size(228, 23);
            this.txtDelayTime.TabIndex = 9;
            this.txtDelayTime.Value = 0D;
            this.txtDelayTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDelayTime_KeyPress);
            // 
            // txtAlarmPassword
            // 
            this.txtAlarmPassword.DefaultBorderColor = System.Drawing.Color.Empty;
            this.txtAlarmPassword.FloatingValue = false;
            this.txtAlarmPassword.FocusedBorderColor = System.Drawing.Color.Empty;
            this.txtAlarmPassword.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtAlarmPassword.Location = new System.Drawing.Point(260, 176);
            this.txtAlarmPassword.Name = "txtAlarmPassword";
            this.txtAlarmPassword.Negative = false;
            this.txtAlarmPassword.Size = new System.Drawing.Size(228, 23);
            this.txtAlarmPassword.TabIndex = 8;
            this.txtAlarmPassword.UseSystemPasswordChar = true;
            this.txtAlarmPassword.Value = 0D;
            this.txtAlarmPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAlarmPassword_KeyPress);
            // 
            // pnlEIO
            // 
            this.pnlEIO.Controls.Add(this.metroLabel43);
            this.pnlEIO.Controls.Add(this.metroLabel39);
            this.pnlEIO.Controls.Add(this.cmbEIOAdress);
            this.pnlEIO.Controls.Add(this.cmbEIODevices);
            this.pnlEIO.Location = new System.Drawing.Point(5, 403);
            this.pnlEIO.Name = "pnlEIO";
            this.pnlEIO.Size = new System.Drawing.Size(493, 62);
            this.pnlEIO.TabIndex = 5;
            // 
            // metroLabel43
            // 
            this.metroLabel43.AutoSize = true;
            this.metroLabel43.Location = new System.Drawing.Point(9, 38);
            this.metroLabel43.Name = "metroLabel43";
            this.metroLabel43.Size = new System.Drawing.Size(74, 13);
            this.metroLabel43.TabIndex = 100008;
            this.metroLabel43.Tag = "Read Address";
            this.metroLabel43.Text = "Read Address";
            // 
            // metroLabel39
            // 
            this.metroLabel39.AutoSize = true;
            this.metroLabel39.Location = new System.Drawing.Point(9, 4);
            this.metroLabel39.Name = "metroLabel39";
            this.metroLabel39.Size = new System.Drawing.Size(67, 13);
            this.metroLabel39.TabIndex = 96;
            this.metroLabel39.Tag = "EIO Devices";
            this.metroLabel39.Text = "EIO Devices";
            // 
            // cmbEIOAdress
            // 
            this.cmbEIOAdress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEIOAdress.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cmbEIOAdress.ItemHeight = 17;
            this.cmbEIOAdress.Location = new System.Drawing.Point(255, 34);
            this.cmbEIOAdress.Name = "cmbEIOAdress";
            this.cmbEIOAdress.Size = new System.Drawing.Size(228, 25);
            this.cmbEIOAdress.TabIndex = 5;
            // 
            // cmbEIODevices
            // 
            this.cmbEIODevices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEIODevices.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cmbEIODevices.ItemHeight = 17;
            this.cmbEIODevices.Location = new System.Drawing.Point(255, 3);
            this.cmbEIODevices.Name = "cmbEIODevices";
            this.cmbEIODevices.Size = new System.Drawing.Size(228, 25);
            this.cmbEIODevices.TabIndex = 4;
            this.cmbEIODevices.SelectedIndexChanged += new System.EventHandler(this.cmbEIODevices_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 475);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 13);
            this.label2.TabIndex = 185;
            this.label2.Tag = "View Order";
            this.label2.Text = "View Order";
            // 
            // txtViewOrder
            // 
            this.txtViewOrder.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtViewOrder.Location = new System.Drawing.Point(260, 471);
            this.txtViewOrder.Name = "txtViewOrder";
            this.txtViewOrder.Size = new System.Drawing.Size(228, 23);
            this.txtViewOrder.TabIndex = 17;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 186);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(82, 13);
            this.label4.TabIndex = 183;
            this.label4.Tag = "Alarm Password";
            this.label4.Text = "Alarm Password";
            // 
            // txtPassiveObject
            // 
            this.txtPassiveObject.BackColor = System.Drawing.SystemColors.Window;
            this.txtPassiveObject.ButtonImage = PanelConfigurator.Properties.Resources.tool;
            this.txtPassiveObject.ButtonWidth = 25;
            this.txtPassiveObject.DefaultBorderColor = System.Drawing.Color.Empty;
            this.txtPassiveObject.FocusedBorderColor = System.Drawing.Color.Empty;
            this.txtPassiveObject.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtPassiveObject.Location = new System.Drawing.Point(260, 285);
            this.txtPassiveObject.Name = "txtPassiveObject";
            this.txtPassiveObject.Size = new System.Drawing.Size(228, 23);
            this.txtPassiveObject.TabIndex = 11;
            this.txtPassiveObject.ButtonClick += new System.EventHandler(this.txtPassiveObject_ButtonClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 291);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 13);
            this.label1.TabIndex = 177;
            this.label1.Tag = "Define && Edit Passive";
            this.label1.Text = "Define && Edit Passive";
            // 
            // txtActiveObject
            // 
            this.txtActiveObject.BackColor = System.Drawing.SystemColors.Window;
            this.txtActiveObject.ButtonImage = PanelConfigurator.Properties.Resources.tool;
            this.txtActiveObject.ButtonWidth = 25;
            this.txtActiveObject.DefaultBorderColor = System.Drawing.Color.Empty;
            this.txtActiveObject.FocusedBorderColor = System.Drawing.Color.Empty;
            this.txtActiveObject.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtActiveObject.Location = new System.Drawing.Point(260, 256);
            this.txtActiveObject.Name = "txtActiveObject";
            this.txtActiveObject.Size = new System.Drawing.Size(228, 23);
            this.txtActiveObject.TabIndex = 10;
            this.txtActiveObject.ButtonClick += new System.EventHandler(this.txtActiveObject_ButtonClick);
            // 
            // lblSelectDevice
            // 
            this.lblSelectDevice.AutoSize = true;
            this.lblSelectDevice.Location = new System.Drawing.Point(14, 262);
            this.lblSelectDevice.Name = "lblSelectDevice";
            this.lblSelectDevice.Size = new System.Drawing.Size(101, 13);
            this.lblSelectDevice.TabIndex = 175;
            this.lblSelectDevice.Tag = "Define && Edit Active";
            this.lblSelectDevice.Text = "Define && Edit Active";
            // 
            // cmbIOSetAdres1
            // 
            this.cmbIOSetAdres1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOSetAdres1.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cmbIOSetAdres1.ItemHeight = 17;
            this.cmbIOSetAdres1.Location = new System.Drawing.Point(260, 372);
            this.cmbIOSetAdres1.Name = "cmbIOSetAdres1";
            this.cmbIOSetAdres1.Size = new System.Drawing.Size(228, 25);
            this.cmbIOSetAdres1.TabIndex = 2;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(14, 11);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(35, 13);
            this.lblName.TabIndex = 119;
            this.lblName.Tag = "Name";
            this.lblName.Text = "Name";
            // 
            // panelReadValue
            // 
            this.panelReadValue.Controls.Add(this.txtReadValue);
            this.panelReadValue.Controls.Add(this.lblReadValue);
            this.panelReadValue.Location = new System.Drawing.Point(7, 114);
            this.panelReadValue.Name = "panelReadValue";
            this.panelReadValue.Size = new System.Drawing.Size(498, 27);
            this.panelReadValue.TabIndex = 3;
            // 
            // txtReadValue
            // 
            this.txtReadValue.BackColor = System.Drawing.Color.White;
            this.txtReadValue.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtReadValue.Location = new System.Drawing.Point(253, 2);
            this.txtReadValue.Name = "txtReadValue";
            this.txtReadValue.Size = new System.Drawing.Size(228, 23);
            this.txtReadValue.TabIndex = 4;
            this.txtReadValue.Tag = "";
            // 
            // lblReadValue
            // 
            this.lblReadValue.AutoSize = true;
            this.lblReadValue.Location = new System.Drawing.Point(7, 7);
            this.lblReadValue.Name = "lblReadValue";
            this.lblReadValue.Size = new System.Drawing.Size(63, 13);
            this.lblReadValue.TabIndex = 1009;
            this.lblReadValue.Tag = "Read Value";
            this.lblReadValue.Text = "Read Value";
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtName.Location = new System.Drawing.Point(260, 11);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(228, 23);
            this.txtName.TabIndex = 0;
            this.txtName.Tag = "";
            // 
            // lblDeviceType
            // 
            this.lblDeviceType.AutoSize = true;
            this.lblDeviceType.Location = new System.Drawing.Point(14, 61);
            this.lblDeviceType.Name = "lblDeviceType";
            this.lblDeviceType.Size = new System.Drawing.Size(73, 13);
            this.lblDeviceType.TabIndex = 122;
            this.lblDeviceType.Tag = "Devices Type";
            this.lblDeviceType.Text = "Devices Type";
            // 
            // cmbDeviceType
            // 
            this.cmbDeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDeviceType.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cmbDeviceType.ItemHeight = 17;
            this.cmbDeviceType.Location = new System.Drawing.Point(260, 55);
            this.cmbDeviceType.Name = "cmbDeviceType";
            this.cmbDeviceType.Size = new System.Drawing.Size(228, 25);
            this.cmbDeviceType.TabIndex = 1;
            this.cmbDeviceType.SelectedIndexChanged += new System.EventHandler(this.cmbDeviceType_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 233);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 13);
            this.label5.TabIndex = 167;
            this.label5.Tag = "Delay Time";
            this.label5.Text = "Delay Time";
            // 
            // lblReadAdress
            // 
            this.lblReadAdress.AutoSize = true;
            this.lblReadAdress.Location = new System.Drawing.Point(14, 92);
            this.lblReadAdress.Name = "lblReadAdress";
            this.lblReadAdress.Size = new System.Drawing.Size(74, 13);
            this.lblReadAdress.TabIndex = 138;
            this.lblReadAdress.Tag = "Read Address";
            this.lblReadAdress.Text = "Read Address";
            // 
            // txtReadAdress1
            // 
            this.txtReadAdress1.BackColor = System.Drawing.Color.White;
            this.txtReadAdress1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtReadAdress1.Location = new System.Drawing.Point(260, 86);
            this.txtReadAdress1.Name = "txtReadAdress1";
            this.txtReadAdress1.Size = new System.Drawing.Size(184, 23);
            this.txtReadAdress1.TabIndex = 2;
            this.txtReadAdress1.Tag = "";
            // 
            // lblActiveValue1
            // 
            this.lblActiveValue1.AutoSize = true;
            this.lblActiveValue1.Location = new System.Drawing.Point(14, 320);
            this.lblActiveValue1.Name = "lblActiveValue1";
            this.lblActiveValue1.Size = new System.Drawing.Size(67, 13);
            this.lblActiveValue1.TabIndex = 151;
            this.lblActiveValue1.Tag = "Active Value";
            this.lblActiveValue1.Text = "Active Value";
            // 
            // lblPassiveValue1
            // 
            this.lblPassiveValue1.AutoSize = true;
            this.lblPassiveValue1.Location = new System.Drawing.Point(14, 348);
            this.lblPassiveValue1.Name = "lblPassiveValue1";
            this.lblPassiveValue1.Size = new System.Drawing.Size(74, 13);
            this.lblPassiveValue1.TabIndex = 153;
            this.lblPassiveValue1.Tag = "Passive Value";
            this.lblPassiveValue1.Text = "Passive Value";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.langTab);
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.tabPage4.Size = new System.Drawing.Size(507, 700);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Tag = "Details";
            this.tabPage4.Text = "Details";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // langTab
            // 
            this.langTab.BackColor = System.Drawing.Color.Transparent;
            this.langTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.langTab.Location = new System.Drawing.Point(3, 3);
            this.langTab.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.langTab.Name = "langTab";
            this.langTab.Size = new System.Drawing.Size(501, 694);
            this.langTab.TabIndex = 6;
            // 
            // groupBox17
            // 
            this.groupBox17.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox17.Controls.Add(this.dgvList);
            this.groupBox17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.groupBox17.Location = new System.Drawing.Point(541, 35);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(361, 234);
            this.groupBox17.TabIndex = 127;
            this.groupBox17.TabStop = false;
            this.groupBox17.Tag = "List Alarm";
            this.groupBox17.Text = "List Alarm";
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AllowUserToOrderColumns = true;
            this.dgvList.AllowUserToResizeRows = false;
            this.dgvList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvList.BackgroundColor = System.Drawing.Color.White;
            this.dgvList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvList.ColumnHeadersHeight = 29;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.EnableHeadersVisualStyles = false;
            this.dgvList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvList.Location = new System.Drawing.Point(3, 17);
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.RowHeadersWidth = 51;
            this.dgvList.RowTemplate.Height = 25;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(355, 214);
            this.dgvList.TabIndex = 1002;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellClick);
            // 
            // oAlarm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel7);
            this.Name = "oAlarm";
            this.Size = new System.Drawing.Size(906, 608);
            this.panel7.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bndngNavAllOpenClose)).EndInit();
            this.bndngNavAllOpenClose.ResumeLayout(false);
            this.bndngNavAllOpenClose.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAlarmObject)).EndInit();
            this.itFlatTabControl2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.pnlEIO.ResumeLayout(false);
            this.pnlEIO.PerformLayout();
            this.panelReadValue.ResumeLayout(false);
            this.panelReadValue.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
