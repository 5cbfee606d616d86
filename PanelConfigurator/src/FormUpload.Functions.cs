// The Device Map's constructor and Load, the fields its InitializeComponent (FormUpload.Designer.cs)
// fills, the handlers it wires that no other part holds, and the helpers the other parts call.
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CustomControls.RJControls;
using ListViewEx;
using nortalio.controls;
using PanelConfigurator.Langs;
using Renci.SshNet;
using SolvoRix;

namespace PanelConfigurator
{
    public partial class FormUpload
    {
        /// <summary>
        /// Container that InitializeComponent hands components to, so they are disposed with the
        /// form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Filled by InitializeComponent. listView1_MouseUp shows itemsmenu on a right-click while
        /// panels are selected.
        /// </summary>
        internal ContextMenuStrip itemsmenu;
        internal ToolStripMenuItem ınstallAppsToolStripMenuItem;
        internal ToolStripMenuItem ınstallLauncherServerUIResourcesConfigToolStripMenuItem;
        internal ToolStripMenuItem nodeManagerToolStripMenuItem1;
        internal ToolStripMenuItem editPanelPropertiesToolStripMenuItem;
        internal ToolStripSeparator toolStripMenuItem1;
        internal ToolStripMenuItem getDbFilesToolStripMenuItem;
        internal ToolStripMenuItem serverAppToolStripMenuItem1;
        internal ToolStripMenuItem sipAppToolStripMenuItem1;
        internal ToolStripMenuItem keyboardAppToolStripMenuItem1;
        internal ToolStripMenuItem uIAppToolStripMenuItem1;
        internal ToolStripMenuItem launcherAppToolStripMenuItem;
        internal ToolStripMenuItem restartPanelAppToolStripMenuItem;
        internal ToolStripMenuItem sendDatabaseToolStripMenuItem;
        internal ToolStripMenuItem DiagnosticsMenuItem;
        internal ToolStripMenuItem LogDiagnosticMenuItem;
        internal ToolStripMenuItem KNXDiagnosticMenuItem;
        internal ToolStripMenuItem InputOutputDiagnosticMenuItem;
        internal ToolStripMenuItem TemperatureDiagnostic;
        internal ToolStripMenuItem getPanelScreenshotToolStripMenuItem;
        internal ToolStripMenuItem ledControlToolStripMenuItem;
        internal ToolStripSeparator toolStripSeparator8;
        internal ToolStripMenuItem realTimeControlToolStripMenuItem;
        internal ToolStripMenuItem connectToolStripMenuItem;
        internal ToolStripMenuItem shortcutsToolStripMenuItem;
        internal ToolStripMenuItem multipleDisconnectToolStripMenuItem;
        internal ToolStripSeparator toolStripSeparator2;
        internal ToolStripMenuItem QRConnectToolStripMenuItem;
        internal ToolStripSeparator toolStripSeparator1;
        internal ToolStripMenuItem deleteResourcesToolStripMenuItem;
        internal ToolStripMenuItem uploadResourcesToolStripMenuItem;
        internal ToolStripSeparator toolStripSeparator4;
        internal ToolStripMenuItem clientConfigFileToolStripMenuItem;
        internal ToolStripSeparator toolStripSeparator5;
        internal ToolStripMenuItem sipSettingsToolStripMenuItem;
        internal ToolStripMenuItem uploadAllSipSettingsToolStripMenuItem;
        internal ToolStripMenuItem uploadAdvertisementToolStripMenuItem;
        internal ToolStripMenuItem miscToolStripMenuItem;
        internal ToolStripMenuItem cleanupPanelToolStripMenuItem;
        internal ToolStripMenuItem toolStripMenuItem4;
        internal ToolStripMenuItem shellCommandToolStripMenuItem;
        internal ToolStripMenuItem setKNXPhysicalAddressToolStripMenuItem;
        internal ToolStripMenuItem uninstallAppToolStripMenuItem1;
        internal ToolStripMenuItem serverAppToolStripMenuItem2;
        internal ToolStripMenuItem uIAppToolStripMenuItem2;
        internal ToolStripMenuItem launcherAppToolStripMenuItem2;
        internal ToolStripMenuItem webBrowserToolStripMenuItem1;
        internal ToolStripMenuItem removeAllPelvevelAppsDataToolStripMenuItem;
        internal ToolStripSeparator toolStripSeparator7;
        internal ToolStripMenuItem batchToolStripMenuItem;
        internal ToolStripMenuItem sendDatabaseResourcesToolStripMenuItem;
        internal ToolStripMenuItem toolStripMenuItem2;
        internal ToolStripSeparator toolStripSeparator6;
        internal ToolStripMenuItem restartToolStripMenuItem;
        internal ToolStripSeparator toolStripMenuItem3;
        internal ToolStripMenuItem copyDomainsToolStripMenuItem;
        internal ToolStripMenuItem openFolderToolStripMenuItem;
        internal ToolStripSeparator toolStripSeparator3;
        internal ToolStripMenuItem shellToolStripMenuItem;
        internal ToolStripMenuItem installHeyPelvevelToolItem;
        /// <summary>
        /// Shown instead of itemsmenu on a right-click with nothing selected.
        /// </summary>
        internal ContextMenuStrip canvasmenu;
        internal ToolStripMenuItem RefreshItemsMenuItem;
        internal ImageList imageList1;
        internal StatusStrip statusStrip1;
        /// <summary>
        /// Holds the last log line without its colour codes and with line breaks turned into
        /// spaces.
        /// </summary>
        internal ToolStripStatusLabel toolStripStatusLabel1;
        internal ToolStripStatusLabel toolStripStatusLabel2;
        /// <summary>
        /// Log writes every line here, colour codes included, so warnings show in yellow.
        /// </summary>
        internal Rebex.TerminalEmulation.TerminalControl terminalControl1;
        internal ImageList StateImageList;
        internal ColumnHeader colFirst;
        internal ColumnHeader colBlock;
        internal ColumnHeader colFlat;
        internal ColumnHeader colPanelName;
        internal ColumnHeader colFlatNo;
        internal ColumnHeader colPanelType;
        internal ColumnHeader colIp;
        internal Panel PanelMenu;
        internal Ribbon ribbon1;
        internal RibbonTab ribbonTab1;
        internal RibbonPanel ribbonPanel1;
        internal RibbonButton EditPanelProperties;
        internal RibbonButton ApplyIpConfiguration;
        internal RibbonPanel ribbonPanel2;
        internal RibbonButton GetDbFilesButton;
        internal RibbonButton SendDatabaseButton;
        internal RibbonPanel ribbonPanel3;
        internal RibbonButton UploadResourcesButton;
        internal RibbonButton UIAppButton;
        internal RibbonPanel ribbonPanel4;
        internal RibbonButton UploadAllSipSettingsButton;
        internal RibbonButton InstallServerUIDatabaseResourcesConfig;
        internal RibbonPanel ribbonPanel5;
        internal RibbonButton CustomButton;
        internal RibbonButton RestartButton;
        internal RibbonButton InfoButton;
        internal RibbonPanel ribbonPanel6;
        internal RibbonButton btnDeviceInfo;
        internal itGroupLine itGroupLine13;
        internal SplitContainer splitContainer1;
        internal SplitContainer splitContainer2;
        internal FlowLayoutPanel flowLayoutPanel1;
        internal Label lblConnectionType;
        internal RJRadioButton radioLocal;
        internal RJRadioButton radioExternal;
        internal Label lblExternalIp;
        internal TextBox txtExternalIpAddress;
        internal Button btnSave;
        internal Button btnDelete;
        internal Label lblWarning;
        /// <summary>
        /// Every row is a SpecialListItem; the handlers cast SelectedItems to that type and read
        /// its projectServer.
        /// </summary>
        internal ListViewNF listView1;
        internal SplitContainer splitContainer3;
        internal ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// Stays busy for the whole mirroring session, because its DoWork waits for the scrcpy
        /// window to close.
        /// </summary>
        internal System.ComponentModel.BackgroundWorker bgWorkerRealTime;
        internal System.ComponentModel.BackgroundWorker bgWorkerDisconnect;
        internal ErrorProvider error;

