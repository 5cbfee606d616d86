using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;
using ITMessageBox;
using Newtonsoft.Json;
using PanelConfigurator.Langs;
using PanelConfigurator.Properties;
using PanelConfigurator.Views.EditProjectName;
using PanelConfigurator.Views.FormApplicationInformationPage;

namespace PanelConfigurator
{
    /// <summary>
    /// The main window. tvProject shows the open project as project, block, flat, server and panel
    /// (ImageIndex 20); tvFlat shows the locations and scenarios of the selected residence; the
    /// editors open as tabs.
    /// </summary>
    public partial class MainForm : Form
    {
        public TreeView tvProject;
        public TreeView tvFlat;
        public TabControl tabForms;
        public string selectedProjeName;
        /// <summary>The menu of a server or panel node, where the residence editors are opened.</summary>
        public ContextMenuStrip cmsServer;
        private ContextMenuStrip cmsProject;
        private ContextMenuStrip cmsTab;

        public MainForm()
        {
            InitializeComponent();
            ResidenceSettingsMenuAdd();
            myDefs.MainForm = this;
            ProjectsLoad();
        }

        private void InitializeComponent()
        {
            tvProject = new TreeView { Name = "tvProject", Dock = DockStyle.Fill, HideSelection = false };
            tvFlat = new TreeView { Name = "tvFlat", Dock = DockStyle.Fill, HideSelection = false };
            tabForms = new TabControl { Name = "tabForms", Dock = DockStyle.Fill };
            tabForms.MouseUp += tabForms_MouseUp;
            cmsTab = new ContextMenuStrip();
            cmsTab.Items.Add(myFunc._("Close"), null, (s, e) => ((Form)tabForms.SelectedTab.Tag).Close());
            var splitTrees = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
            splitTrees.Panel1.Controls.Add(tvProject);
            splitTrees.Panel2.Controls.Add(tvFlat);
            var splitMain = new SplitContainer { Dock = DockStyle.Fill, FixedPanel = FixedPanel.Panel1 };
            splitMain.Panel1.Controls.Add(splitTrees);
            splitMain.Panel2.Controls.Add(tabForms);

            var menu = new MenuStrip();
            var mnuProject = new ToolStripMenuItem(myFunc._("Project"));
            mnuProject.DropDownItems.Add(LanguageString.NewProject, null, (s, e) => Try(() => ProjectCreate(AskName(LanguageString.NewProject, ""))));
            mnuProject.DropDownItems.Add(myFunc._("Open Project"), null, (s, e) => ProjectsLoad());
            mnuProject.DropDownItems.Add(myFunc._("Edit Project Name"), null, (s, e) => Try(() => ProjectRename(AskName(myFunc._("Edit Project Name"), selectedProjeName))));
            mnuProject.DropDownItems.Add(LanguageString.LanguageSelect, null, (s, e) => new Views.FormLanguageSelect.FormLanguageSelect().ShowDialog());
            menu.Items.Add(mnuProject);

            cmsProject = new ContextMenuStrip();
            cmsProject.Items.Add(myFunc._("Add Server"), null, (s, e) => Try(() => PanelAddSelect(myDefs.PANEL_ADD_TYPE.SERVER)));
            DeviceMapMenuAdd();
            cmsServer = new ContextMenuStrip();
            cmsServer.Items.Add(myFunc._("Add Local Client"), null, (s, e) => Try(() => PanelAddSelect(myDefs.PANEL_ADD_TYPE.LOCAL)));
            cmsServer.Items.Add(myFunc._("Add Remote Client"), null, (s, e) => Try(() => PanelAddSelect(myDefs.PANEL_ADD_TYPE.REMOTE)));
            cmsServer.Items.Add(LanguageString.Logic, null, (s, e) => Try(() => AddTabbedForm(new FormLogic(), true)));
            cmsServer.Items.Add(myFunc._("Thermostat"), null, (s, e) => Try(() => ThermostatOpen()));
            cmsServer.Items.Add(LanguageString.Alarms, null, (s, e) => Try(() => AddTabbedForm(new FormAlarm(), true)));
            AddCamerasFlatsUpdateMenus();
            SearchPanelsMenuAdd();
            PanelUploadMenuAdd();

            tvProject.NodeMouseClick += (s, e) => tvProject.SelectedNode = e.Node;
            tvProject.NodeMouseDoubleClick += tvProject_NodeMouseDoubleClick;
            tvProject.AfterSelect += tvProject_AfterSelect;
            // Scenarios and start-up jobs
            tvFlat.NodeMouseDoubleClick += tvFlat_NodeMouseDoubleClick;
            cmsServer.Items.Add(myFunc._("Startup Jobs"), null, (s, e) => Try(() => AddTabbedForm(new FormStartup(ShitLib.getResidanceInfo()), true)));

            Controls.Add(splitMain);
            Controls.Add(menu);
            MainMenuStrip = menu;
            Text = "Panel Configurator";
            Size = new System.Drawing.Size(1600, 1000);
            WindowState = FormWindowState.Maximized;
            splitMain.SplitterDistance = 300;
            Shown += (s, e) =>
            {
                if (Settings.Default.ShowUpdateCheck)
                    new FormApplicationInformationPage().ShowDialog(this);
            };
        }

