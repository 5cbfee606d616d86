/*
 * Modal picker that lets the user choose a warnings item type. On load it localizes the caption
 * and label, then fills the combo box from a DataTable of code and text pairs. Codes 2 to 5 are
 * offered only when cWarnings.isThere returns 0 for them against the SQLiteCommand given to the
 * constructor. OK accepts any choice except the placeholder and sets DialogResult.OK. cmbSelect is
 * public, so the chosen code can still be read after the dialog returns.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using PanelConfigurator.Langs;

namespace PanelConfigurator
{
    public class FormWarningsNew : Form
    {
        private System.ComponentModel.IContainer components = null;

        private nortalio.controls.itFormPanel fpWarningsItemType;
        private Label lblWarningItemType;
        public ComboBox cmbSelect;
        private Button btnOK;
        private Button cancelButton;

        public int mDeviceId = 0;
        /// <summary>
        /// Command handed in by the constructor and passed unchanged to every isThere query, so it
        /// must be usable by the time the form loads.
        /// </summary>
        SQLiteCommand _command = null;
        public FormWarningsNew(SQLiteCommand command)
        {
            _command = command;
            InitializeComponent();
            btnOK.Text = LanguageString.OK;


        }
        private void FormWarningsNew_Load(object sender, EventArgs e)
        {
            fpWarningsItemType.Text = LanguageString.WarningsItemType;
            lblWarningItemType.Text = LanguageString.SelectWarningItemType;
            btnOK.Text = LanguageString.OK;

            fillWarningsItemTypeComboBox();
        }
        /// <summary>
        /// The columns are added without a type, so they hold strings: code 3 is stored as "3".
        /// That is why btnOK_Click compares the SelectedValue text with "0". Row 0 is a placeholder
        /// and row 1 is always offered.
        /// </summary>
        public void fillWarningsItemTypeComboBox()
        {
            DataTable tbl = new DataTable();
            tbl.Columns.Add("Value");
            tbl.Columns.Add("Text");

            DataRow _ravi = tbl.NewRow();
            _ravi[0] = 0;
            _ravi[1] = myFunc._(LanguageString.Choose);
            tbl.Rows.Add(_ravi);

            _ravi = tbl.NewRow();
            _ravi[0] = 1;
            _ravi[1] = myFunc._(LanguageString.AlarmWarningObjectsBig);
            tbl.Rows.Add(_ravi);
            // Each of codes 2 to 5 is checked with its own new cWarnings instance and listed only
            // when isThere returns 0. For example, if only code 4 gives a non-zero result, the
            // list shows codes 0, 1, 2, 3 and 5.
            if (new cWarnings().isThere(_command, 2) == 0)
            {
                _ravi = tbl.NewRow();
                _ravi[0] = 2;
                _ravi[1] = myFunc._(LanguageString.ANNOUNCEMENTBig);
                tbl.Rows.Add(_ravi);
            }
            if (new cWarnings().isThere(_command, 3) == 0)
            {
                _ravi = tbl.NewRow();
                _ravi[0] = 3;
                _ravi[1] = myFunc._(LanguageString.MESSAGEBig);
                tbl.Rows.Add(_ravi);
            }
            if (new cWarnings().isThere(_command, 4) == 0)
            {
                _ravi = tbl.NewRow();
                _ravi[0] = 4;
                _ravi[1] = myFunc._(LanguageString.INVOICEBig);
                tbl.Rows.Add(_ravi);
            }
            if (new cWarnings().isThere(_command, 5) == 0)
            {
                _ravi = tbl.NewRow();
                _ravi[0] = 5;
                _ravi[1] = myFunc._(LanguageString.MISSEDCALLSBig);
                tbl.Rows.Add(_ravi);
            }


            // ValueMember and DisplayMember are set before DataSource, so the list is bound once
            // with the right columns. SelectedIndex 0 then preselects the placeholder row.
            cmbSelect.ValueMember = "Value";
            cmbSelect.DisplayMember = "Text";
            cmbSelect.DataSource = tbl;
            cmbSelect.SelectedIndex = 0;
        }


        /// <summary>
        /// Choosing the placeholder shows an error and leaves the dialog open. Any other code sets
        /// DialogResult.OK, which closes a form shown modally.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (cmbSelect.SelectedValue.ToString() == "0")
            {
                MessageBox.Show(myFunc._(LanguageString.PleaseSelectType), LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        private void fpWarningsItemType_CloseButtonClick(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Closing a modal form without setting DialogResult leaves it as Cancel, so the caller can
        /// tell a cancel from an accepted choice.
        /// </summary>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Attaches the localized Close text as the cancel button's tooltip when the pointer rests
        /// on it.
        /// </summary>
        private void cancelButton_MouseHover(object sender, EventArgs e)
        {
            ToolTip tt = new ToolTip();
            tt.SetToolTip(this.cancelButton, LanguageString.Close);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            fpWarningsItemType = new nortalio.controls.itFormPanel();
            cancelButton = new Button();
            btnOK = new Button();
            lblWarningItemType = new Label();
            cmbSelect = new ComboBox();
            fpWarningsItemType.SuspendLayout();
            SuspendLayout();

            fpWarningsItemType.BackColor = Color.WhiteSmoke;
            fpWarningsItemType.BorderBackColor = Color.FromArgb(236, 238, 244);
            fpWarningsItemType.BorderColor = Color.FromArgb(102, 110, 117);
            fpWarningsItemType.CaptionColorEnd = Color.WhiteSmoke;
            fpWarningsItemType.CaptionColorSt = Color.WhiteSmoke;
            fpWarningsItemType.CaptionFont = new Font("Verdana", 8.25F, FontStyle.Bold);
            fpWarningsItemType.CaptionTextColor = Color.FromArgb(63, 63, 70);
            fpWarningsItemType.Controls.Add(cancelButton);
            fpWarningsItemType.Controls.Add(btnOK);
            fpWarningsItemType.Controls.Add(lblWarningItemType);
            fpWarningsItemType.Controls.Add(cmbSelect);
            fpWarningsItemType.Dock = DockStyle.Fill;
            fpWarningsItemType.Icon = null;
            fpWarningsItemType.Location = new Point(0, 0);
            fpWarningsItemType.Margin = new Padding(4);
            fpWarningsItemType.Name = "fpWarningsItemType";
            fpWarningsItemType.ShowCloseButton = false;
            fpWarningsItemType.Size = new Size(664, 192);
            fpWarningsItemType.TabIndex = 0;
            fpWarningsItemType.Tag = "Warnings Item Type";
            fpWarningsItemType.Text = "Warnings Item Type";
            fpWarningsItemType.ToolBarBackColor = Color.FromArgb(150, 255, 255, 255);
            fpWarningsItemType.CloseButtonClick += new EventHandler(fpWarningsItemType_CloseButtonClick);

            cancelButton.FlatAppearance.BorderSize = 0;
            cancelButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 128, 128);
            cancelButton.FlatAppearance.MouseOverBackColor = Color.Red;
            cancelButton.FlatStyle = FlatStyle.Flat;
            cancelButton.Image = PanelConfigurator.Properties.Resources.outline_close_black_24dp1;
            cancelButton.Location = new Point(604, 1);
            cancelButton.Margin = new Padding(4);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new Size(59, 30);
            cancelButton.TabIndex = 158;
            cancelButton.UseVisualStyleBackColor = true;
            cancelButton.Click += new EventHandler(cancelButton_Click);
            cancelButton.MouseHover += new EventHandler(cancelButton_MouseHover);

            btnOK.FlatAppearance.BorderColor = Color.LightSkyBlue;
            btnOK.FlatAppearance.MouseDownBackColor = Color.SkyBlue;
            btnOK.FlatAppearance.MouseOverBackColor = Color.LightBlue;
            btnOK.FlatStyle = FlatStyle.System;
            btnOK.Location = new Point(489, 117);
            btnOK.Margin = new Padding(4);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(131, 37);
            btnOK.TabIndex = 9;
            btnOK.Tag = "OK";
            btnOK.Text = "OK";
            btnOK.Click += new EventHandler(btnOK_Click);

            lblWarningItemType.AutoSize = true;
            lblWarningItemType.Location = new Point(16, 60);
            lblWarningItemType.Margin = new Padding(4, 0, 4, 0);
            lblWarningItemType.Name = "lblWarningItemType";
            lblWarningItemType.Size = new Size(177, 17);
            lblWarningItemType.TabIndex = 5;
            lblWarningItemType.Tag = "Select Warnings Item Type";
            lblWarningItemType.Text = "Select Warnings Item Type";

            cmbSelect.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbSelect.Font = new Font("Verdana", 9.75F);
            cmbSelect.ItemHeight = 18;
            cmbSelect.Location = new Point(20, 80);
            cmbSelect.Margin = new Padding(4);
            cmbSelect.Name = "cmbSelect";
            cmbSelect.Size = new Size(599, 26);
            cmbSelect.TabIndex = 4;

            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(664, 192);
            Controls.Add(fpWarningsItemType);
            FormBorderStyle = FormBorderStyle.None;
            Margin = new Padding(4);
            Name = "FormWarningsNew";
            StartPosition = FormStartPosition.CenterParent;
            Text = "frmScenarioDevNew";
            Load += new EventHandler(FormWarningsNew_Load);
            fpWarningsItemType.ResumeLayout(false);
            fpWarningsItemType.PerformLayout();
            ResumeLayout(false);
        }
    }
}
