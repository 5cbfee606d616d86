/*
 * Window listing the residence's cameras from ResourcesCamera, with a bar to add a camera or
 * change addresses, and the door actions of the current row below. fillCams reloads the grid after
 * each change and then refreshes the door actions. Every write goes through runInTransaction on a
 * new connection to the residence database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using PanelConfigurator.Langs;
using PanelConfigurator.Views.FormChangeCameraIpAndPort;

namespace PanelConfigurator
{
    /// <summary>
    /// The cameras (door stations) of a residence, from ResourcesCamera: add one, change the IP and
    /// port of the ticked ones or of all through FormChangeCameraIpAndPort, and below, the door
    /// actions of the selected camera.
    /// </summary>
    public partial class FormCameras : Form
    {
        private readonly ResidanceInfo _residanceInfo;
        public DataGridView dgvCams;
        public TextBox txtName, txtIp, txtExternalIp;
        public Panel pnlCams, pnlDoorActions;

        public FormCameras(ResidanceInfo residanceInfo)
        {
            _residanceInfo = residanceInfo;
            InitializeComponent();
            // Must come after InitializeComponent, which creates pnlDoorActions, and before
            // fillCams, which shows the door actions.
            HostDoorActions();
            fillCams();
        }

        partial void HostDoorActions();
        partial void ShowDoorActions(int camId);

        private void InitializeComponent()
        {
            dgvCams = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            dgvCams.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Select", HeaderText = "", FillWeight = 15 });
            foreach (string col in new[] { "Id", "Name", "IP", "External_IP" })
                dgvCams.Columns.Add(new DataGridViewTextBoxColumn { Name = col, HeaderText = myFunc._(col), ReadOnly = true, Visible = col != "Id" });
            dgvCams.SelectionChanged += (s, e) => ShowCurrentDoorActions();
            txtName = new TextBox { Width = 150 };
            txtIp = new TextBox { Width = 180 };
            txtExternalIp = new TextBox { Width = 180 };
            var btnAdd = new Button { Text = LanguageString.New, AutoSize = true };
            btnAdd.Click += (s, e) => addCam();
            var btnChange = new Button { Text = myFunc._("Change IP and port"), AutoSize = true };
            btnChange.Click += (s, e) => changeIpAndPort();
            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            bar.Controls.AddRange(new Control[] { new Label { Text = LanguageString.Name, AutoSize = true, Padding = new Padding(0, 6, 0, 0) }, txtName,
                new Label { Text = LanguageString.IP, AutoSize = true, Padding = new Padding(0, 6, 0, 0) }, txtIp,
                new Label { Text = myFunc._("External IP"), AutoSize = true, Padding = new Padding(0, 6, 0, 0) }, txtExternalIp, btnAdd, btnChange });
            pnlCams = new Panel { Dock = DockStyle.Top, Height = 200 };
            pnlCams.Controls.Add(dgvCams);
            pnlCams.Controls.Add(bar);
            pnlDoorActions = new Panel { Dock = DockStyle.Fill };
            Controls.Add(pnlDoorActions);
            Controls.Add(pnlCams);
            Text = myFunc._("Cameras");
            Size = new System.Drawing.Size(1100, 700);
        }

        public void fillCams()
        {
            dgvCams.Rows.Clear();
            // Every row starts unticked, ordered by ViewOrder and then by Id.
            foreach (DataRow row in myDefs.dbResidence.dtfill("SELECT Id, Name, IP, External_IP FROM ResourcesCamera ORDER BY ViewOrder, Id").Rows)
                dgvCams.Rows.Add(false, row["Id"], row["Name"], row["IP"], row["External_IP"]);
            ShowCurrentDoorActions();
        }

        // The current row's door actions. Under Mono the selection moves while a new row's Id is
        // still empty: that row loads nothing.
        private void ShowCurrentDoorActions()
        {
            if (dgvCams.CurrentRow?.Cells["Id"].Value != null)
                ShowDoorActions(Convert.ToInt32(dgvCams.CurrentRow.Cells["Id"].Value));
        }

        private void addCam()
        {
            // A camera needs a name; without one the click does nothing.
            if (txtName.Text.Length == 0)
                return;
            cCam cam = new cCam { name = txtName.Text, ip = txtIp.Text, externalIP = txtExternalIp.Text, visibility = 1, icon = 83 };
            runInTransaction(cmd => cam.save(cmd));
            // The boxes are cleared only after the save returns, so a failed save keeps what was
            // typed.
            txtName.Text = txtIp.Text = txtExternalIp.Text = "";
            fillCams();
        }

        private void changeIpAndPort()
        {
            if (dgvCams.CurrentRow == null)
                return;
            // The current row's local and external addresses fill the dialog, each split into the
            // two parts its constructor takes.
            string[] local = FormChangeCameraIpAndPort.SplitAddress(dgvCams.CurrentRow.Cells["IP"].Value.ToString());
            string[] external = FormChangeCameraIpAndPort.SplitAddress(dgvCams.CurrentRow.Cells["External_IP"].Value.ToString());
            using (var frm = new FormChangeCameraIpAndPort(local[0], local[1], external[0], external[1], true, false, false, 0))
            {
                if (frm.ShowDialog() != DialogResult.OK)
                    return;
                var ids = new List<int>();
                // The targets are the ticked rows plus the current row, even when it is unticked;
                // their ids come from the hidden Id column.
                foreach (DataGridViewRow row in dgvCams.Rows)
                    if (Convert.ToBoolean(row.Cells["Select"].Value) || row == dgvCams.CurrentRow)
                        ids.Add(Convert.ToInt32(row.Cells["Id"].Value));
                runInTransaction(cmd => frm.Apply(cmd, ids));
            }
            // Reached only after OK, because Cancel returns earlier; reloading also clears the
            // ticks.
            fillCams();
        }

        /// <summary>
        /// The action's commands share one transaction on a connection of their own. Commit runs
        /// only if the action returns; if it throws, disposing the transaction without a commit
        /// rolls the changes back.
        /// </summary>
        private static void runInTransaction(Action<SQLiteCommand> action)
        {
            using (var con = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString))
            {
                con.Open();
                using (var tr = con.BeginTransaction())
                {
                    var cmd = con.CreateCommand();
                    cmd.Transaction = tr;
                    action(cmd);
                    tr.Commit();
                }
            }
        }
    }
}
