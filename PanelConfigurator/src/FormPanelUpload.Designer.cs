// FormPanelUpload's InitializeComponent (the first commit has none): the caption panel holding a
// tool bar (run the selected processes, sequential), the project grid and, below it, the
// selected panel's fields, its notes and the process list.
using System.Drawing;
using System.Windows.Forms;

namespace PanelConfigurator
{
    // writeProcessLogFile adds its line to the process list through this.
    public delegate void UpdateProcessLV(string flatName, string message, Color foreColor);

    public partial class FormPanelUpload
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            fpnlPanelUpload = new nortalio.controls.itFormPanel();
            pnlMain = new Panel();
            pnlMiddle = new Panel();
            dgvProjectMap = new DataGridView();
            pnlTop = new Panel();
            bindingNavigator1 = new BindingNavigator(components);
            btnUploadPanel = new ToolStripButton();
            pnlTopSeperator = new ToolStripSeparator();
            chkSeq = new CheckBox();
            pnlBottom = new Panel();
            fgrpResidencePanelInfo = new nortalio.controls.itGroupLine();
            lblBlockName = new Label();
            txtResidanceBlockName = new TextBox();
            lblresidenceName = new Label();
            txtResidanceName = new TextBox();
            lblServerName = new Label();
            txtServerName = new TextBox();
            lblClientName = new Label();
            txtClientName = new TextBox();
            lblCurrentIp = new Label();
            txtOldIP = new TextBox();
            btnIPConfigSet = new nortalio.controls.itButton(components);
            btnChangeIpConf = new Button();
            fgrpNotes = new nortalio.controls.itGroupLine();
            txtNotes = new TextBox();
            fgrpProcess = new nortalio.controls.itGroupLine();
            lvProcessList = new ListView();
            clmnHeaderBlockFlatName = new ColumnHeader();
            clumnFunctions = new ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)dgvProjectMap).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingNavigator1).BeginInit();
            fpnlPanelUpload.SuspendLayout();
            pnlMain.SuspendLayout();
            SuspendLayout();

            fpnlPanelUpload.BackColor = Color.WhiteSmoke;
            fpnlPanelUpload.CaptionColorSt = Color.WhiteSmoke;
            fpnlPanelUpload.CaptionColorEnd = Color.WhiteSmoke;
            fpnlPanelUpload.CaptionTextColor = Color.FromArgb(63, 63, 70);
            fpnlPanelUpload.CaptionFont = new Font("Verdana", 8.25F, FontStyle.Bold);
            fpnlPanelUpload.Dock = DockStyle.Fill;
            fpnlPanelUpload.Padding = new Padding(3, 30, 3, 3);
            fpnlPanelUpload.Name = "fpnlPanelUpload";
            fpnlPanelUpload.Text = "Project Panel Processes Service";
            fpnlPanelUpload.CloseButtonClick += fpnlPanelUpload_CloseButtonClick;
            fpnlPanelUpload.Controls.Add(pnlMain);

            pnlMain.Dock = DockStyle.Fill;
            pnlMain.Name = "pnlMain";
            pnlMain.Controls.Add(pnlMiddle);
            pnlMain.Controls.Add(pnlBottom);
            pnlMain.Controls.Add(pnlTop);

            pnlTop.Dock = DockStyle.Top;
            pnlTop.Height = 32;
            pnlTop.Name = "pnlTop";
            pnlTop.Paint += pnlTop_Paint;
            pnlTop.Controls.Add(bindingNavigator1);
            pnlTop.Controls.Add(chkSeq);
            bindingNavigator1.AddNewItem = null;
            bindingNavigator1.DeleteItem = null;
            bindingNavigator1.CountItem = null;
            bindingNavigator1.MoveFirstItem = null;
            bindingNavigator1.MoveLastItem = null;
            bindingNavigator1.MoveNextItem = null;
            bindingNavigator1.MovePreviousItem = null;
            bindingNavigator1.PositionItem = null;
            bindingNavigator1.Dock = DockStyle.Fill;
            bindingNavigator1.GripStyle = ToolStripGripStyle.Hidden;
            bindingNavigator1.Name = "bindingNavigator1";
            bindingNavigator1.Items.AddRange(new ToolStripItem[] { btnUploadPanel, pnlTopSeperator });
            btnUploadPanel.Name = "btnUploadPanel";
            btnUploadPanel.Text = "Run selected processes";
            btnUploadPanel.Click += btnUploadPanel_Click;
            chkSeq.Dock = DockStyle.Right;
            chkSeq.Width = 120;
            chkSeq.Name = "chkSeq";
            chkSeq.Text = "Sequential";

            pnlMiddle.Dock = DockStyle.Fill;
            pnlMiddle.Name = "pnlMiddle";
            pnlMiddle.Controls.Add(dgvProjectMap);
            dgvProjectMap.AllowUserToAddRows = false;
            dgvProjectMap.AllowUserToDeleteRows = false;
            dgvProjectMap.BackgroundColor = Color.White;
            dgvProjectMap.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvProjectMap.ColumnHeadersHeight = 120;
            dgvProjectMap.Dock = DockStyle.Fill;
            dgvProjectMap.MultiSelect = false;
            // The boxes are flipped by the click and space handlers, so the grid itself does not edit them.
            dgvProjectMap.ReadOnly = true;
            dgvProjectMap.Name = "dgvProjectMap";
            dgvProjectMap.RowHeadersWidth = 24;
            dgvProjectMap.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvProjectMap.CellPainting += dgvProjectMap_CellPainting;
            dgvProjectMap.CellContentClick += dgvProjectMap_CellContentClick;
            dgvProjectMap.CellMouseClick += dgvProjectMap_CellMouseClick;
            dgvProjectMap.ColumnHeaderMouseClick += dgvProjectMap_ColumnHeaderMouseClick;
            dgvProjectMap.KeyUp += dgvProjectMap_KeyUp;
            // A row header click makes its row current, as .NET does (Mono only selects the row).
            dgvProjectMap.MouseDown += (s, e) => { DataGridView.HitTestInfo hit = dgvProjectMap.HitTest(e.X, e.Y); if (e.Button == MouseButtons.Left && hit.Type == DataGridViewHitTestType.RowHeader) dgvProjectMap.CurrentCell = dgvProjectMap.Rows[hit.RowIndex].Cells["Block"]; };

            pnlBottom.Dock = DockStyle.Bottom;
            pnlBottom.Height = 210;
            pnlBottom.Name = "pnlBottom";
            pnlBottom.Paint += pnlBottom_Paint;
            fgrpResidencePanelInfo.Location = new Point(8, 6);
            fgrpResidencePanelInfo.Size = new Size(330, 18);
            fgrpResidencePanelInfo.Text = "Residence panel info";
            int y = 30;
            foreach (var (label, text) in new[] { (lblBlockName, txtResidanceBlockName), (lblresidenceName, txtResidanceName), (lblServerName, txtServerName), (lblClientName, txtClientName), (lblCurrentIp, txtOldIP) })
            {
                label.Location = new Point(12, y + 3);
                label.Size = new Size(110, 13);
                text.Location = new Point(126, y);
                text.Size = new Size(200, 20);
                text.ReadOnly = text != txtOldIP;
                pnlBottom.Controls.Add(label);
                pnlBottom.Controls.Add(text);
                y += 26;
            }
            btnIPConfigSet.Location = new Point(126, y);
            btnIPConfigSet.Size = new Size(130, 27);
            btnIPConfigSet.Text = "New IP configuration";
            btnIPConfigSet.Click += btnIPConfigSet_Click;
            btnChangeIpConf.Location = new Point(262, y);
            btnChangeIpConf.Size = new Size(64, 27);
            btnChangeIpConf.Text = "Save";
            btnChangeIpConf.Click += btnSave_Click;
            fgrpNotes.Location = new Point(350, 6);
            fgrpNotes.Size = new Size(260, 18);
            fgrpNotes.Text = "Notes";
            txtNotes.Location = new Point(350, 30);
            txtNotes.Multiline = true;
            txtNotes.Size = new Size(260, 172);
            fgrpProcess.Location = new Point(622, 6);
            fgrpProcess.Size = new Size(500, 18);
            fgrpProcess.Text = "Process";
            lvProcessList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lvProcessList.Columns.AddRange(new[] { clmnHeaderBlockFlatName, clumnFunctions });
            lvProcessList.FullRowSelect = true;
            lvProcessList.Location = new Point(622, 30);
            lvProcessList.Size = new Size(500, 172);
            lvProcessList.View = View.Details;
            lvProcessList.Name = "lvProcessList";
            lvProcessList.ColumnClick += lvProcessList_ColumnClick;
            clmnHeaderBlockFlatName.Text = "Block / Flat";
            clmnHeaderBlockFlatName.Width = 140;
            clumnFunctions.Text = "Function";
            pnlBottom.Controls.AddRange(new Control[] { fgrpResidencePanelInfo, btnIPConfigSet, btnChangeIpConf, fgrpNotes, txtNotes, fgrpProcess, lvProcessList });

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1140, 640);
            Controls.Add(fpnlPanelUpload);
            Name = "FormPanelUpload";
            Text = "Panel upload";
            Load += FormPanelUpload_Load;
            ((System.ComponentModel.ISupportInitialize)dgvProjectMap).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingNavigator1).EndInit();
            pnlMain.ResumeLayout(false);
            fpnlPanelUpload.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