        /// <summary>
        /// Start queues every panel's work here, and abortProcesses shuts it down when the form
        /// closes.
        /// </summary>
        private readonly Amib.Threading.SmartThreadPool smartThreadPool = new Amib.Threading.SmartThreadPool();
        /// <summary>
        /// Static, so one lock covers the process logs of every FormUpload instance and every pool
        /// thread at once.
        /// </summary>
        private static readonly object ProcessLogFileLocker = new object();
        private int StartedThreadCount;
        private int deviceLocalPort;
        private int deviceExternalPort;
        private string deviceIpAddress;
        // The packages DoSomeWork picks for each panel.
        private bool isPelvevelAPKSelected, isPelvevelTestPRoAPKSelected, isUILancherAPKSelected, isUIAPKSelected, isSIPAPKSelected_Csip, isKEYBOARDAPKSelected;
        private string pelvevelAPKSourcePath, pelvevelIOService, pelvevelIOService64, pelvevelTestProAPKSourcePath,
            sipAPKPath_Csip, sipAPKPath_CsipPortraitPOE, sipAPKPath_CsipLandscape, sipAPKPath_CsipLandscapePOE, stopAdbSH, keyboardFilesPath;

        public FormUpload()
        {
            // Only creates the controls; columns, settings and rows are added later in
            // FormUpload_Load.
            InitializeComponent();
        }

