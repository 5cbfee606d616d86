/*
 * Shows a modal picker for an AC function group and, for some groups, a button count. The
 * constructor stores the mode flag. Load sets the localized captions and builds the group list.
 * Each change of selection shows or hides the count controls. OK is accepted only once a real
 * group is chosen, and the caller then reads the public cmbSelect, nudCustom and chkSwitchOver.
 */
using System;

using System.Windows.Forms;

// Used for DataTable
using System.Data;
using SelleZa.Forms;
using PanelConfigurator.Langs;

namespace PanelConfigurator
{
    /// <summary>
    /// Dialog for choosing a new AC function group.
    /// </summary>
    public class frmACNewFunc : Form
    {
        private nortalio.controls.itFormPanel frmPanelAcNewFuncGroup;
        private System.ComponentModel.IContainer components;
        private Label lblAcNewFuncSelect;
        public ComboBox cmbSelect;
        private Button btnOK;
        /// <summary>
        /// Set by the constructor. The list is built later, on Load, so the flag is already in
        /// place when FillAcFunctionGroupComboBox reads it.
        /// </summary>
        private bool generalFunction = false;
        public CheckBox chkSwitchOver;
        private Label lblAcNewFuncCustomButtonCount;
        /// <summary>
        /// The designer makes this read-only with a range of 1 to 4 and a start value of 1. The
        /// caller should read it only for groups 1000 and 5000.
        /// </summary>
        public NumericUpDown nudCustom;
        private Button cancelButton;
               

        /// <summary>
        /// GeneralFunction true limits the list to the custom buttons group and raises the custom
        /// button maximum from 4 to 8.
        /// </summary>
        public frmACNewFunc(bool GeneralFunction)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Stored after InitializeComponent. Nothing reads it until Load, so the mode must be
            // chosen at construction and cannot change once the form is shown.
            generalFunction = GeneralFunction;
        }

        /// <summary>
        /// Runs once, when the form is first shown. The captions overwrite the designer's English
        /// defaults before the list is built.
        /// </summary>
        private void frmScenarioDevNew_Load(object sender, System.EventArgs e)
        {
            frmPanelAcNewFuncGroup.Text = LanguageString.ACFunctionGroups;
            lblAcNewFuncSelect.Text = LanguageString.SelectACFunctionGroup;
            lblAcNewFuncCustomButtonCount.Text = LanguageString.CustomButtonCount;
            chkSwitchOver.Text = LanguageString.SwitchOVer;
            btnOK.Text = LanguageString.OK;            
              
            FillAcFunctionGroupComboBox();
        }
        /// <summary>
        /// The method is public and can be called again. Each call builds a fresh table, rebinds it
        /// and returns the selection to the placeholder. A Maximum of 8 set by an earlier call is
        /// not lowered back to 4.
        /// </summary>
        public void FillAcFunctionGroupComboBox()
        {
            DataTable tblSelect = new DataTable();
            DataRow drSelect;
           
            // Columns added without a type hold strings, so the values are read back as "0",
            // "1000" and so on, and the handlers compare strings.
            tblSelect.Columns.Add("Value");
            tblSelect.Columns.Add("Text");
            drSelect = tblSelect.NewRow();
            // Value 0 is the "Choose" placeholder; btnOK_Click refuses to accept it.
            drSelect[0] = 0;
            drSelect[1] = myFunc._("Choose");
            tblSelect.Rows.Add(drSelect);
            // Example: when the flag is false the rows are 0, 2000, 3000, 4000, 5000 and 1000 at
            // indexes 0 to 5. When it is true only 0 and 1000 exist, at indexes 0 and 1.
            if (!generalFunction)
            {
                drSelect = tblSelect.NewRow();
                drSelect[0] = 2000;
                drSelect[1] = "POWER GROUP";
                tblSelect.Rows.Add(drSelect);
                drSelect = tblSelect.NewRow();
                drSelect[0] = 3000;
                drSelect[1] = "ROOM TEMPERATURE GROUP";
                tblSelect.Rows.Add(drSelect);
                drSelect = tblSelect.NewRow();
                drSelect[0] = 4000;
                drSelect[1] = "SET TEMPERATURE GROUP";
                tblSelect.Rows.Add(drSelect);
                drSelect = tblSelect.NewRow();
                drSelect[0] = 5000;
                drSelect[1] = "FAN SPEED BUTTONS GROUP";
                tblSelect.Rows.Add(drSelect);
            }
            else
            {
                // The designer sets the maximum to 4; only general-function mode allows up to 8
                // custom buttons.
                nudCustom.Maximum = 8;
            }
            // The custom buttons group is offered in both modes and always comes last.
            drSelect = tblSelect.NewRow();
            drSelect[0] = 1000;
            drSelect[1] = "CUSTOM BUTTONS GROUP";
            tblSelect.Rows.Add(drSelect);

            // Set the members before DataSource so that SelectedValue already yields the Value
            // column when binding fires SelectedIndexChanged.
            cmbSelect.ValueMember = "Value";
            cmbSelect.DisplayMember = "Text";
            cmbSelect.DataSource = tblSelect;
            // Starting on the placeholder runs the handler, which hides the button count.
            cmbSelect.SelectedIndex = 0;
        }   

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // The dialog stays open until a real group is chosen.
            if (cmbSelect.SelectedValue.ToString() == "0")
            {
                MessageBox.Show(myFunc._(LanguageString.PleaseSelectType), LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Setting DialogResult closes the modal dialog; the caller then reads the public
                // cmbSelect and nudCustom.
                DialogResult = DialogResult.OK;                
            }
        }