        /// <summary>Shows what went wrong in a menu command instead of ending the program.</summary>
        private static void Try(Action action)
        {
            try { action(); }
            catch (Exception ex) { MsgHata.Goster(ex.Message); }
        }

        /// <summary>Asks for a name; null when the dialog is left without OK.</summary>
        private static string AskName(string title, string name)
        {
            using (var frm = new FormEditProjectName())
            {
                frm.Text = title;
                frm.txtNewProjectName.Text = name;
                return frm.ShowDialog() == DialogResult.OK ? frm.txtNewProjectName.Text.Trim() : null;
            }
        }

        /// <summary>Lists the project folders of myDefs.ProjectsDirectory; double-click opens one.</summary>
        public void ProjectsLoad()
        {
            selectedProjeName = null;
            tvProject.Nodes.Clear();
            tvFlat.Nodes.Clear();
            if (!myDefs.ProjectsDirectory.Exists)
                myDefs.ProjectsDirectory.Create();
            foreach (var dir in myDefs.ProjectsDirectory.GetDirectories())
                tvProject.Nodes.Add(new TreeNode(dir.Name) { Tag = dir });
        }

        /// <summary>Creates the project folder and its database from Schema/project.sql, then opens it.</summary>
        public void ProjectCreate(string projectName)
        {
            if (projectName == null)
                return;
            string dir = Path.Combine(myDefs.ProjectsDirectory.FullName, projectName);
            Directory.CreateDirectory(Path.Combine(dir, "Logs"));
            string db = Path.Combine(dir, projectName + "_db.db");
            if (!File.Exists(db))
                databaseManager.CreateFromSchema(db, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema", "project.sql"));
            ProjectDisplay(projectName);
        }

        /// <summary>
        /// Renames the open project's folder and database, then opens it again. The editor tabs,
        /// which work on a residence database in the folder, are closed first; when the move is
        /// refused, the project opens again under its own name and the move's message is passed on.
        /// </summary>
        public void ProjectRename(string newName)
        {
            if (newName == null || selectedProjeName == null || newName == selectedProjeName)
                return;
            ProjectInfo pi = ShitLib.getProjectInfo();
            for (int i = tabForms.TabPages.Count - 1; i >= 0; i--)
                (tabForms.TabPages[i].Controls[0] as Form)?.Close();
            myDefs.dbProject.Close();
            myDefs.dbResidence?.Close();
            myDefs.dbResidence = null;
            SQLiteConnection.ClearAllPools();
            string newDir = Path.Combine(myDefs.ProjectsDirectory.FullName, newName);
            try { Directory.Move(pi.ProjectDir, newDir); }
            catch
            {
                // Refused (the name is taken): the project opens again from its own folder, the same node selected.
                string path = tvProject.SelectedNode?.FullPath ?? "";
                ProjectDisplay(selectedProjeName);
                TreeNode found = null;
                foreach (string text in path.Split('\\'))
                    foreach (TreeNode node in found?.Nodes ?? tvProject.Nodes)
                        if (node.Text == text)
                            found = node;
                tvProject.SelectedNode = found;
                throw;
            }
            File.Move(Path.Combine(newDir, selectedProjeName + "_db.db"), Path.Combine(newDir, newName + "_db.db"));
            ProjectDisplay(newName);
        }

        /// <summary>
        /// Opens a project and builds tvProject from its Project rows: the project node holds its
        /// folder, a server node its residence folder and a panel node its Clients folder.
        /// </summary>
        public void ProjectDisplay(string projectName)
        {
            selectedProjeName = projectName;
            ProjectInfo pi = ShitLib.getProjectInfo();
            myDefs.dbProject?.Close();
            myDefs.dbProject = new databaseManager(pi.ProjectBPath);
            tvProject.Nodes.Clear();
            tvFlat.Nodes.Clear();
            TreeNode root = tvProject.Nodes.Add(projectName);
            root.Tag = new DirectoryInfo(pi.ProjectDir);
            DataTable dt = myDefs.dbProject.dtfill("SELECT * FROM Project ORDER BY BlockName, FlatName, ServerName, isServer DESC, PanelName");
            foreach (DataRow row in dt.Rows)
            {
                TreeNode block = ChildNode(root, row["BlockName"].ToString());
                TreeNode flat = ChildNode(block, row["FlatName"].ToString());
                TreeNode server = ChildNode(flat, row["ServerName"].ToString());
                string serverDir = Path.Combine(pi.ProjectDir, block.Text, flat.Text, server.Text);
                server.Tag = new DirectoryInfo(serverDir);
                if (!myFunc.getBool(row["isServer"].ToString()))
                {
                    TreeNode panel = server.Nodes.Add(row["PanelName"].ToString());
                    panel.ImageIndex = panel.SelectedImageIndex = 20;
                    panel.Tag = new DirectoryInfo(Path.Combine(serverDir, "Clients", panel.Text));
                }
            }
            root.ContextMenuStrip = cmsProject;
            root.ExpandAll();
        }

        private TreeNode ChildNode(TreeNode parent, string text)
        {
            foreach (TreeNode node in parent.Nodes)
                if (node.Text == text)
                    return node;
            TreeNode child = parent.Nodes.Add(text);
            child.ContextMenuStrip = parent.Level < 2 ? cmsProject : cmsServer;
            return child;
        }

        private void tvProject_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (selectedProjeName == null)
                ProjectDisplay(e.Node.Text);
        }