        /// <summary>
        /// Adds the list's columns, shows the connection type and external IP kept in ProjectSettings
        /// (a project without a ConnectionType row gets Local) and lists the panels.
        /// </summary>
        private void FormUpload_Load(object sender, EventArgs e)
        {
            // The array order is the display order. colIp comes seventh (index 6), which is the
            // subitem the edit handlers overwrite with a new address.
            listView1.Columns.AddRange(new[] { colFirst, colBlock, colFlat, colPanelName, colFlatNo, colPanelType, colIp });
            // The project database is opened only for these reads and closed right after.
            myDefs.dbProject.Open();
            object connectionType = myDefs.dbProject.ExplicitScalar("SELECT Value FROM ProjectSettings WHERE Key = 'ConnectionType'");
            // A project with no ConnectionType row gets one with value '1'. The local
            // connectionType stays null, so "2" is not matched below and Local is chosen.
            if (connectionType == null)
                myDefs.dbProject.ExplicitNonQuery("INSERT INTO ProjectSettings (Key, Value) VALUES ('ConnectionType', '1')");
            // Convert.ToString turns a missing ExternalIp (null) into an empty box.
            txtExternalIpAddress.Text = Convert.ToString(myDefs.dbProject.ExplicitScalar("SELECT Value FROM ProjectSettings WHERE Key = 'ExternalIp'"));
            myDefs.dbProject.Close();

            // The handlers are detached while Checked is set from the stored value, so loading the
            // settings does not run them as if the user had clicked.
            radioLocal.CheckedChanged -= radioLocal_CheckedChanged;
            radioExternal.CheckedChanged -= radiExternal_CheckedChanged;
            // Only the stored string "2" selects External; "1", null or anything else selects
            // Local.
            radioExternal.Checked = Convert.ToString(connectionType) == "2";
            radioLocal.Checked = !radioExternal.Checked;
            // Real-time control is offered only for a local connection.
            realTimeControlToolStripMenuItem.Enabled = radioLocal.Checked;
            radioLocal.CheckedChanged += radioLocal_CheckedChanged;
            radioExternal.CheckedChanged += radiExternal_CheckedChanged;
            // Listing the panels comes last, after the connection settings are shown.
            fillProjectMap();
        }

        private void FormUpload_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops the pool and sets the stop flag, so no queued panel work keeps running after
            // the window is gone.
            abortProcesses();
        }

        /// <summary>
        /// Lists every panel of the open project, one SpecialListItem per Project row. Its folders
        /// and files are those MainForm.PanelAdd made under the project folder.
        /// </summary>
        public void fillProjectMap()
        {
            // Cleared first, so a refresh or F5 replaces the rows instead of adding them again;
            // queue states on the old items are lost with them.
            listView1.Items.Clear();
            // Read once per fill; its ProjectDir is the root of every panel's folder below.
            ProjectInfo pi = ShitLib.getProjectInfo();
            // The ORDER BY decides the list order: block, then flat, then server, with
            // isRemoteClient as the last tie-breaker.
            foreach (DataRow row in myDefs.dbProject.dtfill("SELECT * FROM Project ORDER BY BlockName, FlatName, ServerName, isRemoteClient").Rows)
            {
                var ps = new Pelvevel.ProjectServer
                {
                    Id = Convert.ToInt64(row["Id"]),
                    IsServer = myFunc.getBool(row["isServer"].ToString()),
                    isRemoteClient = myFunc.getBool(row["isRemoteClient"].ToString()),
                    hasLocalClient = myFunc.getBool(row["hasLocalClient"].ToString()),
                    BlockName = row["BlockName"].ToString(),
                    FlatName = row["FlatName"].ToString(),
                    ServerName = row["ServerName"].ToString(),
                    PanelName = row["PanelName"].ToString(),
                    FlatNo = long.TryParse(row["FlatNo"].ToString(), out long flatNo) ? flatNo : (long?)null,
                    PanelType = row["PanelType"].ToString(),
                    PanelId = row["PanelId"].ToString(),
                    OldIP = row["OldIp"].ToString(),
                    CurrentIP = row["OldIp"].ToString(),
                    New_IP = row["NewIP"].ToString(),
                    ChangeIP = row["ChangeIP"].ToString(),
                    ProductType = myFunc.getNumeric(row["ProductType"]),
                    ProductContent = myFunc.getNumeric(row["ProductContent"]),
                    ProductSize = myFunc.getNumeric(row["ProductSize"]),
                    ProductForm = myFunc.getNumeric(row["ProductForm"]),
                    LocalPort = myFunc.getNumeric(row["LocalPort"]),
                    ExternalPort = myFunc.getNumeric(row["ExternalPort"]),
                    IsHeyPelvevelEnable = myFunc.getBool(row["IsHeyPelvevelEnable"].ToString()),
                    IsPOEEnable = myFunc.getBool(row["IsPOEEnable"].ToString()),
                    ProjectDir = pi.ProjectDir,
                };
                // Example: ProjectDir "P", block "A", flat "F1" and server "S1" give "P\A\F1\S1".
                ps.ResidanceDir = Path.Combine(pi.ProjectDir, ps.BlockName, ps.FlatName, ps.ServerName);
                // The residence database is named after the server inside that folder, e.g.
                // "P\A\F1\S1\S1.db".
                ps.ResidanceDBPath = Path.Combine(ps.ResidanceDir, ps.ServerName + ".db");
                // The log file sits in the same folder, named from ServerOrPanelName plus the
                // logTxt suffix.
                ps.LogFilePath = Path.Combine(ps.ResidanceDir, ps.ServerOrPanelName + myDefs.LOCAL_PATH.logTxt);
                listView1.Items.Add(new SpecialListItem(ps));
            }
        }

