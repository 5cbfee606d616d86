using System;
using System.IO;
using System.Windows.Forms;

namespace PanelConfigurator
{
    /// <summary>
    /// The main window: the project tree, the tree of the selected residence and the tabs that
    /// host the editors.
    /// </summary>
    public partial class MainForm : Form
    {
        public TreeView tvProject;
        public TreeView tvFlat;
        public TabControl tabForms;

        public MainForm()
        {
            InitializeComponent();
            myDefs.MainForm = this;
            ProjectsLoad();
        }

        private void InitializeComponent()
        {
            tvProject = new TreeView { Name = "tvProject", Dock = DockStyle.Fill, HideSelection = false };
            tvFlat = new TreeView { Name = "tvFlat", Dock = DockStyle.Fill, HideSelection = false };
            tabForms = new TabControl { Name = "tabForms", Dock = DockStyle.Fill };
            var splitTrees = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
            splitTrees.Panel1.Controls.Add(tvProject);
            splitTrees.Panel2.Controls.Add(tvFlat);
            var splitMain = new SplitContainer { Dock = DockStyle.Fill, SplitterDistance = 260 };
            splitMain.Panel1.Controls.Add(splitTrees);
            splitMain.Panel2.Controls.Add(tabForms);
            Controls.Add(splitMain);
            Text = "Panel Configurator";
            Size = new System.Drawing.Size(1200, 800);
        }

        /// <summary>Lists the project folders of myDefs.ProjectsDirectory.</summary>
        public void ProjectsLoad()
        {
            tvProject.Nodes.Clear();
            if (!myDefs.ProjectsDirectory.Exists)
                myDefs.ProjectsDirectory.Create();
            foreach (var dir in myDefs.ProjectsDirectory.GetDirectories())
                tvProject.Nodes.Add(new TreeNode(dir.Name) { Tag = dir });
        }

        /// <summary>Hosts a form as a tab and selects it; the tab goes when the form closes.</summary>
        public void AddTabbedForm(Form form, bool closable)
        {
            form.TopLevel = false;
            form.FormBorderStyle = FormBorderStyle.None;
            form.Dock = DockStyle.Fill;
            var page = new TabPage(form.Text);
            page.Controls.Add(form);
            form.FormClosed += (s, e) => tabForms.TabPages.Remove(page);
            tabForms.TabPages.Add(page);
            tabForms.SelectedTab = page;
            form.Show();
        }
    }
}
