/*
 * The dialog loads an ESF file through btnOpen's file dialog or a direct LoadFile call and lists
 * its group addresses in a four-column grid. The Choose button or a row double-click copies the
 * current row's address into SelectedAddress and closes with OK. Closing any other way leaves
 * SelectedAddress empty.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using PanelConfigurator.Langs;

namespace PanelConfigurator.Views.FormEsfFile
{
    /// <summary>
    /// Picks a KNX group address from an ESF export (the ETS "OPC" export). Its first line names the
    /// project; every other line is tab separated: "Main.Middle.Name", the address "1/2/3", the
    /// type, the priority and the listen flag. SelectedAddress holds the address chosen, else "".
    /// </summary>
    public class FormEsfFile : Form
    {
        public string SelectedAddress { get; private set; } = "";

        private DataGridView dgvAddresses;
        private Button btnOpen;
        private Button btnSelect;
        private Label lblProject;

        public FormEsfFile()
        {
            InitializeComponent();
        }

        /// <summary>Fills the grid from an ESF file; lines without a group address are skipped.</summary>
        public void LoadFile(string path)
        {
            string[] lines = File.ReadAllLines(path, Encoding.Default);
            dgvAddresses.Rows.Clear();
            // The first line is only shown as the project name and is never parsed as an address;
            // an empty file clears the label.
            lblProject.Text = lines.Length > 0 ? lines[0].Trim() : "";
            for (int i = 1; i < lines.Length; i++)
            {
                string[] parts = lines[i].Split('\t');
                // The address must be two or three slash-separated numbers, so "1/2/3" and "1/515"
                // pass while blank or malformed lines are skipped.
                if (parts.Length < 2 || !System.Text.RegularExpressions.Regex.IsMatch(parts[1].Trim(), @"^\d+/\d+(/\d+)?$"))
                    continue;
                string[] names = parts[0].Split('.');
                // "Main.Middle.Name" gives the name "Name" and the group "Main.Middle"; a first
                // field without a dot becomes the whole name with an empty group. The type is the
                // third field when present.
                dgvAddresses.Rows.Add(parts[1].Trim(), names[names.Length - 1], string.Join(".", names, 0, names.Length - 1), parts.Length > 2 ? parts[2] : "");
            }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            using (var dlg = new OpenFileDialog { Filter = "ESF (*.esf)|*.esf|*.*|*.*" })
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                    LoadFile(dlg.FileName);
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (dgvAddresses.CurrentRow == null)
                return;
            // Cells[0] is the Address column, so the chosen value is the address text exactly as
            // the grid shows it.
            SelectedAddress = dgvAddresses.CurrentRow.Cells[0].Value.ToString();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            dgvAddresses = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            dgvAddresses.Columns.Add("Address", LanguageString.Address);
            dgvAddresses.Columns.Add("Name", LanguageString.Name);
            dgvAddresses.Columns.Add("Group", "Group");
            dgvAddresses.Columns.Add("Type", "Type");
            dgvAddresses.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) btnSelect_Click(s, e); };
            btnOpen = new Button { Text = LanguageString.ImportESFFile, AutoSize = true };
            btnOpen.Click += btnOpen_Click;
            btnSelect = new Button { Text = LanguageString.Choose, AutoSize = true };
            btnSelect.Click += btnSelect_Click;
            lblProject = new Label { AutoSize = true, Padding = new Padding(0, 6, 0, 0) };
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            top.Controls.AddRange(new Control[] { btnOpen, btnSelect, lblProject });
            Controls.Add(dgvAddresses);
            Controls.Add(top);
            Text = "ESF";
            StartPosition = FormStartPosition.CenterParent;
            Size = new System.Drawing.Size(640, 480);
        }
    }
}