        /// <summary>
        /// Marks the selected panels for the work; Start then runs them.
        /// </summary>
        private void SetQueues(SpecialListItem.Work w, object arg)
        {
            // Only selected rows are touched; the others keep whatever work, argument and state
            // they already had.
            foreach (SpecialListItem item in listView1.SelectedItems)
            {
                item.Works = w;
                item.WorkArgument = arg;
                // Start picks up exactly the rows in this state, so marking must happen before
                // Start is called.
                item.QueueState = SpecialListItem.QueueFlags.Queued;
            }
        }

        /// <summary>
        /// Runs every queued panel on the thread pool, each in DoSomeWork; one panel's failure does
        /// not stop the others.
        /// </summary>
        private void Start()
        {
            // Clears the shared stop flag that abortProcesses sets, so a new run is not treated as
            // stopped.
            stp = false;
            foreach (SpecialListItem item in listView1.Items)
            {
                // Rows that are not Queued, including ones already Active, are not queued a second
                // time.
                if (item.QueueState != SpecialListItem.QueueFlags.Queued)
                    continue;
                // Each lambda captures its own item, so every work item acts on the row it was
                // queued for.
                SpecialListItem sitem = item;
                smartThreadPool.QueueWorkItem(() =>
                {
                    // Set on the pool thread when the work begins, so a row stays Queued while it
                    // waits for a free thread.
                    sitem.QueueState = SpecialListItem.QueueFlags.Active;
                    DoSomeWork(sitem);
                });
            }
        }

        /// <summary>
        /// A worker opens the residence databases itself, so the shared one is closed.
        /// </summary>
        private void ResetDbResidanceConnection()
        {
            // A null dbResidence is skipped, and any exception from Close is ignored.
            try { myDefs.dbResidence?.Close(); }
            catch { }
        }

        // The log: every line goes to the console and the log pane, and the last one to the status bar.
        private void Log(string text)
        {
            Console.WriteLine(text);
            // Strips ANSI colour codes for the status bar; for example "\x1B[33mwarn\x1B[0m"
            // becomes "warn". The terminal still gets the coloured text.
            string plain = System.Text.RegularExpressions.Regex.Replace(text, "\x1B\\[[0-9;]*m", "");
            // Log is called from pool and background threads, so the controls are updated through
            // BeginInvoke. Without a window handle BeginInvoke would throw, so the line then only
            // goes to the console.
            if (IsHandleCreated)
                BeginInvoke(new MethodInvoker(() => { toolStripStatusLabel1.Text = plain.Replace("\r\n", " "); terminalControl1.WriteLine(text); }));
        }

        private void Log(string panel, string text)
        {
            // Every panel line reads "panel : text", e.g. "A-F1 : Uploading".
            Log(panel + " : " + text);
        }

        private void LogWarn(string panel, string text)
        {
            // Wraps the text in yellow and reset codes, so only this text is coloured and the
            // status bar shows it plain.
            Log(panel, SolvoRix.Text.AsciiColor.Ascii(SolvoRix.Text.AsciiCommand.Yellow) + text + SolvoRix.Text.AsciiColor.Ascii(SolvoRix.Text.AsciiCommand.Reset));
        }

        private void ErrorLog(string panel, Exception exc)
        {
            // Logs only the exception message, not its type or stack trace.
            Log(panel, LanguageString.ErrorDoublePoint + exc.Message);
        }

