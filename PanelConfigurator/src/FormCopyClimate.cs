/*
 * Shows a dialog listing every location of the residence except the given one, each with an
 * unticked box in the third column. OK and Cancel close it with the matching DialogResult, and the
 * caller reads the ticks from dgvProjectMap.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PanelConfigurator.Langs;

namespace PanelConfigurator
{
    /// <summary>
    /// Lists the other locations of the residence with a tick box each; OK hands dgvProjectMap
    /// (columns Id, Name, then the tick column) to PromptCopyClimate.
    /// </summary>
    public class FormCopyClimate : Form
    {
        public DataGridView dgvProjectMap;
        private Button btnOk;
        private Button btnCancel;

        public FormCopyClimate(int locationId)
        {
            InitializeComponent();
            // The grid's columns exist only after InitializeComponent, so rows are added after it,
            // in ViewOrder then Id order.
            DataTable dt = myDefs.dbResidence.dtfill("SELECT Id, Name FROM Locations WHERE Id<>" + locationId + " ORDER BY ViewOrder, Id");
            foreach (DataRow row in dt.Rows)
                dgvProjectMap.Rows.Add(row["Id"], row["Name"], false);
        }

        private void InitializeComponent()
        {
            dgvProjectMap = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            dgvProjectMap.Columns.Add(new DataGridViewTextBoxColumn { Name = "Id", HeaderText = "Id", ReadOnly = true, Visible = false });
            dgvProjectMap.Columns.Add(new DataGridViewTextBoxColumn { Name = "Name", HeaderText = LanguageString.Locations, ReadOnly = true });
            dgvProjectMap.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Copy", HeaderText = "", Width = 40 });
            btnOk = new Button { Text = LanguageString.OK, DialogResult = DialogResult.OK };
            btnCancel = new Button { Text = LanguageString.Cancel, DialogResult = DialogResult.Cancel };
            var bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            bottom.Controls.AddRange(new Control[] { btnCancel, btnOk });
            Controls.Add(dgvProjectMap);
            Controls.Add(bottom);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            Text = "Copy Climate";
            StartPosition = FormStartPosition.CenterParent;
            Size = new System.Drawing.Size(400, 450);
        }
    }
}