        /// <summary>A server or panel opens its residence database and fills tvFlat.</summary>
        private void tvProject_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (selectedProjeName == null || e.Node.Level < 3)
                return;
            myDefs.dbResidence?.Close();
            myDefs.dbResidence = new databaseManager(ShitLib.getResidanceInfo().ResidanceDBPath);
            TreeViewLocalDisplay(e.Node.Level == 3 ? e.Node : e.Node.Parent);
        }

        /// <summary>
        /// Fills tvFlat from the residence database: the locations under root location 1, each node
        /// tagged with its id, then the scenarios.
        /// </summary>
        public void TreeViewLocalDisplay(TreeNode serverNode)
        {
            tvFlat.Nodes.Clear();
            DataTable locations = myDefs.dbResidence.dtfill("SELECT Id, Name, ParentId FROM Locations ORDER BY ViewOrder, Id");
            var nodes = new Dictionary<string, TreeNode>();
            foreach (DataRow row in locations.Rows)
                nodes[row["Id"].ToString()] = new TreeNode(row["Name"].ToString()) { Tag = row["Id"], Name = "Location" };
            foreach (DataRow row in locations.Rows)
            {
                TreeNode node = nodes[row["Id"].ToString()];
                if (nodes.TryGetValue(row["ParentId"].ToString(), out TreeNode parent) && parent != node)
                    parent.Nodes.Add(node);
                else
                    tvFlat.Nodes.Add(node);
            }
            TreeNode scenarios = tvFlat.Nodes.Add("Scenario", LanguageString.Scenarios);
            foreach (DataRow row in myDefs.dbResidence.dtfill("SELECT Id, Name FROM Scenarios ORDER BY ViewOrder, Id").Rows)
                scenarios.Nodes.Add(new TreeNode(row["Name"].ToString()) { Tag = row["Id"], Name = "Scenario" });
            tvFlat.ExpandAll();
        }