        private void addDownloadList(string panel, string processTxt)
        {
            // A null or empty text logs nothing. uploadFile2 relies on this by passing "" when it
            // creates folders.
            if (!string.IsNullOrEmpty(processTxt))
                Log(panel, processTxt);
        }

        /// <summary>
        /// Writes a step's outcome to the panel's process log, when there is one, and to the log.
        /// </summary>
        private void writeProcessLogFile(StreamWriter sw, string panel, string log, bool isError)
        {
            // A failed step gets the Failure word appended after a space, both in the file and in
            // the log.
            log += isError ? " " + LanguageString.Failure : "";
            // Parallel workers can write to process logs at once; the static lock keeps their
            // lines whole.
            lock (ProcessLogFileLocker)
            {
                // With no writer (sw null) nothing is written to a file, but the line below still
                // reaches the log. Format: "time : panel -> step".
                sw?.WriteLine(DateTime.Now + " : " + panel + " -> " + log);
            }
            Log(panel, log);
        }

        private bool runSSHCmd(SshClient client, string cmdText, ref string result)
        {
            // Forwards to SSHHelper on a client the caller already has; the command output comes
            // back through result.
            return SSHHelper.runSSHCmd(client, cmdText, ref result);
        }

        private bool runSSHCmd(string cmdText, ref string mResult, ConnectionInfo connectionInfo, string block, string flatName, StreamWriter logFile, string processTxt)
        {
            // This overload and the ones below forward unchanged to UploadFunctions, which works
            // from connection info and takes the panel names and process log for its own messages.
            return UploadFunctions.runSSHCmd(cmdText, ref mResult, connectionInfo, block, flatName, logFile, processTxt);
        }

        private bool sshConnectCheck(ConnectionInfo connectionInfo, string block, string flatName, StreamWriter logFile, string processTxt)
        {
            return UploadFunctions.sshConnectCheck(connectionInfo, block, flatName, logFile, processTxt);
        }

        private bool existsFile(string targetDir, string targetName, ConnectionInfo connectionInfo, int timeOut, string block, string flatName, StreamWriter logFile, string processTxt)
        {
            return UploadFunctions.existsFile(targetDir, targetName, connectionInfo, timeOut, block, flatName, logFile, processTxt);
        }

        private bool existsFile(SftpClient clientFtp, string targetDir, string targetName)
        {
            // Connects lazily, so callers may pass a client that is not yet connected.
            if (!clientFtp.IsConnected)
                clientFtp.Connect();
            // TrimEnd keeps a single separator: "/data/" with "a.db" and "/data" with "a.db" both
            // give "/data/a.db".
            return clientFtp.Exists(targetDir.TrimEnd('/') + "/" + targetName);
        }

        private void panelCheckAndCreateFolder(string path, SftpClient clientFtp, string block, string flatName, StreamWriter logFile, string processTxt)
        {
            UploadFunctions.panelCheckAndCreateFolder(path, clientFtp, block, flatName, logFile, processTxt);
        }

        /// <summary>
        /// Creates a missing remote folder with its parents over the open SSH session.
        /// </summary>
        private void panelCheckAndCreateFolder(SftpClient clientFtp, SshClient client, string path, string block, string flatName, StreamWriter logFile, string processTxt)
        {
            string mRes = "";
            // The process text is logged only when the folder is really missing and gets created.
            if (!clientFtp.Exists(path))
            {
                addDownloadList(block + "-" + flatName, processTxt);
                // mkdir -p also creates missing parents. Each ' becomes '\'' so the path stays one
                // shell word: /a/b'c is sent as '/a/b'\''c'.
                runSSHCmd(client, "mkdir -p '" + path.Replace("'", "'\\''") + "'", ref mRes);
            }
        }

        /// <summary>
        /// Uploads a local file into the remote folder, made when missing, under targetName or, when
        /// that is empty, its own name; a file already there is written over. False when it fails.
        /// </summary>
        private bool uploadFile2(SftpClient clientFtp, SshClient client, FileInfo file, string targetDir, string targetName, string block, string flatName, StreamWriter logFile, string processTxt)
        {
            // Stays false unless every step up to the upload completes without an exception.
            bool result = false;
            // The step is logged once when it begins and again by writeProcessLogFile with its
            // outcome.
            addDownloadList(block + "-" + flatName, processTxt);
            try
            {
                if (!clientFtp.IsConnected)
                    clientFtp.Connect();
                // The empty process text keeps folder creation out of the log.
                panelCheckAndCreateFolder(clientFtp, client, targetDir, block, flatName, logFile, "");
                using (FileStream fs = file.OpenRead())
                    clientFtp.UploadFile(fs, targetDir.TrimEnd('/') + "/" + (targetName.Length > 0 ? targetName : file.Name), true);
                result = true;
                writeProcessLogFile(logFile, block + "-" + flatName, processTxt, false);
            }
            catch (Exception error)
            {
                // Any failure (connect, folder, open or upload) is logged with its message and the
                // method returns false rather than throwing.
                writeProcessLogFile(logFile, block + "-" + flatName, processTxt + " : " + error.Message, true);
            }
            return result;
        }

