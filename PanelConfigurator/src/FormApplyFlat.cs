/*
 * Dialog listing every server row of the project except the source residence's own server, with
 * one tick-box column for each name in Groups. After OK, the caller reads dgvProjectMap, where the
 * hidden Id column identifies each target row.
 */
using System.Data;
using System.Windows.Forms;
using PanelConfigurator.Langs;

namespace PanelConfigurator
{
    /// <summary>
    /// Lists the other servers of the project with a tick box for each group PromptApplyFlat copies
    /// from the selected server; OK hands dgvProjectMap (Id, BlockName, FlatName, ServerName, then
    /// the groups) to it.
    /// </summary>
    public class FormApplyFlat : Form
    {
        /// <summary>
        /// This order fixes the order of the tick-box columns after ServerName; each name is also
        /// that column's Name.
        /// </summary>
        public static readonly string[] Groups = { "Devices", "Contacts", "Menu", "ConfigSettings", "Cameras", "Services", "SiteManagement", "Settings", "Products", "Warnings" };
        public DataGridView dgvProjectMap;

        public FormApplyFlat(ResidanceInfo source)
        {
            InitializeComponent();
            // A row is skipped only when its block, flat and server all match the source.
            foreach (DataRow row in myDefs.dbProject.dtfill("SELECT Id, BlockName, FlatName, ServerName FROM Project WHERE isServer=1 ORDER BY BlockName, FlatName, ServerName").Rows)
                if (!(row["BlockName"].ToString() == source.BlockName && row["FlatName"].ToString() == source.FlatName && row["ServerName"].ToString() == source.ServerName))
                    dgvProjectMap.Rows.Add(row["Id"], row["BlockName"], row["FlatName"], row["ServerName"]);
        }

        private void InitializeComponent()
        {
            dgvProjectMap = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells };
            dgvProjectMap.Columns.Add(new DataGridViewTextBoxColumn { Name = "Id", ReadOnly = true, Visible = false });
            dgvProjectMap.Columns.Add(new DataGridViewTextBoxColumn { Name = "BlockName", HeaderText = LanguageString.BlockName, ReadOnly = true });
            dgvProjectMap.Columns.Add(new DataGridViewTextBoxColumn { Name = "FlatName", HeaderText = LanguageString.FlatName, ReadOnly = true });
            dgvProjectMap.Columns.Add(new DataGridViewTextBoxColumn { Name = "ServerName", HeaderText = myFunc._("Server"), ReadOnly = true });
            foreach (string group in Groups)
                dgvProjectMap.Columns.Add(new DataGridViewCheckBoxColumn { Name = group, HeaderText = myFunc._(group) });
            var btnOk = new Button { Text = LanguageString.OK, DialogResult = DialogResult.OK };
            var btnCancel = new Button { Text = LanguageString.Cancel, DialogResult = DialogResult.Cancel };
            var bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            bottom.Controls.AddRange(new Control[] { btnCancel, btnOk });
            Controls.Add(dgvProjectMap);
            Controls.Add(bottom);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            Text = myFunc._("Apply to other flats");
            StartPosition = FormStartPosition.CenterParent;
            Size = new System.Drawing.Size(1000, 400);
        }
    }
}
