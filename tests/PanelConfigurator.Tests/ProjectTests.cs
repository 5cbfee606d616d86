/*
 * Drives project setup through the main window the way a user would, then checks the results in
 * the tree view, in the folders and files on disk, and in the project database. Tests that work on
 * a project first point the static myDefs.ProjectsDirectory at a new random temp folder and create
 * the project through MainForm. They then add panels and select nodes. Private handlers and
 * designer fields are reached by reflection, so each step goes through the same code a click
 * would. myDefs holds the projects directory and the project and residence databases as shared
 * static state, so later assertions read whatever the last form call left there.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PanelConfigurator.Properties;
using PanelConfigurator.Views.FormLanguageSelect;
using Xunit;

namespace PanelConfigurator.Tests
{
    public class ProjectTests
    {
        /// <summary>
        /// Sets the static projects directory before MainForm is constructed, so the form and
        /// ProjectCreate both work under a folder unique to this call. The DirectoryInfo only names
        /// the folder; nothing here creates it on disk.
        /// </summary>
        private static MainForm NewProject(string name)
        {
            myDefs.ProjectsDirectory = new DirectoryInfo(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + Path.DirectorySeparatorChar);
            var form = new MainForm();
            form.ProjectCreate(name);
            return form;
        }

        /// <summary>
        /// Builds the product descriptor that PanelAdd takes. In these tests ClientServerState is
        /// what separates a server from a remote client.
        /// </summary>
        private static PelvevelProductWithName Product(myDefs.PANEL_ADD_TYPE type, string name)
        {
            return new PelvevelProductWithName { ClientServerState = type, Name = name };
        }

        /// <summary>
        /// Adds a server, then a remote client, then the same server again. The tree must end with
        /// one server holding exactly one client, and the project table must hold two rows, so the
        /// repeated server add creates no second row.
        /// </summary>
        [Fact]
        public void ServerAndClientsAreAddedWithTheirFoldersRowsAndNodes()
        {
            using (MainForm form = NewProject("Villa"))
            {
                form.PanelAdd("A", "12", "Server1", Product(myDefs.PANEL_ADD_TYPE.SERVER, "Server1"));
                form.PanelAdd("A", "12", "Server1", Product(myDefs.PANEL_ADD_TYPE.REMOTE, "Remote1"));
                form.PanelAdd("A", "12", "Server1", Product(myDefs.PANEL_ADD_TYPE.SERVER, "Server1"));

                // The path runs from the project root through block A and flat 12 down to the
                // server node.
                TreeNode server = form.tvProject.Nodes[0].Nodes[0].Nodes[0].Nodes[0];
                Assert.Equal("Villa/A/12/Server1", form.tvProject.Nodes[0].Text + "/" + server.Parent.Parent.Text + "/" + server.Parent.Text + "/" + server.Text);
                // The remote client sits under its server node rather than beside it, and appears
                // only once.
                TreeNode panel = Assert.Single(server.Nodes.Cast<TreeNode>());
                Assert.Equal(("Remote1", 20), (panel.Text, panel.ImageIndex));

                // Each node's Tag holds the DirectoryInfo of the folder it stands for. The
                // server's folder must contain a database named after the server and the config
                // file.
                string serverDir = ((DirectoryInfo)server.Tag).FullName;
                Assert.True(File.Exists(Path.Combine(serverDir, "Server1.db")));
                // Backslashes in the upload path are turned into forward slashes before the path
                // is appended to the server folder's full name.
                Assert.True(File.Exists(serverDir + myDefs.GetFileUploadPath(myDefs.FILE_UPLOAD_TYPE.ConfigFile).Replace('\\', '/')));
                Assert.True(Directory.Exists(((DirectoryInfo)panel.Tag).FullName));
                // Rows are ordered by Id, so rows[1] is the second panel stored: the remote
                // client, with isServer False and isRemoteClient True.
                var rows = myDefs.dbProject.dtfill("SELECT PanelName, isServer, isRemoteClient FROM Project ORDER BY Id").Rows;
                Assert.Equal(2, rows.Count);
                Assert.Equal("Remote1|False|True", string.Join("|", rows[1].ItemArray));

                // After the server node is selected, the residence database must report
                // lastDbVersion as its DBVersion setting, and tvFlat must show a Location node
                // whose Tag reads 1.
                form.tvProject.SelectedNode = server;
                Assert.Equal(myDefs.lastDbVersion.ToString(), myDefs.dbResidence.GetSetting("DBVersion"));
                Assert.Contains(form.tvFlat.Nodes.Cast<TreeNode>(), n => n.Name == "Location" && n.Tag.ToString() == "1");
            }
        }

        /// <summary>Double-clicks a node of the residence tree, as the user opens an editor tab.</summary>
        private static void OpenEditor(MainForm form, TreeNode node)
        {
            // The handler is private, so it is looked up by name with non-public instance binding
            // and invoked with a left-button event whose click count is 2. If the handler is
            // renamed, GetMethod returns null and the call throws NullReferenceException.
            typeof(MainForm).GetMethod("tvFlat_NodeMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { form.tvFlat, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 2, 0, 0) });
        }

        /// <summary>
        /// Opens two editor tabs and then renames the project. All tabs must close, the folder and
        /// database must move to the new name, and the server node must remain. A second rename
        /// onto a folder that already exists must throw and leave the name and database paths as
        /// they were.
        /// </summary>
        [Fact]
        public void RenameMovesTheFolderAndTheDatabase()
        {
            using (MainForm form = NewProject("Villa"))
            {
                // Settings.Default is one shared instance, so this value stays false for any test
                // that runs afterwards.
                Settings.Default.ShowUpdateCheck = false;
                form.Show();
                form.PanelAdd("A", "12", "Server1", Product(myDefs.PANEL_ADD_TYPE.SERVER, "Server1"));
                form.tvProject.SelectedNode = form.tvProject.Nodes[0].Nodes[0].Nodes[0].Nodes[0];
                // The first and last flat nodes each open their own tab, which gives two pages
                // before the rename.
                OpenEditor(form, form.tvFlat.Nodes[0]);
                OpenEditor(form, form.tvFlat.Nodes[form.tvFlat.Nodes.Count - 1]);
                Assert.Equal(2, form.tabForms.TabPages.Count);

                form.ProjectRename("Castle");
                Assert.Empty(form.tabForms.TabPages);
                Assert.Equal("Castle", form.tvProject.Nodes[0].Text);
                // The project database file carries the project name, so after the rename it is
                // Castle_db.db inside the Castle folder, and no Villa folder remains.
                Assert.True(File.Exists(Path.Combine(myDefs.ProjectsDirectory.FullName, "Castle", "Castle_db.db")));
                Assert.False(Directory.Exists(Path.Combine(myDefs.ProjectsDirectory.FullName, "Villa")));
                TreeNode server = form.tvProject.Nodes[0].Nodes[0].Nodes[0].Nodes[0];
                Assert.Equal("Server1", server.Text);

                // Reselecting the server and opening an editor must point dbResidence at a path
                // under Castle. A path still under Villa would fail the StartsWith check.
                form.tvProject.SelectedNode = server;
                OpenEditor(form, form.tvFlat.Nodes[0]);
                Assert.StartsWith(Path.Combine(myDefs.ProjectsDirectory.FullName, "Castle"), myDefs.dbResidence.dbName);
                Assert.Single(form.tabForms.TabPages);

                // Creating Harbor first means the rename target already exists, so ProjectRename
                // throws IOException. Afterwards the project name, the residence path and the
                // single tab must be unchanged.
                Directory.CreateDirectory(Path.Combine(myDefs.ProjectsDirectory.FullName, "Harbor"));
                Assert.Throws<IOException>(() => form.ProjectRename("Harbor"));
                Assert.Equal("Castle", form.tvProject.Nodes[0].Text);
                // This is the same first flat node as before, and still only one tab is open, so
                // opening it again does not add a second page.
                OpenEditor(form, form.tvFlat.Nodes[0]);
                Assert.StartsWith(Path.Combine(myDefs.ProjectsDirectory.FullName, "Castle"), myDefs.dbResidence.dbName);
                Assert.Single(form.tabForms.TabPages);
            }
        }

        [Fact]
        public void RemoteClientCanOnlyBeATouchPanel()
        {
            // An empty name is passed in, and the form must supply RemoteClient1 in its place.
            using (var form = new FormSelectProduct(Product(myDefs.PANEL_ADD_TYPE.REMOTE, "")))
            {
                Assert.Equal("RemoteClient1", form.Product.Name);
                Assert.Equal(new[] { myDefs.Product_Type.TOUCH_PANEL }, form.ValidProducts);
            }
        }

        /// <summary>
        /// Choosing the SERVER type fills the size list with four models. Picking iNode_Logic and
        /// clicking button1 fills form.Product, which PanelAdd then stores as the first project
        /// row.
        /// </summary>
        [Fact]
        public void ServerModelIsPickedAfterItsTypeAndStored()
        {
            using (MainForm main = NewProject("Villa"))
            using (var form = new FormSelectProduct(Product(myDefs.PANEL_ADD_TYPE.SERVER, "")))
            {
                form.Show();
                // A local helper that reads a private field of the selection form by name. The
                // cast throws if the field holds a different control type.
                T Field<T>(string name) => (T)typeof(FormSelectProduct).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Field<ComboBox>("cmbSelectProduct").SelectedItem = myDefs.Product_Type.SERVER;
                Assert.Equal("HOME_SERVER iS1_SERVER iS12_SERVER iNode_Logic", string.Join(" ", Field<ComboBox>("cmbProductSize").Items.Cast<object>()));
                Field<ComboBox>("cmbProductSize").SelectedItem = myDefs.Product_Size.iNode_Logic;
                // Clicking button1 commits the type and size chosen above. The row read next holds
                // the values derived from them.
                Field<Button>("button1").PerformClick();

                main.PanelAdd("A", "12", form.Product.Name, form.Product);
                var row = myDefs.dbProject.dtfill("SELECT ServerName, ProductType, ProductSize, ProductContent, ProductForm FROM Project").Rows[0];
                // The five columns are joined with '|' so one string comparison checks them all.
                // Server1 is the name the form gave in place of the empty one.
                Assert.Equal("Server1|2|11|4|1", string.Join("|", row.ItemArray));
            }
        }

        /// <summary>
        /// No button is pressed. Setting the German check box and radio button alone must leave
        /// selectGerman true and the language code de once the form has been disposed.
        /// </summary>
        [Fact]
        public void LanguageChoiceIsKeptInSettings()
        {
            using (var form = new FormLanguageSelect())
            {
                form.Show();
                T Field<T>(string name) => (T)typeof(FormLanguageSelect).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Field<CheckBox>("chkGerman").Checked = true;
                Field<RadioButton>("radioGerman").Checked = true;
            }
            Assert.True(Settings.Default.selectGerman);
            Assert.Equal("de", Settings.Default.SelectedLanguage);
        }
    }
}