        private void frmPanelAcNewFuncGroup_CloseButtonClick(object sender, EventArgs e)
        {
            // Closing without setting DialogResult leaves the result as Cancel.
            Close();
        }

        /// <summary>
        /// Besides user picks, this also fires during the fill, when DataSource is assigned and
        /// when SelectedIndex is set to 0. Example: choosing FAN SPEED BUTTONS GROUP (5000) shows
        /// the count, and POWER GROUP (2000) hides it. Hiding does not reset nudCustom.Value, so a
        /// count entered earlier stays when the user switches groups.
        /// </summary>
        private void cmbSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only custom buttons (1000) and fan speed buttons (5000) take a button count.
            if (cmbSelect.SelectedValue.ToString() == "1000" || cmbSelect.SelectedValue.ToString() == "5000")
            {
                lblAcNewFuncCustomButtonCount.Visible = true;
                nudCustom.Visible = true;
                nudCustom.Enabled = true;
            }
            else
            {
                lblAcNewFuncCustomButtonCount.Visible = false;
                nudCustom.Visible = false;
                nudCustom.Enabled = false;
            }
        }

        /// <summary>
        /// No DialogResult is set here, so the caller gets the same Cancel outcome as from the
        /// panel's close handler.
        /// </summary>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cancelButton_MouseHover(object sender, EventArgs e)
        {
            // A new ToolTip is created on each hover. It attaches the localized Close text to the
            // button.
            ToolTip toolTip1 = new ToolTip();
            toolTip1.SetToolTip(cancelButton, LanguageString.Close);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose call passes true. Components registered in the container
            // are released then, and the base call releases the child controls.
            if(disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            frmPanelAcNewFuncGroup = new nortalio.controls.itFormPanel();
            cancelButton = new Button();
            nudCustom = new NumericUpDown();
            lblAcNewFuncCustomButtonCount = new Label();
            chkSwitchOver = new CheckBox();
            btnOK = new Button();
            lblAcNewFuncSelect = new Label();
            cmbSelect = new ComboBox();
            frmPanelAcNewFuncGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudCustom).BeginInit();
            SuspendLayout();
            // 
            // frmPanelAcNewFuncGroup
            // 
            frmPanelAcNewFuncGroup.BackColor = System.Drawing.Color.WhiteSmoke;
            frmPanelAcNewFuncGroup.BorderBackColor = System.Drawing.Color.FromArgb(236, 238, 244);
            frmPanelAcNewFuncGroup.BorderColor = System.Drawing.Color.FromArgb(102, 110, 117);
            frmPanelAcNewFuncGroup.CaptionColorEnd = System.Drawing.Color.WhiteSmoke;
            frmPanelAcNewFuncGroup.CaptionColorSt = System.Drawing.Color.WhiteSmoke;
            frmPanelAcNewFuncGroup.CaptionFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            frmPanelAcNewFuncGroup.CaptionTextColor = System.Drawing.Color.FromArgb(63, 63, 70);
            frmPanelAcNewFuncGroup.Controls.Add(cancelButton);
            frmPanelAcNewFuncGroup.Controls.Add(nudCustom);
            frmPanelAcNewFuncGroup.Controls.Add(lblAcNewFuncCustomButtonCount);
            frmPanelAcNewFuncGroup.Controls.Add(chkSwitchOver);
            frmPanelAcNewFuncGroup.Controls.Add(btnOK);
            frmPanelAcNewFuncGroup.Controls.Add(lblAcNewFuncSelect);
            frmPanelAcNewFuncGroup.Controls.Add(cmbSelect);
            frmPanelAcNewFuncGroup.Dock = DockStyle.Fill;
            frmPanelAcNewFuncGroup.Icon = null;
            frmPanelAcNewFuncGroup.Location = new System.Drawing.Point(0, 0);
            frmPanelAcNewFuncGroup.Name = "frmPanelAcNewFuncGroup";
            frmPanelAcNewFuncGroup.ShowCloseButton = false;
            frmPanelAcNewFuncGroup.Size = new System.Drawing.Size(498, 172);
            frmPanelAcNewFuncGroup.TabIndex = 0;
            frmPanelAcNewFuncGroup.Tag = "AC Function Groups";
            frmPanelAcNewFuncGroup.Text = "AC Function Groups";
            frmPanelAcNewFuncGroup.ToolBarBackColor = System.Drawing.Color.FromArgb(150, 255, 255, 255);
            frmPanelAcNewFuncGroup.CloseButtonClick += new System.EventHandler(frmPanelAcNewFuncGroup_CloseButtonClick);
            // 
            // cancelButton
            // 
            cancelButton.FlatAppearance.BorderSize = 0;
            cancelButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            cancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            cancelButton.FlatStyle = FlatStyle.Flat;
            cancelButton.Image = Properties.Resources.outline_close_black_24dp1;
            cancelButton.Location = new System.Drawing.Point(453, 1);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new System.Drawing.Size(44, 24);
            cancelButton.TabIndex = 164;
            cancelButton.UseVisualStyleBackColor = true;
            cancelButton.Click += new System.EventHandler(cancelButton_Click);
            cancelButton.MouseHover += new System.EventHandler(cancelButton_MouseHover);
            // 
            // nudCustom
            // 
            nudCustom.BackColor = System.Drawing.Color.WhiteSmoke;
            nudCustom.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            nudCustom.Location = new System.Drawing.Point(18, 103);
            nudCustom.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            nudCustom.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nudCustom.Name = "nudCustom";
            nudCustom.ReadOnly = true;
            nudCustom.Size = new System.Drawing.Size(236, 23);
            nudCustom.TabIndex = 99;
            nudCustom.Value = new decimal(new int[] { 1, 0, 0, 0 });
            nudCustom.Visible = false;
            // 
            // lblAcNewFuncCustomButtonCount
            // 
            lblAcNewFuncCustomButtonCount.AutoSize = true;
            lblAcNewFuncCustomButtonCount.Location = new System.Drawing.Point(17, 86);
            lblAcNewFuncCustomButtonCount.Name = "lblAcNewFuncCustomButtonCount";
            lblAcNewFuncCustomButtonCount.Size = new System.Drawing.Size(107, 13);
            lblAcNewFuncCustomButtonCount.TabIndex = 98;
            lblAcNewFuncCustomButtonCount.Tag = "Custom Button Count";
            lblAcNewFuncCustomButtonCount.Text = "Custom Button Count";
            lblAcNewFuncCustomButtonCount.Visible = false;
            // 
            // chkSwitchOver
            // 
            chkSwitchOver.AutoSize = true;
            chkSwitchOver.BackColor = System.Drawing.Color.Transparent;
            chkSwitchOver.Location = new System.Drawing.Point(19, 138);
            chkSwitchOver.Name = "chkSwitchOver";
            chkSwitchOver.Size = new System.Drawing.Size(84, 17);
            chkSwitchOver.TabIndex = 97;
            chkSwitchOver.Tag = "Switch Over";
            chkSwitchOver.Text = "Switch Over";
            chkSwitchOver.UseVisualStyleBackColor = false;
            chkSwitchOver.Visible = false;
            // 
            // btnOK
            // 
            btnOK.FlatAppearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            btnOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SkyBlue;
            btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightBlue;
            btnOK.FlatStyle = FlatStyle.System;
            btnOK.Location = new System.Drawing.Point(349, 130);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(137, 30);
            btnOK.TabIndex = 9;
            btnOK.Tag = "OK";
            btnOK.Text = "OK";
            btnOK.Click += new System.EventHandler(btnOK_Click);
            // 
            // lblAcNewFuncSelect
            // 
            lblAcNewFuncSelect.AutoSize = true;
            lblAcNewFuncSelect.Location = new System.Drawing.Point(16, 37);
            lblAcNewFuncSelect.Name = "lblAcNewFuncSelect";
            lblAcNewFuncSelect.Size = new System.Drawing.Size(130, 13);
            lblAcNewFuncSelect.TabIndex = 5;
            lblAcNewFuncSelect.Text = "Select AC Function Group";
            // 
            // cmbSelect
            // 
            cmbSelect.BackColor = System.Drawing.SystemColors.Window;
            cmbSelect.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbSelect.Font = new System.Drawing.Font("Verdana", 9.75F);
            cmbSelect.ItemHeight = 17;
            cmbSelect.Location = new System.Drawing.Point(17, 53);
            cmbSelect.Name = "cmbSelect";
            cmbSelect.Size = new System.Drawing.Size(237, 24);
            cmbSelect.TabIndex = 4;
            cmbSelect.SelectedIndexChanged += new System.EventHandler(cmbSelect_SelectedIndexChanged);
            // 
            // frmACNewFunc
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(498, 172);
            Controls.Add(frmPanelAcNewFuncGroup);
            FormBorderStyle = FormBorderStyle.None;
            Name = "frmACNewFunc";
            StartPosition = FormStartPosition.CenterParent;
            Text = "frmScenarioDevNew";
            Load += new System.EventHandler(frmScenarioDevNew_Load);
            frmPanelAcNewFuncGroup.ResumeLayout(false);
            frmPanelAcNewFuncGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nudCustom).EndInit();
            ResumeLayout(false);

        }
        #endregion
    }
}
