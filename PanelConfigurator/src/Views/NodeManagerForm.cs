/*
 * Lets the user compare the node modules installed on a device with the encrypted packages in the
 * local ReleasePackages folder, and install, update or delete them over the device's HTTP API. On
 * load it requests a bearer token from /auth/token and then fills the grid. Each package file
 * gives a row marked "Not Installed", and each module that the device lists at /nodes and that has
 * a matching package replaces that row with one showing the device's version. Install and update
 * run on background workers: they decrypt the chosen package in memory with a password-derived AES
 * key and upload it to /nodes. Delete sends DELETE requests straight from the UI thread. Each
 * upload and delete asks for a fresh token first and writes its progress to the colored log box,
 * and a batch that completes rebuilds the grid.
 */
using GNU.Gettext;
using GNU.Gettext.WinForms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PanelConfigurator.Langs;
using PanelConfigurator.Properties;
using SharpCompress.Archives;
using SharpCompress.Archives.Tar;
using SharpCompress.Common;
using SharpCompress.Readers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Security.Policy;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using ICSharpCode.SharpZipLib.Core;
using static SharpCompress.Common.ArchiveEncoding;
using System.Runtime.InteropServices;

namespace PanelConfigurator.Views
{
    /// <summary>
    /// Shared state is the accessToken field, the IpAddress and Port properties and the grid
    /// itself. Install, update and delete take row indices and read that row's cells when each task
    /// starts, before its first await, so the values they use are fixed before the grid is rebuilt.
    /// </summary>
    public class NodeManagerForm : Form
    {
        private ContextMenuStrip contextMenu;
        private GroupBox grpNodeManager;
        private DataGridView dgvNodeManager;
        private FlowLayoutPanel pnlToolBar;
        private BackgroundWorker bgWorkerInstall;
        private BackgroundWorker bgWorkerDelete;
        private BackgroundWorker bgWorkerUpdate;
        private System.Windows.Forms.Timer timer1;
        private Button btnInstallNode;
        private Button btnUpdateNode;
        private Button btnDeleteNode;
        /// <summary>
        /// Progress log written by AppendTextWithColor and AppendTextSafe, each entry in its own
        /// color and font style.
        /// </summary>
        public RichTextBox richTextBox1;
        private FlowLayoutPanel flowLayoutPanel1;
        private RadioButton radioCustomSelection;
        private RadioButton radioSelectToNotInstalled;
        private RadioButton radioSelectToUpdate;
        private RadioButton radioSelectAll;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private FlowLayoutPanel flowFooter;
        private DataGridViewCheckBoxColumn clmnSelect;
        private DataGridViewTextBoxColumn clmnName;
        /// <summary>
        /// Holds the version parsed from the local package file name by GetModuleNameAndVersion.
        /// </summary>
        private DataGridViewTextBoxColumn clmnPelvevelNodesVersion;
        /// <summary>
        /// Holds the version the device reports, or the literal "Not Installed", which the
        /// formatting, filtering and install/update/delete checks all compare against.
        /// </summary>
        private DataGridViewTextBoxColumn clmnCurrentNodeVersion;
        private PictureBox pictureBox1;
        private Label lblCurrentlyLoadedNodes;
        private PictureBox pictureBox2;
        private Label lblNodesThatNeedToBeUpdated;
        private PictureBox pictureBox3;
        private Label lblNodesThatNeedToBeLoaded;
        private IContainer components = null;

        /// <summary>
        /// Binds RtlZeroMemory from kernel32, which writes Length zero bytes starting at
        /// Destination.
        /// </summary>
        [DllImport("KERNEL32.DLL", EntryPoint = "RtlZeroMemory")]
        public static extern bool ZeroMemory(IntPtr Destination, int Length);
        /// <summary>
        /// Password that FileDecrypt turns into the AES key and IV for every package, so it has to
        /// be the one the packages were encrypted with.
        /// </summary>
        private string TargzEncryptPassword = "<PACKAGE_ENCRYPTION_PASSWORD>";
        /// <summary>
        /// Bearer token written by GetAccessToken and read by GetModuleList, DecryptAndTransfer and
        /// DeleteNode. A failed request leaves the previous value in place, while a successful
        /// reply without an access_token field sets it to null.
        /// </summary>
        private string accessToken;
        public string IpAddress { get; set; }
        public string Port { get; set; }