        /// <summary>
        /// The IO service binary is busy while it runs, so it is stopped before it is written over.
        /// </summary>
        private bool uploadFileIOService(SftpClient clientFtp, SshClient client, FileInfo file, string targetDir, string targetName, string block, string flatName, StreamWriter logFile, string processTxt)
        {
            string mRes = "";
            // targetName also serves as the process name. The kill's result is not checked, so the
            // upload goes ahead even when nothing was running.
            runSSHCmd(client, "killall -s 9 " + targetName, ref mRes);
            return uploadFile2(clientFtp, client, file, targetDir, targetName, block, flatName, logFile, processTxt);
        }

        private void UploadFileViaSsh(MemoryStream stream, ConnectionInfo connectionInfo, string remoteFilePath)
        {
            // Opens its own connection for this one upload and disposes it afterwards, independent
            // of any client a worker holds.
            using (SftpClient sftp = new SftpClient(connectionInfo))
            {
                sftp.Connect();
                // The caller may have just written the stream, which leaves its position at the
                // end; without this rewind the upload would send nothing.
                stream.Position = 0;
                // Writes over an existing file at remoteFilePath.
                sftp.UploadFile(stream, remoteFilePath, true);
                sftp.Disconnect();
            }
        }

        /// <summary>
        /// Downloads the files (not the subfolders) of a remote folder into a local one.
        /// </summary>
        private bool downloadDir(SftpClient clientFtp, string sourceDir, string targetDir, string block, string flatName, StreamWriter logFile, string processTxt)
        {
            addDownloadList(block + "-" + flatName, processTxt);
            try
            {
                if (!clientFtp.IsConnected)
                    clientFtp.Connect();
                // A missing remote folder becomes an exception, which the catch logs as a failure
                // and turns into false.
                if (!clientFtp.Exists(sourceDir))
                    throw new Exception(LanguageString.FileNotFound);
                // The local target folder is created when missing before any file is written.
                myFunc.LocalCheckAndCreateFolder(targetDir);
                // Directories (ListDirectory also lists "." and "..") and symbolic links are
                // skipped, so only regular top-level files are fetched.
                foreach (var file in clientFtp.ListDirectory(sourceDir).Where(f => !f.IsDirectory && !f.IsSymbolicLink))
                {
                    // FileMode.Create replaces a local file of the same name.
                    using (FileStream fs = new FileStream(Path.Combine(targetDir, file.Name), FileMode.Create))
                        clientFtp.DownloadFile(file.FullName, fs);
                }
                writeProcessLogFile(logFile, block + "-" + flatName, processTxt, false);
                return true;
            }
            catch (Exception error)
            {
                writeProcessLogFile(logFile, block + "-" + flatName, processTxt + " : " + error.Message, true);
                return false;
            }
        }

        /// <summary>
        /// Puts one of the program's scripts (Scripts/*.sh) in /tmp on the panel and runs it with the
        /// parameters; returns what it printed.
        /// </summary>
        private string RunScriptOntheFly(SftpClient sftp, SshClient ssh, StreamWriter logfile, string result, ConnectionInfo connectionInfo, string flatName, string block, string scriptName, string parameterStr)
        {
            // The script is staged under /tmp with the same name as the resource, so a second run
            // writes over the earlier copy.
            string stagingFilePath = "/tmp/" + scriptName;
            Log(block + "-" + flatName, LanguageString.ExecutingScript + scriptName);
            // The script is read from the embedded resource "Scripts." + scriptName and encoded as
            // ASCII, so any non-ASCII character becomes '?'.
            using (var stagingFile = new MemoryStream(Encoding.ASCII.GetBytes(ResourceExtractor.GetEmbeddedResourceString("Scripts." + scriptName))))
            {
                if (!sftp.IsConnected)
                    sftp.Connect();
                // The true argument writes over an earlier copy in /tmp.
                sftp.UploadFile(stagingFile, stagingFilePath, true);
            }
            // Mode 500 gives the owner read and execute only.
            runSSHCmd(ssh, "chmod 500 " + stagingFilePath, ref result);
            // parameterStr is appended unquoted, so callers must quote any argument with spaces.
            // The result returned is what this second command leaves in result, not the chmod
            // output.
            runSSHCmd(ssh, "sh " + stagingFilePath + " " + parameterStr, ref result);
            return result;
        }

