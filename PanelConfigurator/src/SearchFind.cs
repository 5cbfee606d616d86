using System;
using System.Data;
using System.Windows.Forms;

namespace PanelConfigurator
{
    /// <summary>
    /// Pick dialog over a DataTable: it opens from the constructor, the text box filters the rows
    /// by any column, and a double-click or Enter picks a row into choosen (null when closed
    /// without a pick).
    /// </summary>
    public class SearchFind : Form
    {
        public DataGridViewRow choosen;
        private readonly TextBox txtFind = new TextBox { Dock = DockStyle.Top };
        private readonly DataGridView dgvFind = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, MultiSelect = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };

        public SearchFind(DataTable dt)
        {
            Text = "Find";
            Size = new System.Drawing.Size(500, 500);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(dgvFind);
            Controls.Add(txtFind);
            dgvFind.DataSource = dt.DefaultView;
            txtFind.TextChanged += (s, e) => dt.DefaultView.RowFilter = Filter(dt, txtFind.Text);
            dgvFind.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Pick(); };
            dgvFind.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Pick(); };
            ShowDialog();
        }

        private void Pick()
        {
            choosen = dgvFind.CurrentRow;
            DialogResult = DialogResult.OK;
            Close();
        }

        private static string Filter(DataTable dt, string text)
        {
            string t = text.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
            string filter = "";
            foreach (DataColumn c in dt.Columns)
                filter += (filter == "" ? "" : " OR ") + "Convert([" + c.ColumnName + "], 'System.String') LIKE '%" + t + "%'";
            return filter;
        }
    }
}
