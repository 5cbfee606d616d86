/*
 * Scans an IPv4 range for devices that answer on the panel SSH port, lists them in a grid, and
 * runs migration, recovery or test passes on the checked rows. networkSearch starts one thread per
 * address, and each thread fills its own srcDevice slot in d; timer1_Tick waits for all of them on
 * the UI thread, then rebuilds dt from d and rebinds the grid through gridLoad. Migration,
 * recovery and tests run on theMainFunctionThread. Unless chkSeq is checked, migration and
 * recovery also start one worker per panel in threadAll and one watchdog in threadAllCntr at the
 * same index. Progress returns through Invoke to the prompt label and to logFile, which a run must
 * open before writeProcessLogFile is reached, and abortProcesses tears down every thread of a run.
 */
using ITMessageBox;
using nortalio.controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Dapper;
using PanelConfigurator.icObjects;
using Renci.SshNet;
using Renci.SshNet.Common;
using Renci.SshNet.Sftp;

namespace PanelConfigurator
{
    /// <summary>
    /// The designer fields (dgv, timer1, chkSeq, the buttons and labels) are declared near the end
    /// of this class and set up by InitializeComponent, which the constructor calls before any
    /// handler here can run.
    /// </summary>
    public class FormSearchIPResult : Form
    {
        /// <summary>
        /// Starts true and is set false only by dgv_CellValueChanged, never back to true, so after
        /// the first block edit later searches show real combo values at once.
        /// </summary>
        private bool firstStep = true;
        /// <summary>
        /// Full path of the project root, taken in Load from the DirectoryInfo in the tree's first
        /// node; migProcessFunctions builds block, flat and server folders beneath it.
        /// </summary>
        private string projectPath = "";
        private string projectName = "";
        /// <summary>
        /// Log of the latest migration, recovery or test run. Each run overwrites it before opening
        /// logFile, and btnLog_Click reads whatever path it holds.
        /// </summary>
        private string logFilePath = "";
        /// <summary>
        /// The project's Logs folder, created in Load if missing; every run log goes here.
        /// </summary>
        private string logFileDir = "";
        /// <summary>
        /// During a search, threadAll holds one thread per scanned address. In migration and
        /// recovery, entry i of threadAllCntr watches entry i of threadAll.
        /// </summary>
        private List<Thread> threadAll = new List<Thread>();
        /// <summary>
        /// Both lists are cleared at the start of each migration or recovery run, and entries are
        /// set to null after they are aborted, so readers check for null first.
        /// </summary>
        private List<Thread> threadAllCntr = new List<Thread>();
        /// <summary>
        /// Restarted by every networkSearch. The search-complete caption reads it, and so does the
        /// final recovery message.
        /// </summary>
        private Stopwatch stopWatch = Stopwatch.StartNew();
        /// <summary>
        /// Backing table of dgv. timer1_Tick refills it from d after each scan, and its column
        /// names are the keys that the grid code and the run loops read by name.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// Id and BlockName pairs for the Blocks combo column, made again on every gridLoad;
        /// BlockName resolves combo values against the current copy.
        /// </summary>
        private DataTable dtCmbBlock = new DataTable();
        /// <summary>
        /// Indexed from 0, where slot i belongs to address ipStart + i; networkSearch allocates it
        /// anew for each scan.
        /// </summary>
        private srcDevice[] d;
        /// <summary>
        /// ipStart and ipEnd are host-order numbers from parseIP. ipEnd - ipStart + 1 is the number
        /// of scan threads, d slots and the progress bar maximum.
        /// </summary>
        private uint ipStart;
        private uint ipEnd;
        private Object thisLock = new Object();
        /// <summary>
        /// Opened at the start of a migration, recovery or test run and closed when that run ends.
        /// writeProcessLogFile writes to it with no check, so it must be open whenever a progress
        /// event can arrive.
        /// </summary>
        private StreamWriter logFile;
        /// <summary>
        /// Result of probing one address. Each instance is written by one scan thread and read by
        /// timer1_Tick only after that thread has stopped.
        /// </summary>
        private class srcDevice
        {            
            /// <summary>
            /// Dotted form of the address, set by networkSearch before the thread starts.
            /// </summary>
            public string ip = "";
            public string devType = "";
            /// <summary>
            /// Set only after the two-second TCP probe connects; timer1_Tick lists only slots where
            /// this is true.
            /// </summary>
            public bool sshPortIsOpen = false;
            /// <summary>
            /// True once the SSH login with the panel user and password succeeded.
            /// </summary>
            public bool sshUserAllow = false;
            /// <summary>
            /// Text read from the panel's Settings through sqlite3, with newlines removed; it stays
            /// empty when the query fails or the type id is outside 3 to 19.
            /// </summary>
            public string flatNo = "";
            public string block = "";
            /// <summary>
            /// Set when any one of the three process checks in sshDeviceOtherProcess finds its
            /// name; it decides which rows migration and recovery searches keep.
            /// </summary>
            public bool migr = false;
            /// <summary>
            /// Stays 0 unless login succeeded, because sshDeviceOtherProcess is the only place that
            /// sets it.
            /// </summary>
            public int devTypeId = 0;
            private static Object lockObj = new Object();
            public srcDevice() { }            
        }
        /// <summary>
        /// A single column object reused by every gridLoad. Columns.Clear detaches it, and gridLoad
        /// adds it back with a fresh data source.
        /// </summary>
        private DataGridViewComboBoxColumn cboBoxColumn = new DataGridViewComboBoxColumn();
        /// <summary>
        /// Replaced by a new prompt on each btnMigration_Click; cMigration receives this instance,
        /// and processMigrationStart updates and closes it at the end.
        /// </summary>
        public PrompMigrationThread frmMigrationPrompt = new PrompMigrationThread();
        /// <summary>
        /// Replaced on each btnRecovery_Click; cRecovery and eventAddProgress1r write to its label.
        /// </summary>
        public PrompRecoveryThread frmRecoveryPrompt = new PrompRecoveryThread();
        /// <summary>
        /// Read by every migProcessFunctions call of a run. It decides whether folders are made and
        /// files downloaded, and it is passed on to cMigration.
        /// </summary>
        private myDefs.MigrationType migType;

        //Threads
        public Thread theMainFunctionThread = null;

        /// <summary>
        /// 1 is general search, 2 search for migration, 3 search for recovery. The mode decides
        /// which rows are listed and which buttons show.
        /// </summary>
        private int searchMode = 0;

        /// <summary>
        /// Only builds the controls. All data setup waits for FormSearchIPResult_Load, which needs
        /// the main form's project tree.
        /// </summary>
        public FormSearchIPResult()
        {
            InitializeComponent();
        }
        private void FormSearchIPResult_Load(object sender, EventArgs e)
        {
            // The residence database is closed and dropped before this form works on the project
            // database. The collection that follows releases finalized SQLite handles.
            if (myDefs.dbResidence != null)
            {
                if (myDefs.dbResidence.isOpen) myDefs.dbResidence.Close();
                myDefs.dbResidence = null;
            }
            GC.Collect();
            GC.WaitForPendingFinalizers();

            // A null ProjectsDirectory makes the null-conditional yield null, which concatenates
            // as an empty string, so the path then starts with the selected project name.
            logFileDir = myDefs.ProjectsDirectory?.ToString() + myDefs.MainForm.selectedProjeName + "\\Logs";
            myFunc.LocalCheckAndCreateFolder(logFileDir);

            // The cast requires that the root node's Tag holds a DirectoryInfo; any other Tag
            // throws here and the form fails to load.
            this.projectPath = ((DirectoryInfo)myDefs.MainForm.tvProject.Nodes[0].Tag).FullName;
            this.projectName = myDefs.MainForm.tvProject.Nodes[0].Text;
            fplSearchIpResults.Text = "Search Network";
            txtFirstIP.Text = "192.168.1.1";
            txtLastIP.Text = "192.168.1.255";
            dt = new DataTable();
            // Column order matters: gridLoad replaces column 0 with the checkbox column named
            // Select.
            dt.Columns.Add("Select", typeof(bool));
            dt.Columns.Add("Order");
            dt.Columns.Add("IP");
            dt.Columns.Add("Block");
            dt.Columns.Add("FlatNo");
            dt.Columns.Add("Migr");
            dt.Columns.Add("SSH_PO");
            dt.Columns.Add("SSH_UA");            
            dt.Columns.Add("Type");
            dt.Columns.Add("NDT");

            lblPercentMain.Visible = false;

            lblBlock.Visible = false;
            cmbBlock.Visible = false;
            btnLog.Visible = false;
            // setGrid must run once before any gridLoad because it hooks CellFormatting and
            // CellValueChanged. testsButtonAdd places its button relative to chkSeq and btnLog, so
            // the designer layout must already exist.
            setGrid();
            testsButtonAdd();
        }

        /// <summary>
        /// The chosen option sets migType for every panel in the run.
        /// </summary>
        private void btnMigration_Click(object sender, EventArgs e)
        {            
            FormMigOption mo = new FormMigOption();
            if (mo.ShowDialog() != DialogResult.OK) return;
            // optOnlyDB is tested before testMigrationButton, so OnlyDBMigration wins if both were
            // checked; any other state gives FullMigration.
            if (mo.optOnlyDB.Checked)            
                migType = myDefs.MigrationType.OnlyDBMigration;
            else if (mo.testMigrationButton.Checked)
                migType = myDefs.MigrationType.TestMigration;
            else
                migType = myDefs.MigrationType.FullMigration;

            // At least one row must be checked.
            bool flgAnySelect = false;
            //Selecet Null
            foreach (DataGridViewRow dr2 in dgv.Rows)
            {
                // The cast assumes the Select cell belongs to the checkbox column that gridLoad
                // inserts in place of the bound bool column.
                DataGridViewCheckBoxCell chkCell = (DataGridViewCheckBoxCell)dr2.Cells["Select"];
                // A checkbox never clicked has a null Value and counts as unchecked.
                if (chkCell.Value == null) continue;
                if (!myFunc.getBool(chkCell.Value.ToString())) continue;
                flgAnySelect = true;                
            }
            if(!flgAnySelect)
            {
                MsgBilgi.Goster(myFunc._("Please select panel"));
                return;
            }

            // Every row in the grid, checked or not, must have a block chosen; one blank stops the
            // whole run.
            flgAnySelect = false;
            //Check Block
            foreach (DataGridViewRow dr2 in dgv.Rows)
            {
                // The cell's Value can be an Id string set by setBlockSelect or the value stored
                // by a user choice; BlockName turns either into a block name.
                DataGridViewComboBoxCell _cmbBox = dr2.Cells["SetBlocks"] as DataGridViewComboBoxCell;
                string tmpBlock = BlockName(_cmbBox.Value);
                // The blank entry with Id "0" resolves to an empty name, so a row still on it
                // stops the run with the message below.
                if (tmpBlock.Trim() == "")
                {
                    flgAnySelect = false;
                    break;
                }
                else
                {
                    flgAnySelect = true;
                }
            }
            if (!flgAnySelect)
            {
                MsgBilgi.Goster(myFunc._("Please Select Block Name for "));
                return;
            }

            //function Start
            frmMigrationPrompt = new PrompMigrationThread();
            frmMigrationPrompt.main = this;
            frmMigrationPrompt.TopLevel = true;
            // ShowDialog blocks the UI thread until processMigrationStart closes this prompt at
            // the end of the run.
            frmMigrationPrompt.ShowDialog();
        }

        /// <summary>
        /// Starts migration on its own thread, kept in theMainFunctionThread so abortProcesses can
        /// stop it.
        /// </summary>
        public void functionStartMigration()
        {
            // A new thread is made on every start. It is a foreground thread by default, so the
            // process stays alive until the run ends.
            theMainFunctionThread = new Thread(this.processMigrationStart);
            theMainFunctionThread.Start();
        }

