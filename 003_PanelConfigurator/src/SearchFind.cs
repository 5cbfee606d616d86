using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PanelConfigurator
{
    /// <summary>
    /// Pick dialog over a DataTable. It shows itself when made; choosen is the row picked
    /// (double click or Enter), or null when the dialog is closed without a pick.
    /// </summary>
    public class SearchFind : Form
    {
        public DataGridViewRow choosen;
        private readonly TextBox txtSearch = new TextBox();
        private readonly DataGridView dgvFind = new DataGridView();
        private readonly DataTable table;

        public SearchFind(DataTable dt)
        {
            table = dt;
            Text = Langs.LanguageString.Choose;
            Size = new Size(420, 480);
            StartPosition = FormStartPosition.CenterParent;
            KeyPreview = true;
            txtSearch.Dock = DockStyle.Top;
            txtSearch.TextChanged += (s, e) => Filter();
            dgvFind.Dock = DockStyle.Fill;
            dgvFind.ReadOnly = true;
            dgvFind.AllowUserToAddRows = false;
            dgvFind.RowHeadersVisible = false;
            dgvFind.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvFind.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvFind.DataSource = dt;
            dgvFind.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Choose(); };
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Choose(); else if (e.KeyCode == Keys.Escape) Close(); };
            Controls.Add(dgvFind);
            Controls.Add(txtSearch);
            ShowDialog();
        }

        /// <summary>
        /// Keeps the rows whose last column holds the typed text.
        /// </summary>
        private void Filter()
        {
            string column = table.Columns[table.Columns.Count - 1].ColumnName;
            table.DefaultView.RowFilter = string.Format("CONVERT([{0}], System.String) LIKE '%{1}%'", column, txtSearch.Text.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]"));
        }

        private void Choose()
        {
            if (dgvFind.CurrentRow == null)
                return;
            choosen = dgvFind.CurrentRow;
            DialogResult = DialogResult.OK;
        }
    }
}
