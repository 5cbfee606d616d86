using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using PanelConfigurator.Langs;

namespace PanelConfigurator.Views.FormEsfFile
{
    /// <summary>
    /// Picks a KNX group address from an ETS export (.esf): each line after the first is
    /// "Main.Middle.address&lt;TAB&gt;name&lt;TAB&gt;type...". SelectedAddress is the address
    /// double-clicked, or null.
    /// </summary>
    public class FormEsfFile : Form
    {
        public string SelectedAddress { get; private set; }
        private readonly DataGridView dgvAddresses = new DataGridView();
        private readonly Button btnOpen = new Button();

        public FormEsfFile()
        {
            Text = LanguageString.SelectAddress;
            Size = new Size(560, 520);
            StartPosition = FormStartPosition.CenterParent;
            btnOpen.Text = LanguageString.Open;
            btnOpen.Dock = DockStyle.Top;
            btnOpen.Click += (s, e) => OpenFile();
            dgvAddresses.Dock = DockStyle.Fill;
            dgvAddresses.ReadOnly = true;
            dgvAddresses.AllowUserToAddRows = false;
            dgvAddresses.RowHeadersVisible = false;
            dgvAddresses.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvAddresses.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvAddresses.CellDoubleClick += (s, e) =>
            {
                if (e.RowIndex < 0) return;
                SelectedAddress = dgvAddresses.Rows[e.RowIndex].Cells[0].Value.ToString();
                DialogResult = DialogResult.OK;
            };
            Controls.Add(dgvAddresses);
            Controls.Add(btnOpen);
        }

        private void OpenFile()
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "ESF (*.esf)|*.esf|*.*|*.*" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                    dgvAddresses.DataSource = Read(dialog.FileName);
            }
        }

        /// <summary>
        /// The address (last part of the first field) and name of each line of an .esf file.
        /// </summary>
        public static DataTable Read(string path)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(LanguageString.Address);
            dt.Columns.Add(LanguageString.Name);
            string[] lines = File.ReadAllLines(path, Encoding.Default);
            for (int i = 1; i < lines.Length; i++)
            {
                string[] fields = lines[i].Split('\t');
                if (fields.Length < 2) continue;
                dt.Rows.Add(fields[0].Substring(fields[0].LastIndexOf('.') + 1), fields[1]);
            }
            return dt;
        }
    }
}