        /// <summary>
        /// Runs on theMainFunctionThread, started by functionStartMigration. The final project tree
        /// refresh is marshalled with Invoke.
        /// </summary>
        private void processMigrationStart()
        {
            btnLog.Visible = false;
            btnMigration.Visible = false;
            // dbProject stays open for the whole run. isServerPanelExists and
            // isServerPanelExistsIp open their own connections from its connection string at the
            // same time.
            if (!myDefs.dbProject.isOpen) myDefs.dbProject.Open();
            Stopwatch stopWatch1 = Stopwatch.StartNew();
            // The file is named Migration_ plus the text of myFunc.GenerateDateID plus _log.txt,
            // inside logFileDir.
            logFilePath = logFileDir + "\\Migration_" + myFunc.GenerateDateID() + "_log.txt";
            // A log with the same name is deleted first, so the file holds only this run. It is
            // opened for appending and stays open until all panels finish.
            if (File.Exists(logFilePath)) File.Delete(logFilePath);
            logFile = new StreamWriter(logFilePath, true);

            // Set to 1 once per run, so the first name tried in every flat is Server_1 and the
            // name search climbs from there.
            int autoSrlNo = 1;
            this.threadAll.Clear();
            this.threadAllCntr.Clear();
            Task[] autoMigrationTask = new Task[dgv.RowCount];
            Task[] controlTask = new Task[dgv.RowCount];

            int k = 0;
            // Counts all grid rows, checked or not, and rows outside the type range are included
            // too.
            myDefs.migrationPanelCount = dgv.Rows.Count;
            foreach (DataGridViewRow dr in dgv.Rows)
            {
                DataGridViewCheckBoxCell chkCell = (DataGridViewCheckBoxCell)dr.Cells["Select"];
                if (chkCell.Value == null) continue;
                if (!myFunc.getBool(chkCell.Value.ToString())) continue;

                // NDT holds the devTypeId found during the scan, as text in the hidden column.
                int ndt = myFunc.getNumeric(dr.Cells["NDT"].Value.ToString());
                // Rows whose type id is outside 3 to 19 are skipped even if checked.
                if (ndt < 3 || ndt >= 20) continue;

                DataGridViewComboBoxCell _cmbBox = dr.Cells["SetBlocks"] as DataGridViewComboBoxCell;
                string tmpBlock = BlockName(_cmbBox.Value);
                // IP and FlatNo are bound text columns filled by timer1_Tick, so they are never
                // null for listed rows.
                string tmpIp = dr.Cells["IP"].Value.ToString();
                string tmpFlat = dr.Cells["FlatNo"].Value.ToString();
                // An empty flat number becomes "flat", so the folder names and database keys are
                // never blank.
                if (tmpFlat.Trim().Length == 0) tmpFlat = "flat";
                // Migr holds "OK" for a panel already moved and an empty string otherwise.
                bool isMigr = dr.Cells["Migr"].Value.ToString() == "OK" ? true : false;
                string tmpServer = "Server_" + autoSrlNo;
                // Server name rule: if no project row has this block, flat, server name and old
                // IP, the number is raised until the name is free in that flat. autoSrlNo is not
                // reset between rows, so numbering only grows. Example: Server_1 and Server_2
                // already in block A, flat 5, make the new panel Server_3.
                if (!isServerPanelExistsIp(tmpBlock, tmpFlat, tmpServer, tmpIp))
                {
                    while (isServerPanelExists(tmpBlock, tmpFlat, tmpServer))
                    {
                        autoSrlNo++;
                        tmpServer = "Server_" + autoSrlNo;
                    }
                }
                // A row is added only for a free name. A name that matched with the same IP is
                // reused as it is.
                if (!isServerPanelExists(tmpBlock, tmpFlat, tmpServer))
                    flatServerAdd(tmpBlock, tmpFlat, tmpServer, tmpIp);

                // The order is fixed as block, flat, IP, server; migProcessFunctions reads these
                // indexes.
                Array taskArrayAll = new object[4];
                taskArrayAll.SetValue(tmpBlock, 0);
                taskArrayAll.SetValue(tmpFlat, 1);
                taskArrayAll.SetValue(tmpIp, 2);
                taskArrayAll.SetValue(tmpServer, 3);

                // Sequential mode runs each panel to its end on this thread in row order, and it
                // starts no control thread.
                if (this.chkSeq.Checked)
                {
                    migProcessFunctions(taskArrayAll);
                }
                else
                {
                    // taskArrayAll is declared inside the loop, so each lambda captures its own
                    // array and not the next row's values.
                    Thread thread = new Thread(() => migProcessFunctions(taskArrayAll));
                    this.threadAll.Add(thread);
                    thread.Start();

                    // The control thread gets the index of its migration thread in threadAll, so
                    // it can abort exactly that one when the panel stops answering.
                    Array taskArrayCont = new object[2];
                    taskArrayCont.SetValue(tmpIp, 0);
                    taskArrayCont.SetValue((this.threadAll.Count - 1).ToString(), 1);

                    // taskArrayCont is also new for every row, so each watchdog gets its own IP
                    // and index.
                    Thread thread2 = new Thread(() => migrationProcessConnectionControlFunctions(taskArrayCont));
                    this.threadAllCntr.Add(thread2);
                    thread2.Start();
                }
                k++;
            }

            // Migration threads are joined first. Control threads loop forever and are aborted
            // only after all migrations end.
            if (!chkSeq.Checked)
            {
                for (int _k = 0; _k < threadAll.Count; _k++)
                    threadAll[_k].Join();

                for (int _k = 0; _k < threadAllCntr.Count; _k++)
                    if (threadAllCntr[_k] != null)
                    {
                        threadAllCntr[_k].Abort();
                        threadAllCntr[_k] = null;
                    }
            }
            // In parallel mode this runs only after the joins, so no worker still uses dbProject
            // through flatServerAdd or cMigration.
            if (myDefs.dbProject.isOpen) myDefs.dbProject.Close();

            frmMigrationPrompt.lblProgressMain.Text = myFunc._("Functions Complated For All Residance.");
            frmMigrationPrompt.Close();
            btnLog.Visible = true;
            // Progress events reach the log only through Invoke, which blocks the sender, so when
            // all workers have ended every line has been written.
            logFile.Close();
            MsgBilgi.Goster(myFunc._("Migration Functions Complated For All Residance.") + "\n" +
                            myFunc._("Total processing time :") + stopWatch1.Elapsed.TotalSeconds.ToString("0#.0#") + " Second");

            // Invoke runs ProjectDisplay on the UI thread with the root node text and blocks until
            // it returns.
            this.Invoke(new eventProjeRefreshDL(myDefs.MainForm.ProjectDisplay), myDefs.MainForm.tvProject.Nodes[0].Text);
        }

        /// <summary>
        /// Deletes every project row of the block, then empties the block's folder under
        /// ProjectsPath.
        /// </summary>
        private void blokSubFlatClear(string block)
        {
            SQLiteCommand queryCommand = new SQLiteCommand("DELETE FROM Project WHERE BlockName=@BlockName");
            queryCommand.Parameters.AddWithValue("@BlockName", block);
            myDefs.dbProject.ExplicitNonQuery(queryCommand);

            // The target is ProjectsPath plus the project name plus the block. emptyFolder throws
            // if this folder does not exist.
            string targetProjectPath = myDefs.ProjectsPath + myDefs.MainForm.tvProject.Nodes[0].Text + "\\" + block;

            // With System.Data.SQLite a database file can stay locked until its connection objects
            // are finalized. Collecting and waiting for finalizers releases such handles before
            // the files are deleted.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            emptyFolder(targetProjectPath);
        }

        /// <summary>
        /// Deletes all files and subfolders but keeps pathDir itself. Throws if pathDir does not
        /// exist.
        /// </summary>
        private void emptyFolder(string pathDir)
        {
            var directory = new DirectoryInfo(pathDir);
            // Files at the top are deleted first, then each subfolder with everything inside it.
            foreach (FileInfo file in directory.GetFiles()) file.Delete();
            foreach (DirectoryInfo subDirectory in directory.GetDirectories()) Directory.Delete(subDirectory.FullName, true);
        }

