/*
 * Dialog for picking the source of a logic action: either a defined device with one of its
 * addresses, or a virtual device. On load it localizes the captions and fills the device list from
 * the Devices table, limited to a fixed set of ObjectType values, with a placeholder at index 0.
 * Choosing a device lists its stored addresses in cmbAddress. OK confirms the dialog, and the
 * public combo boxes and radio button carry the choice.
 */
using nortalio.controls;
using PanelConfigurator.Langs;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PanelConfigurator
{
    public class FormLogicActionDevNew : Form
    {
        private itFormPanel fpnlSelectControlSource;
        private Label lblSelectControlSource;
        private RadioButton optVirtual;
        public ComboBox cbControlsToLogic;
        private Button btnOK;
        public RadioButton optControls;
        private Label lblAddress;
        public ComboBox cmbAddress;
        private FlowLayoutPanel flwFormLogic;
        private Button cancelButton;
        private System.ComponentModel.IContainer components = null;

        public FormLogicActionDevNew()
        {
            InitializeComponent();
        }

        private void frmScenarioDevNew_Load(object sender, EventArgs e)
        {
            lblSelectControlSource.Text = LanguageString.SelectControlSource;
            fpnlSelectControlSource.Text = LanguageString.SelectControlSource;
            optControls.Text = LanguageString.GetDefineControl;
            optVirtual.Text = LanguageString.VirtualDevice;
            lblAddress.Text = LanguageString.SelectAddress;
            btnOK.Text = LanguageString.OK;
            fillDevicesComboBox();
        }

        private void optControls_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons use this handler, and it reads only optControls.Checked, so the
            // result does not depend on which button raised the event.
            cbControlsToLogic.Visible = optControls.Checked;
            lblAddress.Visible = optControls.Checked;
            cmbAddress.Visible = optControls.Checked;
        }

        public void fillDevicesComboBox()
        {
            try
            {
                string mySql = "select Id, Name from Devices where ObjectType=1 or ObjectType=2 or ObjectType=3 or ObjectType=5 or ObjectType=9 or ObjectType=24 ";

                DataTable dt = myDefs.dbResidence.dtfill(mySql);
                // The placeholder row has Id 0 and sits at index 0, so elsewhere SelectedIndex < 1
                // means no device has been picked.
                DataRow dr = dt.NewRow();
                dr[0] = 0;
                dr[1] = myFunc._(LanguageString.Choose);
                dt.Rows.InsertAt(dr, 0);

                cbControlsToLogic.ValueMember = "Id";
                cbControlsToLogic.DisplayMember = "Name";
                // Binding the DataSource can raise SelectedIndexChanged; the handler returns early
                // on index 0, so no address lookup runs here.
                cbControlsToLogic.DataSource = dt;

                cbControlsToLogic.SelectedIndex = 0;
            }
            catch (Exception)
            {
                MessageBox.Show(myFunc._(LanguageString.ErrorWhileFillingDevices), LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (optControls.Checked)
            {
                // The check runs only for defined controls; with Virtual Device selected, OK
                // closes without needing a device.
                if (cbControlsToLogic.SelectedIndex < 1)
                {
                    MessageBox.Show(myFunc._(LanguageString.PleaseSelectAControl), LanguageString.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            // Setting DialogResult on a modal form closes it and returns OK to ShowDialog.
            DialogResult = DialogResult.OK;
        }

        private void fpnlSelectControlSource_CloseButtonClick(object sender, EventArgs e)
        {
            // Closing without setting DialogResult makes ShowDialog return Cancel.
            this.Close();
        }

        private void cbControlsToLogic_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbControlsToLogic.SelectedIndex < 1)
                return;

            // The address list is cleared so that picking another device does not add to the
            // previous device's entries.
            cmbAddress.Items.Clear();
            lblAddress.Visible = true;
            cmbAddress.Visible = true;
            int devId = myFunc.getNumeric(cbControlsToLogic.SelectedValue.ToString());
            myDefs.dbResidence.Open();
            string setAdress1 = myDefs.dbResidence.getDeviceAttribute(devId, "SetAddress1");
            string setAdress2 = myDefs.dbResidence.getDeviceAttribute(devId, "SetAddress2");

            string readAdress1 = myDefs.dbResidence.getDeviceAttribute(devId, "ReadAddress1");
            string readAdress2 = myDefs.dbResidence.getDeviceAttribute(devId, "ReadAddress2");
            myDefs.dbResidence.Close();

            // Set address 1 and read address 1 are always added, while the second ones are added
            // only when non-empty; with SetAddress2 empty the list is set1, read1, read2. Values
            // that contain '/' go through Tools.BinaryToDecimal_2_3.
            cmbAddress.Items.Add(setAdress1.Contains('/') ? Tools.BinaryToDecimal_2_3(setAdress1) : setAdress1);
            if (setAdress2.Length > 0)
                cmbAddress.Items.Add(setAdress2.Contains('/') ? Tools.BinaryToDecimal_2_3(setAdress2) : setAdress2);

            cmbAddress.Items.Add(readAdress1.Contains('/') ? Tools.BinaryToDecimal_2_3(readAdress1) : readAdress1);
            if (readAdress2.Length > 0)
                cmbAddress.Items.Add(readAdress2.Contains('/') ? Tools.BinaryToDecimal_2_3(readAdress2) : readAdress2);

            // Index 0 is always the first set address.
            cmbAddress.SelectedIndex = 0;

        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer creates components that need disposal.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.fpnlSelectControlSource = new itFormPanel();
            this.flwFormLogic = new FlowLayoutPanel();
            this.optControls = new RadioButton();
            this.optVirtual = new RadioButton();
            this.cancelButton = new Button();
            this.lblAddress = new Label();
            this.cmbAddress = new ComboBox();
            this.btnOK = new Button();
            this.lblSelectControlSource = new Label();
            this.cbControlsToLogic = new ComboBox();
            this.fpnlSelectControlSource.SuspendLayout();
            this.flwFormLogic.SuspendLayout();
            this.SuspendLayout();
            // 
            // fpnlSelectControlSource
            // 
            this.fpnlSelectControlSource.BackColor = Color.FromArgb(244, 244, 247);
            this.fpnlSelectControlSource.BorderBackColor = Color.FromArgb(236, 238, 244);
            this.fpnlSelectControlSource.BorderColor = Color.FromArgb(102, 110, 117);
            this.fpnlSelectControlSource.CaptionColorEnd = Color.WhiteSmoke;
            this.fpnlSelectControlSource.CaptionColorSt = Color.WhiteSmoke;
            this.fpnlSelectControlSource.CaptionFont = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.fpnlSelectControlSource.CaptionTextColor = Color.FromArgb(63, 63, 70);
            this.fpnlSelectControlSource.Controls.Add(this.flwFormLogic);
            this.fpnlSelectControlSource.Controls.Add(this.cancelButton);
            this.fpnlSelectControlSource.Controls.Add(this.lblAddress);
            this.fpnlSelectControlSource.Controls.Add(this.cmbAddress);
            this.fpnlSelectControlSource.Controls.Add(this.btnOK);
            this.fpnlSelectControlSource.Controls.Add(this.lblSelectControlSource);
            this.fpnlSelectControlSource.Controls.Add(this.cbControlsToLogic);
            this.fpnlSelectControlSource.Dock = DockStyle.Fill;
            this.fpnlSelectControlSource.Icon = null;
            this.fpnlSelectControlSource.Location = new Point(0, 0);
            this.fpnlSelectControlSource.Margin = new Padding(4, 4, 4, 4);
            this.fpnlSelectControlSource.Name = "fpnlSelectControlSource";
            this.fpnlSelectControlSource.ShowCloseButton = false;
            this.fpnlSelectControlSource.Size = new Size(805, 207);
            this.fpnlSelectControlSource.TabIndex = 0;
            this.fpnlSelectControlSource.Tag = "Select Control Source";
            this.fpnlSelectControlSource.Text = "Select Control Source";
            this.fpnlSelectControlSource.ToolBarBackColor = Color.FromArgb(150, 255, 255, 255);
            this.fpnlSelectControlSource.CloseButtonClick += new EventHandler(this.fpnlSelectControlSource_CloseButtonClick);
            // 
            // flwFormLogic
            // 
            this.flwFormLogic.Controls.Add(this.optControls);
            this.flwFormLogic.Controls.Add(this.optVirtual);
            this.flwFormLogic.Location = new Point(209, 49);
            this.flwFormLogic.Margin = new Padding(4, 4, 4, 4);
            this.flwFormLogic.Name = "flwFormLogic";
            this.flwFormLogic.Size = new Size(574, 27);
            this.flwFormLogic.TabIndex = 177;
            // 
            // optControls
            // 
            this.optControls.AutoSize = true;
            this.optControls.Checked = true;
            this.optControls.Location = new Point(4, 4);
            this.optControls.Margin = new Padding(4, 4, 4, 4);
            this.optControls.Name = "optControls";
            this.optControls.Size = new Size(154, 21);
            this.optControls.TabIndex = 7;
            this.optControls.TabStop = true;
            this.optControls.Tag = "Get Defined Control";
            this.optControls.Text = "Get Defined Control";
            this.optControls.CheckedChanged += new EventHandler(this.optControls_CheckedChanged);
            // 
            // optVirtual
            // 
            this.optVirtual.AutoSize = true;
            this.optVirtual.Location = new Point(166, 4);
            this.optVirtual.Margin = new Padding(4, 4, 4, 4);
            this.optVirtual.Name = "optVirtual";
            this.optVirtual.Size = new Size(116, 21);
            this.optVirtual.TabIndex = 8;
            this.optVirtual.Tag = "Virtual Device";
            this.optVirtual.Text = "Virtual Device";
            this.optVirtual.CheckedChanged += new EventHandler(this.optControls_CheckedChanged);
            // 
            // cancelButton
            // 
            this.cancelButton.FlatAppearance.BorderSize = 0;
            this.cancelButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 128, 128);
            this.cancelButton.FlatAppearance.MouseOverBackColor = Color.Red;
            this.cancelButton.FlatStyle = FlatStyle.Flat;
            this.cancelButton.Image = PanelConfigurator.Properties.Resources.outline_close_black_24dp1;
            this.cancelButton.Location = new Point(742, 1);
            this.cancelButton.Margin = new Padding(4, 4, 4, 4);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new Size(59, 29);
            this.cancelButton.TabIndex = 176;
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new EventHandler(this.cancelButton_Click);
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new Point(36, 127);
            this.lblAddress.Margin = new Padding(4, 0, 4, 0);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new Size(165, 43);
            this.lblAddress.TabIndex = 11;
            this.lblAddress.Text = "Select Adres";
            this.lblAddress.Visible = false;
            // 
            // cmbAddress
            // 
            this.cmbAddress.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbAddress.Font = new Font("Verdana", 9.75F);
            this.cmbAddress.ItemHeight = 18;
            this.cmbAddress.Location = new Point(209, 121);
            this.cmbAddress.Margin = new Padding(4, 4, 4, 4);
            this.cmbAddress.Name = "cmbAddress";
            this.cmbAddress.Size = new Size(414, 26);
            this.cmbAddress.TabIndex = 10;
            this.cmbAddress.Visible = false;
            // 
            // btnOK
            // 
            this.btnOK.FlatAppearance.BorderColor = Color.LightSkyBlue;
            this.btnOK.FlatAppearance.MouseDownBackColor = Color.SkyBlue;
            this.btnOK.FlatAppearance.MouseOverBackColor = Color.LightBlue;
            this.btnOK.FlatStyle = FlatStyle.System;
            this.btnOK.Location = new Point(572, 161);
            this.btnOK.Margin = new Padding(4, 4, 4, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(165, 31);
            this.btnOK.TabIndex = 9;
            this.btnOK.Tag = "OK";
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // lblSelectControlSource
            // 
            this.lblSelectControlSource.Location = new Point(36, 53);
            this.lblSelectControlSource.Margin = new Padding(4, 0, 4, 0);
            this.lblSelectControlSource.Name = "lblSelectControlSource";
            this.lblSelectControlSource.Size = new Size(165, 33);
            this.lblSelectControlSource.TabIndex = 5;
            this.lblSelectControlSource.Text = "Select Control Source";
            // 
            // cbControlsToLogic
            // 
            this.cbControlsToLogic.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbControlsToLogic.Font = new Font("Verdana", 9.75F);
            this.cbControlsToLogic.ItemHeight = 18;
            this.cbControlsToLogic.Location = new Point(209, 84);
            this.cbControlsToLogic.Margin = new Padding(4, 4, 4, 4);
            this.cbControlsToLogic.Name = "cbControlsToLogic";
            this.cbControlsToLogic.Size = new Size(414, 26);
            this.cbControlsToLogic.TabIndex = 4;
            this.cbControlsToLogic.SelectedIndexChanged += new EventHandler(this.cbControlsToLogic_SelectedIndexChanged);
            // 
            // FormLogicActionDevNew
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(805, 207);
            this.Controls.Add(this.fpnlSelectControlSource);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Margin = new Padding(4, 4, 4, 4);
            this.Name = "FormLogicActionDevNew";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "frmScenarioDevNew";
            this.Load += new EventHandler(this.frmScenarioDevNew_Load);
            this.fpnlSelectControlSource.ResumeLayout(false);
            this.flwFormLogic.ResumeLayout(false);
            this.flwFormLogic.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
