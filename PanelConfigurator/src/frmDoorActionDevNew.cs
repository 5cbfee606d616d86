/*
 * Lets the user choose between a new device and an existing residence control, with the candidate
 * controls read from Devices into the combo box. The caller reads the checked option and the
 * combo's selected Id after OK.
 */
using System.Data;
using System.Windows.Forms;
using PanelConfigurator.Langs;

namespace PanelConfigurator
{
    /// <summary>
    /// Asked by oDoorActionCam's New: a new device of the door action, or an existing control of the
    /// residence (optControls, its id in cbControlsToScenario) that the action switches.
    /// </summary>
    public class frmDoorActionDevNew : Form
    {
        public RadioButton optNew;
        public RadioButton optControls;
        public ComboBox cbControlsToScenario;
        private Button btnOk;
        private Button btnCancel;

        public frmDoorActionDevNew(int baseType)
        {
            InitializeComponent();
            // The KNX, I/O, URL and EIO devices, the types a door action can drive.
            DataTable dt = myDefs.dbResidence.dtfill("SELECT Id, Name FROM Devices WHERE DeviceType IN (1,2,5,10) AND ObjectType NOT IN (25,26) ORDER BY Name");
            cbControlsToScenario.ValueMember = "Id";
            cbControlsToScenario.DisplayMember = "Name";
            cbControlsToScenario.DataSource = dt;
            // With no matching rows the controls option stays disabled, so optNew, checked by
            // default, is the only choice.
            optControls.Enabled = dt.Rows.Count > 0;
        }

        private void InitializeComponent()
        {
            optNew = new RadioButton { Text = myFunc._("New device"), Checked = true, AutoSize = true };
            optControls = new RadioButton { Text = LanguageString.Controls, AutoSize = true };
            cbControlsToScenario = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 260 };
            optControls.CheckedChanged += (s, e) => cbControlsToScenario.Enabled = optControls.Checked;
            cbControlsToScenario.Enabled = false;
            btnOk = new Button { Text = LanguageString.OK, DialogResult = DialogResult.OK };
            btnCancel = new Button { Text = LanguageString.Cancel, DialogResult = DialogResult.Cancel };
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(10) };
            panel.Controls.AddRange(new Control[] { optNew, optControls, cbControlsToScenario });
            var bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            bottom.Controls.AddRange(new Control[] { btnCancel, btnOk });
            Controls.Add(panel);
            Controls.Add(bottom);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            Text = LanguageString.New;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Size = new System.Drawing.Size(320, 200);
        }
    }
}
