using CustomControls.RJControls;
using nortalio.controls;
using ListViewEx;
using PanelConfigurator.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PanelConfigurator
{
    public partial class FormUpload
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUpload));
            itemsmenu = new ContextMenuStrip(components);
            nodeManagerToolStripMenuItem1 = new ToolStripMenuItem();
            editPanelPropertiesToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem1 = new ToolStripSeparator();
            getDbFilesToolStripMenuItem = new ToolStripMenuItem();
            ınstallAppsToolStripMenuItem = new ToolStripMenuItem();
            serverAppToolStripMenuItem1 = new ToolStripMenuItem();
            sipAppToolStripMenuItem1 = new ToolStripMenuItem();
            keyboardAppToolStripMenuItem1 = new ToolStripMenuItem();
            uIAppToolStripMenuItem1 = new ToolStripMenuItem();
            launcherAppToolStripMenuItem = new ToolStripMenuItem();
            restartPanelAppToolStripMenuItem = new ToolStripMenuItem();
            sendDatabaseToolStripMenuItem = new ToolStripMenuItem();
            DiagnosticsMenuItem = new ToolStripMenuItem();
            LogDiagnosticMenuItem = new ToolStripMenuItem();
            KNXDiagnosticMenuItem = new ToolStripMenuItem();
            InputOutputDiagnosticMenuItem = new ToolStripMenuItem();
            TemperatureDiagnostic = new ToolStripMenuItem();
            getPanelScreenshotToolStripMenuItem = new ToolStripMenuItem();
            ledControlToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator8 = new ToolStripSeparator();
            realTimeControlToolStripMenuItem = new ToolStripMenuItem();
            connectToolStripMenuItem = new ToolStripMenuItem();
            shortcutsToolStripMenuItem = new ToolStripMenuItem();
            multipleDisconnectToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator2 = new ToolStripSeparator();
            QRConnectToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            deleteResourcesToolStripMenuItem = new ToolStripMenuItem();
            uploadResourcesToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator4 = new ToolStripSeparator();
            clientConfigFileToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator5 = new ToolStripSeparator();
            sipSettingsToolStripMenuItem = new ToolStripMenuItem();
            uploadAllSipSettingsToolStripMenuItem = new ToolStripMenuItem();
            uploadAdvertisementToolStripMenuItem = new ToolStripMenuItem();
            miscToolStripMenuItem = new ToolStripMenuItem();
            cleanupPanelToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem4 = new ToolStripMenuItem();
            shellCommandToolStripMenuItem = new ToolStripMenuItem();
            setKNXPhysicalAddressToolStripMenuItem = new ToolStripMenuItem();
            uninstallAppToolStripMenuItem1 = new ToolStripMenuItem();
            serverAppToolStripMenuItem2 = new ToolStripMenuItem();
            uIAppToolStripMenuItem2 = new ToolStripMenuItem();
            launcherAppToolStripMenuItem2 = new ToolStripMenuItem();
            webBrowserToolStripMenuItem1 = new ToolStripMenuItem();
            removeAllPelvevelAppsDataToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator7 = new ToolStripSeparator();
            batchToolStripMenuItem = new ToolStripMenuItem();
            ınstallLauncherServerUIResourcesConfigToolStripMenuItem = new ToolStripMenuItem();
            sendDatabaseResourcesToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem2 = new ToolStripMenuItem();
            toolStripSeparator6 = new ToolStripSeparator();
            restartToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem3 = new ToolStripSeparator();
            copyDomainsToolStripMenuItem = new ToolStripMenuItem();
            openFolderToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator3 = new ToolStripSeparator();
            shellToolStripMenuItem = new ToolStripMenuItem();
            installHeyPelvevelToolItem = new ToolStripMenuItem();
            canvasmenu = new ContextMenuStrip(components);
            RefreshItemsMenuItem = new ToolStripMenuItem();
            imageList1 = new ImageList(components);
            statusStrip1 = new StatusStrip();
            toolStripStatusLabel1 = new ToolStripStatusLabel();
            toolStripStatusLabel2 = new ToolStripStatusLabel();
#pragma warning disable CS0618 // 'TerminalControl' is obsolete: 'This control is obsolete. Use SshShellControl instead.'
            terminalControl1 = new Rebex.TerminalEmulation.TerminalControl();
