/*
 * Modal dialog for a new service item; the caller reads cmbSelect and nudCustom after it closes
 * with OK. The case count can only be edited while a single or multiple choice type is selected.
 * OK and Enter close it with DialogResult.OK, and Cancel and Esc close it with
 * DialogResult.Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PanelConfigurator.Langs;

namespace PanelConfigurator.Views.FormServices
{
    /// <summary>
    /// Asks the type of a new service item (ServiceItemType) and, for a single or multiple
    /// choice, how many cases it starts with.
    /// </summary>
    public class FormServiceNewItem : Form
    {
        public ComboBox cmbSelect;
        public NumericUpDown nudCustom;
        private Label lblType;
        private Label lblCount;
        private Button btnOK;
        private Button btnCancel;

        public FormServiceNewItem()
        {
            lblType = new Label { Text = LanguageString.Type, Location = new Point(16, 16), AutoSize = true };
            // DropDownList lets the user pick only the listed types, so cmbSelect.Text is one of
            // the values that the enable check compares against.
            cmbSelect = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(16, 36), Size = new Size(300, 24) };
            cmbSelect.Items.AddRange(new object[] { ServiceItemType.TITLE, ServiceItemType.LOGO, ServiceItemType.START_DATE, ServiceItemType.STOP_DATE,
                ServiceItemType.START_TIME, ServiceItemType.STOP_TIME, ServiceItemType.NOTE, ServiceItemType.SINGLE_SELECT, ServiceItemType.MULTI_SELECT, ServiceItemType.COUNT });
            cmbSelect.SelectedIndexChanged += cmbSelect_SelectedIndexChanged;
            lblCount = new Label { Text = myFunc._("Case count"), Location = new Point(16, 70), AutoSize = true };
            // Starts at 2 cases within the range 1 to 20, and stays disabled until a choice type
            // is picked.
            nudCustom = new NumericUpDown { Location = new Point(16, 90), Size = new Size(80, 24), Minimum = 1, Maximum = 20, Value = 2, Enabled = false };
            btnOK = new Button { Text = LanguageString.OK, Location = new Point(160, 130), Size = new Size(75, 28) };
            btnOK.Click += btnOK_Click;
            btnCancel = new Button { Text = myFunc._("Cancel"), Location = new Point(241, 130), Size = new Size(75, 28), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { lblType, cmbSelect, lblCount, nudCustom, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(335, 172);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = myFunc._("New Service Item");
            // Set after the handler is attached, so the event fires and the count box's state
            // matches the first type, TITLE.
            cmbSelect.SelectedIndex = 0;
        }

        private void cmbSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a choice item has cases.
            nudCustom.Enabled = cmbSelect.Text == ServiceItemType.SINGLE_SELECT || cmbSelect.Text == ServiceItemType.MULTI_SELECT;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it; Cancel needs no handler because its
            // button carries DialogResult.Cancel.
            DialogResult = DialogResult.OK;
        }
    }
}
