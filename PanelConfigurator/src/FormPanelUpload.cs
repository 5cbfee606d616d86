/*
 * Shows the rows of the Project table in a grid, one row per panel, with one checkbox column for
 * each process that can be run on it, and edits the current IP and notes of the selected panel. On
 * load, fillProjectMap builds text columns from the query, flags rows whose csip config file
 * exists on disk, and then appends the progress, log and checkbox columns. The CellEnter handler
 * is attached only after that. checkProcessStartIndex and checkProcessStep are set during loading
 * and give where the checkbox columns start and how many there are. save writes the IP and notes
 * to the project database, then to the JSON config files under the panel's folders, then to the
 * per-server database.
 */
using MindFusion.Common;
using Newtonsoft.Json;
using PanelConfigurator.Code;
using PanelConfigurator.icObjects;
using PanelConfigurator.Langs;
using QRCoder;
using Renci.SshNet;
using Renci.SshNet.Sftp;
using Rebex.Terminal;
using SharpCompress.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace PanelConfigurator
{
    public partial class FormPanelUpload : Form, PanelConfigurator.Code.Shit.IStartStoppable
    {
        private DataGridViewCellMouseEventArgs mouseButton;
        public Thread thMainFunctionThread;
        private nortalio.controls.itFormPanel fpnlPanelUpload;
        private BindingNavigator bindingNavigator1;
        private ToolStripSeparator pnlTopSeperator;
        private ToolStripButton btnUploadPanel;
        private Panel pnlMiddle;
        private Panel pnlTop;
        private DataGridView dgvProjectMap;
        private nortalio.controls.itGroupLine fgrpResidencePanelInfo;
        private TextBox txtResidanceBlockName;
        private Label lblBlockName;
        private TextBox txtOldIP;
        private Label lblCurrentIp;
        private TextBox txtResidanceName;
        private Label lblresidenceName;
        private nortalio.controls.itGroupLine fgrpProcess;
        private TextBox txtNotes;
        private ListView lvProcessList;
        private ColumnHeader clmnHeaderBlockFlatName;
        private ColumnHeader clumnFunctions;
        private Panel pnlMain;
        private Panel pnlBottom;
        private Button btnChangeIpConf;
        private DataGridViewProgressColumn dataGridProgressBar;
        private CheckBox chkSeq;
        private TextBox txtClientName;
        private Label lblClientName;
        private TextBox txtServerName;
        private TextBox metroTextBox1;
        private Label lblServerName;
        private nortalio.controls.itButton btnIPConfigSet;
        private nortalio.controls.itGroupLine fgrpNotes;

        /// <summary>
        /// Project row Id of the panel being edited. Zero means no panel is selected, which both
        /// cleanControlsItems and save rely on; save refuses to write while it is zero.
        /// </summary>
        private int dgvProjeMapSelectedId = 0;
        /// <summary>
        /// Number of process checkbox columns. The starting value is replaced in
        /// FormPanelUpload_Load once the grid has all its columns.
        /// </summary>
        private int checkProcessStep = 13;
        /// <summary>
        /// Grid index of the first process checkbox column. fillProjectMap replaces the starting
        /// value with the query's column count plus two.
        /// </summary>
        private int checkProcessStartIndex = 10;
        public int progressBarValue = 0;
        private string updateServiceAPKPath = "";
        private string pelvevelAPKSourcePath = "";
        private string sipAPKPath_Csip = "";
        private string keyboardFilesPath = "";
        private string firmwareFilesPath = "";
        private string sqlScripFilePath = "";
        private string logFolderPath = "";
        public string downloadingStatus = "";
        private bool isPelvevelAPKSelected = false;
        private bool isUpdateServiceAPKSelected = false;
        private bool isSIPAPKSelected_Csip = false;
        private bool isFIRMWARESelected = false;
        private bool isKEYBOARDAPKSelected = false;
        private bool isLogFolderSelected = false;
        private bool isUIAPKSelected = false;
        private bool isUILancherAPKSelected = false;
        private bool isExit = false;
        private List<Thread> threadAll = new List<Thread>();
        private BackgroundWorker bWorker = new BackgroundWorker();
        public PrompUploadPanels frmPrompt = new PrompUploadPanels();
        private System.ComponentModel.IContainer components = null;

        public FormPanelUpload()
        {
            this.InitializeComponent();

            // The shared residence database reference is dropped before the collection below, so
            // the collection can reclaim whatever it held.
            myDefs.dbResidence = null;


            // Forces a full collection and then waits for pending finalizers, so finalizers of
            // released objects have run before the form is used.
            GC.Collect();
            GC.WaitForPendingFinalizers();

            // A width of -2 makes WinForms size the column to its header text, or stretch it to
            // the remaining width when it is the last column.
            lvProcessList.Columns[1].Width = -2;
        }

        private void FormPanelUpload_Load(object sender, EventArgs e)
        {
            // Every visible caption comes from LanguageString, so it follows the active UI
            // language.
            fpnlPanelUpload.Text = LanguageString.ProjectPanelPRocessesService;
            btnUploadPanel.Text = LanguageString.RunSelectedProcesses;
            chkSeq.Text = LanguageString.Sequential;

            fgrpResidencePanelInfo.Text = LanguageString.ResidancePanelInfo;
            lblBlockName.Text = LanguageString.BlockName;
            lblresidenceName.Text = LanguageString.ResidanceName;
            lblServerName.Text = LanguageString.ServerName;
            lblClientName.Text = LanguageString.ClientName;
            lblCurrentIp.Text = LanguageString.CurrentIP;
            btnIPConfigSet.Text = LanguageString.NewIPConfiguration;
            btnChangeIpConf.Text = LanguageString.Save;
            fgrpNotes.Text = LanguageString.Notes;
            fgrpProcess.Text = LanguageString.Process;
            clmnHeaderBlockFlatName.Text = LanguageString.BlockFlatName;
            clumnFunctions.Text = LanguageString.Function;

            txtResidanceName.Focus();
            // fillProjectMap rebuilds all columns, so checkProcessStartIndex is only valid after
            // it returns.
            fillProjectMap();
            // Wired once the rows are in: under Mono, CellEnter fires while a row is being added,
            // before its Id is set.
            dgvProjectMap.CellEnter += dgvProjectMap_CellEnter;

            // With the 19 query columns, 2 extra columns and 15 checkbox columns the grid has 36
            // columns, so this gives 36 - 21 = 15 process columns.
            checkProcessStep = dgvProjectMap.Columns.Count - checkProcessStartIndex;
        }

        public void addColumntoProjectMap()
        {

            // One shared bold red centered style, used as the default cell style of the progress
            // column.
            DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle.ForeColor = System.Drawing.Color.Red;

            // This local hides the field with the same name, so the field is not assigned here.
            // Columns appended from here on follow the query columns, and their order fixes their
            // indexes.
            DataGridViewProgressColumn dataGridProgressBar = new DataGridViewProgressColumn();
            dataGridProgressBar.HeaderText = myFunc._("Progress [%]");
            dataGridProgressBar.Tag = "Progress";
            dataGridProgressBar.Name = "Progress";
            dataGridProgressBar.ProgressBarColor = System.Drawing.Color.Lime;
            dataGridProgressBar.ReadOnly = true;
            dataGridProgressBar.DefaultCellStyle = dataGridViewCellStyle;
            dataGridProgressBar.Width = 80;
            this.dgvProjectMap.Columns.Add(dataGridProgressBar);

            // UseColumnTextForButtonValue makes every button in this column show the column's Text
            // instead of a cell value.
            System.Windows.Forms.DataGridViewButtonColumn logDisplay = new System.Windows.Forms.DataGridViewButtonColumn();
            logDisplay.Name = "ProcesslogDisplay";
            logDisplay.Tag = "ProcesslogDisplay";
            logDisplay.HeaderText = myFunc._("Process Log Disp");
            logDisplay.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            logDisplay.Width = 27;
            logDisplay.ToolTipText = myFunc._(LanguageString.LogDisplayForAllProcessForResidance);
            logDisplay.Text = LanguageString.log;
            logDisplay.UseColumnTextForButtonValue = true;
            this.dgvProjectMap.Columns.Add(logDisplay);
            logDisplay.Selected = false;

            // From here on each checkbox column gets its own new header cell. A header cell
            // instance belongs to one column, so it cannot be shared.
            DataGridViewCheckBoxColumn selection = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            DatagridViewCheckBoxHeaderCell headerCell;

            // Shared pixel width of all process checkbox columns.
            int width = 25;

            selection = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            headerCell = new DatagridViewCheckBoxHeaderCell();

            // The first checkbox column lands at checkProcessStartIndex, which is 21 for the
            // current query. The columns after it keep the order in which they are added here.
            selection.HeaderCell = headerCell;
            selection.Name = "deleteResources";
            selection.Tag = "deleteResources";
            selection.HeaderText = myFunc._("Delete Resources");
            selection.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            selection.Width = width;
            this.dgvProjectMap.Columns.Add(selection);
            selection.Selected = false;


            selection = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            headerCell = new DatagridViewCheckBoxHeaderCell();

            selection.HeaderCell = headerCell;
            selection.Name = "uploadResources";
            selection.Tag = "uploadResources";
            selection.HeaderText = myFunc._("Upload Resources");
            selection.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            selection.Width = width;
            this.dgvProjectMap.Columns.Add(selection);
            selection.Selected = false;


            selection = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            headerCell = new DatagridViewCheckBoxHeaderCell();

            selection.HeaderCell = headerCell;
            // Name and Tag carry the same text for this column but differ for several later ones
            // (getdatabase vs Get_Database). Lookups through Cells[...] use the Name.
            selection.Name = "Config_File";
            selection.Tag = "Config_File";
            selection.HeaderText = myFunc._("Client Config_File");
            selection.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            selection.Width = width;
            this.dgvProjectMap.Columns.Add(selection);
            selection.Selected = false;

            selection = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            headerCell = new DatagridViewCheckBoxHeaderCell();

            selection.HeaderCell = headerCell;
            selection.Name = "getdatabase";
            selection.Tag = "Get_Database";
            selection.HeaderText = myFunc._("Get_DB_&Files");
            // Colors the body cells of this column, not its header.
            selection.DefaultCellStyle.BackColor = System.Drawing.Color.OrangeRed;
            selection.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            selection.Width = width;
            this.dgvProjectMap.Columns.Add(selection);
            selection.Selected = false;

            selection = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            headerCell = new DatagridViewCheckBoxHeaderCell();
            // Unlike the other columns, the background color here is set on the header cell.
            headerCell.Style.BackColor = Color.Azure;
            selection.HeaderCell = headerCell;
            selection.Name = "logPanel";
            selection.Tag = "Get_Log";
            selection.HeaderText = myFunc._("Get_Log");
            selection.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            selection.Width = width;
            this.dgvProjectMap.Columns.Add(selection);
            selection.Selected = false;


            selection = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            headerCell = new DatagridViewCheckBoxHeaderCell();

            selection.HeaderCell = headerCell;
            selection.Name = "senddatabase";
            selection.Tag = "Send_Database";
            selection.DefaultCellStyle.BackColor = System.Drawing.Color.SpringGreen;
            selection.HeaderText = myFunc._("Send_Database");
            selection.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            selection.Width = width;
            this.dgvProjectMap.Columns.Add(selection);
            selection.Selected = false;

            selection = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            headerCell = new DatagridViewCheckBoxHeaderCell();

            selection.HeaderCell = headerCell;
            selection.Name = "serverAPK";
            selection.Tag = "SERVER_APP";
            selection.HeaderText = myFunc._("SERVER_APP");
            selection.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            selection.Width = width;
            this.dgvProjectMap.Columns.Add(selection);
            selection.Selected = false;

            selection = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            headerCell = new DatagridViewCheckBoxHeaderCell();

            selection.HeaderCell = headerCell;
            selection.Name = "csipAPK";
            selection.Tag = "SIP_APP";
            selection.HeaderText = myFunc._("SIP_APP");
            selection.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            selection.Width = width;
            this.dgvProjectMap.Columns.Add(selection);
            selection.Selected = false;

            selection = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            headerCell = new DatagridViewCheckBoxHeaderCell();

            selection.HeaderCell = headerCell;
            selection.Name = "keyboardAPK";
            selection.Tag = "KEYBOARD_APP";
            selection.HeaderText = myFunc._("KEYBOARD_APP");
            selection.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            selection.Width = width;
            this.dgvProjectMap.Columns.Add(selection);
            selection.Selected = false;

            selection = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            headerCell = new DatagridViewCheckBoxHeaderCell();

            selection.HeaderCell = headerCell;
            selection.Name = "sipSettings";
            selection.Tag = "SIP_Settings";
            selection.HeaderText = myFunc._("SIP_Settings");
            selection.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            selection.Width = width;
            this.dgvProjectMap.Columns.Add(selection);
            selection.Selected = false;

            selection = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            headerCell = new DatagridViewCheckBoxHeaderCell();

            selection.HeaderCell = headerCell;
            selection.Name = "UI_APP";
            selection.Tag = "UI_APP";
            selection.HeaderText = myFunc._("UI_APP");
            selection.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            selection.Width = width;
            this.dgvProjectMap.Columns.Add(selection);
            selection.Selected = false;

            selection = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            headerCell = new DatagridViewCheckBoxHeaderCell();

            selection.HeaderCell = headerCell;
            selection.Name = "LauncherAPP";
            selection.Tag = "Launcher_APP";
            selection.HeaderText = myFunc._("Launcher_APP");
            selection.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            selection.Width = width;
            this.dgvProjectMap.Columns.Add(selection);
            selection.Selected = false;

            selection = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            headerCell = new DatagridViewCheckBoxHeaderCell();

            selection.HeaderCell = headerCell;
            selection.Name = "restartPanelApp";
            selection.Tag = "Restart_PanelAPP";
            selection.HeaderText = myFunc._("Restart_PanelAPP");
            selection.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            selection.Width = width;
            this.dgvProjectMap.Columns.Add(selection);
            selection.Selected = false;

            selection = new System.Windows.Forms.DataGridViewCheckBoxColumn();

            // A header cell is assigned inline here instead of through headerCell, so headerCell
            // still refers to the previous column's cell.
            selection.HeaderCell = new DatagridViewCheckBoxHeaderCell();
            selection.Name = "cleanupScripts";
            selection.Tag = "cleanupScripts";
            selection.HeaderText = myFunc._("Cleanup");

            selection.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            selection.Width = width;
            this.dgvProjectMap.Columns.Add(selection);
            selection.Selected = false;

            selection = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            headerCell = new DatagridViewCheckBoxHeaderCell();

            selection.HeaderCell = headerCell;
            selection.Name = "rebootPanel";
            selection.Tag = "Reboot";
            selection.HeaderText = myFunc._("Reboot");

            selection.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            selection.Width = width;
            this.dgvProjectMap.Columns.Add(selection);
            selection.Selected = false;
            // The header height can be set by hand only when resizing is enabled, and 50 pixels
            // leaves room for the long header texts above the narrow checkbox columns.
            dgvProjectMap.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            dgvProjectMap.ColumnHeadersHeight = 50;
        }

        public void fillProjectMap()
        {
            try
            {
                int col = 0;
                // DoubleBuffered is a protected property of DataGridView, so reflection is used to
                // switch it on; this reduces flicker while many rows are added.
                dgvProjectMap.GetType().InvokeMember("DoubleBuffered", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty, null, dgvProjectMap, new object[] { true });
                // Rows are cleared before the columns, and the columns are rebuilt from scratch.
                // The method can therefore be called again to reload the whole grid.
                dgvProjectMap.Rows.Clear();

                // The alias "0 as hasSipConfigFile" only reserves a column; its real value is
                // computed per row below. The column order here must match the grid order, because
                // rows are added positionally.
                string qry = "SELECT Id, isServer, isRemoteClient, hasLocalClient, ChangeIP, 0 as hasSipConfigFile, BlockName as Block, FlatName as Flat_Name, ServerName, PanelName, FlatNo as Flat_No,PanelType as Panel_Type,  OldIP as Cur_IP, NewIP as New_IP, PanelId as S_No,ProductType,ProductContent,ProductSize,ProductForm FROM Project ORDER BY BlockName, FlatName, ServerName, isRemoteClient";

                DataTable _dt = myDefs.dbProject.dtfill(qry);
                // The query yields 19 columns, so this is 21: the 19 text columns, then Progress
                // and ProcesslogDisplay, then the first checkbox.
                this.checkProcessStartIndex = _dt.Columns.Count + 2;
                dgvProjectMap.Columns.Clear();
                foreach (DataColumn column in _dt.Columns)
                {
                    DataGridViewTextBoxColumn co = new DataGridViewTextBoxColumn();
                    co.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    co.Name = column.ColumnName;
                    dgvProjectMap.Columns.Add(co);
                    co.Selected = false;

                    // Hidden columns still hold their values. save, for example, reads the
                    // isRemoteClient cell of the selected row.
                    if (column.ColumnName == "ProductType" || column.ColumnName == "ProductContent" || column.ColumnName == "ProductSize" || column.ColumnName == "ServerName" || column.ColumnName == "Id" || column.ColumnName == "isServer" ||
                        column.ColumnName == "isServer" || column.ColumnName == "ChangeIP" || column.ColumnName == "hasSipConfigFile" || column.ColumnName == "isRemoteClient" || column.ColumnName == "hasLocalClient" ||
                        column.ColumnName == "0" || column.ColumnName == "ProductForm")
                    {
                        dgvProjectMap.Columns[col].Visible = false;
                    }

                    // Only visible columns get a fixed width; all others keep the default.
                    if (column.ColumnName == "Block")
                    {
                        dgvProjectMap.Columns[col].Width = 40;
                    }
                    else if (column.ColumnName == "Flat_Name")
                    {
                        dgvProjectMap.Columns[col].Width = 60;
                    }
                    else if (column.ColumnName == "PanelName")
                    {
                        dgvProjectMap.Columns[col].Width = 100;
                    }
                    else if (column.ColumnName == "Flat_No")
                    {
                        dgvProjectMap.Columns[col].Width = 60;
                    }
                    else if (column.ColumnName == "Panel_Type")
                    {
                        dgvProjectMap.Columns[col].Width = 80;
                    }
                    else if (column.ColumnName == "Cur_IP")
                    {
                        dgvProjectMap.Columns[col].Width = 100;
                    }
                    else if (column.ColumnName == "New_IP")
                    {
                        dgvProjectMap.Columns[col].Width = 100;
                    }
                    else if (column.ColumnName == "S_No")
                    {
                        dgvProjectMap.Columns[col].Width = 40;
                    }

                    // Alignment is applied to every column, hidden ones included.
                    dgvProjectMap.Columns[col].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                    col++;
                }

                foreach (DataRow item in _dt.Rows)
                {
                    // The DataRow is updated before its values are copied, so the grid gets the 1
                    // or 0 rather than the query's 0.
                    item["hasSipConfigFile"] = hasConfigFile(item) ? 1 : 0;
                    // ItemArray is added by position, so the Nth query value goes into the Nth
                    // grid column. The checkbox columns appended afterwards start empty on every
                    // row.
                    dgvProjectMap.Rows.Add(item.ItemArray);
                }

                // The extra columns are appended after the rows exist, so each existing row gets
                // default cells for them.
                addColumntoProjectMap();
            }
            catch (Exception ex)
            {
                // Any failure, including one from hasConfigFile, ends the fill here. The grid may
                // then be left with only part of its columns or rows.
                MessageBox.Show(myFunc._(LanguageString.ErrorWhileFillingProjeMap) + ex.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private bool hasConfigFile(DataRow dataRow)
        {
            // The values are read through the grid aliases (Flat_Name, Block), not the table
            // names.
            string flatName = dataRow["Flat_Name"].ToString();
            string block = dataRow["Block"].ToString();
            string serverName = dataRow["ServerName"].ToString();
            string panelName = dataRow["PanelName"].ToString();
            string configFilePath = "";

            // This cast requires isServer to be a real boolean. A DBNull throws, and
            // fillProjectMap then reports the error.
            if ((bool)dataRow["isServer"])
            {
                // A null ProjectsDirectory becomes an empty string, so the path then starts at the
                // project name. Example: block A, flat F1, server S1 gives
                // <projects><project>\A\F1\S1 followed by csipConfigPath.
                configFilePath = myDefs.ProjectsDirectory?.ToString() + myDefs.MainForm.selectedProjeName + "\\" + block + "\\" + flatName + "\\" + serverName + myDefs.LOCAL_PATH.csipConfigPath;
            }
            else
            {
                // A client's config file sits under Clients\<PanelName> inside its server's
                // folder.
                configFilePath = myDefs.ProjectsDirectory?.ToString() + myDefs.MainForm.selectedProjeName + "\\" + block + "\\" + flatName + "\\" + serverName + "\\Clients\\" + panelName + myDefs.LOCAL_PATH.csipConfigPath;
            }

            // Only existence is checked; the file is not opened.
            return File.Exists(configFilePath);
        }

        /// <summary>
        /// Resetting the selected Id to zero makes save refuse to write until another row is
        /// selected.
        /// </summary>
        public void cleanControlsItems()
        {
            txtResidanceBlockName.Text = "";
            txtResidanceName.Text = "";
            txtServerName.Text = "";
            txtClientName.Text = "";
            txtOldIP.Text = "";
            txtNotes.Text = "";
            dgvProjeMapSelectedId = 0;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            save();
        }

        private void save()
        {
            try
            {
                // The IP is checked before anything is written, so an invalid value leaves every
                // store unchanged.
                if (!Tools.IsValidIP(txtOldIP.Text))
                {
                    MessageBox.Show(myFunc._(LanguageString.InvalidIPAddress) + txtOldIP.Text, LanguageString.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Steps from here on run in a fixed order: project database, client config files,
                // the panel's own config file, per-server database, grid cell. A failure in a
                // later step leaves the earlier writes in place.
                if (dgvProjeMapSelectedId > 0)
                {
                    // The project database is opened only around these two updates and closed
                    // before any file work.
                    myDefs.dbProject.Open();
                    myDefs.dbProject.ProjeDBUpdate(dgvProjeMapSelectedId, "OldIP", txtOldIP.Text);
                    myDefs.dbProject.ProjeDBUpdate(dgvProjeMapSelectedId, "Notes", txtNotes.Text);
                    myDefs.dbProject.Close();

                    string myConfigJsonPath = "";

                    // Built from the text boxes, not the grid row, so the path follows whatever
                    // the fields show when save runs.
                    string myClientsPath = myDefs.ProjectsDirectory?.ToString() + myDefs.MainForm.selectedProjeName + "\\" + txtResidanceBlockName.Text + "\\" + txtResidanceName.Text + "\\" + txtServerName.Text + myDefs.LOCAL_PATH.clientsPath;
                    if (Directory.Exists(myClientsPath))
                    {
                        // AllDirectories searches every subfolder of the clients folder.
                        string[] files = Directory.GetFiles(myClientsPath, "*.*", SearchOption.AllDirectories);
                        // SelectedRows[0] throws when no row is selected; the outer catch then
                        // reports it.
                        if (dgvProjectMap.SelectedRows[0].Cells["isRemoteClient"].Value.ToString() != "True")
                        {
                            foreach (string file in files)
                            {
                                FileInfo f = new FileInfo(file);
                                // This is a substring match on the full path. Any file whose path
                                // contains "config.json" matches, and any file whose own name
                                // contains "old" is excluded.
                                if (f.FullName.Contains("config.json"))
                                {
                                    if (!f.Name.Contains("old"))
                                    {
                                        ConfigObject jsonObject = null;
                                        using (StreamReader r = new StreamReader(f.FullName))
                                        {
                                            string json = r.ReadToEnd();
                                            jsonObject = JsonConvert.DeserializeObject<ConfigObject>(json);
                                            // Each matching client config gets the new IP as
                                            // ServerIP. The reader is disposed before the file is
                                            // rewritten below.
                                            jsonObject.ServerIP = txtOldIP.Text;
                                        }
                                        string jsonData = JsonConvert.SerializeObject(jsonObject, Formatting.Indented);
                                        File.WriteAllText(f.FullName, jsonData);
                                    }
                                }
                            }
                        }
                    }

                    // The block name box's Tag is read as a boolean. True selects the server's own
                    // config path, false the client's path under Clients\<client name>. A null Tag
                    // throws in ToString and ends in the catch below.
                    if (myFunc.getBool(txtResidanceBlockName.Tag.ToString()))
                    {
                        myConfigJsonPath = myDefs.ProjectsDirectory?.ToString() + myDefs.MainForm.selectedProjeName + "\\" + txtResidanceBlockName.Text + "\\" + txtResidanceName.Text + "\\" + txtServerName.Text + "\\smarthome\\config\\config.json";

                    }
                    else
                    {
                        myConfigJsonPath = myDefs.ProjectsDirectory?.ToString() + myDefs.MainForm.selectedProjeName + "\\" + txtResidanceBlockName.Text + "\\" + txtResidanceName.Text + "\\" + txtServerName.Text + "\\Clients\\" + txtClientName.Text + "\\smarthome\\config\\config.json";
                    }

                    // For a remote client no JSON file is rewritten; only the databases and the
                    // grid are updated.
                    if (dgvProjectMap.SelectedRows[0].Cells["isRemoteClient"].Value.ToString() != "True")
                    {                        
                        // A missing config file is skipped without a message.
                        if (File.Exists(myConfigJsonPath))
                        {
                            ConfigObject jsonObject = null;
                            using (StreamReader r = new StreamReader(myConfigJsonPath))
                            {
                                string json = r.ReadToEnd();
                                jsonObject = JsonConvert.DeserializeObject<ConfigObject>(json);
                                // Here the new IP is stored as EthIp, whereas the client loop
                                // above stores it as ServerIP.
                                jsonObject.EthIp = txtOldIP.Text;
                            }
                            new FileInfo(myConfigJsonPath).Directory.Create();
                            string jsonData = JsonConvert.SerializeObject(jsonObject, Formatting.Indented);
                            File.WriteAllText(myConfigJsonPath, jsonData);
                        }
                    }

                    // The per-server database is named after the server and sits in the server
                    // folder. Example: block A, flat F1, server S1 gives ...\A\F1\S1\S1.db.
                    string dbPath = myDefs.ProjectsDirectory?.ToString() + myDefs.MainForm.selectedProjeName + "\\" + txtResidanceBlockName.Text + "\\" + txtResidanceName.Text + "\\" + txtServerName.Text + "\\" + txtServerName.Text + ".db";

                    // This is the second write target. Notes and the IP are stored both in the
                    // project database and in the per-server database.
                    databaseManager dbm = new databaseManager(dbPath);
                    dbm.Open();
                    dbm.SettingsUpdate("Notes", txtNotes.Text);
                    dbm.SettingsUpdate("OldIP", txtOldIP.Text);
                    dbm.Close();

                    // The grid is updated only after every write above has succeeded, so the
                    // Cur_IP cell keeps its old value on any failure.
                    dgvProjectMap.SelectedRows[0].Cells["Cur_IP"].Value = txtOldIP.Text;
                }
                else
                {
                    // Reached when no row Id has been stored, for example after
                    // cleanControlsItems.
                    MessageBox.Show(myFunc._(LanguageString.IPOrNotesSavedError), LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception ex)
            {
                // This catch covers every step above, including exceptions from a missing selected
                // row, from JSON parsing and from file writes.
                MessageBox.Show(myFunc._(LanguageString.IPOrNotesSavedErrorDoublePoint) + ex.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