#pragma warning restore CS0618 // 'TerminalControl' is obsolete: 'This control is obsolete. Use SshShellControl instead.'
            StateImageList = new ImageList(components);
            colFirst = new ColumnHeader();
            colBlock = new ColumnHeader();
            colFlat = new ColumnHeader();
            colPanelName = new ColumnHeader();
            colFlatNo = new ColumnHeader();
            colPanelType = new ColumnHeader();
            colIp = new ColumnHeader();
            PanelMenu = new Panel();
            ribbon1 = new Ribbon();
            ribbonTab1 = new RibbonTab();
            ribbonPanel1 = new RibbonPanel();
            EditPanelProperties = new RibbonButton();
            ApplyIpConfiguration = new RibbonButton();
            ribbonPanel2 = new RibbonPanel();
            GetDbFilesButton = new RibbonButton();
            SendDatabaseButton = new RibbonButton();
            ribbonPanel3 = new RibbonPanel();
            UploadResourcesButton = new RibbonButton();
            UIAppButton = new RibbonButton();
            ribbonPanel4 = new RibbonPanel();
            UploadAllSipSettingsButton = new RibbonButton();
            InstallServerUIDatabaseResourcesConfig = new RibbonButton();
            ribbonPanel5 = new RibbonPanel();
            CustomButton = new RibbonButton();
            RestartButton = new RibbonButton();
            InfoButton = new RibbonButton();
            ribbonPanel6 = new RibbonPanel();
            btnDeviceInfo = new RibbonButton();
            itGroupLine13 = new itGroupLine();
            splitContainer1 = new SplitContainer();
            splitContainer2 = new SplitContainer();
            flowLayoutPanel1 = new FlowLayoutPanel();
            lblConnectionType = new Label();
            radioLocal = new RJRadioButton();
            radioExternal = new RJRadioButton();
            lblExternalIp = new Label();
            txtExternalIpAddress = new TextBox();
            btnSave = new Button();
            btnDelete = new Button();
            lblWarning = new Label();
            listView1 = new ListViewNF();
            splitContainer3 = new SplitContainer();
            contextMenuStrip1 = new ContextMenuStrip(components);
            bgWorkerRealTime = new System.ComponentModel.BackgroundWorker();
            bgWorkerDisconnect = new System.ComponentModel.BackgroundWorker();
            error = new ErrorProvider(components);
            itemsmenu.SuspendLayout();
            canvasmenu.SuspendLayout();
            statusStrip1.SuspendLayout();
            PanelMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(splitContainer1)).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(splitContainer2)).BeginInit();
            splitContainer2.Panel1.SuspendLayout();
            splitContainer2.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(splitContainer3)).BeginInit();
            splitContainer3.Panel1.SuspendLayout();
            splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(error)).BeginInit();
            SuspendLayout();
            // 
            // itemsmenu
            // 
            itemsmenu.ImageScalingSize = new Size(20, 20);
            itemsmenu.Items.AddRange(new ToolStripItem[] { nodeManagerToolStripMenuItem1, editPanelPropertiesToolStripMenuItem, toolStripMenuItem1, getDbFilesToolStripMenuItem, ınstallAppsToolStripMenuItem, sendDatabaseToolStripMenuItem, DiagnosticsMenuItem, toolStripSeparator8, realTimeControlToolStripMenuItem, toolStripSeparator2, QRConnectToolStripMenuItem, toolStripSeparator1, deleteResourcesToolStripMenuItem, uploadResourcesToolStripMenuItem, toolStripSeparator4, clientConfigFileToolStripMenuItem, toolStripSeparator5, sipSettingsToolStripMenuItem, uploadAllSipSettingsToolStripMenuItem, uploadAdvertisementToolStripMenuItem, miscToolStripMenuItem, toolStripSeparator7, batchToolStripMenuItem, toolStripSeparator6, restartToolStripMenuItem, toolStripMenuItem3, copyDomainsToolStripMenuItem, openFolderToolStripMenuItem, toolStripSeparator3, shellToolStripMenuItem, installHeyPelvevelToolItem });
            itemsmenu.Name = "itemsmenu";
            itemsmenu.RenderMode = ToolStripRenderMode.Professional;
            itemsmenu.Size = new Size(236, 638);
            itemsmenu.Opened += new EventHandler(Itemsmenu_Opened);
            // 
            // nodeManagerToolStripMenuItem1
            // 
            nodeManagerToolStripMenuItem1.Name = "nodeManagerToolStripMenuItem1";
            nodeManagerToolStripMenuItem1.Size = new Size(235, 26);
            nodeManagerToolStripMenuItem1.Text = "Node Manager";
            nodeManagerToolStripMenuItem1.Click += new EventHandler(nodeManagerToolStripMenuItem1_Click);
            // 
            // editPanelPropertiesToolStripMenuItem
            // 
            editPanelPropertiesToolStripMenuItem.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            editPanelPropertiesToolStripMenuItem.Name = "editPanelPropertiesToolStripMenuItem";
            editPanelPropertiesToolStripMenuItem.Size = new Size(235, 26);
            editPanelPropertiesToolStripMenuItem.Text = "Edit Panel Properties";
            editPanelPropertiesToolStripMenuItem.Click += new EventHandler(editPanelPropertiesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new Size(232, 6);
            // 
            // getDbFilesToolStripMenuItem
            // 
            getDbFilesToolStripMenuItem.BackColor = Color.FromArgb(255, 128, 128);
            getDbFilesToolStripMenuItem.Name = "getDbFilesToolStripMenuItem";
            getDbFilesToolStripMenuItem.Size = new Size(235, 26);
            getDbFilesToolStripMenuItem.Text = "Get Db Files";
            getDbFilesToolStripMenuItem.Click += new EventHandler(GetDbFilesToolStripMenuItem_Click);
            // 
            // ınstallAppsToolStripMenuItem
            // 
            ınstallAppsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { serverAppToolStripMenuItem1, sipAppToolStripMenuItem1, keyboardAppToolStripMenuItem1, uIAppToolStripMenuItem1, launcherAppToolStripMenuItem, restartPanelAppToolStripMenuItem });
            ınstallAppsToolStripMenuItem.Name = "ınstallAppsToolStripMenuItem";
            ınstallAppsToolStripMenuItem.Size = new Size(235, 26);
            ınstallAppsToolStripMenuItem.Text = "Install App";
            // 
            // serverAppToolStripMenuItem1
            // 
            serverAppToolStripMenuItem1.Name = "serverAppToolStripMenuItem1";
            serverAppToolStripMenuItem1.Size = new Size(209, 26);
            serverAppToolStripMenuItem1.Text = "Server_App";
            serverAppToolStripMenuItem1.Click += new EventHandler(serverAppToolStripMenuItem1_Click);
            // 
            // sipAppToolStripMenuItem1
            // 
            sipAppToolStripMenuItem1.Name = "sipAppToolStripMenuItem1";
            sipAppToolStripMenuItem1.Size = new Size(209, 26);
            sipAppToolStripMenuItem1.Text = "Sip App";
            sipAppToolStripMenuItem1.Click += new EventHandler(SipAppToolStripMenuItem1_Click);
            // 
            // keyboardAppToolStripMenuItem1
            // 
            keyboardAppToolStripMenuItem1.Name = "keyboardAppToolStripMenuItem1";
            keyboardAppToolStripMenuItem1.Size = new Size(209, 26);
            keyboardAppToolStripMenuItem1.Text = "Keyboard_App";
            keyboardAppToolStripMenuItem1.Click += new EventHandler(KeyboardAppToolStripMenuItem1_Click);
            // 
            // uIAppToolStripMenuItem1
            // 
            uIAppToolStripMenuItem1.Name = "uIAppToolStripMenuItem1";
            uIAppToolStripMenuItem1.Size = new Size(209, 26);
            uIAppToolStripMenuItem1.Text = "UI_App";
            uIAppToolStripMenuItem1.Click += new EventHandler(UIAppToolStripMenuItem1_Click);
            // 
            // launcherAppToolStripMenuItem
            // 
            launcherAppToolStripMenuItem.Name = "launcherAppToolStripMenuItem";
            launcherAppToolStripMenuItem.Size = new Size(209, 26);
            launcherAppToolStripMenuItem.Text = "Launcher App";
            launcherAppToolStripMenuItem.Click += new EventHandler(LauncherAppToolStripMenuItem_Click);
            // 
            // restartPanelAppToolStripMenuItem
            // 
            restartPanelAppToolStripMenuItem.Name = "restartPanelAppToolStripMenuItem";
            restartPanelAppToolStripMenuItem.Size = new Size(209, 26);
            restartPanelAppToolStripMenuItem.Text = "Restart Panel App";
            restartPanelAppToolStripMenuItem.Click += new EventHandler(RestartPanelAppToolStripMenuItem_Click);
            // 
            // sendDatabaseToolStripMenuItem
            // 
            sendDatabaseToolStripMenuItem.BackColor = Color.FromArgb(128, 255, 128);
            sendDatabaseToolStripMenuItem.Name = "sendDatabaseToolStripMenuItem";
            sendDatabaseToolStripMenuItem.Size = new Size(235, 26);
            sendDatabaseToolStripMenuItem.Text = "Send Database";
            sendDatabaseToolStripMenuItem.Click += new EventHandler(sendDatabaseToolStripMenuItem_Click);
            // 
            // DiagnosticsMenuItem
            // 
            DiagnosticsMenuItem.DropDownItems.AddRange(new ToolStripItem[] { LogDiagnosticMenuItem, KNXDiagnosticMenuItem, InputOutputDiagnosticMenuItem, TemperatureDiagnostic, getPanelScreenshotToolStripMenuItem, ledControlToolStripMenuItem });
            DiagnosticsMenuItem.Name = "DiagnosticsMenuItem";
            DiagnosticsMenuItem.Size = new Size(235, 26);
            DiagnosticsMenuItem.Text = "Diagnostics";
            // 
            // LogDiagnosticMenuItem
            // 
            LogDiagnosticMenuItem.Name = "LogDiagnosticMenuItem";
            LogDiagnosticMenuItem.Size = new Size(230, 26);
            LogDiagnosticMenuItem.Text = "Device Log";
            LogDiagnosticMenuItem.Click += new EventHandler(LogDiagnosticMenuItem_Click);
            // 
            // KNXDiagnosticMenuItem
            // 
            KNXDiagnosticMenuItem.Name = "KNXDiagnosticMenuItem";
            KNXDiagnosticMenuItem.Size = new Size(230, 26);
            KNXDiagnosticMenuItem.Text = "KNX Bus";
            KNXDiagnosticMenuItem.Click += new EventHandler(KNXDiagnosticMenuItem_Click);
            // 
            // InputOutputDiagnosticMenuItem
            // 
            InputOutputDiagnosticMenuItem.Name = "InputOutputDiagnosticMenuItem";
            InputOutputDiagnosticMenuItem.Size = new Size(230, 26);
            InputOutputDiagnosticMenuItem.Text = "I/O";
            InputOutputDiagnosticMenuItem.Click += new EventHandler(InputOutputDiagnosticMenuItem_Click);
            // 
            // TemperatureDiagnostic
            // 
            TemperatureDiagnostic.Name = "TemperatureDiagnostic";
            TemperatureDiagnostic.Size = new Size(230, 26);
            TemperatureDiagnostic.Text = "Temperature ";
            TemperatureDiagnostic.Click += new EventHandler(TemperatureDiagnostic_Click);
            // 
            // getPanelScreenshotToolStripMenuItem
            // 
            getPanelScreenshotToolStripMenuItem.Name = "getPanelScreenshotToolStripMenuItem";
            getPanelScreenshotToolStripMenuItem.Size = new Size(230, 26);
            getPanelScreenshotToolStripMenuItem.Text = "Get Panel Screenshot";
            getPanelScreenshotToolStripMenuItem.Click += new EventHandler(getPanelScreenshotToolStripMenuItem_Click);
            // 
            // ledControlToolStripMenuItem
            // 
            ledControlToolStripMenuItem.Name = "ledControlToolStripMenuItem";
            ledControlToolStripMenuItem.Size = new Size(230, 26);
            ledControlToolStripMenuItem.Text = "Led Control";
            ledControlToolStripMenuItem.Click += new EventHandler(ledControlToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            toolStripSeparator8.Name = "toolStripSeparator8";
            toolStripSeparator8.Size = new Size(232, 6);
            // 
            // realTimeControlToolStripMenuItem
            // 
            realTimeControlToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { connectToolStripMenuItem, shortcutsToolStripMenuItem, multipleDisconnectToolStripMenuItem });
            realTimeControlToolStripMenuItem.Name = "realTimeControlToolStripMenuItem";
            realTimeControlToolStripMenuItem.Size = new Size(235, 26);
            realTimeControlToolStripMenuItem.Text = "Real Time Control";
            // 
            // connectToolStripMenuItem
            // 
            connectToolStripMenuItem.Name = "connectToolStripMenuItem";
            connectToolStripMenuItem.Size = new Size(224, 26);
            connectToolStripMenuItem.Text = "Connect";
            connectToolStripMenuItem.Click += new EventHandler(connectToolStripMenuItem_Click);
            // 
            // shortcutsToolStripMenuItem
            // 
            shortcutsToolStripMenuItem.Name = "shortcutsToolStripMenuItem";
            shortcutsToolStripMenuItem.Size = new Size(224, 26);
            shortcutsToolStripMenuItem.Text = "Shortcuts";
            shortcutsToolStripMenuItem.Click += new EventHandler(shortcutsToolStripMenuItem_Click);
            // 
            // multipleDisconnectToolStripMenuItem
            // 
            multipleDisconnectToolStripMenuItem.Name = "multipleDisconnectToolStripMenuItem";
            multipleDisconnectToolStripMenuItem.Size = new Size(224, 26);
            multipleDisconnectToolStripMenuItem.Text = "Multiple Disconnect";
            multipleDisconnectToolStripMenuItem.Click += new EventHandler(multipleDisconnectToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(232, 6);
            // 
            // QRConnectToolStripMenuItem
            // 
            QRConnectToolStripMenuItem.Name = "QRConnectToolStripMenuItem";
            QRConnectToolStripMenuItem.Size = new Size(235, 26);
            QRConnectToolStripMenuItem.Text = "QR Connect";
            QRConnectToolStripMenuItem.Click += new EventHandler(QRConnectToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(232, 6);
            // 
            // deleteResourcesToolStripMenuItem
            // 
            deleteResourcesToolStripMenuItem.Name = "deleteResourcesToolStripMenuItem";
            deleteResourcesToolStripMenuItem.Size = new Size(235, 26);
            deleteResourcesToolStripMenuItem.Text = "Delete Resources";
            deleteResourcesToolStripMenuItem.Click += new EventHandler(DeleteResourcesToolStripMenuItem_Click);
            // 
            // uploadResourcesToolStripMenuItem
            // 
            uploadResourcesToolStripMenuItem.Name = "uploadResourcesToolStripMenuItem";
            uploadResourcesToolStripMenuItem.Size = new Size(235, 26);
            uploadResourcesToolStripMenuItem.Text = "Upload Resources";
            uploadResourcesToolStripMenuItem.Click += new EventHandler(UploadResourcesToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new Size(232, 6);
            // 
            // clientConfigFileToolStripMenuItem
            // 
            clientConfigFileToolStripMenuItem.Name = "clientConfigFileToolStripMenuItem";
            clientConfigFileToolStripMenuItem.Size = new Size(235, 26);
            clientConfigFileToolStripMenuItem.Text = "Upload Client Config";
            clientConfigFileToolStripMenuItem.Click += new EventHandler(ClientConfigFileToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new Size(232, 6);
            // 
            // sipSettingsToolStripMenuItem
            // 
            sipSettingsToolStripMenuItem.Name = "sipSettingsToolStripMenuItem";
            sipSettingsToolStripMenuItem.Size = new Size(235, 26);
            sipSettingsToolStripMenuItem.Text = "Upload Sip Configs";
            sipSettingsToolStripMenuItem.Click += new EventHandler(SipSettingsToolStripMenuItem_Click);
            // 
            // uploadAllSipSettingsToolStripMenuItem
            // 
            uploadAllSipSettingsToolStripMenuItem.Name = "uploadAllSipSettingsToolStripMenuItem";
            uploadAllSipSettingsToolStripMenuItem.Size = new Size(235, 26);
            uploadAllSipSettingsToolStripMenuItem.Text = "Upload All Sip Settings";
            uploadAllSipSettingsToolStripMenuItem.Click += new EventHandler(uploadAllSipSettingsToolStripMenuItem_Click);
            // 
            // uploadAdvertisementToolStripMenuItem
            // 
            uploadAdvertisementToolStripMenuItem.Name = "uploadAdvertisementToolStripMenuItem";
            uploadAdvertisementToolStripMenuItem.Size = new Size(235, 26);
            uploadAdvertisementToolStripMenuItem.Text = "Upload Advertisement";
            uploadAdvertisementToolStripMenuItem.Click += new EventHandler(UploadAdvertisementToolStripMenuItem_Click);
            // 
            // miscToolStripMenuItem
            // 
            miscToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { cleanupPanelToolStripMenuItem, toolStripMenuItem4, shellCommandToolStripMenuItem, setKNXPhysicalAddressToolStripMenuItem, uninstallAppToolStripMenuItem1, removeAllPelvevelAppsDataToolStripMenuItem });
            miscToolStripMenuItem.Name = "miscToolStripMenuItem";
            miscToolStripMenuItem.Size = new Size(235, 26);
            miscToolStripMenuItem.Text = "Misc";
            // 
            // cleanupPanelToolStripMenuItem
            // 
            cleanupPanelToolStripMenuItem.Name = "cleanupPanelToolStripMenuItem";
            cleanupPanelToolStripMenuItem.Size = new Size(291, 26);
            cleanupPanelToolStripMenuItem.Text = "Cleanup Panel";
            cleanupPanelToolStripMenuItem.Click += new EventHandler(CleanupPanelToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            toolStripMenuItem4.Name = "toolStripMenuItem4";
            toolStripMenuItem4.Size = new Size(291, 26);
            toolStripMenuItem4.Text = "Mac Address";
            toolStripMenuItem4.Click += new EventHandler(MacAddressToolStripMenuItem_Click);
            // 
            // shellCommandToolStripMenuItem
            // 
            shellCommandToolStripMenuItem.Name = "shellCommandToolStripMenuItem";
            shellCommandToolStripMenuItem.Size = new Size(291, 26);
            shellCommandToolStripMenuItem.Text = "Shell Command";
            shellCommandToolStripMenuItem.Click += new EventHandler(ShellCommandToolStripMenuItem_Click);
            // 
            // setKNXPhysicalAddressToolStripMenuItem
            // 
            setKNXPhysicalAddressToolStripMenuItem.Name = "setKNXPhysicalAddressToolStripMenuItem";
            setKNXPhysicalAddressToolStripMenuItem.Size = new Size(291, 26);
            setKNXPhysicalAddressToolStripMenuItem.Text = "Set KNX Physical Address";
            setKNXPhysicalAddressToolStripMenuItem.Click += new EventHandler(SetKNXPhysicalAddressToolStripMenuItem_Click);
            // 
            // uninstallAppToolStripMenuItem1
            // 
            uninstallAppToolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[] { serverAppToolStripMenuItem2, uIAppToolStripMenuItem2, launcherAppToolStripMenuItem2, webBrowserToolStripMenuItem1 });
            uninstallAppToolStripMenuItem1.Name = "uninstallAppToolStripMenuItem1";
            uninstallAppToolStripMenuItem1.Size = new Size(291, 26);
            uninstallAppToolStripMenuItem1.Text = "Uninstall App";
            // 
            // serverAppToolStripMenuItem2
            // 
            serverAppToolStripMenuItem2.Name = "serverAppToolStripMenuItem2";
            serverAppToolStripMenuItem2.Size = new Size(183, 26);
            serverAppToolStripMenuItem2.Text = "Server App";
            serverAppToolStripMenuItem2.Click += new EventHandler(ServerAppToolStripMenuItem2_Click);
            // 
            // uIAppToolStripMenuItem2
            // 
            uIAppToolStripMenuItem2.Name = "uIAppToolStripMenuItem2";
            uIAppToolStripMenuItem2.Size = new Size(183, 26);
            uIAppToolStripMenuItem2.Text = "UI App";
            uIAppToolStripMenuItem2.Click += new EventHandler(UIAppToolStripMenuItem2_Click);
            // 
            // launcherAppToolStripMenuItem2
            // 
            launcherAppToolStripMenuItem2.Name = "launcherAppToolStripMenuItem2";
            launcherAppToolStripMenuItem2.Size = new Size(183, 26);
            launcherAppToolStripMenuItem2.Text = "Launcher App";
            launcherAppToolStripMenuItem2.Click += new EventHandler(LauncherAppToolStripMenuItem2_Click);
            // 
            // webBrowserToolStripMenuItem1
            // 
            webBrowserToolStripMenuItem1.Name = "webBrowserToolStripMenuItem1";
            webBrowserToolStripMenuItem1.Size = new Size(183, 26);
            webBrowserToolStripMenuItem1.Text = "Web Browser";
            webBrowserToolStripMenuItem1.Click += new EventHandler(WebBrowserToolStripMenuItem1_Click);
            // 
            // removeAllPelvevelAppsDataToolStripMenuItem
            // 
            removeAllPelvevelAppsDataToolStripMenuItem.Name = "removeAllPelvevelAppsDataToolStripMenuItem";
            removeAllPelvevelAppsDataToolStripMenuItem.Size = new Size(291, 26);
            removeAllPelvevelAppsDataToolStripMenuItem.Text = "Remove all Pelvevel Apps & Data";
            removeAllPelvevelAppsDataToolStripMenuItem.Click += new EventHandler(removeAllPelvevelAppsDataToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            toolStripSeparator7.Name = "toolStripSeparator7";
            toolStripSeparator7.Size = new Size(232, 6);
            // 
            // batchToolStripMenuItem
            // 
            batchToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { ınstallLauncherServerUIResourcesConfigToolStripMenuItem, sendDatabaseResourcesToolStripMenuItem, toolStripMenuItem2 });
            batchToolStripMenuItem.Name = "batchToolStripMenuItem";
            batchToolStripMenuItem.Size = new Size(235, 26);
            batchToolStripMenuItem.Text = "Batch Operations";
            // 
            // ınstallLauncherServerUIResourcesConfigToolStripMenuItem
            // 
            ınstallLauncherServerUIResourcesConfigToolStripMenuItem.Name = "ınstallLauncherServerUIResourcesConfigToolStripMenuItem";
            ınstallLauncherServerUIResourcesConfigToolStripMenuItem.Size = new Size(441, 26);
            ınstallLauncherServerUIResourcesConfigToolStripMenuItem.Text = "Install Server+UI+Database+Resources+ClientConfig";
            ınstallLauncherServerUIResourcesConfigToolStripMenuItem.Click += new EventHandler(InstallLauncherServerUIResourcesConfigToolStripMenuItem_Click);
            // 
            // sendDatabaseResourcesToolStripMenuItem
            // 
            sendDatabaseResourcesToolStripMenuItem.Name = "sendDatabaseResourcesToolStripMenuItem";
            sendDatabaseResourcesToolStripMenuItem.Size = new Size(441, 26);
            sendDatabaseResourcesToolStripMenuItem.Text = "Send Database+Resources";
            sendDatabaseResourcesToolStripMenuItem.Click += new EventHandler(SendDatabaseResourcesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new Size(441, 26);
            toolStripMenuItem2.Text = "Custom";
            toolStripMenuItem2.Click += new EventHandler(ToolStripMenuItem2_Click);
            // 
            // toolStripSeparator6
            // 
            toolStripSeparator6.Name = "toolStripSeparator6";
            toolStripSeparator6.Size = new Size(232, 6);
            // 
            // restartToolStripMenuItem
            // 
            restartToolStripMenuItem.Name = "restartToolStripMenuItem";
            restartToolStripMenuItem.Size = new Size(235, 26);
            restartToolStripMenuItem.Text = "Restart";
            restartToolStripMenuItem.Click += new EventHandler(RestartToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new Size(232, 6);
            // 
            // copyDomainsToolStripMenuItem
            // 
            copyDomainsToolStripMenuItem.ImageAlign = ContentAlignment.MiddleRight;
            copyDomainsToolStripMenuItem.Name = "copyDomainsToolStripMenuItem";
            copyDomainsToolStripMenuItem.Size = new Size(235, 26);
            copyDomainsToolStripMenuItem.Text = "Copy to clipboard";
            copyDomainsToolStripMenuItem.Click += new EventHandler(copyDomainsToolStripMenuItem_Click);
            // 
            // openFolderToolStripMenuItem
            // 
            openFolderToolStripMenuItem.Image = Resources.opened_folder;
            openFolderToolStripMenuItem.Name = "openFolderToolStripMenuItem";
            openFolderToolStripMenuItem.Size = new Size(235, 26);
            openFolderToolStripMenuItem.Text = "Open Folder";
            openFolderToolStripMenuItem.Click += new EventHandler(openFolderToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new Size(232, 6);
            // 
            // shellToolStripMenuItem
            // 
            shellToolStripMenuItem.Name = "shellToolStripMenuItem";
            shellToolStripMenuItem.Size = new Size(235, 26);
            shellToolStripMenuItem.Text = "Shell";
            shellToolStripMenuItem.Visible = false;
            shellToolStripMenuItem.Click += new EventHandler(shellToolStripMenuItem_Click);
            // 
            // installHeyPelvevelToolItem
            // 
            installHeyPelvevelToolItem.Name = "installHeyPelvevelToolItem";
            installHeyPelvevelToolItem.Size = new Size(235, 26);
            installHeyPelvevelToolItem.Text = "Install Hey Pelvevel";
            installHeyPelvevelToolItem.Click += new EventHandler(installHeyPelvevelToolıtem_Click);
            // 
            // canvasmenu
            // 
            canvasmenu.ImageScalingSize = new Size(20, 20);
            canvasmenu.Items.AddRange(new ToolStripItem[] { RefreshItemsMenuItem });
            canvasmenu.Name = "canvasmenu";
            canvasmenu.Size = new Size(128, 28);
            // 
            // RefreshItemsMenuItem
            // 
            RefreshItemsMenuItem.Name = "RefreshItemsMenuItem";
            RefreshItemsMenuItem.Size = new Size(127, 24);
            RefreshItemsMenuItem.Text = "Refresh";
            RefreshItemsMenuItem.Click += new EventHandler(RefreshItemsMenuItem_Click);
            // 
            // imageList1
            // 
            imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            imageList1.TransparentColor = Color.Transparent;
            imageList1.Images.SetKeyName(0, "nodns");
            imageList1.Images.SetKeyName(1, "dns");
            imageList1.Images.SetKeyName(2, "Msores 075.ico");
            imageList1.Images.SetKeyName(3, "Msointl 003.ico");
            imageList1.Images.SetKeyName(4, "Msenv 032.ico");
            imageList1.Images.SetKeyName(5, "Msenv 031.ico");
            imageList1.Images.SetKeyName(6, "Msenv 046.ico");
            imageList1.Images.SetKeyName(7, "Pub6intl 170.ico");
            imageList1.Images.SetKeyName(8, "Outllibr 247.ico");
            imageList1.Images.SetKeyName(9, "Outllibr 177.ico");
            imageList1.Images.SetKeyName(10, "pause.gif");
            imageList1.Images.SetKeyName(11, "quee.gif");
            imageList1.Images.SetKeyName(12, "activered.gif");
            imageList1.Images.SetKeyName(13, "queeedone.gif");
            imageList1.Images.SetKeyName(14, "Cscdll 014.ico");
            imageList1.Images.SetKeyName(15, "Console.ico");
            // 
            // statusStrip1
            // 
            statusStrip1.ImageScalingSize = new Size(20, 20);
            statusStrip1.Items.AddRange(new ToolStripItem[] { toolStripStatusLabel1, toolStripStatusLabel2 });
            statusStrip1.Location = new Point(0, 890);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Padding = new Padding(1, 0, 19, 0);
            statusStrip1.Size = new Size(1583, 22);
            statusStrip1.TabIndex = 11;
            // 
            // toolStripStatusLabel1
            // 
            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            toolStripStatusLabel1.Size = new Size(0, 16);
            // 
            // toolStripStatusLabel2
            // 
            toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            toolStripStatusLabel2.Size = new Size(0, 16);
            // 
            // terminalControl1
            // 
            terminalControl1.BackColor = Color.Magenta;
            terminalControl1.Cursor = Cursors.IBeam;
            terminalControl1.CursorMouse = Cursors.Arrow;
            terminalControl1.CursorText = Cursors.IBeam;
            terminalControl1.Dock = DockStyle.Bottom;
            terminalControl1.HistoryMaxLength = 1024;
            terminalControl1.Location = new Point(0, 4);
            terminalControl1.Margin = new Padding(4);
            terminalControl1.Name = "terminalControl1";
            terminalControl1.Recorder = null;
            terminalControl1.ScrollbackResetOnDisplayActivity = false;
            terminalControl1.Size = new Size(1542, 261);
            terminalControl1.TabIndex = 13;
            terminalControl1.UserInputEnabled = false;
            // 
            // StateImageList
            // 
            StateImageList.ImageStream = (ImageListStreamer)resources.GetObject("StateImageList.ImageStream");
            StateImageList.TransparentColor = Color.Transparent;
            StateImageList.Images.SetKeyName(0, "Msores 075.ico");
            StateImageList.Images.SetKeyName(1, "symbol_check.png");
            // 
            // colFirst
            // 
            colFirst.Text = "";
            colFirst.Width = 40;
            // 
            // colBlock
            // 
            colBlock.Text = "Block";
            colBlock.Width = 0;
            // 
            // colFlat
            // 
            colFlat.Text = "Flat Name";
            colFlat.Width = 107;
            // 
            // colPanelName
            // 
            colPanelName.Text = "Panel Name";
            colPanelName.Width = 160;
            // 
            // colFlatNo
            // 
            colFlatNo.Text = "Flat No";
            colFlatNo.Width = 0;
            // 
            // colPanelType
            // 
            colPanelType.Text = "Panel Type";
            colPanelType.Width = 110;
            // 
            // colIp
            // 
            colIp.Text = "IP";
            colIp.Width = 120;
            // 
            // PanelMenu
            // 
            PanelMenu.BackColor = Color.WhiteSmoke;
            PanelMenu.Controls.Add(ribbon1);
            PanelMenu.Controls.Add(itGroupLine13);
            PanelMenu.Location = new Point(0, 0);
            PanelMenu.Margin = new Padding(3, 2, 3, 2);
            PanelMenu.Name = "PanelMenu";
            PanelMenu.Size = new Size(1720, 116);
            PanelMenu.TabIndex = 26;
            // 
            // ribbon1
            // 
            ribbon1.CaptionBarVisible = false;
            ribbon1.CausesValidation = false;
            ribbon1.Font = new Font("Segoe UI", 9F);
            ribbon1.Location = new Point(0, 0);
            ribbon1.Margin = new Padding(4);
            ribbon1.Minimized = false;
            ribbon1.Name = "ribbon1";
            // 
            // 
            // 
            ribbon1.OrbDropDown.BorderRoundness = 8;
            ribbon1.OrbDropDown.Location = new Point(0, 0);
            ribbon1.OrbDropDown.Name = "";
            ribbon1.OrbDropDown.Size = new Size(527, 447);
            ribbon1.OrbDropDown.TabIndex = 0;
            ribbon1.OrbStyle = RibbonOrbStyle.Office_2010_Extended;
            ribbon1.OrbVisible = false;
            ribbon1.RibbonTabFont = new Font("Trebuchet MS", 9F);
            ribbon1.Size = new Size(1720, 144);
            ribbon1.TabIndex = 178;
            ribbon1.Tabs.Add(ribbonTab1);
            ribbon1.TabsMargin = new Padding(5, 2, 20, 0);
            ribbon1.TabSpacing = 4;
            ribbon1.Text = "ribbon1";
            ribbon1.ThemeColor = RibbonTheme.Black;
            // 
            // ribbonTab1
            // 
            ribbonTab1.Name = "ribbonTab1";
            ribbonTab1.Panels.Add(ribbonPanel1);
            ribbonTab1.Panels.Add(ribbonPanel2);
            ribbonTab1.Panels.Add(ribbonPanel3);
            ribbonTab1.Panels.Add(ribbonPanel4);
            ribbonTab1.Panels.Add(ribbonPanel5);
            ribbonTab1.Panels.Add(ribbonPanel6);
            ribbonTab1.Text = "";
            // 
            // ribbonPanel1
            // 
            ribbonPanel1.Items.Add(EditPanelProperties);
            ribbonPanel1.Items.Add(ApplyIpConfiguration);
            ribbonPanel1.Name = "ribbonPanel1";
            ribbonPanel1.Text = "";
            // 
            // EditPanelProperties
            // 
            EditPanelProperties.Image = (Image)resources.GetObject("EditPanelProperties.Image");
            EditPanelProperties.LargeImage = (Image)resources.GetObject("EditPanelProperties.LargeImage");
            EditPanelProperties.MaximumSize = new Size(110, 0);
            EditPanelProperties.MinimumSize = new Size(95, 0);
            EditPanelProperties.Name = "EditPanelProperties";
            EditPanelProperties.SmallImage = (Image)resources.GetObject("EditPanelProperties.SmallImage");
            EditPanelProperties.Text = "IP Config";
            EditPanelProperties.Click += new System.EventHandler(EditPanelProperties_Click);
            // 
            // ApplyIpConfiguration
            // 
            ApplyIpConfiguration.Image = Resources.ApplyIPConfig;
            ApplyIpConfiguration.LargeImage = Resources.ApplyIPConfig;
            ApplyIpConfiguration.MinimumSize = new Size(65, 0);
            ApplyIpConfiguration.Name = "ApplyIpConfiguration";
            ApplyIpConfiguration.SmallImage = (Image)resources.GetObject("ApplyIpConfiguration.SmallImage");
            ApplyIpConfiguration.Text = "Apply IP  ";
            ApplyIpConfiguration.Click += new EventHandler(ApplyIpConfiguration_Click);
            // 
            // ribbonPanel2
            // 
            ribbonPanel2.Items.Add(GetDbFilesButton);
            ribbonPanel2.Items.Add(SendDatabaseButton);
            ribbonPanel2.Name = "ribbonPanel2";
            ribbonPanel2.Text = "";
            // 
            // GetDbFilesButton
            // 
            GetDbFilesButton.Image = (Image)resources.GetObject("GetDbFilesButton.Image");
            GetDbFilesButton.LargeImage = (Image)resources.GetObject("GetDbFilesButton.LargeImage");
            GetDbFilesButton.MinimumSize = new Size(60, 0);
            GetDbFilesButton.Name = "GetDbFilesButton";
            GetDbFilesButton.SmallImage = (Image)resources.GetObject("GetDbFilesButton.SmallImage");
            GetDbFilesButton.Text = "Get Db ";
            GetDbFilesButton.Click += new EventHandler(GetDbFilesButton_Click);
            // 
            // SendDatabaseButton
            // 
            SendDatabaseButton.Image = (Image)resources.GetObject("SendDatabaseButton.Image");
            SendDatabaseButton.LargeImage = (Image)resources.GetObject("SendDatabaseButton.LargeImage");
            SendDatabaseButton.MinimumSize = new Size(68, 0);
            SendDatabaseButton.Name = "SendDatabaseButton";
            SendDatabaseButton.SmallImage = (Image)resources.GetObject("SendDatabaseButton.SmallImage");
            SendDatabaseButton.Text = "Send Db";
            SendDatabaseButton.Click += new EventHandler(SendDatabaseButton_Click);
            // 
            // ribbonPanel3
            // 
            ribbonPanel3.Items.Add(UploadResourcesButton);
            ribbonPanel3.Items.Add(UIAppButton);
            ribbonPanel3.Name = "ribbonPanel3";
            ribbonPanel3.Text = "";
            // 
            // UploadResourcesButton
            // 
            UploadResourcesButton.Image = Resources.fileResources;
            UploadResourcesButton.LargeImage = Resources.fileResources;
            UploadResourcesButton.MinimumSize = new Size(130, 0);
            UploadResourcesButton.Name = "UploadResourcesButton";
            UploadResourcesButton.SmallImage = (Image)resources.GetObject("UploadResourcesButton.SmallImage");
            UploadResourcesButton.Text = "Upload Resources";
            UploadResourcesButton.Click += new EventHandler(UploadResourcesButton_Click);
            // 
            // UIAppButton
            // 
            UIAppButton.Image = (Image)resources.GetObject("UIAppButton.Image");
            UIAppButton.LargeImage = (Image)resources.GetObject("UIAppButton.LargeImage");
            UIAppButton.MinimumSize = new Size(65, 0);
            UIAppButton.Name = "UIAppButton";
            UIAppButton.SmallImage = (Image)resources.GetObject("UIAppButton.SmallImage");
            UIAppButton.Text = "UI App";
            UIAppButton.TextAlignment = RibbonItem.RibbonItemTextAlignment.Center;
            UIAppButton.Click += new EventHandler(UIAppButton_Click);
            // 
            // ribbonPanel4
            // 
            ribbonPanel4.Items.Add(UploadAllSipSettingsButton);
            ribbonPanel4.Items.Add(InstallServerUIDatabaseResourcesConfig);
            ribbonPanel4.Name = "ribbonPanel4";
            ribbonPanel4.Text = "";
            // 
            // UploadAllSipSettingsButton
            // 
            UploadAllSipSettingsButton.Image = (Image)resources.GetObject("UploadAllSipSettingsButton.Image");
            UploadAllSipSettingsButton.LargeImage = (Image)resources.GetObject("UploadAllSipSettingsButton.LargeImage");
            UploadAllSipSettingsButton.MinimumSize = new Size(85, 0);
            UploadAllSipSettingsButton.Name = "UploadAllSipSettingsButton";
            UploadAllSipSettingsButton.SmallImage = (Image)resources.GetObject("UploadAllSipSettingsButton.SmallImage");
            UploadAllSipSettingsButton.Text = "Upload Sip ";
            UploadAllSipSettingsButton.Click += new EventHandler(UploadAllSipSettingsButton_Click);
            // 
            // InstallServerUIDatabaseResourcesConfig
            // 
            InstallServerUIDatabaseResourcesConfig.Image = (Image)resources.GetObject("InstallServerUIDatabaseResourcesConfig.Image");
            InstallServerUIDatabaseResourcesConfig.LargeImage = (Image)resources.GetObject("InstallServerUIDatabaseResourcesConfig.LargeImage");
            InstallServerUIDatabaseResourcesConfig.MinimumSize = new Size(90, 0);
            InstallServerUIDatabaseResourcesConfig.Name = "InstallServerUIDatabaseResourcesConfig";
            InstallServerUIDatabaseResourcesConfig.SmallImage = (Image)resources.GetObject("InstallServerUIDatabaseResourcesConfig.SmallImage");
            InstallServerUIDatabaseResourcesConfig.Text = "Initial Install";
            InstallServerUIDatabaseResourcesConfig.Click += new EventHandler(InstallServerUIDatabaseResourcesConfig_Click);
            // 
            // ribbonPanel5
            // 
            ribbonPanel5.Items.Add(CustomButton);
            ribbonPanel5.Items.Add(RestartButton);
            ribbonPanel5.Items.Add(InfoButton);
            ribbonPanel5.Name = "ribbonPanel5";
            ribbonPanel5.Text = "";
            // 
            // CustomButton
            // 
            CustomButton.Image = (Image)resources.GetObject("CustomButton.Image");
            CustomButton.LargeImage = (Image)resources.GetObject("CustomButton.LargeImage");
            CustomButton.MinimumSize = new Size(55, 0);
            CustomButton.Name = "CustomButton";
            CustomButton.SmallImage = (Image)resources.GetObject("CustomButton.SmallImage");
            CustomButton.Text = "Custom";
            CustomButton.Click += new EventHandler(CustomButton_Click);
            // 
            // RestartButton
            // 
            RestartButton.Image = (Image)resources.GetObject("RestartButton.Image");
            RestartButton.LargeImage = (Image)resources.GetObject("RestartButton.LargeImage");
            RestartButton.MinimumSize = new Size(65, 0);
            RestartButton.Name = "RestartButton";
            RestartButton.SmallImage = (Image)resources.GetObject("RestartButton.SmallImage");
            RestartButton.Text = "Restart";
            RestartButton.Click += new EventHandler(RestartButton_Click);
            // 
            // InfoButton
            // 
            InfoButton.Image = Resources.info1;
            InfoButton.LargeImage = Resources.info1;
            InfoButton.Name = "InfoButton";
            InfoButton.SmallImage = (Image)resources.GetObject("InfoButton.SmallImage");
            InfoButton.Text = "Info";
            InfoButton.Click += new EventHandler(InfoButton_Click);
            // 
            // ribbonPanel6
            // 
            ribbonPanel6.Items.Add(btnDeviceInfo);
            ribbonPanel6.Name = "ribbonPanel6";
            ribbonPanel6.Text = "ribbonPanel6";
            // 
            // btnDeviceInfo
            // 
            btnDeviceInfo.Image = (Image)resources.GetObject("btnDeviceInfo.Image");
            btnDeviceInfo.LargeImage = (Image)resources.GetObject("btnDeviceInfo.LargeImage");
            btnDeviceInfo.MinimumSize = new Size(120, 0);
            btnDeviceInfo.Name = "btnDeviceInfo";
            btnDeviceInfo.SmallImage = (Image)resources.GetObject("btnDeviceInfo.SmallImage");
            btnDeviceInfo.Text = "Get Device Info";
            btnDeviceInfo.Click += new EventHandler(btnDeviceInfo_Click);
            // 
            // itGroupLine13
            // 
            itGroupLine13.BackColor = Color.DarkGray;
            itGroupLine13.ForeColor = Color.FromArgb(63, 63, 70);
            itGroupLine13.Location = new Point(0, 1);
            itGroupLine13.Margin = new Padding(4);
            itGroupLine13.Name = "itGroupLine13";
            itGroupLine13.Size = new Size(1609, 1);
            itGroupLine13.TabIndex = 177;
            itGroupLine13.TextLeftMargin = 5;
            // 
            // splitContainer1
            // 
            splitContainer1.BackColor = SystemColors.Control;
            splitContainer1.Dock = DockStyle.Top;
            splitContainer1.Location = new Point(0, 0);
            splitContainer1.Margin = new Padding(3, 2, 3, 2);
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(PanelMenu);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.BackColor = Color.WhiteSmoke;
            splitContainer1.Size = new Size(1583, 82);
            splitContainer1.SplitterDistance = 1542;
            splitContainer1.TabIndex = 27;
            // 
            // splitContainer2
            // 
            splitContainer2.Dock = DockStyle.Fill;
            splitContainer2.Location = new Point(0, 82);
            splitContainer2.Margin = new Padding(3, 2, 3, 2);
            splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            splitContainer2.Panel1.Controls.Add(flowLayoutPanel1);
            splitContainer2.Panel1.Controls.Add(listView1);
            splitContainer2.Size = new Size(1583, 808);
            splitContainer2.SplitterDistance = 1542;
            splitContainer2.TabIndex = 28;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.BorderStyle = BorderStyle.Fixed3D;
            flowLayoutPanel1.Controls.Add(lblConnectionType);
            flowLayoutPanel1.Controls.Add(radioLocal);
            flowLayoutPanel1.Controls.Add(radioExternal);
            flowLayoutPanel1.Controls.Add(lblExternalIp);
            flowLayoutPanel1.Controls.Add(txtExternalIpAddress);
            flowLayoutPanel1.Controls.Add(btnSave);
            flowLayoutPanel1.Controls.Add(btnDelete);
            flowLayoutPanel1.Controls.Add(lblWarning);
            flowLayoutPanel1.Dock = DockStyle.Top;
            flowLayoutPanel1.Location = new Point(0, 0);
            flowLayoutPanel1.Margin = new Padding(3, 2, 3, 2);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(1542, 42);
            flowLayoutPanel1.TabIndex = 13;
            // 
            // lblConnectionType
            // 
            lblConnectionType.AutoSize = true;
            lblConnectionType.BackColor = Color.Transparent;
            lblConnectionType.Location = new Point(5, 10);
            lblConnectionType.Margin = new Padding(5, 10, 0, 0);
            lblConnectionType.Name = "lblConnectionType";
            lblConnectionType.Size = new Size(127, 17);
            lblConnectionType.TabIndex = 6;
            lblConnectionType.Text = "Connection Type : ";
            // 
            // radioLocal
            // 
            radioLocal.CheckedColor = Color.Green;
            radioLocal.Location = new Point(135, 7);
            radioLocal.Margin = new Padding(3, 7, 0, 2);
            radioLocal.MinimumSize = new Size(0, 21);
            radioLocal.Name = "radioLocal";
            radioLocal.Padding = new Padding(11, 0, 0, 0);
            radioLocal.Size = new Size(77, 25);
            radioLocal.TabIndex = 14;
            radioLocal.TabStop = true;
            radioLocal.Text = "Local";
            radioLocal.UnCheckedColor = Color.Gray;
            radioLocal.UseVisualStyleBackColor = true;
            radioLocal.CheckedChanged += new System.EventHandler(radioLocal_CheckedChanged);
            // 
            // radioExternal
            // 
            radioExternal.CheckedColor = Color.Green;
            radioExternal.Location = new Point(212, 7);
            radioExternal.Margin = new Padding(0, 7, 3, 2);
            radioExternal.MinimumSize = new Size(0, 21);
            radioExternal.Name = "radioExternal";
            radioExternal.Padding = new Padding(11, 0, 0, 0);
            radioExternal.Size = new Size(93, 25);
            radioExternal.TabIndex = 13;
            radioExternal.TabStop = true;
            radioExternal.Text = "External";
            radioExternal.UnCheckedColor = Color.Gray;
            radioExternal.UseVisualStyleBackColor = true;
            radioExternal.CheckedChanged += new System.EventHandler(radiExternal_CheckedChanged);
            // 
            // lblExternalIp
            // 
            lblExternalIp.AutoSize = true;
            lblExternalIp.Location = new Point(368, 10);
            lblExternalIp.Margin = new Padding(60, 10, 0, 0);
            lblExternalIp.Name = "lblExternalIp";
            lblExternalIp.Size = new Size(82, 17);
            lblExternalIp.TabIndex = 0;
            lblExternalIp.Text = "External Ip :";
            // 
            // txtExternalIpAddress
            // 
            txtExternalIpAddress.Location = new Point(453, 9);
            txtExternalIpAddress.Margin = new Padding(3, 9, 3, 2);
            txtExternalIpAddress.Name = "txtExternalIpAddress";
            txtExternalIpAddress.Size = new Size(175, 22);
            txtExternalIpAddress.TabIndex = 10;
            txtExternalIpAddress.TextChanged += new System.EventHandler(txtExternalIpAddress_TextChanged);
            // 
            // btnSave
            // 
            btnSave.FlatStyle = FlatStyle.Flat;
            btnSave.Location = new Point(634, 6);
            btnSave.Margin = new Padding(3, 6, 3, 2);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(105, 27);
            btnSave.TabIndex = 11;
            btnSave.Text = "Save";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new EventHandler(btnSave_Click);
            // 
            // btnDelete
            // 
            btnDelete.FlatStyle = FlatStyle.Flat;
            btnDelete.Location = new Point(745, 6);
            btnDelete.Margin = new Padding(3, 6, 3, 2);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(105, 27);
            btnDelete.TabIndex = 23;
            btnDelete.Text = "Delete";
            btnDelete.UseVisualStyleBackColor = true;
            btnDelete.Click += new EventHandler(btnDelete_Click);
            // 
            // lblWarning
            // 
            lblWarning.AutoSize = true;
            lblWarning.BackColor = Color.Crimson;
            lblWarning.BorderStyle = BorderStyle.FixedSingle;
            lblWarning.FlatStyle = FlatStyle.Popup;
            lblWarning.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 162);
            lblWarning.ForeColor = Color.White;
            lblWarning.Location = new Point(857, 2);
            lblWarning.Margin = new Padding(4, 2, 4, 0);
            lblWarning.Name = "lblWarning";
            lblWarning.Size = new Size(63, 19);
            lblWarning.TabIndex = 22;
            lblWarning.Text = "Warning";
            lblWarning.Visible = false;
            // 
            // listView1
            // 
            listView1.AllowColumnReorder = true;
            listView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            listView1.BackColor = Color.White;
            listView1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            listView1.FullRowSelect = true;
            listView1.GridLines = true;
            listView1.HideSelection = false;
            listView1.Location = new Point(9, 47);
            listView1.Margin = new Padding(4);
            listView1.Name = "listView1";
            listView1.ShowItemToolTips = true;
            listView1.Size = new Size(1530, 489);
            listView1.SmallImageList = imageList1;
            listView1.StateImageList = StateImageList;
            listView1.TabIndex = 12;
            listView1.TabStop = false;
            listView1.UseCompatibleStateImageBehavior = false;
            listView1.View = View.Details;
            listView1.DrawColumnHeader += new DrawListViewColumnHeaderEventHandler(listView1_DrawColumnHeader);
            listView1.DrawItem += new DrawListViewItemEventHandler(listView1_DrawItem);
            listView1.DrawSubItem += new DrawListViewSubItemEventHandler(listView1_DrawSubItem);
            listView1.SelectedIndexChanged += new EventHandler(listView1_SelectedIndexChanged);
            listView1.DoubleClick += ListView1_DoubleClick;
            listView1.KeyDown += new KeyEventHandler(listView1_KeyDown);
            listView1.MouseUp += new MouseEventHandler(listView1_MouseUp);
            // 
            // splitContainer3
            // 
            splitContainer3.Dock = DockStyle.Bottom;
            splitContainer3.Location = new Point(0, 625);
            splitContainer3.Margin = new Padding(3, 2, 3, 2);
            splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            splitContainer3.Panel1.Controls.Add(terminalControl1);
            splitContainer3.Size = new Size(1583, 265);
            splitContainer3.SplitterDistance = 1542;
            splitContainer3.TabIndex = 29;
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.ImageScalingSize = new Size(20, 20);
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(61, 4);
            // 
            // bgWorkerRealTime
            // 
            bgWorkerRealTime.WorkerSupportsCancellation = true;
            bgWorkerRealTime.DoWork += new System.ComponentModel.DoWorkEventHandler(bgWorkerRealTime_DoWork);
            bgWorkerRealTime.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(bgWorkerRealTime_RunWorkerCompleted);
            // 
            // bgWorkerDisconnect
            // 
            bgWorkerDisconnect.DoWork += new System.ComponentModel.DoWorkEventHandler(bgWorkerDisconnect_DoWork);
            bgWorkerDisconnect.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(bgWorkerDisconnect_RunWorkerCompleted);
            // 
            // error
            // 
            error.ContainerControl = this;
            // 
            // FormUpload
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.WhiteSmoke;
            ClientSize = new Size(1583, 912);
            Controls.Add(splitContainer3);
            Controls.Add(splitContainer2);
            Controls.Add(splitContainer1);
            Controls.Add(statusStrip1);
            ForeColor = Color.Black;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Margin = new Padding(4);
            MaximizeBox = false;
            Name = "FormUpload";
            Text = "Device Map";
            FormClosed += new FormClosedEventHandler(FormUpload_FormClosed);
            Load += new EventHandler(FormUpload_Load);
            itemsmenu.ResumeLayout(false);
            canvasmenu.ResumeLayout(false);
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            PanelMenu.ResumeLayout(false);
            splitContainer1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(splitContainer1)).EndInit();
            splitContainer1.ResumeLayout(false);
            splitContainer2.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(splitContainer2)).EndInit();
            splitContainer2.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            splitContainer3.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(splitContainer3)).EndInit();
            splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(error)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