        /// <summary>
        /// Asks the block and flat (for a server) and the product, then adds it under the selected
        /// node.
        /// </summary>
        private void PanelAddSelect(myDefs.PANEL_ADD_TYPE type)
        {
            TreeNode node = tvProject.SelectedNode;
            string block = node.Level >= 1 ? node.FullPath.Split('\\')[1] : AskName(LanguageString.BlockName, "");
            string flat = node.Level >= 2 ? node.FullPath.Split('\\')[2] : AskName(LanguageString.FlatName, "");
            if (string.IsNullOrEmpty(block) || string.IsNullOrEmpty(flat))
                return;
            using (var frm = new FormSelectProduct(new PelvevelProductWithName { ClientServerState = type }))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                    PanelAdd(block, flat, type == myDefs.PANEL_ADD_TYPE.SERVER ? frm.Product.Name : node.Text, frm.Product);
            }
        }

        /// <summary>
        /// Adds a server, or a local or remote client of a server: its folders, the default files,
        /// for a server the empty residence database and the default config.json, and its Project
        /// row. A row that is already there is not added again.
        /// </summary>
        public void PanelAdd(string block, string flat, string server, PelvevelProductWithName product)
        {
            bool isServer = product.ClientServerState == myDefs.PANEL_ADD_TYPE.SERVER;
            string serverDir = Path.Combine(ShitLib.getProjectInfo().ProjectDir, block, flat, server);
            var command = new SQLiteCommand("SELECT Count(*) FROM Project WHERE BlockName = @BlockName and FlatName = @FlatName and ServerName = @ServerName and PanelName = @PanelName");
            command.Parameters.AddWithValue("@BlockName", block);
            command.Parameters.AddWithValue("@FlatName", flat);
            command.Parameters.AddWithValue("@ServerName", server);
            command.Parameters.AddWithValue("@PanelName", product.Name);
            if (myFunc.getNumeric(myDefs.dbProject.ExplicitScalar(command)) > 0)
                return;
            if (isServer)
            {
                Directory.CreateDirectory(Path.Combine(serverDir, "Clients", myDefs.strLOCAL));
                DirectoryCopy(myDefs.DefSmartHomeFiles + "smarthome", serverDir + "\\smarthome");
                File.Copy(myDefs.serverDbEmptyPath, Path.Combine(serverDir, server + ".db"), true);
                defConfigFileAddServer(serverDir, product.ProductType, product.ProductSize, product.ProductDetail);
            }
            else
                Directory.CreateDirectory(Path.Combine(serverDir, "Clients", product.Name));

            command = new SQLiteCommand("INSERT INTO Project (BlockName,FlatName,ServerName,PanelName,isServer,isRemoteClient,hasLocalClient," +
                "ProductType,ProductContent,ProductSize,ProductForm,LocalPort,ExternalPort,IsHeyPelvevelEnable,IsPOEEnable) " +
                "VALUES(@BlockName,@FlatName,@ServerName,@PanelName,@isServer,@isRemoteClient,@hasLocalClient," +
                "@productType,@productContent,@productSize,@productForm,22,22,0,0)");
            command.Parameters.AddWithValue("@BlockName", block);
            command.Parameters.AddWithValue("@FlatName", flat);
            command.Parameters.AddWithValue("@ServerName", server);
            command.Parameters.AddWithValue("@PanelName", product.Name);
            command.Parameters.AddWithValue("@isServer", isServer ? 1 : 0);
            command.Parameters.AddWithValue("@isRemoteClient", product.ClientServerState == myDefs.PANEL_ADD_TYPE.REMOTE ? 1 : 0);
            command.Parameters.AddWithValue("@hasLocalClient", isServer ? 1 : 0);
            command.Parameters.AddWithValue("@productType", (int)product.ProductType);
            command.Parameters.AddWithValue("@productContent", (int)product.ProductDetail);
            command.Parameters.AddWithValue("@productSize", (int)product.ProductSize);
            command.Parameters.AddWithValue("@productForm", (int)product.ProductForm);
            myDefs.dbProject.ExplicitNonQuery(command);
            ProjectDisplay(selectedProjeName);
        }

        /// <summary>
        /// Writes the default config.json of a server folder: local server mode, the client UI and
        /// the server and client apps that fit the product. Worker threads may call it.
        /// </summary>
        public void defConfigFileAddServer(string dir, myDefs.Product_Type productType, myDefs.Product_Size productSize, myDefs.Product_Detail productDetail)
        {
            var config = new ConfigObject
            {
                ServerMode = myDefs.PANEL_CONNECTION_MODE.local,
                UIMode = myDefs.PANEL_UI_MODE.client,
                ServerPackage = myDefs.PACKAGE_INSTALLED_NAME.pelvevelPanelServer,
                ClientPackage = productDetail == myDefs.Product_Detail.iTouch ? myDefs.PACKAGE_INSTALLED_NAME.pelveveliTouchUI
                    : productDetail == myDefs.Product_Detail.iX10_UI ? myDefs.PACKAGE_INSTALLED_NAME.iX10ThemePackage
                    : myDefs.PACKAGE_INSTALLED_NAME.pelvevelClassicUI,
                ServerDBFile = myDefs.defaultServerDBFile,
                ServerIP = "127.0.0.1",
                ServerPort = 8686,
            };
            string file = dir + myDefs.GetFileUploadPath(myDefs.FILE_UPLOAD_TYPE.ConfigFile);
            new FileInfo(file).Directory.Create();
            File.WriteAllText(file, JsonConvert.SerializeObject(config, Formatting.Indented));
        }

        /// <summary>Copies a folder with its subfolders; a missing source copies nothing.</summary>
        public static void DirectoryCopy(string sourceDirName, string destDirName)
        {
            var dir = new DirectoryInfo(sourceDirName);
            if (!dir.Exists)
                return;
            Directory.CreateDirectory(destDirName);
            foreach (FileInfo file in dir.GetFiles())
                file.CopyTo(Path.Combine(destDirName, file.Name), true);
            foreach (DirectoryInfo sub in dir.GetDirectories())
                DirectoryCopy(sub.FullName, Path.Combine(destDirName, sub.Name));
        }

        /// <summary>Translates the texts of a control and of all controls in it.</summary>
        public void allContLang(Control control)
        {
            control.Text = myFunc._(control.Text);
            foreach (Control child in control.Controls)
                allContLang(child);
        }

        /// <summary>
        /// Hosts a form as a tab and selects it; the tab goes when the form closes, which a closable one's
        /// tab menu does. The form has its own BindingContext, so editors bound to one myDefs list don't
        /// share its position.
        /// </summary>
        public void AddTabbedForm(Form form, bool closable)
        {
            form.TopLevel = false;
            form.FormBorderStyle = FormBorderStyle.None;
            form.Dock = DockStyle.Fill;
            form.BindingContext = new BindingContext();
            var page = new TabPage(form.Text) { Tag = closable ? form : null };
            page.Controls.Add(form);
            form.FormClosed += (s, e) =>
            {
                // Focus leaves the tab first: Mono fails to move it from a tab page being removed.
                tvProject.Focus();
                // Another tab is chosen before this one goes: Mono shows none after a selected tab is removed.
                if (tabForms.SelectedTab == page && tabForms.TabCount > 1)
                    tabForms.SelectedIndex = tabForms.SelectedIndex == 0 ? 1 : tabForms.SelectedIndex - 1;
                tabForms.TabPages.Remove(page);
            };
            tabForms.TabPages.Add(page);
            tabForms.SelectedTab = page;
            form.Show();
        }

        /// <summary>A right-click on the tab of an editor opened as closable selects it and offers to close it.</summary>
        private void tabForms_MouseUp(object sender, MouseEventArgs e)
        {
            for (int i = 0; i < tabForms.TabCount; i++)
                if (e.Button == MouseButtons.Right && tabForms.TabPages[i].Tag != null && tabForms.GetTabRect(i).Contains(e.Location))
                {
                    tabForms.SelectedIndex = i;
                    cmsTab.Show(tabForms, e.Location);
                }
        }

        // Device Map: the project menu opens the Device Map as a tab and the panels' master password.
        private void DeviceMapMenuAdd()
        {
            cmsProject.Items.Add(myFunc._("Device Map"), null, (s, e) => Try(() => AddTabbedForm(new FormUpload(), true)));
            cmsProject.Items.Add(myFunc._("Set Panel Master Password"), null, (s, e) => Try(() => new Views.FormPanelSetPassword.FormPanelSetPassword().ShowDialog(this)));
        }

        /// <summary>
        /// A tvFlat node opens its editor as a tab by the node's Name: a scenario, or the Scenarios root
        /// with none chosen (id 0), FormScenario; the
        /// home (a root node) and a location holding other locations FormLocations, which edits the
        /// locations under it; any other location FormControls, which edits its devices.
        /// </summary>
        private void tvFlat_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            tvFlat.SelectedNode = e.Node;
            int id = myFunc.getNumeric(e.Node.Tag);
            switch (e.Node.Name)
            {
                case "Scenario":
                    Try(() => AddTabbedForm(new FormScenario(id, e.Node.Text), true));
                    break;
                case "Location":
                    if (e.Node.Parent == null || e.Node.Nodes.Count > 0)
                        Try(() => AddTabbedForm(new FormLocations(id, e.Node.Text), true));
                    else
                        Try(() => AddTabbedForm(new FormControls(id, e.Node.Text), true));
                    break;
            }
        }

        // Cameras and door actions, copying a flat, upgrading the residence databases, FormManage.
        private void AddCamerasFlatsUpdateMenus()
        {
            cmsServer.Items.Add(myFunc._("Cameras and Door Actions"), null, (s, e) => Try(() => AddTabbedForm(new FormCameras(ShitLib.getResidanceInfo()), true)));
            cmsServer.Items.Add(myFunc._("Apply to other flats"), null, (s, e) => Try(ApplyFlat));
            cmsServer.Items.Add(myFunc._("Manage"), null, (s, e) => Try(Manage));
            cmsProject.Items.Add(myFunc._("Update Databases"), null, (s, e) => Try(() =>
            {
                using (var frm = new PromptDBUpdate(myDefs.dbProject.dtfill("select * from Project")))
                    frm.ShowDialog(this);
            }));
        }

        /// <summary>
        /// Copies the checked groups of the selected server (a panel stands for its server) to the
        /// servers ticked in FormApplyFlat.
        /// </summary>
        private void ApplyFlat()
        {
            if (tvProject.SelectedNode.Level == 4)
                tvProject.SelectedNode = tvProject.SelectedNode.Parent;
            using (var frm = new FormApplyFlat(ShitLib.getResidanceInfo()))
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                    using (var prompt = new PromptApplyFlat(frm.dgvProjectMap))
                        prompt.ShowDialog(this);
            }
        }

        /// <summary>Opens FormManage for the selected panel and its PuTTY session to the panel's IP.</summary>
        private void Manage()
        {
            ResidanceInfo ri = ShitLib.getResidanceInfo();
            var frm = new FormManage(ri);
            AddTabbedForm(frm, true);
            var command = new SQLiteCommand("SELECT OldIp FROM Project WHERE BlockName=@BlockName AND FlatName=@FlatName AND ServerName=@ServerName AND PanelName=@PanelName");
            command.Parameters.AddWithValue("@BlockName", ri.BlockName);
            command.Parameters.AddWithValue("@FlatName", ri.FlatName);
            command.Parameters.AddWithValue("@ServerName", ri.ServerName);
            command.Parameters.AddWithValue("@PanelName", ri.PanelName);
            frm.LaunchPutty(myDefs.dbProject.ExplicitScalar(command)?.ToString());
        }

        // Thermostat screen (FormThermostat)
        /// <summary>Opens the thermostat of the selected server or panel as a tab.</summary>
        public void ThermostatOpen()
        {
            AddTabbedForm(new FormThermostat(ShitLib.getResidanceInfo()), true);
        }

        // Residence settings screens: panel config, SIP, services, site links, update URLs, warning types.
        private void ResidenceSettingsMenuAdd()
        {
            cmsServer.Items.Add(new ToolStripSeparator());
            cmsServer.Items.Add(myFunc._("Config Settings"), null, (s, e) => Try(() => AddTabbedForm(new Views.FormConfigSettings(ShitLib.getResidanceInfo()), true)));
            cmsServer.Items.Add(myFunc._("SIP Settings"), null, (s, e) => Try(() => AddTabbedForm(new Views.FormSIPSettings.FormSIPSettings(ShitLib.getResidanceInfo()), true)));
            cmsServer.Items.Add(LanguageString.Services, null, (s, e) => Try(() => AddTabbedForm(new Views.FormServices.FormServices(ShitLib.getResidanceInfo()), true)));
            cmsServer.Items.Add(myFunc._("Site Management"), null, (s, e) => Try(() => AddTabbedForm(new Views.FormSiteManagement.FormSiteManagement(ShitLib.getResidanceInfo()), true)));
            cmsServer.Items.Add(myFunc._("Update Service"), null, (s, e) => Try(() => AddTabbedForm(new Views.FormUpdateService.FormUpdateService(ShitLib.getResidanceInfo()), true)));
            cmsServer.Items.Add(LanguageString.WarningsItemType, null, (s, e) => Try(WarningTypeNew));
        }

        /// <summary>Asks a warning item type (FormWarningsNew) and adds a warning of that type.</summary>
        private void WarningTypeNew()
        {
            using (var conn = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString))
            using (var frm = new FormWarningsNew(conn.CreateCommand()))
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                    WarningTypeSave(conn.CreateCommand(), frm);
            }
        }

        /// <summary>Stores a warning of the type chosen in frm through cWarnings; returns its id.</summary>
        public static int WarningTypeSave(SQLiteCommand command, FormWarningsNew frm)
        {
            var warning = new cWarnings
            {
                warningType = myFunc.getNumeric(frm.cmbSelect.SelectedValue.ToString()),
                name = frm.cmbSelect.Text,
                visibility = 1,
                warningAlarm = new WarningAlarm(),
            };
            command.Connection.Open();
            try { return warning.save(command); }
            finally { command.Connection.Close(); }
        }

        // Searching panels on the LAN, migrating and recovering them, the panel tests: a
        // window of its own, at the size its buttons are laid out for.
        private void SearchPanelsMenuAdd()
        {
            cmsProject.Items.Add(myFunc._("Search Panels"), null, (s, e) => Try(() => new FormSearchIPResult().Show(this)));
        }

        // Panel tools: the project menu's "Panel upload" opens the older grid Device Map.
        private void PanelUploadMenuAdd()
        {
            cmsProject.Items.Add(LanguageString.PanelUpload, null, (s, e) => Try(() => AddTabbedForm(new FormPanelUpload(), true)));
        }
    }
}