        /// <summary>
        /// Uses its own connection built from the project database's connection string rather than
        /// dbProject itself. A count above zero means the server name is taken in that block and
        /// flat.
        /// </summary>
        public bool isServerPanelExists(string blockName, string flat, string serverName)
        {
            // Each call opens and closes a new connection, so it does not depend on whether
            // dbProject is open.
            SQLiteConnection conn = new SQLiteConnection(myDefs.dbProject.getConnection().ConnectionString);
            SQLiteCommand cmd = null;
            conn.Open();
            cmd = conn.CreateCommand();
            string CommandText = "SELECT Count(*) as count FROM Project WHERE ServerName=@serverName and FlatName=@flat and BlockName=@blockName";
            cmd.CommandText = CommandText;
            cmd.Parameters.AddWithValue("@serverName", serverName);
            cmd.Parameters.AddWithValue("@flat", flat);
            cmd.Parameters.AddWithValue("@blockName", blockName);
            // The count comes back as a number; getNumeric turns its text into an int, and any
            // count above zero means taken.
            int recordCount = myFunc.getNumeric(cmd.ExecuteScalar().ToString());
            conn.Close();

            if (recordCount > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Same as isServerPanelExists, but OldIP must also match, so a panel already registered
        /// under this name is recognised.
        /// </summary>
        private bool isServerPanelExistsIp(string blockName, string flat, string serverName, string ip)
        {
            // A new connection for each call, as in isServerPanelExists.
            SQLiteConnection conn = new SQLiteConnection(myDefs.dbProject.getConnection().ConnectionString);
            SQLiteCommand cmd = null;
            conn.Open();
            cmd = conn.CreateCommand();
            string CommandText = "SELECT Count(*) as count FROM Project WHERE ServerName=@serverName and FlatName=@flat and BlockName=@blockName and OldIP=@ip";
            cmd.CommandText = CommandText;
            cmd.Parameters.AddWithValue("@serverName", serverName);
            cmd.Parameters.AddWithValue("@flat", flat);
            cmd.Parameters.AddWithValue("@blockName", blockName);
            cmd.Parameters.AddWithValue("@ip", ip);
            int recordCount = myFunc.getNumeric(cmd.ExecuteScalar().ToString());
            conn.Close();

            if (recordCount > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Keep-alive watch for one panel in parallel mode: it connects and disconnects every 45 s
        /// with a 45 s timeout. The first failed connect throws, and the catch aborts the migration
        /// thread with the same index.
        /// </summary>
        private void migrationProcessConnectionControlFunctions(object args)
        {
            int _number = -1; string _ip = "";
            try
            {
                Array taskArray = new object[2];
                taskArray = (Array)args;
                _ip = (string)taskArray.GetValue(0);
                _number = myFunc.getNumeric(taskArray.GetValue(1).ToString());

                Renci.SshNet.ConnectionInfo connectionInfoControl = new Renci.SshNet.ConnectionInfo(_ip, myDefs.SSHPnlPort, myDefs.SSHPnlUser,
                    new AuthenticationMethod[] { new PasswordAuthenticationMethod(myDefs.SSHPnlUser, myDefs.SSHPnlPass) }
                );
                // The timeout bounds each Connect. A panel that answers is probed about every 45
                // s, and one that went quiet is found within about 45 s of the next probe.
                connectionInfoControl.Timeout = TimeSpan.FromSeconds(45d);
                SshClient sshClient = new SshClient(connectionInfoControl);
                // The loop leaves only by exception: a failed connect, or the ThreadAbortException
                // raised when the run ends or is aborted.
                while (true)
                {
                    sshClient.Connect();
                    if (sshClient.IsConnected) sshClient.Disconnect();
                    Thread.Sleep(45000);
                }
            }
            catch (Exception)
            {
                // Aborting the worker at the same index ends that panel's migProcessFunctions
                // where it is, and the join loop in processMigrationStart moves on to the next
                // panel.
                if (this.threadAllCntr[_number] != null)
                    if (this.threadAllCntr[_number].IsAlive)
                    {
                        this.threadAll[_number].Abort();
                    }
            }
        }

        /// <summary>
        /// args holds block, flat, IP and server name in that order. Builds the server folder,
        /// copies the defaults, downloads the panel databases and logo, then hands both database
        /// paths to cMigration. Errors are shown per panel and not passed on.
        /// </summary>
        private void migProcessFunctions(object args)
        {
            try
            {
                Array taskArray = new object[4];
                taskArray = (Array)args;

                var tmpBlockName = (string)taskArray.GetValue(0);
                var tmpFlat = (string)taskArray.GetValue(1);
                var tmpIp = (string)taskArray.GetValue(2);
                var tmpServer = (string)taskArray.GetValue(3);
                string localPath = "";
                string localServerDbName = "";

                // For TestMigration no folder is made and nothing is downloaded. The paths given
                // to cMigration then start from an empty localPath.
                if (migType != myDefs.MigrationType.TestMigration)
                {
                    if (tmpFlat == "") tmpFlat = "flat_" + tmpIp.Split('.')[3];
                    tmpFlat = Tools.Change_TurkishCharactersAndBlanks(tmpFlat);
                    // Tools.Change_TurkishCharactersAndBlanks is applied first; any space that
                    // remains becomes an underscore, so the folder name has no spaces.
                    tmpFlat = tmpFlat.Replace(" ", "_");
                    // Layout: project\block\flat\Server_N, with Clients\<strLOCAL> beneath it.
                    localPath = projectPath + "\\" + tmpBlockName + "\\" + tmpFlat;
                    myFunc.LocalCheckAndCreateFolder(localPath);
                    localPath = localPath + "\\" + tmpServer;
                    myFunc.LocalCheckAndCreateFolder(localPath);
                    // The Clients folder and its strLOCAL subfolder are made under the server
                    // folder before the defaults are copied.
                    myFunc.LocalCheckAndCreateFolder(localPath + "\\Clients\\" + myDefs.strLOCAL);
                    localServerDbName = tmpServer + ".db";

                    // MainForm.DirectoryCopy copies the default smarthome audio, config and images
                    // trees from DefSmartHomeFiles into the server folder.
                    MainForm.DirectoryCopy(myDefs.DefSmartHomeFiles + @"\smarthome\audio", localPath + @"\smarthome\audio");
                    MainForm.DirectoryCopy(myDefs.DefSmartHomeFiles + @"\smarthome\config", localPath + @"\smarthome\config");
                    MainForm.DirectoryCopy(myDefs.DefSmartHomeFiles + @"\smarthome\images", localPath + @"\smarthome\images");
                    try
                    {
                        // The advertisements, logo and wallpaper folders are made only when the
                        // images folder was missing. Any error in this block is ignored and the
                        // run goes on.
                        if (!Directory.Exists(projectPath + "/" + tmpBlockName + "/" + tmpFlat + "/" + tmpServer + "/smarthome/images"))
                        {
                            Directory.CreateDirectory(projectPath + "/" + tmpBlockName + "/" + tmpFlat + "/" + tmpServer + "/smarthome/images");
                            if (!Directory.Exists(projectPath + "/" + tmpBlockName + "/" + tmpFlat + "/" + tmpServer + "/smarthome/images/advertisements"))
                                Directory.CreateDirectory(projectPath + "/" + tmpBlockName + "/" + tmpFlat + "/" + tmpServer + "/smarthome/images/advertisements");
                            if (!Directory.Exists(projectPath + "/" + tmpBlockName + "/" + tmpFlat + "/" + tmpServer + "/smarthome/images/logo"))
                                Directory.CreateDirectory(projectPath + "/" + tmpBlockName + "/" + tmpFlat + "/" + tmpServer + "/smarthome/images/logo");
                            if (!Directory.Exists(projectPath + "/" + tmpBlockName + "/" + tmpFlat + "/" + tmpServer + "/smarthome/images/wallpaper"))
                                Directory.CreateDirectory(projectPath + "/" + tmpBlockName + "/" + tmpFlat + "/" + tmpServer + "/smarthome/images/wallpaper");
                        }
                    }
                    catch { }
                    try
                    {
                        // misscall is made whether or not the images folder existed, and errors
                        // are ignored as above.
                        if (!Directory.Exists(projectPath + "/" + tmpBlockName + "/" + tmpFlat + "/" + tmpServer + "/smarthome/misscall"))
                            Directory.CreateDirectory(projectPath + "/" + tmpBlockName + "/" + tmpFlat + "/" + tmpServer + "/smarthome/misscall");
                    }
                    catch { }
                    // The language files are copied after the folder checks.
                    MainForm.DirectoryCopy(myDefs.DefSmartHomeFiles + @"\smarthome\language", localPath + @"\smarthome\language");
                    // The empty server database is copied with overwrite, so a rerun under the
                    // same server name starts from a blank database.
                    File.Copy(myDefs.serverDbEmptyPath, localPath + "\\" + localServerDbName, true);

                    // Password login with the shared panel user and password from myDefs; no
                    // timeout is set here, so the library default applies to these downloads.
                    Renci.SshNet.ConnectionInfo connectionInfo = new Renci.SshNet.ConnectionInfo(tmpIp, myDefs.SSHPnlPort, myDefs.SSHPnlUser,
                        new AuthenticationMethod[] { new PasswordAuthenticationMethod(myDefs.SSHPnlUser, myDefs.SSHPnlPass) }
                    );
                    // The panel's pelvevel.db and SIP database land in orgDB, and the logo is saved
                    // as project_logo.png.
                    SSHHelper.DownloadFile("/mnt/sdcard/yonnetdb/pelvevel.db", localPath + @"\orgDB\", "pelvevel.db", connectionInfo, 0);
                    SSHHelper.DownloadFile("/data/data/com.csipsimple/databases/com.csipsimple.db", localPath + @"\orgDB\", "com.csipsimple.db", connectionInfo, 0);
                    SSHHelper.DownloadFile("/mnt/sdcard/images/advertisement/logo.png", localPath + @"\smarthome\images\logo\", "project_logo.png", connectionInfo, 0);

                }
                // For TestMigration localPath and localServerDbName are empty. The first path is
                // then \orgDB\ plus the database file name, and the second is a lone backslash.
                cMigration thrMigPanel = new cMigration(localPath + @"\orgDB\pelvevel.db", localPath + "\\" + localServerDbName, 
                    tmpIp, frmMigrationPrompt, migType);
                // In parallel mode this runs on the worker thread and in sequential mode on
                // theMainFunctionThread, so cMigration's progress calls arrive from off the UI
                // thread.
                thrMigPanel.migrationStart();
            }
            catch (Exception err)
            {
                MsgHata.Goster("Error on search :" + err.Message);
            }
        }

        /// <summary>
        /// Runs on the UI thread through eventAddProgressMigration, so log writes from parallel
        /// panels happen one at a time.
        /// </summary>
        private void eventAddProgress1m(string _event, bool progBarInc, int hata, string panelIP)
        {
            frmMigrationPrompt.lblProgressMain.Text = panelIP + " -> " + myFunc._(_event);
            
            // writeProcessLogFile adds the Failure or Success suffix for hata 1 or 2 before
            // writing.
            writeProcessLogFile(frmMigrationPrompt.lblProgressMain.Text, hata, panelIP);

            // DoEvents lets the prompt repaint while worker threads wait in Invoke.
            Application.DoEvents();
        }

        /// <summary>
        /// Signature shared by both progress events, so Invoke can carry them to the UI thread.
        /// </summary>
        public delegate void EventAddProgressDL(string _event, bool progBarInc, int hata, string panelIP);
        /// <summary>
        /// Used only to pass the root node text to MainForm.ProjectDisplay through Invoke.
        /// </summary>
        public delegate void eventProjeRefreshDL(string txt);
        /// <summary>
        /// Entry point for worker threads. Invoke blocks the caller until the label and the log
        /// line are written.
        /// </summary>
        public void eventAddProgressMigration(string _event, bool progBarInc, int hata, string panelIP)
        {
            // Invoke blocks the worker until the label and log line are done; called on the UI
            // thread itself, it runs the method directly.
            this.Invoke(new EventAddProgressDL(eventAddProgress1m), _event, progBarInc, hata, panelIP);
        }
        /// <summary>
        /// Inserts one server panel row unless the block, flat and server name already exist.
        /// Defaults: the panel name equals the server name, the IP goes into OldIp, isServer and
        /// hasLocalClient are 1, both ports are 22, and the new IP, panel id, notes and panel type
        /// are null. A failed insert is shown in a message box and is not thrown to the caller.
        /// </summary>
        private void flatServerAdd(string blockName, string flatName, string serverName, string ip)
        {
            // The count is checked again against dbProject itself, so a duplicate name is skipped
            // even when the caller did not check first.
            SQLiteCommand queryCommand;
            try
            {
                queryCommand = new SQLiteCommand();
                queryCommand.CommandText = "SELECT Count(*) as count FROM Project WHERE ServerName = @serverName and FlatName = @flatName and BlockName = @blockName";
                queryCommand.Parameters.Add("@serverName", DbType.String).Value = serverName;
                queryCommand.Parameters.Add("@flatName", DbType.String).Value = flatName;
                queryCommand.Parameters.Add("@blockName", DbType.String).Value = blockName;
                // A null result is treated as no row and the insert goes ahead.
                var ret = myDefs.dbProject.ExplicitScalar(queryCommand);

                if (ret != null)
                {
                    if (myFunc.getNumeric(ret.ToString()) > 0)
                    {
                        return;
                    }
                }

                queryCommand = new SQLiteCommand("INSERT INTO Project (BlockName,FlatName,ServerName,PanelName,OldIp,NewIP,PanelId,Notes,ChangeIP," +
                    "PanelType,isServer,isRemoteClient,hasLocalClient,ProductType,ProductContent,ProductSize,LocalPort,ExternalPort,IsHeyPelvevelEnable,IsPOEEnable) " +
                    "VALUES(@BlockName,@FlatName,@ServerName,@PanelName,@OldIp,@NewIP,@PanelId,@Notes,@ChangeIP," +
                    "@PanelType,@isServer,@isRemoteClient,@hasLocalClient,@productType,@productContent,@productSize,@LocalPort,@ExternalPort,@IsHeyPelvevelEnable,@IsPOEEnable)");
                queryCommand.Parameters.AddWithValue("@BlockName", blockName);
                queryCommand.Parameters.AddWithValue("@FlatName", flatName);
                queryCommand.Parameters.AddWithValue("@ServerName", serverName);
                queryCommand.Parameters.AddWithValue("@PanelName", serverName);
                queryCommand.Parameters.AddWithValue("@OldIp", ip);
                queryCommand.Parameters.AddWithValue("@NewIP", null);
                queryCommand.Parameters.AddWithValue("@PanelId", null);
                queryCommand.Parameters.AddWithValue("@Notes", null);
                queryCommand.Parameters.AddWithValue("@ChangeIP", null);                
                queryCommand.Parameters.AddWithValue("@PanelType", null);
                queryCommand.Parameters.AddWithValue("@isServer", 1);
                queryCommand.Parameters.AddWithValue("@isRemoteClient", 0);
                queryCommand.Parameters.AddWithValue("@hasLocalClient", 1);
                // Product type, content and size are taken from the myDefs enums for touch panel,
                // classic UI and 10 inch.
                queryCommand.Parameters.AddWithValue("@productType", myDefs.Product_Type.TOUCH_PANEL);
                queryCommand.Parameters.AddWithValue("@productContent", myDefs.Product_Detail.UI_CLASSIC);
                queryCommand.Parameters.AddWithValue("@productSize", myDefs.Product_Size.I4_10INCH);
                queryCommand.Parameters.AddWithValue("@LocalPort", 22);
                queryCommand.Parameters.AddWithValue("@ExternalPort", 22);
                queryCommand.Parameters.AddWithValue("@IsHeyPelvevelEnable", 0);
                queryCommand.Parameters.AddWithValue("@IsPOEEnable", 0);

                // A false from ExplicitNonQuery becomes an exception so that it reaches the same
                // message box as other failures.
                if (!myDefs.dbProject.ExplicitNonQuery(queryCommand))
                {
                    throw new Exception(myFunc._("Flat can not add Panel(Server)"));
                }

            }
            catch (Exception err)
            {
                MsgHata.Goster(myFunc._("Error While Adding New Panel to Project Database :") + err.Message);
            }
            finally
            {
            }
        }

        private void btnRecovery_Click(object sender, EventArgs e)
        {
            // Unlike migration, recovery asks for no block and no option dialog, only at least one
            // checked row.
            bool flgAnySelect = false;

            btnLog.Visible = false;

            //Selecet Null
            foreach (DataGridViewRow dr2 in dgv.Rows)
            {
                DataGridViewCheckBoxCell chkCell = (DataGridViewCheckBoxCell)dr2.Cells["Select"];
                if (chkCell.Value == null) continue;
                if (!myFunc.getBool(chkCell.Value.ToString())) continue;
                flgAnySelect = true;
            }
            if (!flgAnySelect)
            {
                MsgBilgi.Goster(myFunc._("Please select panel"));
                return;
            }

            //function Start
            frmRecoveryPrompt = new PrompRecoveryThread();
            // ShowDialog blocks until processRecoveryStart closes the prompt at the end of its
            // run.
            frmRecoveryPrompt.main = this;
            frmRecoveryPrompt.TopLevel = true;
            frmRecoveryPrompt.ShowDialog();
        }

        public void functionStartRecovery()
        {
            // Same pattern as functionStartMigration: the thread is kept so abortProcesses can
            // stop it.
            theMainFunctionThread = new Thread(this.processRecoveryStart);
            theMainFunctionThread.Start();
        }

        /// <summary>
        /// Panels without /mnt/sdcard/yonnetdb/pelvevel.db are logged as failures and counted. The
        /// final message then says recovery did not finish for all.
        /// </summary>
        private void processRecoveryStart()
        {
            btnLog.Visible = false;
            btnRecovery.Visible = false;

            // The file is named Recovery_ plus the GenerateDateID text plus _log.txt; an older
            // file with that name is deleted before the writer opens it.
            logFilePath = logFileDir + "\\Recovery_" + myFunc.GenerateDateID() + "_log.txt";
            if (File.Exists(logFilePath)) File.Delete(logFilePath);
            logFile = new StreamWriter(logFilePath, true);

            this.threadAll.Clear();
            this.threadAllCntr.Clear();
            // Counts panels skipped because their database file was not found; any count above
            // zero changes the final message.
            int panelNotFound = 0;
            foreach (DataGridViewRow dr in dgv.Rows)
            {
                DataGridViewCheckBoxCell chkCell = (DataGridViewCheckBoxCell)dr.Cells["Select"];
                if (chkCell.Value == null) continue;
                if (!myFunc.getBool(chkCell.Value.ToString())) continue;

                var tmpIp = dr.Cells["IP"].Value.ToString();
                Renci.SshNet.ConnectionInfo connectionInfo = new Renci.SshNet.ConnectionInfo(tmpIp, myDefs.SSHPnlPort, myDefs.SSHPnlUser,
                    new AuthenticationMethod[] { new PasswordAuthenticationMethod(myDefs.SSHPnlUser, myDefs.SSHPnlPass) }
                    );
                // existsFile connects over SFTP with the default 60 s timeout (0 is passed) and
                // looks for the database file in the panel's database folder.
                if (!existsFile("/mnt/sdcard/yonnetdb/", "pelvevel.db", connectionInfo,0))
                {
                    panelNotFound++;
                    // Called on theMainFunctionThread, so Invoke carries it to the UI thread; hata
                    // 1 logs the line with "...Failure".
                    eventAddProgressRecovery("Can not Recovery", true, 1, tmpIp);
                    continue;
                }

                Array taskArrayAll = new object[2];
                taskArrayAll.SetValue(tmpIp, 0);
                // The shared log writer travels with the IP in the task array.
                taskArrayAll.SetValue(logFile, 1);

                if (this.chkSeq.Checked)
                {
                    recoveryProcessFunctions(taskArrayAll);
                }
                else
                {
                    // The thread gets taskArrayAll as its start argument, so this array is not
                    // shared between rows.
                    ParameterizedThreadStart parameterizedThreadStart = new ParameterizedThreadStart(recoveryProcessFunctions);
                    Thread thread = new Thread(parameterizedThreadStart);
                    this.threadAll.Add(thread);
                    thread.Start(taskArrayAll);

                    Array taskArrayCont = new object[2];
                    taskArrayCont.SetValue(tmpIp, 0);
                    // Index of the worker just added, sent as text; the watchdog parses it back
                    // with getNumeric.
                    taskArrayCont.SetValue((this.threadAll.Count - 1).ToString(), 1);

                    ParameterizedThreadStart parameterizedThreadStart2 = new ParameterizedThreadStart(recoveryProcessConnectionControlFunctions);
                    Thread thread2 = new Thread(parameterizedThreadStart2);
                    thread2.Start(taskArrayCont);
                    this.threadAllCntr.Add(thread2);
                }
            }

            if (!chkSeq.Checked)
            {
                // All workers are joined before any watchdog is touched, the same order as in
                // migration.
                for (int _k = 0; _k < threadAll.Count; _k++)
                    threadAll[_k].Join();

                // Only live watchdogs are aborted and set to null; entries whose thread has
                // already ended stay in the list.
                for (int _k = 0; _k < threadAllCntr.Count; _k++)
                    if (threadAllCntr[_k] != null)
                        if (threadAllCntr[_k].IsAlive)
                        {
                            threadAllCntr[_k].Abort();
                            threadAllCntr[_k] = null;
                        }
            }

            frmRecoveryPrompt.lblProgressMain.Text = myFunc._("Functions Complated For All Residance.");
            frmRecoveryPrompt.Close();
            btnLog.Visible = true;
            // Closed after every worker has ended, so all progress lines have been written.
            logFile.Close();

            // stopWatch was restarted by networkSearch, so the time shown runs from the start of
            // the last search, not from the start of recovery.
            if (panelNotFound > 0)
                MsgBilgi.Goster("Recovery Functions Not Complated For All Residance\n" + myFunc._("Total processing time :") + stopWatch.Elapsed.TotalSeconds.ToString("0#.0#") + " Second");
            else
                MsgBilgi.Goster(myFunc._("Recovery Functions Complated For All Residance.") + "\n" +
                                myFunc._("Total processing time :") + stopWatch.Elapsed.TotalSeconds.ToString("0#.0#") + " Second");



        }

        /// <summary>
        /// Same watchdog as in migration: connect with a 45 s timeout, sleep 45 s, and on any
        /// exception abort the worker at the same index in threadAll.
        /// </summary>
        private void recoveryProcessConnectionControlFunctions(object args)
        {
            int _number = -1; string _ip = "";
            try
            {
                Array taskArray = new object[2];
                taskArray = (Array)args;
                _ip = (string)taskArray.GetValue(0);
                _number = myFunc.getNumeric(taskArray.GetValue(1).ToString());

                Renci.SshNet.ConnectionInfo connectionInfoControl = new Renci.SshNet.ConnectionInfo(_ip, myDefs.SSHPnlPort, myDefs.SSHPnlUser,
                    new AuthenticationMethod[] { new PasswordAuthenticationMethod(myDefs.SSHPnlUser, myDefs.SSHPnlPass) }
                );
                connectionInfoControl.Timeout = TimeSpan.FromSeconds(45d);
                SshClient sshClient = new SshClient(connectionInfoControl);
                while (true)
                {                    
                    sshClient.Connect();
                    if (sshClient.IsConnected) sshClient.Disconnect();
                    Thread.Sleep(45000);
                }
            }
            catch (Exception)
            {
                if (this.threadAllCntr[_number] != null)
                    if (this.threadAllCntr[_number].IsAlive)
                    {
                        this.threadAll[_number].Abort();
                    }
            }
        }

        /// <summary>
        /// Slot 0 carries the IP. It builds a cRecovery for that IP with the recovery prompt, on
        /// the worker thread or, in sequential mode, on theMainFunctionThread.
        /// </summary>
        private void recoveryProcessFunctions(object args)
        {
            Array taskArray = new object[2];
            taskArray = (Array)args;

            var tmpIp = (string)taskArray.GetValue(0);
            cRecovery thrRecoverPanel = new cRecovery(tmpIp, frmRecoveryPrompt);

        }


        /// <summary>
        /// Recovery twin of eventAddProgress1m: it writes to frmRecoveryPrompt's label and logs the
        /// same text.
        /// </summary>
        private void eventAddProgress1r(string _event, bool progBarInc, int hata, string panelIP)
        {
            frmRecoveryPrompt.lblProgressMain.Text = panelIP + " -> " + myFunc._(_event);
            writeProcessLogFile(frmRecoveryPrompt.lblProgressMain.Text, hata, panelIP);
            Application.DoEvents();
        }

        /// <summary>
        /// Called from recovery workers and from processRecoveryStart; Invoke blocks the caller
        /// until the label and log are written.
        /// </summary>
        public void eventAddProgressRecovery(string _event, bool progBarInc, int hata, string panelIP)
        {
            this.Invoke(new EventAddProgressDL(eventAddProgress1r), _event, progBarInc, hata, panelIP);
        }


        /// <summary>
        /// Returns true only when the directory exists and holds an entry with exactly that name.
        /// Any connection or listing error gives false. The timeout is written into the caller's
        /// connectionInfo, and 0 or less means 60 s.
        /// </summary>
        private bool existsFile(string targetDir, string targetName, Renci.SshNet.ConnectionInfo connectionInfo, int timeOut)
        {
            var ret = false;

            if (timeOut > 0)
                connectionInfo.Timeout = TimeSpan.FromSeconds(timeOut);
            else
                connectionInfo.Timeout = TimeSpan.FromSeconds(60d);

            // The using block disposes the client on every exit, including the early return below.
            using (var client = new SftpClient(connectionInfo))
            {
                try
                {
                    if (!client.IsConnected)
                        client.Connect();

                    // A Connect that returns without a connection becomes an exception, which the
                    // catch turns into false.
                    if (!client.IsConnected)
                        throw new Exception("Could not Connected");

                    // A missing directory leaves ret false without any exception.
                    if (client.Exists(targetDir))
                    {
                        var file = client.ListDirectory(targetDir).SingleOrDefault(x => x.Name == targetName);
                        // Returning here still runs finally, which disconnects, and then disposes
                        // the client.
                        if (file == null)
                            return false;

                        ret = true;
                    }
                }
                catch(Exception)
                {
                    ret = false;
                }
                finally
                {
                    if (client != null && client.IsConnected)
                        client.Disconnect();
                }
            }

            return ret;
        }

        /// <summary>
        /// In parallel mode this aborts every worker thread and its control thread. It then aborts
        /// the thread running processMigrationStart or processRecoveryStart.
        /// </summary>
        public void abortProcesses()
        {
            // In sequential mode there are no workers or watchdogs, so only theMainFunctionThread
            // is aborted.
            if (!chkSeq.Checked)
            {
                for (int ai = 0; ai < threadAll.Count; ai++)
                    threadAll[ai].Abort();

                for (int ai = 0; ai < threadAllCntr.Count; ai++)
                {
                    if (threadAllCntr[ai] != null)
                    {
                        threadAllCntr[ai].Abort();
                        threadAllCntr[ai] = null;
                    }
                }
            }

            theMainFunctionThread.Abort();
        }

        #region Search Network
        /// <summary>
        /// Mode 1. The top block list shows before the search; gridLoad sets both block controls
        /// again once rows exist.
        /// </summary>
        private void btnSearchGeneral_Click(object sender, EventArgs e)
        {
            searchMode = 1;
            lblBlock.Visible = false;
            cmbBlock.Visible = true;
            // timer1_Tick hides this button again at its first tick and decides after the scan,
            // which in mode 1 keeps it hidden.
            btnMigration.Visible = true;
            networkSearch();
        }

        /// <summary>
        /// Mode 2. The block controls are left to gridLoad, which shows them for modes 1 and 2.
        /// </summary>
        private void btnSearchMigration_Click(object sender, EventArgs e)
        {

            searchMode = 2;
            btnLog.Visible = false;
            btnMigration.Visible = true;
            networkSearch();
        }

        /// <summary>
        /// Mode 3. The block controls are hidden, since recovery does not use blocks.
        /// </summary>
        private void btnSearchRecovery_Click(object sender, EventArgs e)
        {
            lblBlock.Visible = false;
            cmbBlock.Visible = false;
            btnLog.Visible = false;
            btnRecovery.Visible = true;
            searchMode = 3;
            networkSearch();
        }

        private void networkSearch()
        {
            // Old error icons are cleared before the two boxes are checked again.
            error.Clear();

            // Tools.IsValidIP must accept both boxes before anything starts; a failing box is
            // marked with an icon and the error colour, and the method returns.
            if (!Tools.IsValidIP(txtFirstIP.Text))
            {
                error.SetIconAlignment(txtFirstIP, ErrorIconAlignment.TopRight);
                error.SetError(txtFirstIP, "Please Enter a Valid First IP");
                txtFirstIP.BackColor = myDefs.ErrorColor;
                return;
            }
            else
            {
                error.SetError(txtFirstIP, "");
                txtFirstIP.BackColor = Color.White;
            }

            if (!Tools.IsValidIP(txtLastIP.Text))
            {
                error.SetIconAlignment(txtLastIP, ErrorIconAlignment.TopRight);
                error.SetError(txtLastIP, "Please Enter a Valid Last IP");
                txtLastIP.BackColor = myDefs.ErrorColor;
                return;
            }
            else
            {
                error.SetError(txtLastIP, "");
                txtLastIP.BackColor = Color.White;
            }

            ipStart = parseIP(txtFirstIP.Text);
            ipEnd = parseIP(txtLastIP.Text);

            // Equal addresses pass this check and scan a single address.
            if (ipStart > ipEnd)
            {
                MsgBilgi.Goster("Must be IP END grow IP START");
                return;
            }
            stopWatch = Stopwatch.StartNew();


            pgrsbrSearch.Value = 0;
            // Old rows and the old binding are cleared, so results from the last scan do not show
            // while the new one runs.
            dt.Rows.Clear();
            btnSearchGeneral.Enabled = false;
            dgv.Visible = false;
            dgv.DataSource = null;
            lblPercentMain.Text = "";

            panelSpin.Visible = true;
            pgrsbrSearch.Visible = true;
            lblPercentMain.Visible = true;
            fplSearchIpResults.Text = "Processing...Please Waiting...";
            // DoEvents paints the spinner and caption before the loop starts the threads.
            Application.DoEvents();


            // One slot per address, made before any thread starts, so every thread finds its slot
            // filled.
            d = new srcDevice[(int)(ipEnd - ipStart) + 1];
            threadAll.Clear();

            for (int i = 0; i <= ipEnd - ipStart; i++)
            {
                // IPAddress.Parse reads a bare decimal number as the whole 32-bit address, highest
                // byte first; 3232235777 gives 192.168.1.1.
                string __ip = IPAddress.Parse((ipStart + i).ToString()).ToString();
                Array taskArray = new object[2];
                d[i] = new srcDevice();
                d[i].ip = __ip;

                // Slot 0 holds this address's srcDevice and slot 1 its index in d.
                taskArray.SetValue(d[i], 0);

                ParameterizedThreadStart parameterizedThreadStart = new ParameterizedThreadStart(processFunctionsStart);
                Thread thread = new Thread(parameterizedThreadStart);
                threadAll.Add(thread);

                taskArray.SetValue(i, 1);
                thread.Start(taskArray);

            }
            // The timer is enabled only after every scan thread has started. Its first tick turns
            // it off again and then waits for all threads itself.
            timer1.Enabled = true;

            pgrsbrSearch.Visible = true;
            lblPercentMain.Visible = true;

        }

        /// <summary>
        /// Aborted entries are set to null; timer1_Tick sees the null and stops waiting.
        /// </summary>
        private void btnAbort_Click(object sender, EventArgs e)
        {
            // Interrupt wakes a thread blocked in a sleep or wait, and Abort then raises
            // ThreadAbortException in it.
            for (int i = 0; i < threadAll.Count; i++)
            {
                if (threadAll[i] != null)
                    if (threadAll[i].IsAlive)
                    {
                        threadAll[i].Interrupt();
                        threadAll[i].Abort();
                        threadAll[i] = null;
                    }
            }

            // Runs finalizers of objects left behind by the aborted threads before the form is
            // reset.
            GC.Collect();
            GC.WaitForPendingFinalizers();

            btnMigration.Visible = false;
            btnRecovery.Visible = false;
            panelSpin.Visible = false;
            pgrsbrSearch.Visible = false;
            lblPercentMain.Visible = false;
            dgv.Visible = false;
            // This click usually arrives through DoEvents inside timer1_Tick; that loop then meets
            // a null entry and returns without filling the grid.
            btnSearchGeneral.Enabled = true;
        }

        private void processFunctionsStart(object args)
        {
            Array taskArray = new object[2];
            taskArray = (Array)args;
            // Each thread writes only to this srcDevice object, so the slots need no lock.
            var srcDevice = taskArray.GetValue(0) as srcDevice;
            int arrNumber = (int)taskArray.GetValue(1);
            try
            {

                TimeOutSocket tcpLocal = new TimeOutSocket();
                // Two-second TCP probe on the SSH port. A closed port ends the thread here. The
                // slot keeps sshPortIsOpen false, and the ended thread still counts as done in
                // timer1_Tick.
                tcpLocal.Connect(srcDevice.ip, myDefs.SSHPnlPort, 2000);
                if (!tcpLocal.IsConnectionSuccessful)
                {
                    Thread.CurrentThread.Abort();
                    return;
                }
                // Reached only after a successful probe, so this always stores true.
                srcDevice.sshPortIsOpen = tcpLocal.IsConnectionSuccessful;

                if (srcDevice.sshPortIsOpen)
                {
                    Renci.SshNet.ConnectionInfo connectionInfo = new Renci.SshNet.ConnectionInfo(srcDevice.ip,myDefs.SSHPnlPort, myDefs.SSHPnlUser,
                        new AuthenticationMethod[] { new PasswordAuthenticationMethod(myDefs.SSHPnlUser, myDefs.SSHPnlPass) }
                        );
                    // Login failures and timeouts are swallowed below. The device then keeps
                    // sshUserAllow false and an empty type.
                    connectionInfo.Timeout = TimeSpan.FromSeconds(15d);
                    SshClient client = new SshClient(connectionInfo);

                    try
                    {                        
                        client.Connect();
                        if (client.IsConnected)
                        {
                            srcDevice.sshUserAllow = true;
                            // Type, migration state, block and flat are read over this same
                            // session before it is closed.
                            sshDeviceOtherProcess(client, srcDevice);
                            client.Disconnect();
                        }
                    }
                    catch (Renci.SshNet.Common.SshAuthenticationException) //User or password fail
                    { }
                    catch (Exception) //connection timeout
                    { }
                    finally
                    {
                        // Disconnects when an exception left the session open after Connect.
                        if (client.IsConnected) client.Disconnect();
                    }
                }
            }
            catch
            {
                // Any other failure also ends the thread; the timer waits only for the thread to
                // end, not for a result.
                Thread.CurrentThread.Abort();
            }
        }

        /// <summary>
        /// Fills the type, type id, migration flag, block and flat of d over an open session. Any
        /// exception leaves the type as "Type Not Found".
        /// </summary>
        private void sshDeviceOtherProcess(SshClient client, srcDevice d)
        {
            try
            {
                string _result = "";
                
                SshCommand sc = client.RunCommand("cat /boot/version.txt");
                _result = sc.Result;
                int exitstatus = sc.ExitStatus.GetValueOrDefault();
                // _err is -1 unless the error stream contains "Failure", and only then is the type
                // read from the output.
                int _err = sc.Error.IndexOf("Failure");
                int _res = sc.Result.IndexOf("Success");
                int _cnot = sc.Result.IndexOf("Failure");

                if (_err < 0)
                {
                    // The device type is taken from the third line of /boot/version.txt.
                    string[] txtAll = Regex.Split(_result, "\n");
                    if (txtAll.Length > 1)
                    {
                        d.devType = txtAll[2];
                    }                    
                }

                // A missing type text is treated as "PC BOX".
                if (d.devType.Length == 0)
                {
                    d.devType = "PC BOX";
                }

                // myFunc.getDeviceTypeNet turns the type text into the id that gates the rest of
                // this method and later the grid.
                d.devTypeId = myFunc.getDeviceTypeNet(d.devType);

                // Only type ids 3 to 19 are asked for process, block and flat data. The same range
                // gates the rows taken by processMigrationStart and the grid colouring.
                if (d.devTypeId >= 3 && d.devTypeId < 20)
                {
                    // Finding any one of the three process names in the command result marks the
                    // panel as already moved.
                    if (SSHHelper.runSSHCmd("ps | grep com.peltevex.panelserver", ref _result, client))
                    {
                        if (_result != null)
                            if (_result.IndexOf("panelserver") > -1)
                            {
                                d.migr = true;
                            }
                    }

                    if (SSHHelper.runSSHCmd("ps | grep com.pelvevel.panel", ref _result, client))
                    {
                        if (_result != null)
                            if (_result.IndexOf("panel") > -1)
                            {
                                d.migr = true;
                            }
                    }

                    if (SSHHelper.runSSHCmd("ps | grep com.pelvevel.mini", ref _result, client))
                    {
                        if (_result != null)
                            if (_result.IndexOf("mini") > -1)
                            {
                                d.migr = true;
                            }
                    }


                    // Moved panels keep block and flat as key/value rows in the Settings table of
                    // the smarthome database; other panels keep them as columns of Settings in
                    // pelvevel.db. Newlines in the sqlite3 output are stripped.
                    if (d.migr)
                    {

                        // The smarthome database file is named by myDefs.Panel_DB_Name under
                        // /mnt/sdcard/smarthome/database/.
                        if (SSHHelper.runSSHCmd("sqlite3 /mnt/sdcard/smarthome/database/" + myDefs.Panel_DB_Name + " \"select Value from Settings where Key='ResidenceNo'\" ", ref _result, client))
                        {
                            if (_result != null)
                                d.flatNo = _result.Replace("\n", "");
                        }

                        if (SSHHelper.runSSHCmd("sqlite3 /mnt/sdcard/smarthome/database/" + myDefs.Panel_DB_Name + " \"select Value from Settings where Key='Blok'\" ", ref _result, client))
                        {
                            if (_result != null)
                            {
                                d.block = _result.Replace("\n", "");
                            }
                        }
                    }
                    else
                    {
                        if (SSHHelper.runSSHCmd("sqlite3 /mnt/sdcard/yonnetdb/pelvevel.db \"select ResidenceNo from Settings \" ", ref _result, client))
                        {
                            if (_result != null)
                            {
                                d.flatNo = _result.Replace("\n", "");
                            }
                        }

                        if (SSHHelper.runSSHCmd("sqlite3 /mnt/sdcard/yonnetdb/pelvevel.db \"select Blok from Settings \" ", ref _result, client))
                        {
                            if (_result != null)
                            {
                                
                                d.block = _result.Replace("\n", "");
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                d.devType = "Type Not Found";
            }

        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            Boolean bTestErr = false;
            // Disabled first so no new tick can start while this one loops through DoEvents.
            timer1.Enabled = false;
            btnRecovery.Visible = false;
            btnMigration.Visible = false;
            btnLog.Visible = false;

            pgrsbrSearch.Value = 0;
            int cThread;
            // Busy-waits on the UI thread, pumping messages with DoEvents, until every scan thread
            // has ended. A null entry can only come from btnAbort_Click, and it ends the tick at
            // once without filling the grid.
            do
            {
                cThread = 0;
                for (int i = 0; i <= ipEnd - ipStart; i++)
                {
                    if (threadAll[i] == null)
                    {
                        bTestErr = true;
                        break;
                    }

                    if (threadAll[i].IsAlive) continue;
                    // A thread counts once it has stopped; the loop ends when the count reaches
                    // ipEnd - ipStart + 1, which is 255 for the default range.
                    cThread++;
                }
                if (bTestErr) return;
                pgrsbrSearch.Maximum = (int)((ipEnd - ipStart) + 1);
                pgrsbrSearch.Value = cThread;
                // Example: 51 stopped threads out of 255 shows " % 20".
                lblPercentMain.Text = " % " + (Math.Round((Double)(cThread * 100) / pgrsbrSearch.Maximum, 0)).ToString();
                pgrsbrSearch.Refresh();
                Application.DoEvents();
            }
            while (cThread <= ipEnd - ipStart);
            // The time covers the whole scan, from networkSearch until the last thread stopped.
            fplSearchIpResults.Text = "Search Complated." + myFunc._("Total processing time :") + stopWatch.Elapsed.TotalSeconds.ToString("0#.0#") + " Seconds";

            cThread = 0;
            dt.Rows.Clear();
            dt.AcceptChanges();
            // Rows are added in address order, from ipStart upward.
            for (ulong i = 0; i <= ipEnd - ipStart; i++)
            {

                // In migration and recovery mode only panel types are listed. Migration mode keeps
                // panels not yet moved, and recovery mode keeps only those already moved.
                if ((searchMode == 2 || searchMode == 3))
                {
                    if (d[i].devTypeId < 3 || d[i].devTypeId > 20) continue;
                    if (searchMode == 2 && d[i].migr) continue;
                    if (searchMode == 3 && !d[i].migr) continue;
                }

                // Only addresses whose SSH port answered are listed. In general search, devices
                // that refused the login still appear, with SSH_UA "Failure".
                if (d[i].sshPortIsOpen)
                {
                    cThread++;
                    DataRow dr = dt.NewRow();
                    // Order counts only listed rows: if only .5 and .9 answered, they get 1 and 2.
                    dr["Order"] = cThread;
                    dr["IP"] = d[i].ip;
                    dr["Block"] = d[i].block;
                    dr["FlatNo"] = d[i].flatNo;
                    dr["Migr"] = d[i].migr ? "OK" : "";
                    dr["SSH_PO"] = d[i].sshPortIsOpen ? "OK" : "Failure";
                    dr["SSH_UA"] = d[i].sshUserAllow ? "OK" : "Failure";
                    dr["Type"] = d[i].devType;                    
                    dr["NDT"] = d[i].devTypeId;
                    dt.Rows.Add(dr);
                    dt.AcceptChanges();
                    // The grid is rebuilt after each added row, so the column setup and the block
                    // list in gridLoad are redone every time.
                    gridLoad();
                }
            }


            // In general search the migration button stays hidden even when panels are found.
            switch (searchMode)
            {
                case 2:                    
                    if (dt.Rows.Count > 0)
                        btnMigration.Visible = true;
                    break;
                case 1:
                    if (dt.Rows.Count > 0)
                        btnMigration.Visible = false;
                    break;
                // The recovery button shows only when at least one moved panel was found.
                case 3:
                    if (dt.Rows.Count>0)
                        btnRecovery.Visible = true;
                    break;
            }

            // The grid is shown even when no row matched.
            panelSpin.Visible = false;
            pgrsbrSearch.Visible = false;
            lblPercentMain.Visible = false;

            dgv.Visible = true;
            btnSearchGeneral.Enabled = true;
        }
        private uint parseIP(string IPNumber)
        {
            uint parseIP = 0;
            string[] ipByte = IPNumber.Split('.');
            // Any count of parts other than four skips parsing and returns 0.
            if (ipByte.Length == 4)
            {
                try
                {
                    // 192 << 24 overflows int to a negative value; the unchecked cast to uint
                    // keeps the bit pattern, so the result is 3221225472.
                    parseIP = (uint)(Convert.ToInt32(ipByte[0]) << 24);
                    parseIP += (uint)(Convert.ToInt32(ipByte[1]) << 16);
                    parseIP += (uint)(Convert.ToInt32(ipByte[2]) << 8);
                    parseIP += (uint)(Convert.ToInt32(ipByte[3]));
                }
                catch
                {
                    // A part that Convert.ToInt32 cannot read makes the whole result 0.
                    return 0;
                }
            }
            return parseIP;
        }
        private void fplSearchIpResults_CloseButtonClick(object sender, EventArgs e)
        {
            Close();
        }

        #region Grid
        /// <summary>
        /// Must run only once: each call would add the two grid handlers again.
        /// </summary>
        private void setGrid()
        {
            dgv.ColumnHeadersDefaultCellStyle.Font = new Font("Verdana", 9, FontStyle.Regular);
            dgv.DefaultCellStyle.Font = new Font("Verdana", 9, FontStyle.Regular);
            dgv.DefaultCellStyle.SelectionBackColor = Color.RoyalBlue;
            dgv.DefaultCellStyle.SelectionForeColor = Color.White;
            dgv.DefaultCellStyle.BackColor = Color.White;
            dgv.DefaultCellStyle.ForeColor = Color.FromArgb(64, 64, 64);
            dgv.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(250, 250, 250);
            dgv.AlternatingRowsDefaultCellStyle.ForeColor = Color.FromArgb(64, 64, 64);

            this.dgv.RowTemplate.Height = 23;
            // CellFormatting and CellValueChanged are hooked here, while the designer wires the
            // other grid events.
            this.dgv.CellFormatting += new DataGridViewCellFormattingEventHandler(dgv_CellFormatting);
            this.dgv.CellValueChanged += dgv_CellValueChanged;
            // The handle is made now: Mono rebinds the grid when it is made, which after gridLoad
            // added the bound Select column again beside the checkbox column and undid its setup.
            _ = dgv.Handle;
        }
        /// <summary>
        /// The name of the block a row's Blocks cell holds, looked up by its Id, as .NET's
        /// FormattedValue does (Mono's gives the Id, and a choice in the row's own list stores the
        /// name); the blank entry and a cell never set read blank.
        /// </summary>
        private string BlockName(object cellValue) =>
            dtCmbBlock.Rows.Cast<DataRow>().Where(r => r["Id"].Equals(cellValue) || r["BlockName"].Equals(cellValue)).Select(r => r["BlockName"].ToString()).FirstOrDefault() ?? "";

        /// <summary>
        /// Rebinds dt and rebuilds the extra columns from scratch. The bound bool column Select at
        /// index 0 is swapped for a checkbox column whose header checkbox ticks all rows.
        /// </summary>
        private void gridLoad()
        {
            // Clearing the columns also detaches the combo column and the checkbox column added by
            // the last call.
            dgv.Columns.Clear();
            dgv.DataSource = null;
            // Binding creates one column per dt column in dt order, so the bound Select column is
            // at index 0.
            dgv.DataSource = dt;

            DataGridViewCheckBoxColumn _selectColumn = new DataGridViewCheckBoxColumn();
            DatagridViewCheckBoxHeaderCell _checkboxColumnheader = new DatagridViewCheckBoxHeaderCell();

            _selectColumn = new DataGridViewCheckBoxColumn();
            _checkboxColumnheader = new DatagridViewCheckBoxHeaderCell();
            // Clicking the header checkbox sets every row through cbHeader_OnCheckBoxClicked.
            _checkboxColumnheader.OnCheckBoxClicked += new CheckBoxClickedHandler(cbHeader_OnCheckBoxClicked);
            _selectColumn.HeaderCell = _checkboxColumnheader;
            _selectColumn.Name = "Select";
            _selectColumn.HeaderText = "";
            _selectColumn.FlatStyle = FlatStyle.Standard;
            _selectColumn.Width = 30;

            // After the swap the checks live only in the grid and not in dt, so every call,
            // including the one after each row in timer1_Tick, starts with all rows unchecked.
            dgv.Columns.RemoveAt(0);
            dgv.Columns.Insert(0, _selectColumn);
            // Set once the column is in the grid: Mono refuses it on a column standing alone.
            _selectColumn.Selected = false;

            cboBoxColumn.HeaderText = "Blocks";
            cboBoxColumn.Name = "SetBlocks";
            cboBoxColumn.DropDownWidth = 160;
            cboBoxColumn.Width = 120;
            cboBoxColumn.MaxDropDownItems = 3;
            cboBoxColumn.FlatStyle = FlatStyle.Flat;
            // DisplayIndex 5 shows Blocks sixth, whatever its real index.
            cboBoxColumn.DisplayIndex = 5;
            dtCmbBlock = new DataTable();
            // Columns added without a type hold strings, so the Ids are stored as "0", "1", "2"
            // and so on, and BlockName's Equals compares strings.
            dtCmbBlock.Columns.Add("Id");
            dtCmbBlock.Columns.Add("BlockName");
            // This prepared row is never added. The blank entry added below has Id 0 and no block
            // name.
            DataRow drCmbBlock = dtCmbBlock.NewRow();
            drCmbBlock["Id"] = 0;
            drCmbBlock["BlockName"] = " ";
            // Adding a single value fills Id with "0" and leaves BlockName as DBNull, which reads
            // as an empty name.
            dtCmbBlock.Rows.Add(new Object[] { 0 });
            // One entry per block node of the project tree, with Ids from 1 upward.
            for (int i = 0; i < myDefs.MainForm.tvProject.Nodes[0].Nodes.Count; i++)
            {
                drCmbBlock = dtCmbBlock.NewRow();
                drCmbBlock["Id"] = i + 1;
                drCmbBlock["BlockName"] = myDefs.MainForm.tvProject.Nodes[0].Nodes[i].Text;
                dtCmbBlock.Rows.Add(drCmbBlock);
            }
            // The column shows names and stores Ids, so each cell's Value is an Id string.
            cboBoxColumn.DataSource = dtCmbBlock;
            cboBoxColumn.DisplayMember = "BlockName";
            cboBoxColumn.ValueMember = "Id";
            dgv.Columns.Add(cboBoxColumn);
            // The top list gets its own copy of the table and shows the same entries.
            cmbBlock.DataSource = dtCmbBlock.Copy();
            cmbBlock.DisplayMember = "BlockName";
            cmbBlock.ValueMember = "Id";

            dgv.Columns["Select"].Width = 50;
            dgv.Columns["Order"].Width = 50;
            dgv.Columns["Order"].ReadOnly = true;
            dgv.Columns["IP"].Width = 140;
            dgv.Columns["IP"].ReadOnly = true;
            dgv.Columns["Block"].Width = 140;
            dgv.Columns["Block"].ReadOnly = true;
            dgv.Columns["FlatNo"].Width = 60;
            dgv.Columns["FlatNo"].ReadOnly = true;
            dgv.Columns["Migr"].Width = 60;
            dgv.Columns["Migr"].ReadOnly = true;
            dgv.Columns["SSH_PO"].Width = 80;
            dgv.Columns["SSH_PO"].ReadOnly = true;
            dgv.Columns["SSH_UA"].Width = 80;
            dgv.Columns["SSH_UA"].ReadOnly = true;            
            dgv.Columns["Type"].Width = 160;
            dgv.Columns["Type"].ReadOnly = true;
            // NDT stays in the grid, hidden, because dgv_RowPostPaint and processMigrationStart
            // read it.
            dgv.Columns["NDT"].Visible = false;

            dgv.Columns[0].Visible = true;
            lblBlock.Visible = (searchMode == 2 || searchMode == 1);
            cmbBlock.Visible = (searchMode == 2 || searchMode == 1);
            // With at least one block, every row starts on the Id 0 entry, which has no name.
            if (searchMode == 2 || searchMode == 1)
                if (dtCmbBlock.Rows.Count > 1)
                    setBlockSelect(dtCmbBlock.Rows[0][0].ToString());
        }

        /// <summary>
        /// Sets every row's block combo to the Id given as a string.
        /// </summary>
        private void setBlockSelect(string _val)
        {
            // Example: "2" selects the second block node, and BlockName later turns it into that
            // node's text.
            foreach (DataGridViewRow dr2 in dgv.Rows)
            {
                DataGridViewComboBoxCell _cmbBox = dr2.Cells["SetBlocks"] as DataGridViewComboBoxCell;
                _cmbBox.Value = _val;
            }
        }
        #endregion Grid

        private void cbHeader_OnCheckBoxClicked(bool state)
        {
            // Cells[0] is the unbound checkbox column that gridLoad put in place of the bound one.
            foreach (DataGridViewRow dr in dgv.Rows)
            {
                DataGridViewCheckBoxCell chkCell = (DataGridViewCheckBoxCell)dr.Cells[0];
                chkCell.Value = state;
            }
        }

        /// <summary>
        /// The first change to any combo cell ends the blank display in dgv_CellFormatting for the
        /// rest of the form's life.
        /// </summary>
        private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dataGridViewSender = sender as DataGridView;
            // Blocks is the only combo column, so only its edits end the blank display.
            if (dataGridViewSender.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn)
            {
                if (e.RowIndex >= 0)
                {
                    firstStep = false;
                    // Invalidate repaints the grid so cells switch from the blank to their real
                    // values.
                    dgv.Invalidate();
                }
            }
        }

        /// <summary>
        /// While firstStep is true, every block combo cell displays a single space regardless of
        /// its value.
        /// </summary>
        private void dgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridView dataGridViewSender = sender as DataGridView;
            if (dataGridViewSender.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn)
            {
                if (e.RowIndex >= 0)
                {
                    if (firstStep == true)
                    {
                        DataTable dts = cboBoxColumn.DataSource as DataTable;
                        e.Value = " ";
                    }
                }
            }
        }
        /// <summary>
        /// Rows with a type id outside 3 to 19 become read-only and grey.
        /// </summary>
        private void dgv_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // RowPostPaint runs on every repaint, so the style and ReadOnly flag are applied again
            // each time.
            DataGridViewRow dr = dgv.Rows[e.RowIndex];
            var ndt = myFunc.getNumeric(dr.Cells["NDT"].Value.ToString());
            if (ndt >= 3 && ndt < 20)
            {
                dr.DefaultCellStyle.BackColor = Color.White;
            }
            else
            {
                dr.ReadOnly = true;
                dr.DefaultCellStyle.BackColor = Color.LightGray;
            }
        }

        /// <summary>
        /// A cell whose own style back colour is not white cannot stay selected.
        /// </summary>
        private void dgv_CellStateChanged(object sender, DataGridViewCellStateChangedEventArgs e)
        {
            // Only changes into or out of the Selected state are handled.
            if (e.Cell == null || e.StateChanged != DataGridViewElementStates.Selected) return;

            // Style is the cell's own style. A cell with no own back colour holds Color.Empty,
            // which is not White, so it is deselected too; row colours from dgv_RowPostPaint are
            // set on the row, not here.
            if (e.Cell.Style.BackColor != Color.White)
            {
                e.Cell.Selected = false;
            }
        }

        /// <summary>
        /// Shows the log of the last migration or recovery run.
        /// </summary>
        private void btnLog_Click(object sender, EventArgs e)
        {
            try
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
                // The whole log is read into FormLogDisplay; a missing or locked file shows the
                // error instead.
                using (StreamReader sr = new StreamReader(logFilePath))
                {
                    FormLogDisplay logDisplay = new FormLogDisplay("","",sr.ReadToEnd());
                    logDisplay.ShowDialog();
                }

            }
            catch (Exception ex)
            {
                MsgHata.Goster("The file could not be read:" + ex.Message);
            }
        }

        /// <summary>
        /// Only in migration search mode does the top block list set all rows at once.
        /// </summary>
        private void cmbBlock_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (searchMode == 2)
            {
                // Passes the chosen Id, for example "0" for the blank entry, to every row's combo.
                setBlockSelect(cmbBlock.SelectedValue.ToString());

            }
        }        

        private void dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        #endregion
        #region LOGmANAGEMENT

        /// <summary>
        /// hata 1 adds "...Failure", 2 adds "...Success", and any other value adds nothing. Each
        /// line holds the IP, the full date and time, the short time and the message. It writes to
        /// logFile, which is open only during a migration or recovery run.
        /// </summary>
        private void writeProcessLogFile(string log, int hata, string panelIP)
        {
            string logDate = DateTime.Now.ToString();
            string logTime = DateTime.Now.ToShortTimeString();
            if (hata == 1)
                log += myFunc._("...Failure");
            else if (hata == 2)
                log += myFunc._("...Success");

            // There is no lock. Migration and recovery callers reach this on the UI thread through
            // Invoke, and panelTestsRunAll calls it from its single thread.
            logFile.WriteLine(panelIP + " -> " + logDate + " : " + logTime + " -> " + log);
        }
        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only the designer container is disposed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It wires the grid's CellContentClick, CellStateChanged and RowPostPaint
        /// handlers, the timer Tick and the button clicks.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSearchIPResult));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.fplSearchIpResults = new nortalio.controls.itFormPanel();
            this.chkSeq = new System.Windows.Forms.CheckBox();
            this.lblBlock = new System.Windows.Forms.Label();
            this.cmbBlock = new System.Windows.Forms.ComboBox();
            this.btnLog = new System.Windows.Forms.Button();
            this.btnSearchRecovery = new System.Windows.Forms.Button();
            this.btnSearchMigration = new System.Windows.Forms.Button();
            this.btnRecovery = new System.Windows.Forms.Button();
            this.lblPercentMain = new System.Windows.Forms.Label();
            this.grplnSecondSeperator = new nortalio.controls.itGroupLine();
            this.grplnFirstSeperator = new nortalio.controls.itGroupLine();
            this.pgrsbrSearch = new System.Windows.Forms.ProgressBar();
            this.btnSearchGeneral = new System.Windows.Forms.Button();
            this.txtLastIP = new nortalio.controls.itMaskedTextBox();
            this.lblIpRangeSeperator = new System.Windows.Forms.Label();
            this.txtFirstIP = new nortalio.controls.itMaskedTextBox();
            this.lblIpRange = new System.Windows.Forms.Label();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.panelSpin = new System.Windows.Forms.Panel();
            this.btnAbort = new System.Windows.Forms.Button();
            this.pctrSearching = new System.Windows.Forms.PictureBox();
            this.lblProgressMain = new System.Windows.Forms.Label();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.btnMigration = new System.Windows.Forms.Button();
            this.error = new System.Windows.Forms.ErrorProvider(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.fplSearchIpResults.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.panelSpin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctrSearching)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            this.SuspendLayout();
            // 
            // fplSearchIpResults
            // 
            this.fplSearchIpResults.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.fplSearchIpResults.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(238)))), ((int)(((byte)(244)))));
            this.fplSearchIpResults.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(110)))), ((int)(((byte)(117)))));
            this.fplSearchIpResults.CaptionColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(148)))), ((int)(((byte)(184)))));
            this.fplSearchIpResults.CaptionColorSt = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(148)))), ((int)(((byte)(184)))));
            this.fplSearchIpResults.CaptionFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.fplSearchIpResults.Controls.Add(this.chkSeq);
            this.fplSearchIpResults.Controls.Add(this.lblBlock);
            this.fplSearchIpResults.Controls.Add(this.cmbBlock);
            this.fplSearchIpResults.Controls.Add(this.btnLog);
            this.fplSearchIpResults.Controls.Add(this.btnSearchRecovery);
            this.fplSearchIpResults.Controls.Add(this.btnSearchMigration);
            this.fplSearchIpResults.Controls.Add(this.btnRecovery);
            this.fplSearchIpResults.Controls.Add(this.lblPercentMain);
            this.fplSearchIpResults.Controls.Add(this.grplnSecondSeperator);
            this.fplSearchIpResults.Controls.Add(this.grplnFirstSeperator);
            this.fplSearchIpResults.Controls.Add(this.pgrsbrSearch);
            this.fplSearchIpResults.Controls.Add(this.btnSearchGeneral);
            this.fplSearchIpResults.Controls.Add(this.txtLastIP);
            this.fplSearchIpResults.Controls.Add(this.lblIpRangeSeperator);
            this.fplSearchIpResults.Controls.Add(this.txtFirstIP);
            this.fplSearchIpResults.Controls.Add(this.lblIpRange);
            this.fplSearchIpResults.Controls.Add(this.pnlMain);
            this.fplSearchIpResults.Controls.Add(this.btnMigration);
            this.fplSearchIpResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fplSearchIpResults.Icon = null;
            this.fplSearchIpResults.Location = new System.Drawing.Point(0, 0);
            this.fplSearchIpResults.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.fplSearchIpResults.Name = "fplSearchIpResults";
            this.fplSearchIpResults.Size = new System.Drawing.Size(1284, 656);
            this.fplSearchIpResults.TabIndex = 1;
            this.fplSearchIpResults.Text = "Processing ... Please Waiting.";
            this.fplSearchIpResults.ToolBarBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.fplSearchIpResults.CloseButtonClick += new System.EventHandler(this.fplSearchIpResults_CloseButtonClick);
            // 
            // chkSeq
            // 
            this.chkSeq.AutoSize = true;
            this.chkSeq.Location = new System.Drawing.Point(684, 612);
            this.chkSeq.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkSeq.Name = "chkSeq";
            this.chkSeq.Size = new System.Drawing.Size(97, 21);
            this.chkSeq.TabIndex = 132;
            this.chkSeq.Tag = "Sequential";
            this.chkSeq.Text = "Sequential";
            this.chkSeq.UseVisualStyleBackColor = true;
            // 
            // lblBlock
            // 
            this.lblBlock.AutoSize = true;
            this.lblBlock.BackColor = System.Drawing.Color.Transparent;
            this.lblBlock.Location = new System.Drawing.Point(1044, 57);
            this.lblBlock.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBlock.Name = "lblBlock";
            this.lblBlock.Size = new System.Drawing.Size(49, 17);
            this.lblBlock.TabIndex = 131;
            this.lblBlock.Tag = "Blocks";
            this.lblBlock.Text = "Blocks";
            // 
            // cmbBlock
            // 
            this.cmbBlock.FormattingEnabled = true;
            this.cmbBlock.Location = new System.Drawing.Point(1100, 50);
            this.cmbBlock.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbBlock.Name = "cmbBlock";
            this.cmbBlock.Size = new System.Drawing.Size(160, 24);
            this.cmbBlock.TabIndex = 130;
            this.cmbBlock.SelectedIndexChanged += new System.EventHandler(this.cmbBlock_SelectedIndexChanged);
            // 
            // btnLog
            // 
            this.btnLog.Location = new System.Drawing.Point(1151, 602);
            this.btnLog.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnLog.Name = "btnLog";
            this.btnLog.Size = new System.Drawing.Size(111, 37);
            this.btnLog.TabIndex = 129;
            this.btnLog.Tag = "Log";
            this.btnLog.Text = "Log";
            this.btnLog.Click += new System.EventHandler(this.btnLog_Click);
            // 
            // btnSearchRecovery
            // 
            this.btnSearchRecovery.Location = new System.Drawing.Point(825, 49);
            this.btnSearchRecovery.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnSearchRecovery.Name = "btnSearchRecovery";
            this.btnSearchRecovery.Size = new System.Drawing.Size(167, 28);
            this.btnSearchRecovery.TabIndex = 128;
            this.btnSearchRecovery.Tag = "Search for Recovery";
            this.btnSearchRecovery.Text = "Search for Recovery";
            this.btnSearchRecovery.Click += new System.EventHandler(this.btnSearchRecovery_Click);
            // 
            // btnSearchMigration
            // 
            this.btnSearchMigration.Location = new System.Drawing.Point(651, 49);
            this.btnSearchMigration.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnSearchMigration.Name = "btnSearchMigration";
            this.btnSearchMigration.Size = new System.Drawing.Size(167, 28);
            this.btnSearchMigration.TabIndex = 127;
            this.btnSearchMigration.Tag = "Search for Migration";
            this.btnSearchMigration.Text = "Search for Migration";
            this.btnSearchMigration.Click += new System.EventHandler(this.btnSearchMigration_Click);
            // 
            // btnRecovery
            // 
            this.btnRecovery.Location = new System.Drawing.Point(785, 602);
            this.btnRecovery.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnRecovery.Name = "btnRecovery";
            this.btnRecovery.Size = new System.Drawing.Size(159, 37);
            this.btnRecovery.TabIndex = 126;
            this.btnRecovery.Text = "Recovery";
            this.btnRecovery.Visible = false;
            this.btnRecovery.Click += new System.EventHandler(this.btnRecovery_Click);
            // 
            // lblPercentMain
            // 
            this.lblPercentMain.AutoSize = true;
            this.lblPercentMain.Location = new System.Drawing.Point(633, 613);
            this.lblPercentMain.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPercentMain.Name = "lblPercentMain";
            this.lblPercentMain.Size = new System.Drawing.Size(20, 17);
            this.lblPercentMain.TabIndex = 125;
            this.lblPercentMain.Text = "...";
            // 
            // grplnSecondSeperator
            // 
            this.grplnSecondSeperator.Location = new System.Drawing.Point(24, 592);
            this.grplnSecondSeperator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.grplnSecondSeperator.Name = "grplnSecondSeperator";
            this.grplnSecondSeperator.Size = new System.Drawing.Size(1240, 4);
            this.grplnSecondSeperator.TabIndex = 124;
            this.grplnSecondSeperator.TextLeftMargin = 5;
            // 
            // grplnFirstSeperator
            // 
            this.grplnFirstSeperator.Location = new System.Drawing.Point(21, 89);
            this.grplnFirstSeperator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.grplnFirstSeperator.Name = "grplnFirstSeperator";
            this.grplnFirstSeperator.Size = new System.Drawing.Size(1240, 5);
            this.grplnFirstSeperator.TabIndex = 123;
            this.grplnFirstSeperator.TextLeftMargin = 5;
            // 
            // pgrsbrSearch
            // 
            this.pgrsbrSearch.Location = new System.Drawing.Point(23, 607);
            this.pgrsbrSearch.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pgrsbrSearch.Name = "pgrsbrSearch";
            this.pgrsbrSearch.Size = new System.Drawing.Size(593, 28);
            this.pgrsbrSearch.TabIndex = 122;
            this.pgrsbrSearch.Visible = false;
            // 
            // btnSearchGeneral
            // 
            this.btnSearchGeneral.Location = new System.Drawing.Point(476, 49);
            this.btnSearchGeneral.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnSearchGeneral.Name = "btnSearchGeneral";
            this.btnSearchGeneral.Size = new System.Drawing.Size(167, 28);
            this.btnSearchGeneral.TabIndex = 121;
            this.btnSearchGeneral.Tag = "General Search";
            this.btnSearchGeneral.Text = "General Search";
            this.btnSearchGeneral.Click += new System.EventHandler(this.btnSearchGeneral_Click);
            // 
            // txtLastIP
            // 
            this.txtLastIP.DefaultBorderColor = System.Drawing.Color.Empty;
            this.txtLastIP.FocusedBorderColor = System.Drawing.Color.Empty;
            this.txtLastIP.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLastIP.Location = new System.Drawing.Point(296, 49);
            this.txtLastIP.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtLastIP.Name = "txtLastIP";
            this.txtLastIP.Size = new System.Drawing.Size(166, 27);
            this.txtLastIP.TabIndex = 120;
            // 
            // lblIpRangeSeperator
            // 
            this.lblIpRangeSeperator.AutoSize = true;
            this.lblIpRangeSeperator.BackColor = System.Drawing.Color.Transparent;
            this.lblIpRangeSeperator.Location = new System.Drawing.Point(275, 49);
            this.lblIpRangeSeperator.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblIpRangeSeperator.Name = "lblIpRangeSeperator";
            this.lblIpRangeSeperator.Size = new System.Drawing.Size(13, 17);
            this.lblIpRangeSeperator.TabIndex = 119;
            this.lblIpRangeSeperator.Tag = "-";
            this.lblIpRangeSeperator.Text = "-";
            // 
            // txtFirstIP
            // 
            this.txtFirstIP.DefaultBorderColor = System.Drawing.Color.Empty;
            this.txtFirstIP.FocusedBorderColor = System.Drawing.Color.Empty;
            this.txtFirstIP.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFirstIP.Location = new System.Drawing.Point(107, 49);
            this.txtFirstIP.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtFirstIP.Name = "txtFirstIP";
            this.txtFirstIP.Size = new System.Drawing.Size(166, 27);
            this.txtFirstIP.TabIndex = 118;
            // 
            // lblIpRange
            // 
            this.lblIpRange.AutoSize = true;
            this.lblIpRange.BackColor = System.Drawing.Color.Transparent;
            this.lblIpRange.Location = new System.Drawing.Point(21, 57);
            this.lblIpRange.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblIpRange.Name = "lblIpRange";
            this.lblIpRange.Size = new System.Drawing.Size(66, 17);
            this.lblIpRange.TabIndex = 117;
            this.lblIpRange.Tag = "IP Range";
            this.lblIpRange.Text = "IP Range";
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.Controls.Add(this.panelSpin);
            this.pnlMain.Controls.Add(this.dgv);
            this.pnlMain.Location = new System.Drawing.Point(16, 101);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1252, 484);
            this.pnlMain.TabIndex = 15;
            // 
            // panelSpin
            // 
            this.panelSpin.BackColor = System.Drawing.Color.Transparent;
            this.panelSpin.Controls.Add(this.btnAbort);
            this.panelSpin.Controls.Add(this.pctrSearching);
            this.panelSpin.Controls.Add(this.lblProgressMain);
            this.panelSpin.Location = new System.Drawing.Point(440, 94);
            this.panelSpin.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelSpin.Name = "panelSpin";
            this.panelSpin.Size = new System.Drawing.Size(323, 262);
            this.panelSpin.TabIndex = 15;
            this.panelSpin.Visible = false;
            // 
            // btnAbort
            // 
            this.btnAbort.Location = new System.Drawing.Point(75, 222);
            this.btnAbort.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new System.Drawing.Size(159, 37);
            this.btnAbort.TabIndex = 15;
            this.btnAbort.Text = "ABORT";
            this.btnAbort.Click += new System.EventHandler(this.btnAbort_Click);
            // 
            // pctrSearching
            // 
            this.pctrSearching.BackColor = System.Drawing.Color.Transparent;
            this.pctrSearching.Image = ((System.Drawing.Image)(resources.GetObject("pctrSearching.Image")));
            this.pctrSearching.Location = new System.Drawing.Point(75, 20);
            this.pctrSearching.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pctrSearching.Name = "pctrSearching";
            this.pctrSearching.Size = new System.Drawing.Size(175, 161);
            this.pctrSearching.TabIndex = 14;
            this.pctrSearching.TabStop = false;
            // 
            // lblProgressMain
            // 
            this.lblProgressMain.AutoSize = true;
            this.lblProgressMain.Location = new System.Drawing.Point(109, 185);
            this.lblProgressMain.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblProgressMain.Name = "lblProgressMain";
            this.lblProgressMain.Size = new System.Drawing.Size(95, 17);
            this.lblProgressMain.TabIndex = 14;
            this.lblProgressMain.Tag = "Please Wait...";
            this.lblProgressMain.Text = "Please Wait...";
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.ColumnHeadersHeight = 30;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgv.Location = new System.Drawing.Point(0, 0);
            this.dgv.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowHeadersWidth = 51;
            this.dgv.RowTemplate.Height = 18;
            this.dgv.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv.ShowCellToolTips = false;
            this.dgv.Size = new System.Drawing.Size(1252, 484);
            this.dgv.TabIndex = 13;
            this.dgv.Visible = false;
            this.dgv.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellContentClick);
            this.dgv.CellStateChanged += new System.Windows.Forms.DataGridViewCellStateChangedEventHandler(this.dgv_CellStateChanged);
            this.dgv.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgv_RowPostPaint);
            // 
            // btnMigration
            // 
            this.btnMigration.Location = new System.Drawing.Point(955, 602);
            this.btnMigration.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnMigration.Name = "btnMigration";
            this.btnMigration.Size = new System.Drawing.Size(188, 37);
            this.btnMigration.TabIndex = 9;
            this.btnMigration.Text = "Auto Migration and Save";
            this.btnMigration.Visible = false;
            this.btnMigration.Click += new System.EventHandler(this.btnMigration_Click);
            // 
            // error
            // 
            this.error.ContainerControl = this;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FormSearchIPResult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1284, 656);
            this.Controls.Add(this.fplSearchIpResults);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "FormSearchIPResult";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Search IP Result";
            this.Load += new System.EventHandler(this.FormSearchIPResult_Load);
            this.fplSearchIpResults.ResumeLayout(false);
            this.fplSearchIpResults.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.panelSpin.ResumeLayout(false);
            this.panelSpin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctrSearching)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            this.ResumeLayout(false);

        }

        private nortalio.controls.itFormPanel fplSearchIpResults;
        public System.Windows.Forms.Label lblProgressMain;
        private System.Windows.Forms.Button btnMigration;
        private System.Windows.Forms.Panel pnlMain;
        /// <summary>
        /// Rebound by gridLoad; columns Select, SetBlocks, IP, FlatNo, Migr and NDT are read by
        /// name in the run and test loops.
        /// </summary>
        private System.Windows.Forms.DataGridView dgv;
        private nortalio.controls.itMaskedTextBox txtFirstIP;
        public System.Windows.Forms.Label lblIpRange;
        private nortalio.controls.itMaskedTextBox txtLastIP;
        private System.Windows.Forms.Label lblIpRangeSeperator;
        private System.Windows.Forms.Button btnSearchGeneral;
        private System.Windows.Forms.PictureBox pctrSearching;
        private System.Windows.Forms.ErrorProvider error;
        /// <summary>
        /// No Interval is set, so the default of 100 ms applies; networkSearch enables it and its
        /// first tick disables it again.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// timer1_Tick sets Maximum to the number of scanned addresses and Value to the count of
        /// stopped threads.
        /// </summary>
        private System.Windows.Forms.ProgressBar pgrsbrSearch;
        private System.Windows.Forms.Panel panelSpin;
        private nortalio.controls.itGroupLine grplnSecondSeperator;
        private nortalio.controls.itGroupLine grplnFirstSeperator;
        public System.Windows.Forms.Label lblPercentMain;
        private System.Windows.Forms.Button btnRecovery;
        private System.Windows.Forms.Button btnSearchRecovery;
        private System.Windows.Forms.Button btnSearchMigration;
        private System.Windows.Forms.Button btnLog;
        public System.Windows.Forms.Label lblBlock;
        private System.Windows.Forms.ComboBox cmbBlock;
        /// <summary>
        /// Checked runs panels one after another on theMainFunctionThread; unchecked gives one
        /// worker and one watchdog per panel. The tests always run in sequence.
        /// </summary>
        private System.Windows.Forms.CheckBox chkSeq;
        /// <summary>
        /// Aborts only scan threads; migration, recovery and tests are stopped through
        /// abortProcesses.
        /// </summary>
        private System.Windows.Forms.Button btnAbort;

        #endregion

        // Panel, stability and demo database tests: the Tests button lists them; each
        // runs on the checked rows one after the other behind its prompt, logs every panel's
        // result and shows the log. A panel that does not answer is logged and skipped.
        private System.Windows.Forms.Button btnTests;

        private void testsButtonAdd()
        {
            var cmsTests = new ContextMenuStrip();
            // Each menu item builds its own prompt and a delegate that runs one test and joins its
            // Run result and Result text with "|".
            cmsTests.Items.Add(Langs.LanguageString.PanelTest, null, (s, e) =>
            {
                var prompt = new PrompPanelTestThread { formsearchIPResult = this };
                // The progress callback sets the prompt label directly from the test thread.
                panelTestsRun(prompt, prompt.lblProgressMain, "PanelTest", ci => { var t = new Model.cPanelTest(ci); return t.Run(m => prompt.lblProgressMain.Text = m) + "|" + t.Result; });
            });
            cmsTests.Items.Add(Langs.LanguageString.NetworkStabilityControl, null, (s, e) =>
            {
                var prompt = new PrompStabilityTestThread { formsearchIPResult = this };
                panelTestsRun(prompt, prompt.lblProgressMain, "StabilityTest", ci => { var t = new Model.cStabilityTest(ci, 10); return t.Run(m => prompt.lblProgressMain.Text = m) + "|" + t.Result; });
            });
            cmsTests.Items.Add(myFunc._("Demo Database Test"), null, (s, e) =>
            {
                var prompt = new PrompDemoDbTestThread { formsearchIPResult = this };
                panelTestsRun(prompt, prompt.lblProgressMain, "DemoDbTest", ci => { var t = new Model.cDemoDbTest(ci); return t.Run(m => prompt.lblProgressMain.Text = m) + "|" + t.Result; });
            });
            // Same font and size as btnLog. At designer sizes it sits at x 684 - 111 - 20 = 553
            // and y 612 + (21 - 37) / 2 = 604, left of chkSeq and centred on it.
            btnTests = new System.Windows.Forms.Button { Text = myFunc._("Tests"), Font = btnLog.Font, Size = btnLog.Size,
                Location = new Point(chkSeq.Left - btnLog.Width - 20, chkSeq.Top + (chkSeq.Height - btnLog.Height) / 2) };
            // The menu opens just under the button.
            btnTests.Click += (s, e) => cmsTests.Show(btnTests, new Point(0, btnTests.Height));
            // Added to the panel that holds chkSeq; BringToFront keeps it above any control it
            // overlaps.
            chkSeq.Parent.Controls.Add(btnTests);
            btnTests.BringToFront();
        }

        /// <summary>
        /// The IPs of the checked rows, each tested on theMainFunctionThread (so abortProcesses
        /// stops it) with test, which returns "True|result" or "False|result".
        /// </summary>
        private void panelTestsRun(Form prompt, Label lblProgress, string name, Func<ConnectionInfo, string> test)
        {
            // Select and IP are read on the UI thread before the worker starts, so the worker
            // never touches dgv.
            List<string> ips = new List<string>();
            foreach (DataGridViewRow dr in dgv.Rows)
                if (dr.Cells["Select"].Value != null && myFunc.getBool(dr.Cells["Select"].Value.ToString()))
                    ips.Add(dr.Cells["IP"].Value.ToString());
            if (ips.Count == 0)
            {
                MsgBilgi.Goster(myFunc._("Please select panel"));
                return;
            }
            // Example name: PanelTest_ plus the GenerateDateID text plus _log.txt. Unlike
            // migration and recovery, an existing file of that name is appended to, not deleted.
            logFilePath = logFileDir + "\\" + name + "_" + myFunc.GenerateDateID() + "_log.txt";
            logFile = new StreamWriter(logFilePath, true);
            theMainFunctionThread = new Thread(() =>
            {
                panelTestsRunAll(ips, lblProgress, test);
                // The close runs on the UI thread: the log closes, the prompt closes so ShowDialog
                // returns, and btnLog.PerformClick shows the new log.
                Invoke(new MethodInvoker(() => { logFile.Close(); prompt.Close(); btnLog.Visible = true; btnLog.PerformClick(); }));
            });
            // Starting on Shown ensures the prompt is open before any test writes to its label or
            // the thread closes it.
            prompt.Shown += (s, e) => theMainFunctionThread.Start();
            // Blocks until the thread's final Invoke closes the prompt.
            prompt.ShowDialog();
        }

        private void panelTestsRunAll(List<string> ips, Label lblProgress, Func<ConnectionInfo, string> test)
        {
            foreach (string ip in ips)
            {
                // Set from the worker thread before each panel starts.
                lblProgress.Text = ip;
                TimeOutSocket tcp = new TimeOutSocket();
                // Same two-second probe on the SSH port as the scan; a silent panel gets a Failure
                // line and the loop moves to the next IP.
                tcp.Connect(ip, myDefs.SSHPnlPort, 2000);
                if (!tcp.IsConnectionSuccessful)
                {
                    writeProcessLogFile(myFunc._("Panel does not answer"), 1, ip);
                    continue;
                }
                var connectionInfo = new ConnectionInfo(ip, myDefs.SSHPnlPort, myDefs.SSHPnlUser, new PasswordAuthenticationMethod(myDefs.SSHPnlUser, myDefs.SSHPnlPass));
                // A 15 s SSH timeout, the same as in the scan.
                connectionInfo.Timeout = TimeSpan.FromSeconds(15d);
                // A count of 2 keeps any further "|" inside result[1]; for example "True|3 of 3
                // passed" gives "True" and "3 of 3 passed".
                string[] result = test(connectionInfo).Split(new[] { '|' }, 2);
                // Only the exact text True logs Success; anything else, including "False", logs
                // Failure.
                writeProcessLogFile(result[1], result[0] == "True" ? 2 : 1, ip);
            }
        }
    }
}