        private void listView1_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a right-click opens a menu: the item menu when panels are selected, the canvas
            // menu otherwise.
            if (e.Button == MouseButtons.Right)
                (listView1.SelectedItems.Count > 0 ? itemsmenu : canvasmenu).Show(listView1, e.Location);
        }

        private void listView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+A selects every row one by one.
            if (e.Control && e.KeyCode == Keys.A)
            {
                foreach (ListViewItem item in listView1.Items)
                    item.Selected = true;
            }
            else if (e.KeyCode == Keys.F5)
            {
                // F5 rebuilds the rows from the database, which drops the selection and any queue
                // states.
                fillProjectMap();
            }
        }

        private void listView1_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            // The header is drawn by the list's default renderer.
            e.DrawDefault = true;
        }

        private void listView1_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            // Rows are drawn by the default renderer too.
            e.DrawDefault = true;
        }

        /// <summary>
        /// Copies the selected rows, one line each with the columns tab-separated.
        /// </summary>
        private void copyDomainsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Skip(1) drops the first subitem, the row's own text in colFirst. A row gives e.g.
            // "A\tF1\tS1\t...". The query runs only when Join below enumerates it.
            var lines = listView1.SelectedItems.Cast<ListViewItem>()
                .Select(item => string.Join("\t", item.SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(s => s.Text)));
            // With nothing selected the clipboard is left unchanged.
            if (listView1.SelectedItems.Count > 0)
                Clipboard.SetText(string.Join(Environment.NewLine, lines));
        }

        // Diagnostics: each runs a reading command on the selected panels and logs what it prints.
        private void LogDiagnosticMenuItem_Click(object sender, EventArgs e)
        {
            // notify false runs the read without a confirmation dialog; each panel's output
            // reaches the log through the ShellCommand work.
            ExecuteWork(SpecialListItem.Work.ShellCommand, arg: myDefs.SSH_COMMANDS.logcat, notify: false);
        }

        private void KNXDiagnosticMenuItem_Click(object sender, EventArgs e)
        {
            // Prints the panel's /system/bin/config file.
            ExecuteWork(SpecialListItem.Work.ShellCommand, arg: "cat /system/bin/config", notify: false);
        }

        private void TemperatureDiagnostic_Click(object sender, EventArgs e)
        {
            // The glob prints one reading for each thermal zone the panel has.
            ExecuteWork(SpecialListItem.Work.ShellCommand, arg: "cat /sys/class/thermal/thermal_zone*/temp", notify: false);
        }

        /// <summary>
        /// The one selected panel's address and SSH port, as the connection type chooses: local
        /// is its own IP and local port, external the project's external IP and its external
        /// port. Null (after a message) unless exactly one panel is selected.
        /// </summary>
        private Tuple<string, int> SelectedPanelAddress()
        {
            // Anything but one selected row, zero or several, shows the message and gives null,
            // which every caller checks.
            if (listView1.SelectedItems.Count != 1)
            {
                MessageBox.Show(LanguageString.PleaseSelectOnlyOneItemForThisAction, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
            var item = (SpecialListItem)listView1.SelectedItems[0];
            // The external IP is read from ProjectSettings, not from the text box, so an address
            // typed but not saved is not used.
            if (radioExternal.Checked)
            {
                myDefs.dbProject.Open();
                object externalIp = myDefs.dbProject.ExplicitScalar("SELECT Value FROM ProjectSettings WHERE Key = 'ExternalIp'");
                myDefs.dbProject.Close();
                // Without an ExternalIp row, Convert.ToString gives an empty address.
                return Tuple.Create(Convert.ToString(externalIp), item.projectServer.ExternalPort);
            }
            return Tuple.Create(item.projectServer.CurrentIP, item.projectServer.LocalPort);
        }

        private void InputOutputDiagnosticMenuItem_Click(object sender, EventArgs e)
        {
            var address = SelectedPanelAddress();
            if (address == null)
                return;
            // The test window is opened modeless, so several panels can be tested side by side.
            var frm = new FormGetInputOutputTest(address.Item1, address.Item2);
            frm.Text = "I/O : " + address.Item1;
            frm.Show();
        }

        // Real-time control: the panel's screen mirrored (scrcpy over adb on TCP port 5555).
        private const int realTimeAdbPort = 5555;

        private void connectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var address = SelectedPanelAddress();
            // While a mirroring session runs the worker is busy, so a second connect is ignored
            // without a message.
            if (address != null && !bgWorkerRealTime.IsBusy)
                bgWorkerRealTime.RunWorkerAsync(address);
        }

        private void shortcutsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens a shortcut-key window that is not tied to any panel.
            new Views.DroidAtScreenShortKeys.FormRealTimeShortcutKey().Show();
        }

        private void multipleDisconnectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The message is shown when no row at all is selected; any number of rows above zero
            // is accepted.
            if (listView1.SelectedItems.Count < 1)
            {
                MessageBox.Show(LanguageString.PleaseSelectSingleItem, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (!bgWorkerDisconnect.IsBusy)
                bgWorkerDisconnect.RunWorkerAsync(listView1.SelectedItems.Cast<SpecialListItem>().Select(i => i.projectServer.CurrentIP).ToList());
        }

        /// <summary>
        /// Reads /proc/cpuinfo of the one selected panel and shows its "key: value" lines.
        /// </summary>
        private void btnDeviceInfo_Click(object sender, EventArgs e)
        {
            var address = SelectedPanelAddress();
            if (address == null)
                return;
            string result = "";
            try
            {
                // Runs on the UI thread, so the window waits for the command; the connect timeout
                // is 4 seconds.
                using (var ssh = new SshClient(new ConnectionInfo(address.Item1, address.Item2, myDefs.SSHPnlUser, new PasswordAuthenticationMethod(myDefs.SSHPnlUser, myDefs.SSHPnlPass)) { Timeout = TimeSpan.FromSeconds(4) }))
                    runSSHCmd(ssh, myDefs.SSH_COMMANDS.cpuInfo, ref result);
            }
            catch (Exception ex)
            {
                // On failure only the log shows the error; no dialog opens.
                ErrorLog(address.Item1, ex);
                return;
            }
            Log(address.Item1, LanguageString.CpuInfoReceived);
            // Blocks until the info dialog is closed.
            FromDeviceInfo(result);
        }

        /// <summary>
        /// Starts adb on TCP on the panel over SSH, then mirrors its screen until the window closes.
        /// </summary>
        private void bgWorkerRealTime_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The argument is the (address, port) tuple from SelectedPanelAddress, as passed by
            // connectToolStripMenuItem_Click.
            var address = (Tuple<string, int>)e.Argument;
            string result = "";
            using (var ssh = new SshClient(new ConnectionInfo(address.Item1, address.Item2, myDefs.SSHPnlUser, new PasswordAuthenticationMethod(myDefs.SSHPnlUser, myDefs.SSHPnlPass)) { Timeout = TimeSpan.FromSeconds(4) }))
                runSSHCmd(ssh, "setprop service.adb.tcp.port " + realTimeAdbPort + "; stop adbd; start adbd", ref result);
            Log(address.Item1, myFunc._("Real time control") + " : " + LanguageString.ConnectedDeviceIpAddress + " " + address.Item1);
            // scrcpy is started by name, so it must be found on the search path. WaitForExit keeps
            // the worker busy until its window is closed.
            using (var scrcpy = System.Diagnostics.Process.Start("scrcpy", "--tcpip=" + address.Item1 + ":" + realTimeAdbPort + " --window-title=" + address.Item1))
                scrcpy.WaitForExit();
            // The address is handed on for the completion message.
            e.Result = address.Item1;
        }

        private void bgWorkerRealTime_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Error is checked first because reading Result after a failed DoWork throws.
            if (e.Error != null)
                ErrorLog(myFunc._("Real time control"), e.Error);
            else
                Log((string)e.Result, myFunc._("Real time control") + " " + myFunc._("closed"));
        }

        /// <summary>
        /// Drops the adb connection of every panel given; one that fails does not stop the others.
        /// </summary>
        private void bgWorkerDisconnect_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The list is the one built on the UI thread by
            // multipleDisconnectToolStripMenuItem_Click.
            foreach (string ip in (System.Collections.Generic.List<string>)e.Argument)
            {
                try
                {
                    // Output is redirected so adb's own message can be logged, and no console
                    // window opens.
                    using (var adb = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("adb", "disconnect " + ip + ":" + realTimeAdbPort) { UseShellExecute = false, RedirectStandardOutput = true, CreateNoWindow = true }))
                    {
                        // The output is read to its end before WaitForExit; waiting first could
                        // block if adb fills the pipe.
                        Log(ip, adb.StandardOutput.ReadToEnd().Trim());
                        adb.WaitForExit();
                    }
                }
                catch (Exception ex)
                {
                    // A failure for one address, such as adb not being found, is logged under that
                    // address and the loop goes on.
                    ErrorLog(ip, ex);
                }
            }
        }

        private void bgWorkerDisconnect_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // e.Error is set only by an exception outside the per-address catch, so individual
            // failures still end with Successful here.
            Log(LanguageString.MultipleDisconnect, e.Error == null ? LanguageString.Successful : e.Error.Message);
        }
    }
}
