/*
 * Checks that a new MainForm registers itself as myDefs.MainForm and shows a project folder as a
 * tvProject node. Parallel runs are turned off for the whole assembly because the tests here
 * reassign static myDefs settings.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PanelConfigurator;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PanelConfigurator.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainFormListsTheProjectFolders()
        {
            // This is a fresh random directory, so the folder created below is the only one the
            // tree can show.
            var root = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));
            root.CreateSubdirectory("Villa");
            myDefs.ProjectsDirectory = root;
            using (var form = new MainForm())
            {
                Assert.Same(form, myDefs.MainForm);
                Assert.Equal("Villa", Assert.Single(form.tvProject.Nodes.Cast<TreeNode>()).Text);
            }
        }
    }
}