        /// <summary>
        /// Port is assigned after InitializeComponent, but nothing reads it before the Load event,
        /// so both values are set by the time any request is made.
        /// </summary>
        public NodeManagerForm(string ipAddress, string port)
        {
            IpAddress = ipAddress;
            InitializeComponent();
            InitializeContextMenu();
            Port = port;
        }
        /// <summary>
        /// Must run after InitializeComponent, because it attaches the menu and the mouse handler
        /// to dgvNodeManager, which is created there.
        /// </summary>
        private void InitializeContextMenu()
        {
            contextMenu = new ContextMenuStrip();
            ToolStripMenuItem selectItem = new ToolStripMenuItem("Select", null, SelectRows);
            ToolStripMenuItem deselectItem = new ToolStripMenuItem("Deselect", null, DeselectRows);

            contextMenu.Items.AddRange(new ToolStripItem[] { selectItem, deselectItem });

            dgvNodeManager.ContextMenuStrip = contextMenu;
            dgvNodeManager.MouseDown += DgvNodeManager_MouseDown;
        }
        /// <summary>
        /// Acts on the highlighted rows (the grid uses full-row selection) and ticks their checkbox
        /// column, which the action buttons read.
        /// </summary>
        private void SelectRows(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvNodeManager.SelectedRows)
            {
                row.Cells["clmnSelect"].Value = true;
            }
        }
        /// <summary>
        /// Opposite of SelectRows: it clears the checkbox of every highlighted row.
        /// </summary>
        private void DeselectRows(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvNodeManager.SelectedRows)
            {
                row.Cells["clmnSelect"].Value = false;
            }
        }
        /// <summary>
        /// On a right-click over a cell, it moves the current cell to the clicked one before
        /// showing the menu, so the row under the pointer is part of SelectedRows when Select or
        /// Deselect runs. Clicks on headers or empty space are ignored here.
        /// </summary>
        private void DgvNodeManager_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var hitTestInfo = dgvNodeManager.HitTest(e.X, e.Y);
                if (hitTestInfo.Type == DataGridViewHitTestType.Cell)
                {
                    dgvNodeManager.CurrentCell = dgvNodeManager.Rows[hitTestInfo.RowIndex].Cells[hitTestInfo.ColumnIndex];
                    contextMenu.Show(dgvNodeManager, e.Location);
                }
            }
        }
        /// <summary>
        /// Load handler: it clears the grid, applies the localized texts, then gets a token and
        /// fills the grid. The token has to come first, because GetModuleList sends it in its
        /// Authorization header.
        /// </summary>
        private async void RunningNodesForm_Load(object sender, EventArgs e)
        {
            // This clear is queued on the thread pool and not awaited, with Invoke sending it back
            // to the UI thread. GetModuleList clears the rows again itself before adding any.
            _ = Task.Run(() =>
            {
                if (IsHandleCreated)
                {
                    Invoke(new Action(() => dgvNodeManager.Rows.Clear()));
                }
            });

            grpNodeManager.Text = LanguageString.NodeManager;
            clmnName.HeaderText = LanguageString.Name;
            btnDeleteNode.Text = LanguageString.Delete;
            btnUpdateNode.Text = LanguageString.Update;
            btnInstallNode.Text = LanguageString.Install;
            radioCustomSelection.Text = LanguageString.CustomSelection;
            radioSelectToNotInstalled.Text = LanguageString.SelectToNotInstalled;
            radioSelectToUpdate.Text = LanguageString.SelectToUpdate;
            radioSelectAll.Text = LanguageString.SelectALL;
            lblCurrentlyLoadedNodes.Text = LanguageString.CurrentlyLoadedNodes;
            lblNodesThatNeedToBeLoaded.Text = LanguageString.NodesThatNeedToBeLoaded;
            lblNodesThatNeedToBeUpdated.Text = LanguageString.NodesThatNeedToBeUpdated;


            // Awaited in this order so that the grid is filled with a token in hand.
            await GetAccessToken();
            await GetModuleList();
            dgvNodeManager.ClearSelection();
        }

        /// <summary>
        /// Posts a JSON password-grant request built from myDefs credentials, with a 3-second
        /// timeout, and stores the returned access_token. Request failures are only written to the
        /// log, so callers must check accessToken themselves, as DecryptAndTransfer does.
        /// </summary>
        private async Task GetAccessToken()
        {
            try
            {
                string ipAddress = GetDeviceIpAddress();
                string port = GetDevicePort();

                // Returns before any request, leaving accessToken as it was.
                if (string.IsNullOrWhiteSpace(ipAddress) || string.IsNullOrWhiteSpace(port))
                {
                    MessageBox.Show("Device IP address or port is not valid.", myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(3) })
                {
                    var tokenRequest = new
                    {
                        client_id = "node-red-editor",
                        grant_type = "password",
                        scope = "*",
                        username = myDefs.SSHPnlUser,
                        password = myDefs.SSHPnlPass
                    };

                    var jsonContent = new StringContent(JsonConvert.SerializeObject(tokenRequest), Encoding.UTF8, "application/json");

                    try
                    {
                        HttpResponseMessage response = await client.PostAsync($"http://{ipAddress}:{port}/auth/token", jsonContent);

                        if (response.IsSuccessStatusCode)
                        {
                            var responseData = JObject.Parse(await response.Content.ReadAsStringAsync());
                            // The null-conditional yields null when the field is absent, and the
                            // next check then logs it.
                            accessToken = responseData["access_token"]?.ToString();

                            if (!string.IsNullOrWhiteSpace(accessToken))
                            {
                                AppendTextWithColor(richTextBox1, "Access token retrieved successfully.\n", Color.Green, FontStyle.Regular);
                            }
                            else
                            {
                                AppendTextWithColor(richTextBox1, "Access token was not found in the response.\n", Color.Orange, FontStyle.Italic);
                            }
                        }
                        else
                        {
                            AppendTextWithColor(richTextBox1, $"{LanguageString.TokenCouldNotBeReceivedErrorCode} {response.StatusCode}\n", Color.Red, FontStyle.Regular);
                        }
                    }
                    catch (TaskCanceledException)
                    {
                        AppendTextWithColor(richTextBox1, "Request timed out. Unable to retrieve token.\n", Color.Red, FontStyle.Bold);
                    }
                    catch (HttpRequestException httpEx)
                    {
                        AppendTextWithColor(richTextBox1, "HTTP request error: " + httpEx.Message + "\n", Color.Red, FontStyle.Bold);
                    }
                    catch (Exception ex)
                    {
                        AppendTextWithColor(richTextBox1, "An unexpected error occurred: " + ex.Message + "\n", Color.Red, FontStyle.Bold);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Token could not be received.\nDetails: " + ex.Message, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rebuilds the grid in two passes. First, each file in ReleasePackages adds an unchecked
        /// "Not Installed" row. Then, for each module the device lists with both a name and a
        /// version, the matching placeholder row is swapped for a row showing the device version.
        /// Example: file "foo_1.2.0.tgz.MM76" and a device entry {module:"foo", version:"1.1.0"}
        /// end as the single row (foo, 1.2.0, 1.1.0). Device modules without a local package get no
        /// row.
        /// </summary>
        private async Task GetModuleList()
        {
            try
            {
                string ipAddress = GetDeviceIpAddress();
                string port = GetDevicePort();
                string releasePackagesPath = Path.Combine(Application.StartupPath, "ReleasePackages");

                if (string.IsNullOrWhiteSpace(ipAddress) || string.IsNullOrWhiteSpace(port))
                {
                    MessageBox.Show("Device IP address or port is not valid.", myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Without the folder there is nothing to compare against, so the device is not
                // queried.
                if (!Directory.Exists(releasePackagesPath))
                {
                    MessageBox.Show("Release packages path does not exist: " + releasePackagesPath, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(3) })
                {
                    client.DefaultRequestHeaders.Accept.Clear();
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    // The token is sent as it stands; if none was obtained the header value is
                    // just "Bearer ".
                    client.DefaultRequestHeaders.Add("Authorization", "Bearer " + accessToken);

                    try
                    {
                        HttpResponseMessage response = await client.GetAsync($"http://{ipAddress}:{port}/nodes");

                        if (response.IsSuccessStatusCode)
                        {
                            string responseString = await response.Content.ReadAsStringAsync();
                            JArray responseData = JArray.Parse(responseString);

                            HashSet<string> moduleNames = new HashSet<string>();
                            moduleNames.Clear();

                            // Only file names are kept, because GetModuleNameAndVersion parses
                            // names. A file whose name does not match its pattern still adds a
                            // row, with an empty name and version.
                            string[] fileNames = Directory.GetFiles(releasePackagesPath).Select(Path.GetFileName).ToArray();
                            // Invoke runs the grid change on the UI thread, and runs it directly
                            // when the caller is already there.
                            Invoke(new Action(() => dgvNodeManager.Rows.Clear()));
                            foreach (var fileName in fileNames)
                            {
                                var (nameFromFileName, versionFromFileName) = GetModuleNameAndVersion(fileName);
                                Invoke(new Action(() => dgvNodeManager.Rows.Add(false, nameFromFileName, versionFromFileName, "Not Installed")));
                            }

                            foreach (var item in responseData)
                            {
                                string moduleName = item["module"]?.ToString();
                                string version = item["version"]?.ToString();

                                if (string.IsNullOrWhiteSpace(moduleName) || string.IsNullOrWhiteSpace(version))
                                    continue;

                                // A module name that appears more than once in the device's list
                                // is handled only on its first occurrence.
                                if (!moduleNames.Contains(moduleName))
                                {
                                    // Takes the first file whose parsed name equals the module
                                    // name. If two package versions of the same module exist, only
                                    // that file's version is paired with the device entry, and the
                                    // other keeps its "Not Installed" row.
                                    string matchingFileName = fileNames.FirstOrDefault(name =>
                                    {
                                        var (nameFromFileName, _) = GetModuleNameAndVersion(name);
                                        return nameFromFileName == moduleName;
                                    });

                                    if (matchingFileName != null)
                                    {
                                        var (_, versionFromFileName) = GetModuleNameAndVersion(matchingFileName);

                                        // Looks for the placeholder row added in the first pass,
                                        // matched on name, package version and the "Not Installed"
                                        // marker.
                                        var row = dgvNodeManager.Rows.Cast<DataGridViewRow>()
                                                                     .Where(r => r.Cells["clmnName"].Value?.ToString() == moduleName &&
                                                                                 r.Cells["clmnPelvevelNodesVersion"].Value?.ToString() == versionFromFileName &&
                                                                                 r.Cells["clmnCurrentNodeVersion"].Value?.ToString() == "Not Installed")
                                                                     .FirstOrDefault();

                                        if (row != null)
                                        {
                                            Invoke(new Action(() => dgvNodeManager.Rows.Remove(row)));
                                        }

                                        // The device row is added whether or not a placeholder was
                                        // found, so it ends up after all remaining placeholder
                                        // rows.
                                        Invoke(new Action(() => dgvNodeManager.Rows.Add(false, moduleName, versionFromFileName, version)));
                                    }

                                    moduleNames.Add(moduleName);
                                }
                            }
                        }
                        else
                        {
                            AppendTextWithColor(richTextBox1, $"Request failed with status code: {response.StatusCode}\n", Color.Red, FontStyle.Bold);
                        }
                    }
                    catch (TaskCanceledException)
                    {
                        AppendTextWithColor(richTextBox1, "Request timed out. Unable to retrieve module list.\n", Color.Red, FontStyle.Bold);
                    }
                    catch (HttpRequestException httpEx)
                    {
                        AppendTextWithColor(richTextBox1, "HTTP request error: " + httpEx.Message + "\n", Color.Red, FontStyle.Bold);
                    }
                    catch (JsonException jsonEx)
                    {
                        AppendTextWithColor(richTextBox1, "JSON parsing error: " + jsonEx.Message + "\n", Color.Red, FontStyle.Bold);
                    }
                    catch (Exception ex)
                    {
                        AppendTextWithColor(richTextBox1, "An unexpected error occurred: " + ex.Message + "\n", Color.Red, FontStyle.Bold);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error retrieving module list.\nDetails: " + ex.Message, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Splits a package file name into module name and version with a regex. The name is
        /// greedy, so it runs to the last underscore that is followed by digits and dots and then
        /// ".tgz." and a non-empty suffix. Example: "a_b_1.4.2.tgz.MM76" gives ("a_b", "1.4.2"). A
        /// name that does not match gives two empty strings.
        /// </summary>
        private (string nameFromFileName, string versionFromFileName) GetModuleNameAndVersion(string fileName)
        {
            string pattern = @"^(.+)_([\d\.]+)\.tgz\..+$";
            Match match = Regex.Match(fileName, pattern);
            if (match.Success)
            {
                string nameFromFileName = match.Groups[1].Value;
                string versionFromFileName = match.Groups[2].Value;
                return (nameFromFileName, versionFromFileName);
            }
            return (string.Empty, string.Empty);
        }
        /// <summary>
        /// Colors the whole row whenever one of the two version cells is formatted, following the
        /// footer legend. "Not Installed" rows get a red background with white text; otherwise
        /// CompareVersions(package, device) picks orange when the package is newer, green when the
        /// two are equal, and white when the device is newer. Rows with an empty version keep their
        /// default style.
        /// </summary>
        private void dgvRunningNodes_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dgvNodeManager.Columns[e.ColumnIndex].Name == "clmnPelvevelNodesVersion" || dgvNodeManager.Columns[e.ColumnIndex].Name == "clmnCurrentNodeVersion")
            {
                int rowIndex = e.RowIndex;

                string pelvevelNodesVersion = dgvNodeManager.Rows[rowIndex].Cells["clmnPelvevelNodesVersion"].Value?.ToString();
                string currentNodeVersion = dgvNodeManager.Rows[rowIndex].Cells["clmnCurrentNodeVersion"].Value?.ToString();

                if (currentNodeVersion == "Not Installed")
                {
                    dgvNodeManager.Rows[rowIndex].DefaultCellStyle.BackColor = Color.FromArgb(240, 97, 99);
                    dgvNodeManager.Rows[rowIndex].DefaultCellStyle.ForeColor = System.Drawing.Color.White;
                }
                else
                {
                    if (!string.IsNullOrEmpty(pelvevelNodesVersion) && !string.IsNullOrEmpty(currentNodeVersion))
                    {
                        // The arguments are in package-then-device order, so a positive result
                        // means the local package is newer. A version part that is not an integer
                        // makes int.Parse throw.
                        var comparisonResult = CompareVersions(pelvevelNodesVersion, currentNodeVersion);

                        if (comparisonResult > 0)
                        {
                            dgvNodeManager.Rows[rowIndex].DefaultCellStyle.BackColor = Color.FromArgb(255, 165, 115);
                        }
                        else if (comparisonResult == 0)
                        {
                            dgvNodeManager.Rows[rowIndex].DefaultCellStyle.BackColor = Color.FromArgb(175, 255, 175);
                        }
                        else
                        {
                            dgvNodeManager.Rows[rowIndex].DefaultCellStyle.BackColor = Color.White;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Returns IpAddress as set in the constructor.
        /// </summary>
        private string GetDeviceIpAddress()
        {
            string ip = "";

            ip = this.IpAddress;

            return ip;
        }
        /// <summary>
        /// Returns Port as set in the constructor.
        /// </summary>
        private string GetDevicePort()
        {
            string port = "";
            port = this.Port;

            return port;
        }
        /// <summary>
        /// Fills a 32-byte buffer from the cryptographic random generator, the same salt length
        /// that FileDecrypt reads from the front of a package. The loop fills the same buffer ten
        /// times, so the result is the last fill.
        /// </summary>
        public static byte[] GenerateRandomSalt()
        {
            byte[] data = new byte[32];

            using (var rng = new RNGCryptoServiceProvider())
            {
                for (int i = 0; i < 10; i++)
                {
                    rng.GetBytes(data);
                }
            }
            return data;
        }
        /// <summary>
        /// Catches and logs every failure of one install, so that Task.WaitAll in
        /// bgWorkerInstall_DoWork does not fail because of a single row.
        /// </summary>
        private async Task InstallNodeWithCatch(int rowIndex)
        {
            try
            {
                await InstallNode(rowIndex);
            }
            catch (TaskCanceledException ex)
            {
                AppendTextWithColor(richTextBox1, LanguageString.TaskCancelledDueToTimeout + ex.Message + "\n", Color.Red, FontStyle.Regular);
            }
            catch (Exception ex)
            {
                AppendTextWithColor(richTextBox1, LanguageString.AnErrorOccurred + ex.Message + "\n", Color.Red, FontStyle.Regular);
            }
        }
        /// <summary>
        /// Runs on the worker thread with the row indices passed by btnInstallNode_Click. It starts
        /// one install per index, so they run concurrently, and blocks until all of them end.
        /// </summary>
        private void bgWorkerInstall_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                List<int> selectedRowIndices = e.Argument as List<int>;
                List<Task> installTasks = new List<Task>();

                foreach (int rowIndex in selectedRowIndices)
                {
                    installTasks.Add(InstallNodeWithCatch(rowIndex));
                }

                Task.WaitAll(installTasks.ToArray());
            }
            catch (Exception ex)
            {
                MessageBox.Show(LanguageString.AnErrorOccurred + ex.Message, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Same shape as the install worker, but UpdateNode is not wrapped, so a failure that gets
        /// past its retries makes Task.WaitAll throw an AggregateException, which the catch here
        /// reports.
        /// </summary>
        private void bgWorkerUpdate_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                List<int> selectedRowIndices = e.Argument as List<int>;
                List<Task> installTasks = new List<Task>();

                foreach (int rowIndex in selectedRowIndices)
                {
                    installTasks.Add(UpdateNode(rowIndex));
                }
                Task.WaitAll(installTasks.ToArray());
            }
            catch (Exception ex)
            {
                MessageBox.Show(LanguageString.AnErrorOccurred + ex.Message, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Runs after DoWork returns. When no error is reported it logs completion and rebuilds the
        /// grid, so the device versions shown are current.
        /// </summary>
        private async void bgWorkerInstall_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                AppendTextWithColor(richTextBox1, LanguageString.AnErrorOccurred + e.Error.Message + "\n", Color.Red, FontStyle.Regular);
            }
            else
            {
                AppendTextSafe(richTextBox1, LanguageString.INSTALL_OPERATION_COMPLETED+ " Device must be restarted to enable upgraded modules\n", Color.Green, FontStyle.Bold);
                await GetModuleList();
            }
        }
        /// <summary>
        /// Update counterpart of bgWorkerInstall_RunWorkerCompleted: it logs and then rebuilds the
        /// grid from the device.
        /// </summary>
        private async void bgWorkerUpdate_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                AppendTextWithColor(richTextBox1, LanguageString.AnErrorOccurred + e.Error.Message + "\n", Color.Red, FontStyle.Regular);

            }
            else
            {
                AppendTextSafe(richTextBox1, LanguageString.UPDATE_OPERATION_COMPLETED + " Device must be restarted to enable upgraded modules \n", Color.Green, FontStyle.Bold);
                await GetModuleList();

            }
        }
        /// <summary>
        /// Deletes run on the UI thread, not on a background worker. Each DeleteNode call starts at
        /// once, so deletes for all ticked rows run concurrently and are then awaited together.
        /// Each call reads its row's name before its first await, so later row removals do not
        /// shift what it deletes.
        /// </summary>
        private async void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                List<Task> deleteTasks = new List<Task>();
                bool isAnySelected = false;

                foreach (DataGridViewRow row in dgvNodeManager.Rows)
                {
                    DataGridViewCheckBoxCell chkSelect = (DataGridViewCheckBoxCell)row.Cells["clmnSelect"];

                    if (Convert.ToBoolean(chkSelect.Value))
                    {
                        isAnySelected = true;
                        deleteTasks.Add(DeleteNode(row.Index));

                    }
                }
                if (!isAnySelected)
                {
                    MessageBox.Show(LanguageString.PleaseSelectAtLeastItem, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                try
                {
                    await Task.WhenAll(deleteTasks);
                    AppendTextSafe(richTextBox1, LanguageString.DELETE_OPERATION_COMPLETED + "\n", Color.Green, FontStyle.Bold);
                    // Repaints the grid, then rebuilds it from the device so that removed modules
                    // fall back to their package rows.
                    dgvNodeManager.Refresh();
                    await GetModuleList();
                }
                catch (TaskCanceledException ex)
                {
                    AppendTextWithColor(richTextBox1, LanguageString.TaskCancelledDueToTimeout + ex.Message, Color.Red, FontStyle.Regular);
                }
                catch (Exception ex)
                {
                    AppendTextWithColor(richTextBox1, LanguageString.AnErrorOccurred + ex.Message, Color.Red, FontStyle.Regular);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(LanguageString.AnErrorOccurred + ex.Message, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Gathers the indices of the ticked rows and hands them to the install worker. The IsBusy
        /// check is needed because calling RunWorkerAsync on a busy BackgroundWorker throws.
        /// </summary>
        private void btnInstallNode_Click(object sender, EventArgs e)
        {
            List<int> selectedRowIndices = new List<int>();
            bool isAnySelected = false;

            foreach (DataGridViewRow row in dgvNodeManager.Rows)
            {
                DataGridViewCheckBoxCell chkSelect = (DataGridViewCheckBoxCell)row.Cells["clmnSelect"];

                if (Convert.ToBoolean(chkSelect.Value))
                {
                    isAnySelected = true;
                    selectedRowIndices.Add(row.Index);
                }
            }

            if (!isAnySelected)
            {
                MessageBox.Show(LanguageString.PleaseSelectAtLeastItem, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!bgWorkerInstall.IsBusy)
            {
                bgWorkerInstall.RunWorkerAsync(selectedRowIndices);
            }
            else
            {
                MessageBox.Show("Another install operation is in progress.", myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Update counterpart of btnInstallNode_Click, feeding bgWorkerUpdate.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            List<int> selectedRowIndices = new List<int>();
            bool isAnySelected = false;

            foreach (DataGridViewRow row in dgvNodeManager.Rows)
            {
                DataGridViewCheckBoxCell chkSelect = (DataGridViewCheckBoxCell)row.Cells["clmnSelect"];

                if (Convert.ToBoolean(chkSelect.Value))
                {
                    isAnySelected = true;
                    selectedRowIndices.Add(row.Index);
                }
            }

            if (!isAnySelected)
            {
                MessageBox.Show(LanguageString.PleaseSelectAtLeastItem, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!bgWorkerUpdate.IsBusy)
            {
                bgWorkerUpdate.RunWorkerAsync(selectedRowIndices);
            }
            else
            {
                MessageBox.Show("Another update operation is in progress.", myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Rebuilds the package path from the row's name and version, the inverse of
        /// GetModuleNameAndVersion, and uploads it with up to 3 attempts. The device version is not
        /// checked, so an installed module is simply uploaded again.
        /// </summary>
        private async Task InstallNode(int rowIndex)
        {
            string currentNodeVersion = dgvNodeManager.Rows[rowIndex].Cells["clmnCurrentNodeVersion"].Value.ToString();
            string pelvevelNodesValue = dgvNodeManager.Rows[rowIndex].Cells["clmnName"].Value.ToString();
            string pelvevelNodesVersion = dgvNodeManager.Rows[rowIndex].Cells["clmnPelvevelNodesVersion"].Value.ToString();
            string releasePackagesFolder = Path.Combine(Application.StartupPath, "ReleasePackages");
            string encryptedFilePath = Path.Combine(releasePackagesFolder, $"{pelvevelNodesValue}_{pelvevelNodesVersion}.tgz.MM76");

            if (File.Exists(encryptedFilePath))
            {
                await RetryPolicyAsync(() => DecryptAndTransfer(encryptedFilePath, pelvevelNodesValue), 3);
            }
            else
            {
                AppendTextWithColor(richTextBox1, LanguageString.FileNotFound + " : " + pelvevelNodesValue + "\n", Color.Red, FontStyle.Regular);
                return;
            }
        }
        /// <summary>
        /// Runs action up to retryCount times and stops after the first success. Failures before
        /// the last attempt are logged in orange, and the last one is rethrown. Example with 3:
        /// attempts 0 and 1 may fail and be logged, and a failure on attempt 2 reaches the caller.
        /// With a count of 0 the action never runs.
        /// </summary>
        private async Task RetryPolicyAsync(Func<Task> action, int retryCount)
        {
            for (int i = 0; i < retryCount; i++)
            {
                try
                {
                    await action();
                    break;
                }
                catch (TaskCanceledException ex)
                {
                    if (i == retryCount - 1)
                        throw;
                    AppendTextWithColor(richTextBox1, LanguageString.RetryingDueTotimeout + ex.Message + "\n", Color.Orange, FontStyle.Regular);
                }
                catch (Exception ex)
                {
                    if (i == retryCount - 1)
                        throw;
                    AppendTextWithColor(richTextBox1, LanguageString.RetryingDueToError + ex.Message + "\n", Color.Orange, FontStyle.Regular);
                }
            }
        }
        /// <summary>
        /// Uploads only when the module is installed and the device version is lower than the
        /// package version. Example: device "1.2" with package "1.10" compares 2 with 10, gives -1
        /// and uploads; device "1.10" with package "1.10" gives 0 and is logged as already up to
        /// date.
        /// </summary>
        private async Task UpdateNode(int rowIndex)
        {
            string pelvevelNodesValue = dgvNodeManager.Rows[rowIndex].Cells["clmnName"].Value.ToString();
            string pelvevelNodesVersion = dgvNodeManager.Rows[rowIndex].Cells["clmnPelvevelNodesVersion"].Value.ToString();
            string currentNodeVersion = dgvNodeManager.Rows[rowIndex].Cells["clmnCurrentNodeVersion"].Value.ToString();
            string releasePackagesFolder = Path.Combine(Application.StartupPath, "ReleasePackages");
            string encryptedFilePath = Path.Combine(releasePackagesFolder, $"{pelvevelNodesValue}_{pelvevelNodesVersion}.tgz.MM76");

            if (currentNodeVersion == "Not Installed")
            {
                AppendTextWithColor(richTextBox1, LanguageString.UpdateCannotBeMadeBecaUseThereIsNoInstalledNode + " : " + pelvevelNodesValue + "\n", Color.Orange, FontStyle.Regular);
            }
            else
            {
                if (CompareVersions(currentNodeVersion, pelvevelNodesVersion) >= 0)
                {
                    AppendTextWithColor(richTextBox1, LanguageString.TheNodeToBeUpdatedIsAlreadyUpToDate + " : " + pelvevelNodesValue + "\n", Color.Orange, FontStyle.Regular);
                }
                else
                {
                    if (File.Exists(encryptedFilePath))
                    {
                        await RetryPolicyAsync(() => DecryptAndTransfer(encryptedFilePath, pelvevelNodesValue), 3);
                    }
                    else
                    {
                        AppendTextWithColor(richTextBox1, LanguageString.FileNotFound + " : " + pelvevelNodesValue + "\n", Color.Red, FontStyle.Regular);
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Reads and decrypts the whole package in memory before anything else, so a decryption
        /// error ends the attempt without any network request. It then gets a fresh token for this
        /// upload and posts the tarball as multipart form data with a 10-minute timeout. An upload
        /// rejected by the device is logged but does not throw, so RetryPolicyAsync does not retry
        /// it.
        /// </summary>
        private async Task DecryptAndTransfer(string encryptedFilePath, string nodeName)
        {
            string ipAddress = GetDeviceIpAddress();
            string port = GetDevicePort();
            byte[] encryptedFileBytes = File.ReadAllBytes(encryptedFilePath);
            byte[] decryptedFileBytes = FileDecrypt(encryptedFileBytes, TargzEncryptPassword);
            await GetAccessToken();

            // GetAccessToken only logs its failures, so an empty token is detected here and the
            // upload is skipped.
            if (string.IsNullOrEmpty(accessToken))
            {
                AppendTextWithColor(richTextBox1, LanguageString.TokenCouldNotBeReceivedErrorCode + "\n", Color.Red, FontStyle.Regular);
                return;
            }

            using (var client = new HttpClient { Timeout = TimeSpan.FromMinutes(10) })
            {
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);

                var formData = new MultipartFormDataContent();

                using (var fileContent = new StreamContent(new MemoryStream(decryptedFileBytes)))
                {
                    // GetFileNameWithoutExtension drops only the last extension, so
                    // "foo_1.0.tgz.MM76" is sent as "foo_1.0.tgz".
                    string decryptedFileName = Path.GetFileNameWithoutExtension(encryptedFilePath);

                    formData.Add(fileContent, "tarball", decryptedFileName);
                    formData.Add(new StringContent("application/x-compressed-tar"), "type");
                    formData.Add(new StringContent(decryptedFileName), "filename");


                    AppendTextSafe(richTextBox1, LanguageString.NodeInstalling + ":" + nodeName + "\n", Color.White, FontStyle.Regular);

                    var response = await client.PostAsync($"http://{ipAddress}:{port}/nodes", formData);

                    if (response.IsSuccessStatusCode)
                    {
                        AppendTextSafe(richTextBox1, LanguageString.TheFileHasBeenInstalledSccessfully + ":" + nodeName + "\n", Color.Green, FontStyle.Regular);
                    }
                    else
                    {
                        AppendTextSafe(richTextBox1, LanguageString.AnErrorOccurredWhileUploadingTheFileErrorCode + ":" + nodeName + "\n", Color.Red, FontStyle.Regular);
                    }
                }
            }
        }
        /// <summary>
        /// Expects a 32-byte salt followed by the ciphertext. The key and IV are derived from the
        /// password and salt with Rfc2898DeriveBytes (PBKDF2, 50000 iterations), and the data is
        /// decrypted as AES-256 in CFB mode with PKCS7 padding.
        /// </summary>
        private byte[] FileDecrypt(byte[] inputFileBytes, string password)
        {
            var passwordBytes = Encoding.UTF8.GetBytes(password);
            var salt = new byte[32];

            using (var memoryStream = new MemoryStream(inputFileBytes))
            {
                // Advances the stream past the salt, so the CryptoStream below reads only the
                // ciphertext.
                memoryStream.Read(salt, 0, salt.Length);

                using (var aes = new RijndaelManaged
                {
                    KeySize = 256,
                    BlockSize = 128,
                    Padding = PaddingMode.PKCS7,
                    Mode = CipherMode.CFB
                })
                {
                    var rfc2898DeriveBytes = new Rfc2898DeriveBytes(passwordBytes, salt, 50000);
                    // Key must be taken before IV: successive GetBytes calls continue one derived
                    // stream, so the 32 key bytes come first and the 16 IV bytes next.
                    aes.Key = rfc2898DeriveBytes.GetBytes(aes.KeySize / 8);
                    aes.IV = rfc2898DeriveBytes.GetBytes(aes.BlockSize / 8);

                    using (var cryptoStream = new CryptoStream(memoryStream, aes.CreateDecryptor(), CryptoStreamMode.Read))
                    {
                        using (var decryptedStream = new MemoryStream())
                        {
                            int read;
                            // Decrypts in 1 MiB chunks.
                            byte[] buffer = new byte[1048576];

                            try
                            {
                                while ((read = cryptoStream.Read(buffer, 0, buffer.Length)) > 0)
                                {
                                    // Lets the message loop handle pending messages between
                                    // chunks.
                                    Application.DoEvents();
                                    decryptedStream.Write(buffer, 0, read);
                                }
                            }
                            catch (CryptographicException ex)
                            {
                                // A wrong password or corrupt data surfaces here and is rethrown,
                                // so RetryPolicyAsync sees it. Other exceptions end the loop, and
                                // the bytes decrypted so far are returned.
                                Console.WriteLine(LanguageString.CryptographicExceptionError + ex.Message, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                throw;
                            }
                            catch (Exception ex)
                            {
                                Console.WriteLine(LanguageString.ErrorDoublePoint + ex.Message, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }

                            return decryptedStream.ToArray();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Unlike AppendTextWithColor, which posts with BeginInvoke and returns at once, this waits
        /// through Invoke until the text has been appended.
        /// </summary>
        private void AppendTextSafe(RichTextBox richTextBox, string text, Color color, FontStyle fontStyle)
        {
            if (richTextBox.InvokeRequired)
            {
                richTextBox.Invoke(new Action(() => AppendTextWithColor(richTextBox, text, color, fontStyle)));
            }
            else
            {
                AppendTextWithColor(richTextBox, text, color, fontStyle);
            }
        }

        /// <summary>
        /// Copies format, replacing each 'X' with a random uppercase letter, since 65 is 'A' and
        /// Next(0, 26) adds 0 to 25; other characters stay as they are. Example: "XX-9" becomes
        /// something like "QD-9".
        /// </summary>
        private string GenerateRandomString(string format)
        {
            Random random = new Random();

            StringBuilder result = new StringBuilder(format.Length);

            foreach (char character in format)
            {
                if (character == 'X')
                {
                    result.Append((char)(random.Next(0, 26) + 65));
                }
                else
                {
                    result.Append(character);
                }
            }
            return result.ToString();
        }
        /// <summary>
        /// Compares dot-separated integer parts left to right and returns at the first difference.
        /// When the shared parts are equal, the version with more parts is larger. Examples: "1.10"
        /// vs "1.9" gives 1, and "1.2" vs "1.2.0" gives -1.
        /// </summary>
        private int CompareVersions(string version1, string version2)
        {
            var ver1Parts = version1.Split('.');
            var ver2Parts = version2.Split('.');

            for (int i = 0; i < Math.Min(ver1Parts.Length, ver2Parts.Length); i++)
            {
                int ver1 = int.Parse(ver1Parts[i]);
                int ver2 = int.Parse(ver2Parts[i]);

                if (ver1 != ver2)
                {
                    return ver1.CompareTo(ver2);
                }
            }
            return ver1Parts.Length.CompareTo(ver2Parts.Length);
        }

        /// <summary>
        /// Sends DELETE /nodes/{name} with a fresh token for an installed module. On success it
        /// removes the first grid row with that name. On failure it logs the "message" field of the
        /// JSON body. Exceptions are written to the console and not rethrown, so Task.WhenAll in
        /// btnDelete_Click does not fault because of one module.
        /// </summary>
        private async Task DeleteNode(int rowIndex)
        {
            string pelvevelNodesValue = dgvNodeManager.Rows[rowIndex].Cells["clmnName"].Value.ToString();
            string currentNodeVersion = dgvNodeManager.Rows[rowIndex].Cells["clmnCurrentNodeVersion"].Value.ToString();

            // A module that is not installed has nothing on the device to delete, so it is only
            // logged.
            if (currentNodeVersion == "Not Installed")
            {
                AppendTextWithColor(richTextBox1, LanguageString.NodeMustBeInstalledForThisProcess + " : " + pelvevelNodesValue + "\n", Color.Orange, FontStyle.Regular);
            }
            else
            {
                string ipAddress = GetDeviceIpAddress();
                string port = GetDevicePort();

                try
                {
                    using (HttpClient client = new HttpClient())
                    {
                        await GetAccessToken();
                        client.DefaultRequestHeaders.Add("Authorization", "Bearer " + accessToken);
                        HttpResponseMessage response = await client.DeleteAsync($"http://{ipAddress}:{port}/nodes/{pelvevelNodesValue}");

                        if (response.IsSuccessStatusCode)
                        {
                            // Runs on the UI thread, because btnDelete_Click calls this method
                            // there; that lets it remove the row directly without Invoke.
                            foreach (DataGridViewRow row in dgvNodeManager.Rows)
                            {
                                if (row.Cells["clmnName"].Value.ToString() == pelvevelNodesValue)
                                {
                                    dgvNodeManager.Rows.Remove(row);
                                    break;
                                }
                            }
                            AppendTextWithColor(richTextBox1, LanguageString.NodeSuccessfullyDeleted + " " + pelvevelNodesValue + "\n", Color.Green, FontStyle.Regular);
                        }
                        else
                        {
                            string responseContent = await response.Content.ReadAsStringAsync();

                            if (!string.IsNullOrEmpty(responseContent))
                            {
                                JObject responseData = JObject.Parse(responseContent);
                                // Assumes an error body that is JSON with a "message" field;
                                // anything else throws into the catch below.
                                string message = responseData["message"].ToString();
                                AppendTextWithColor(richTextBox1, message + " : " + pelvevelNodesValue + "\n", Color.White, FontStyle.Regular);
                            }
                            else
                            {
                                AppendTextWithColor(richTextBox1, LanguageString.NodeSuccessfullyDeleted + " " + pelvevelNodesValue + "\n", Color.Orange, FontStyle.Regular);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(LanguageString.SomethingWentWrong + ex.Message, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// From another thread it posts itself to the UI thread with BeginInvoke and returns. On
        /// the UI thread it appends the text, selects just the new range, applies the color and
        /// style, then collapses the selection to the end and scrolls. Example: with 10 characters
        /// present, appending "ok\n" selects positions 10 to 13.
        /// </summary>
        private void AppendTextWithColor(RichTextBox richTextBox, string text, Color color, FontStyle fontStyle)
        {
            try
            {
                if (richTextBox.InvokeRequired)
                {
                    richTextBox.BeginInvoke(new MethodInvoker(() => AppendTextWithColor(richTextBox, text, color, fontStyle)));
                }
                else
                {
                    int startSelect = richTextBox.TextLength;
                    richTextBox.AppendText(text);
                    int endIndex = richTextBox.TextLength;

                    richTextBox.Select(startSelect, endIndex - startSelect);

                    richTextBox.SelectionColor = color;
                    richTextBox.SelectionFont = new Font(richTextBox.Font, fontStyle);

                    richTextBox.SelectionLength = 0;
                    richTextBox.SelectionStart = richTextBox.Text.Length;
                    richTextBox.ScrollToCaret();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(LanguageString.AnErrorOccurred + ex.Message, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Ticks and shows only "Not Installed" rows, hiding the rest, so Install acts only on
        /// packages missing from the device.
        /// </summary>
        private void radioSelectToNotInstalled_CheckedChanged(object sender, EventArgs e)
        {
            if (radioSelectToNotInstalled.Checked)
            {
                DeselectAllRows();
                foreach (DataGridViewRow row in dgvNodeManager.Rows)
                {
                    string currentNodeVersion = row.Cells["clmnCurrentNodeVersion"].Value?.ToString();
                    bool isNotInstalled = currentNodeVersion == "Not Installed";

                    row.Cells["clmnSelect"].Value = isNotInstalled;
                    row.Visible = isNotInstalled;
                }
            }
        }
        /// <summary>
        /// Ticks and shows every row.
        /// </summary>
        private void radioSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (radioSelectAll.Checked)
            {
                DeselectAllRows();
                foreach (DataGridViewRow row in dgvNodeManager.Rows)
                {
                    row.Cells["clmnSelect"].Value = true;
                    row.Visible = true;
                }
            }
        }
        /// <summary>
        /// Clears the highlight and all ticks and shows every row, leaving the choice to the user.
        /// The ClearSelection call runs whenever the checked state changes, including when this
        /// option is unchecked.
        /// </summary>
        private void radioCustomSelection_CheckedChanged(object sender, EventArgs e)
        {
            dgvNodeManager.ClearSelection();
            if (radioCustomSelection.Checked)
            {
                DeselectAllRows();
                foreach (DataGridViewRow row in dgvNodeManager.Rows)
                {
                    row.Cells["clmnSelect"].Value = false;
                    row.Visible = true;
                }
            }
        }
        /// <summary>
        /// Hides "Not Installed" rows (case-insensitive) and ticks installed rows whose package
        /// version is newer than the device version. Only ticked rows stay visible, so rows with an
        /// empty version stay unticked and hidden.
        /// </summary>
        private void radioSelectToUpdate_CheckedChanged(object sender, EventArgs e)
        {
            if (radioSelectToUpdate.Checked)
            {
                DeselectAllRows();
                foreach (DataGridViewRow row in dgvNodeManager.Rows)
                {
                    string pelvevelNodesVersion = row.Cells["clmnPelvevelNodesVersion"].Value?.ToString();
                    string currentNodeVersion = row.Cells["clmnCurrentNodeVersion"].Value?.ToString();

                    if (!string.IsNullOrEmpty(currentNodeVersion) && currentNodeVersion.Equals("Not Installed", StringComparison.OrdinalIgnoreCase))
                    {
                        row.Visible = false;
                        continue;
                    }

                    if (!string.IsNullOrEmpty(pelvevelNodesVersion) && !string.IsNullOrEmpty(currentNodeVersion))
                    {
                        var comparisonResult = CompareVersions(pelvevelNodesVersion, currentNodeVersion);
                        row.Cells["clmnSelect"].Value = comparisonResult > 0;
                    }

                    // Rows skipped by the comparison keep the false set by DeselectAllRows and are
                    // therefore hidden.
                    row.Visible = row.Cells["clmnSelect"].Value != null && (bool)row.Cells["clmnSelect"].Value;
                }
            }
        }
        /// <summary>
        /// Resets every tick and makes every row visible, so each filter starts fresh instead of
        /// combining with the one before.
        /// </summary>
        private void DeselectAllRows()
        {
            foreach (DataGridViewRow row in dgvNodeManager.Rows)
            {
                row.Cells["clmnSelect"].Value = false;
                row.Visible = true;
            }
        }

        /// <summary>
        /// Disposes the designer's component container, which holds timer1, along with the form.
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
        /// Builds the controls and layout and wires the event handlers: Load, CellFormatting, the
        /// button clicks, the radio CheckedChanged handlers and the workers' DoWork and
        /// RunWorkerCompleted. The column Name values set here are the strings used by every
        /// Cells[...] lookup in this class, so renaming a column breaks those lookups.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpNodeManager = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.radioCustomSelection = new System.Windows.Forms.RadioButton();
            this.radioSelectToNotInstalled = new System.Windows.Forms.RadioButton();
            this.radioSelectToUpdate = new System.Windows.Forms.RadioButton();
            this.radioSelectAll = new System.Windows.Forms.RadioButton();
            this.dgvNodeManager = new System.Windows.Forms.DataGridView();
            this.clmnSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clmnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmnPelvevelNodesVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmnCurrentNodeVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlToolBar = new System.Windows.Forms.FlowLayoutPanel();
            this.btnInstallNode = new System.Windows.Forms.Button();
            this.btnUpdateNode = new System.Windows.Forms.Button();
            this.btnDeleteNode = new System.Windows.Forms.Button();
            this.bgWorkerInstall = new System.ComponentModel.BackgroundWorker();
            this.bgWorkerDelete = new System.ComponentModel.BackgroundWorker();
            this.bgWorkerUpdate = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flowFooter = new System.Windows.Forms.FlowLayoutPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblCurrentlyLoadedNodes = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblNodesThatNeedToBeUpdated = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.lblNodesThatNeedToBeLoaded = new System.Windows.Forms.Label();
            this.grpNodeManager.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNodeManager)).BeginInit();
            this.pnlToolBar.SuspendLayout();
            this.flowFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // grpNodeManager
            // 
            this.grpNodeManager.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpNodeManager.Controls.Add(this.flowLayoutPanel1);
            this.grpNodeManager.Controls.Add(this.dgvNodeManager);
            this.grpNodeManager.Location = new System.Drawing.Point(10, 57);
            this.grpNodeManager.Name = "grpNodeManager";
            this.grpNodeManager.Size = new System.Drawing.Size(1276, 430);
            this.grpNodeManager.TabIndex = 7;
            this.grpNodeManager.TabStop = false;
            this.grpNodeManager.Text = "Node Manager";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.radioCustomSelection);
            this.flowLayoutPanel1.Controls.Add(this.radioSelectToNotInstalled);
            this.flowLayoutPanel1.Controls.Add(this.radioSelectToUpdate);
            this.flowLayoutPanel1.Controls.Add(this.radioSelectAll);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(6, 21);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1264, 28);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // radioCustomSelection
            // 
            this.radioCustomSelection.AutoSize = true;
            this.radioCustomSelection.Location = new System.Drawing.Point(3, 3);
            this.radioCustomSelection.Name = "radioCustomSelection";
            this.radioCustomSelection.Size = new System.Drawing.Size(138, 21);
            this.radioCustomSelection.TabIndex = 0;
            this.radioCustomSelection.TabStop = true;
            this.radioCustomSelection.Text = "Custom Selection";
            this.radioCustomSelection.UseVisualStyleBackColor = true;
            this.radioCustomSelection.CheckedChanged += new System.EventHandler(this.radioCustomSelection_CheckedChanged);
            // 
            // radioSelectToNotInstalled
            // 
            this.radioSelectToNotInstalled.AutoSize = true;
            this.radioSelectToNotInstalled.Location = new System.Drawing.Point(147, 3);
            this.radioSelectToNotInstalled.Name = "radioSelectToNotInstalled";
            this.radioSelectToNotInstalled.Size = new System.Drawing.Size(171, 21);
            this.radioSelectToNotInstalled.TabIndex = 1;
            this.radioSelectToNotInstalled.TabStop = true;
            this.radioSelectToNotInstalled.Text = "Select To Not Installed";
            this.radioSelectToNotInstalled.UseVisualStyleBackColor = true;
            this.radioSelectToNotInstalled.CheckedChanged += new System.EventHandler(this.radioSelectToNotInstalled_CheckedChanged);
            // 
            // radioSelectToUpdate
            // 
            this.radioSelectToUpdate.AutoSize = true;
            this.radioSelectToUpdate.Location = new System.Drawing.Point(324, 3);
            this.radioSelectToUpdate.Name = "radioSelectToUpdate";
            this.radioSelectToUpdate.Size = new System.Drawing.Size(139, 21);
            this.radioSelectToUpdate.TabIndex = 2;
            this.radioSelectToUpdate.TabStop = true;
            this.radioSelectToUpdate.Text = "Select To Update";
            this.radioSelectToUpdate.UseVisualStyleBackColor = true;
            this.radioSelectToUpdate.CheckedChanged += new System.EventHandler(this.radioSelectToUpdate_CheckedChanged);
            // 
            // radioSelectAll
            // 
            this.radioSelectAll.AutoSize = true;
            this.radioSelectAll.Location = new System.Drawing.Point(469, 3);
            this.radioSelectAll.Name = "radioSelectAll";
            this.radioSelectAll.Size = new System.Drawing.Size(87, 21);
            this.radioSelectAll.TabIndex = 3;
            this.radioSelectAll.TabStop = true;
            this.radioSelectAll.Text = "Select All";
            this.radioSelectAll.UseVisualStyleBackColor = true;
            this.radioSelectAll.CheckedChanged += new System.EventHandler(this.radioSelectAll_CheckedChanged);
            // 
            // dgvNodeManager
            // 
            this.dgvNodeManager.AllowUserToAddRows = false;
            this.dgvNodeManager.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvNodeManager.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvNodeManager.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.dgvNodeManager.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNodeManager.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmnSelect,
            this.clmnName,
            this.clmnPelvevelNodesVersion,
            this.clmnCurrentNodeVersion});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvNodeManager.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvNodeManager.Location = new System.Drawing.Point(6, 55);
            this.dgvNodeManager.Name = "dgvNodeManager";
            this.dgvNodeManager.RowHeadersVisible = false;
            this.dgvNodeManager.RowHeadersWidth = 60;
            this.dgvNodeManager.RowTemplate.Height = 35;
            this.dgvNodeManager.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvNodeManager.Size = new System.Drawing.Size(1267, 369);
            this.dgvNodeManager.TabIndex = 1;
            this.dgvNodeManager.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvRunningNodes_CellFormatting);
            // 
            // clmnSelect
            // 
            this.clmnSelect.HeaderText = "Select";
            this.clmnSelect.MinimumWidth = 6;
            this.clmnSelect.Name = "clmnSelect";
            this.clmnSelect.Width = 125;
            // 
            // clmnName
            // 
            this.clmnName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmnName.HeaderText = "Name";
            this.clmnName.MinimumWidth = 6;
            this.clmnName.Name = "clmnName";
            this.clmnName.ReadOnly = true;
            // 
            // clmnPelvevelNodesVersion
            // 
            this.clmnPelvevelNodesVersion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmnPelvevelNodesVersion.HeaderText = "Current Nodes Version";
            this.clmnPelvevelNodesVersion.MinimumWidth = 6;
            this.clmnPelvevelNodesVersion.Name = "clmnPelvevelNodesVersion";
            this.clmnPelvevelNodesVersion.ReadOnly = true;
            // 
            // clmnCurrentNodeVersion
            // 
            this.clmnCurrentNodeVersion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmnCurrentNodeVersion.HeaderText = "Node Version On The Device";
            this.clmnCurrentNodeVersion.MinimumWidth = 6;
            this.clmnCurrentNodeVersion.Name = "clmnCurrentNodeVersion";
            this.clmnCurrentNodeVersion.ReadOnly = true;
            // 
            // pnlToolBar
            // 
            this.pnlToolBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlToolBar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlToolBar.Controls.Add(this.btnInstallNode);
            this.pnlToolBar.Controls.Add(this.btnUpdateNode);
            this.pnlToolBar.Controls.Add(this.btnDeleteNode);
            this.pnlToolBar.Location = new System.Drawing.Point(12, 16);
            this.pnlToolBar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlToolBar.Name = "pnlToolBar";
            this.pnlToolBar.Size = new System.Drawing.Size(1271, 40);
            this.pnlToolBar.TabIndex = 25;
            // 
            // btnInstallNode
            // 
            this.btnInstallNode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInstallNode.Image = global::PanelConfigurator.Properties.Resources.download;
            this.btnInstallNode.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInstallNode.Location = new System.Drawing.Point(3, 5);
            this.btnInstallNode.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.btnInstallNode.Name = "btnInstallNode";
            this.btnInstallNode.Size = new System.Drawing.Size(120, 27);
            this.btnInstallNode.TabIndex = 0;
            this.btnInstallNode.Text = "Install";
            this.btnInstallNode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInstallNode.UseVisualStyleBackColor = true;
            this.btnInstallNode.Click += new System.EventHandler(this.btnInstallNode_Click);
            // 
            // btnUpdateNode
            // 
            this.btnUpdateNode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdateNode.Image = global::PanelConfigurator.Properties.Resources.refresh__8_;
            this.btnUpdateNode.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnUpdateNode.Location = new System.Drawing.Point(129, 5);
            this.btnUpdateNode.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.btnUpdateNode.Name = "btnUpdateNode";
            this.btnUpdateNode.Size = new System.Drawing.Size(120, 27);
            this.btnUpdateNode.TabIndex = 1;
            this.btnUpdateNode.Text = "Update";
            this.btnUpdateNode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUpdateNode.UseVisualStyleBackColor = true;
            this.btnUpdateNode.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnDeleteNode
            // 
            this.btnDeleteNode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteNode.Image = global::PanelConfigurator.Properties.Resources.delete__3_;
            this.btnDeleteNode.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDeleteNode.Location = new System.Drawing.Point(255, 5);
            this.btnDeleteNode.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.btnDeleteNode.Name = "btnDeleteNode";
            this.btnDeleteNode.Size = new System.Drawing.Size(120, 27);
            this.btnDeleteNode.TabIndex = 2;
            this.btnDeleteNode.Text = "Delete";
            this.btnDeleteNode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeleteNode.UseVisualStyleBackColor = true;
            this.btnDeleteNode.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // bgWorkerInstall
            // 
            this.bgWorkerInstall.WorkerReportsProgress = true;
            this.bgWorkerInstall.WorkerSupportsCancellation = true;
            this.bgWorkerInstall.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorkerInstall_DoWork);
            this.bgWorkerInstall.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorkerInstall_RunWorkerCompleted);
            // 
            // bgWorkerDelete
            // 
            this.bgWorkerDelete.WorkerReportsProgress = true;
            this.bgWorkerDelete.WorkerSupportsCancellation = true;
            // 
            // bgWorkerUpdate
            // 
            this.bgWorkerUpdate.WorkerReportsProgress = true;
            this.bgWorkerUpdate.WorkerSupportsCancellation = true;
            this.bgWorkerUpdate.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorkerUpdate_DoWork);
            this.bgWorkerUpdate.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorkerUpdate_RunWorkerCompleted);
            // 
            // richTextBox1
            // 
            this.richTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox1.BackColor = System.Drawing.SystemColors.ControlText;
            this.richTextBox1.Cursor = System.Windows.Forms.Cursors.Default;
            this.richTextBox1.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.richTextBox1.Location = new System.Drawing.Point(10, 490);
            this.richTextBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(1273, 97);
            this.richTextBox1.TabIndex = 26;
            this.richTextBox1.Text = "";
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.HeaderText = "Select";
            this.dataGridViewCheckBoxColumn1.MinimumWidth = 6;
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Width = 125;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.HeaderText = "Name";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.HeaderText = "Pelvevel Nodes Version";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.HeaderText = "Current Nodes Version";
            this.dataGridViewTextBoxColumn3.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // flowFooter
            // 
            this.flowFooter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowFooter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowFooter.Controls.Add(this.pictureBox1);
            this.flowFooter.Controls.Add(this.lblCurrentlyLoadedNodes);
            this.flowFooter.Controls.Add(this.pictureBox2);
            this.flowFooter.Controls.Add(this.lblNodesThatNeedToBeUpdated);
            this.flowFooter.Controls.Add(this.pictureBox3);
            this.flowFooter.Controls.Add(this.lblNodesThatNeedToBeLoaded);
            this.flowFooter.Location = new System.Drawing.Point(11, 592);
            this.flowFooter.Name = "flowFooter";
            this.flowFooter.Size = new System.Drawing.Size(1270, 29);
            this.flowFooter.TabIndex = 27;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::PanelConfigurator.Properties.Resources.InstalledIcon;
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(22, 22);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // lblCurrentlyLoadedNodes
            // 
            this.lblCurrentlyLoadedNodes.AutoSize = true;
            this.lblCurrentlyLoadedNodes.Location = new System.Drawing.Point(31, 4);
            this.lblCurrentlyLoadedNodes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.lblCurrentlyLoadedNodes.Name = "lblCurrentlyLoadedNodes";
            this.lblCurrentlyLoadedNodes.Size = new System.Drawing.Size(162, 17);
            this.lblCurrentlyLoadedNodes.TabIndex = 1;
            this.lblCurrentlyLoadedNodes.Text = "Currently Loaded Nodes";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::PanelConfigurator.Properties.Resources.UpdatedIcon;
            this.pictureBox2.Location = new System.Drawing.Point(199, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(22, 22);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 2;
            this.pictureBox2.TabStop = false;
            // 
            // lblNodesThatNeedToBeUpdated
            // 
            this.lblNodesThatNeedToBeUpdated.AutoSize = true;
            this.lblNodesThatNeedToBeUpdated.Location = new System.Drawing.Point(227, 4);
            this.lblNodesThatNeedToBeUpdated.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.lblNodesThatNeedToBeUpdated.Name = "lblNodesThatNeedToBeUpdated";
            this.lblNodesThatNeedToBeUpdated.Size = new System.Drawing.Size(220, 17);
            this.lblNodesThatNeedToBeUpdated.TabIndex = 3;
            this.lblNodesThatNeedToBeUpdated.Text = "Nodes That Need To Be Updated";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::PanelConfigurator.Properties.Resources.NotInstalledIcon;
            this.pictureBox3.Location = new System.Drawing.Point(453, 3);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(22, 22);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 4;
            this.pictureBox3.TabStop = false;
            // 
            // lblNodesThatNeedToBeLoaded
            // 
            this.lblNodesThatNeedToBeLoaded.AutoSize = true;
            this.lblNodesThatNeedToBeLoaded.Location = new System.Drawing.Point(481, 4);
            this.lblNodesThatNeedToBeLoaded.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.lblNodesThatNeedToBeLoaded.Name = "lblNodesThatNeedToBeLoaded";
            this.lblNodesThatNeedToBeLoaded.Size = new System.Drawing.Size(214, 17);
            this.lblNodesThatNeedToBeLoaded.TabIndex = 5;
            this.lblNodesThatNeedToBeLoaded.Text = "Nodes That Need To Be Loaded";
            // 
            // NodeManagerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1299, 627);
            this.Controls.Add(this.flowFooter);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.pnlToolBar);
            this.Controls.Add(this.grpNodeManager);
            this.Name = "NodeManagerForm";
            this.Text = "Node Manager";
            this.Load += new System.EventHandler(this.RunningNodesForm_Load);
            this.grpNodeManager.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNodeManager)).EndInit();
            this.pnlToolBar.ResumeLayout(false);
            this.flowFooter.ResumeLayout(false);
            this.flowFooter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
