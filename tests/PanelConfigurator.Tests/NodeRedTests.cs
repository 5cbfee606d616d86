/*
 * Drives the Node-RED forms against a live Node-RED on the loopback interface, which the static
 * constructor starts once through a shell script found by walking up from the test binary's
 * folder. Each test instance empties the ReleasePackages folder and then fills it with files named
 * name_version.tgz.MM76. The node manager lists these files beside the versions Node-RED reports
 * as installed. WaitFor keeps the WinForms message loop running while it polls, so the forms'
 * requests can finish on the test thread. Rows and Click read and drive the node manager's grid.
 * All tests share one Node-RED and one random node name, so a node that one test installs is seen
 * by the others.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Web.WebView2.WinForms;
using PanelConfigurator.Langs;
using PanelConfigurator.Views;
using PanelConfigurator.Views.FormNodeFlows;
using PanelConfigurator.Views.FormNodeGeneral;
using PanelConfigurator.Views.InformationsForm;
using SolvoRix;
using Xunit;

namespace PanelConfigurator.Tests
{
    /// <summary>
    /// The Node-RED screens against the real Node-RED that stubs/nodered/start.sh runs at 127.0.0.1:1880,
    /// with myDefs.SSHPnlUser and SSHPnlPass, its user folder UserDir. Node packages are read from ReleasePackages beside the program.
    /// </summary>
    public class NodeRedTests
    {
        /// <summary>
        /// Lies below the root folder that start.sh is given, in a folder named by the port; the
        /// update test reads the installed package.json from here.
        /// </summary>
        private const string UserDir = "/run/standin-nodered/1880";
        // A new name each run, so that a run that stopped half-way leaves nothing in the way.
        private static readonly string TestNode = "node-red-contrib-standin-" + Path.GetRandomFileName().Substring(0, 8);
        /// <summary>
        /// The instance constructor rebuilds this folder empty for every test, and tests put
        /// package files here for the node manager to list.
        /// </summary>
        private static readonly string Packages = Path.Combine(Application.StartupPath, "ReleasePackages");

        /// <summary>
        /// Runs once before the first test. It climbs parent folders until stubs/nodered/start.sh
        /// is found, then runs the script with port, panel SSH user, password and root folder, in
        /// that order. Any exit code but 0 fails the class.
        /// </summary>
        static NodeRedTests()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // The trailing slash is trimmed first, because GetDirectoryName("/x/bin/Debug/") would
            // return "/x/bin/Debug" again; trimmed, it returns "/x/bin".
            while (!File.Exists(Path.Combine(dir, "stubs", "nodered", "start.sh")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            var start = Process.Start(new ProcessStartInfo("bash", Path.Combine(dir, "stubs", "nodered", "start.sh") + " 1880 " + myDefs.SSHPnlUser + " " + myDefs.SSHPnlPass + " /run/standin-nodered") { UseShellExecute = false });
            start.WaitForExit();
            Assert.Equal(0, start.ExitCode);
        }

        /// <summary>
        /// xUnit builds a new instance for each test, so each test starts with an empty package
        /// folder and sees no files that an earlier test left behind.
        /// </summary>
        public NodeRedTests()
        {
            if (Directory.Exists(Packages))
                Directory.Delete(Packages, true);
            Directory.CreateDirectory(Packages);
        }

        /// <summary>
        /// Polls done about every 20 ms and pumps messages so the form's handlers can run. On
        /// timeout it returns without failing, and the caller's asserts report the failure. The
        /// last DoEvents handles whatever the final step queued. WaitFor(() =&gt; false, 2) serves
        /// as a plain two-second pump.
        /// </summary>
        private static void WaitFor(Func<bool> done, int seconds = 30)
        {
            var watch = Stopwatch.StartNew();
            while (!done() && watch.Elapsed.TotalSeconds < seconds)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Single throws unless exactly one control in the form's tree has this name.
        /// </summary>
        private static DataGridView Grid(Form form) => (DataGridView)form.Controls.Find("dgvNodeManager", true).Single();

        /// <summary>
        /// Drops the first cell of each row and joins the rest with "|", so a row reads
        /// name|available|installed. Sorting makes the order independent of the grid:
        /// "node-red|..." comes before "node-red-contrib-..." because it is a shorter prefix.
        /// </summary>
        private static string[] Rows(Form form) => Grid(form).Rows.Cast<DataGridViewRow>()
            .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Skip(1).Select(c => c.Value))).OrderBy(r => r).ToArray();

        private static NodeManagerForm OpenNodeManager(string port)
        {
            // Ready once the log box holds at least one newline and the grid has a row.
            var form = new NodeManagerForm("127.0.0.1", port);
            form.Show();
            WaitFor(() => form.richTextBox1.Text.Contains("\n") && Grid(form).Rows.Count > 0);
            return form;
        }

        /// <summary>
        /// Packs a Node-RED node module (npm's layout under package/) and encrypts it as the releases are:
        /// a 32-byte salt, then AES-256 CFB with a key and IV from the password and salt.
        /// </summary>
        private static void AddPackage(string version, string password)
        {
            // The random parent keeps calls apart. The tarball lands beside package/ as
            // <random>/package.tgz.
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "package")).FullName;
            // The node-red.nodes map tells Node-RED to load the node type standin-test from
            // standin-test.js; the name is TestNode, so file name and grid rows agree.
            File.WriteAllText(Path.Combine(dir, "package.json"), "{\"name\":\"" + TestNode + "\",\"version\":\"" + version + "\",\"node-red\":{\"nodes\":{\"standin-test\":\"standin-test.js\"}}}");
            File.WriteAllText(Path.Combine(dir, "standin-test.js"), "module.exports = function (RED) { RED.nodes.registerType('standin-test', function (c) { RED.nodes.createNode(this, c); }); };");
            File.WriteAllText(Path.Combine(dir, "standin-test.html"), "<script type=\"text/javascript\">RED.nodes.registerType('standin-test', { category: 'function', defaults: {}, inputs: 1 });</script>");
            string tgz = dir + ".tgz";
            // With -C the archive's entries begin with package/, as npm tarballs do.
            Process.Start(new ProcessStartInfo("tar", "-czf " + tgz + " -C " + Path.GetDirectoryName(dir) + " package") { UseShellExecute = false }).WaitForExit();

            // The salt is written in clear ahead of the ciphertext, so the reader can derive the
            // same key and IV.
            byte[] salt = new byte[32];
            new Random().NextBytes(salt);
            using (var output = File.Create(Path.Combine(Packages, TestNode + "_" + version + ".tgz.MM76")))
            using (var aes = new RijndaelManaged { KeySize = 256, BlockSize = 128, Padding = PaddingMode.PKCS7, Mode = CipherMode.CFB })
            {
                // PBKDF2 over the password with 50000 iterations. The first 32 bytes become the
                // key and the next 16 the IV, so a reader must draw them in that same order.
                var key = new Rfc2898DeriveBytes(Encoding.UTF8.GetBytes(password), salt, 50000);
                aes.Key = key.GetBytes(32);
                aes.IV = key.GetBytes(16);
                output.Write(salt, 0, salt.Length);
                // Disposing the CryptoStream writes the final PKCS7-padded block before the outer
                // using closes the file, so this nesting order matters.
                using (var crypto = new CryptoStream(output, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    byte[] plain = File.ReadAllBytes(tgz);
                    crypto.Write(plain, 0, plain.Length);
                }
            }
        }

        /// <summary>
        /// Ticks the select cell of the first row, clicks the button and waits up to 120 s for the
        /// completion text. It then pumps two more seconds before the caller reads the grid.
        /// </summary>
        private static void Click(NodeManagerForm form, string button, string done)
        {
            Grid(form).Rows[0].Cells["clmnSelect"].Value = true;
            ((Button)form.Controls.Find(button, true).Single()).PerformClick();
            WaitFor(() => form.richTextBox1.Text.Contains(done), 120);
            WaitFor(() => false, 2);
        }

        [Fact]
        public void NodeListComesFromTheRunningNodeRed()
        {
            // Empty files are enough here, because only the names are listed. The installed column
            // for node-red comes from the running Node-RED.
            File.WriteAllText(Path.Combine(Packages, "node-red_4.0.0.tgz.MM76"), "");
            File.WriteAllText(Path.Combine(Packages, TestNode + "_1.0.0.tgz.MM76"), "");
            using (var form = OpenNodeManager("1880"))
            {
                // The installed version arrives after the list, so the wait lasts until the
                // node-red row stops showing Not Installed.
                WaitFor(() => Rows(form).Length == 2 && !Rows(form)[0].EndsWith("Not Installed"));
                string[] rows = Rows(form);
                Assert.Matches(@"^node-red\|4\.0\.0\|4\.\d+\.\d+$", rows[0]);
                Assert.Equal(TestNode + "|1.0.0|Not Installed", rows[1]);
            }
        }

        [Fact]
        public void NodeIsInstalledUpdatedThenDeleted()
        {
            using (var form = new NodeManagerForm("127.0.0.1", "1880"))
            {
                // The private password field is read so that the package is encrypted with the
                // same password the form decrypts with. The package is written before Show, so the
                // first listing already holds it.
                string password = (string)typeof(NodeManagerForm).GetField("TargzEncryptPassword", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                AddPackage("1.0.0", password);
                form.Show();
                WaitFor(() => Grid(form).Rows.Count > 0);
                Click(form, "btnInstallNode", LanguageString.INSTALL_OPERATION_COMPLETED);
                // After install, the available and installed columns both read 1.0.0.
                Assert.Equal(new[] { TestNode + "|1.0.0|1.0.0" }, Rows(form));

                // Version 1.0.0 is swapped for 1.0.1 and the form reopened, so the new form lists
                // 1.0.1 as available while Node-RED still reports 1.0.0.
                File.Delete(Path.Combine(Packages, TestNode + "_1.0.0.tgz.MM76"));
                AddPackage("1.0.1", password);
            }
            using (var form = OpenNodeManager("1880"))
            {
                Assert.Equal(new[] { TestNode + "|1.0.1|1.0.0" }, Rows(form));
                Click(form, "btnUpdateNode", LanguageString.UPDATE_OPERATION_COMPLETED);
                // Node-RED runs the new version from its next start on, as the program tells.
                Assert.Equal(new[] { TestNode + "|1.0.1|1.0.0" }, Rows(form));
                // The file on disk shows that the update took place, even though the running
                // Node-RED still reports 1.0.0.
                Assert.Contains("\"1.0.1\"", File.ReadAllText(Path.Combine(UserDir, "node_modules", TestNode, "package.json")));
                Click(form, "btnDeleteNode", LanguageString.DELETE_OPERATION_COMPLETED);
                // After delete the package file stays listed as available, and only the installed
                // column changes.
                Assert.Equal(new[] { TestNode + "|1.0.1|Not Installed" }, Rows(form));
            }
        }

        [Fact]
        public void NodeRedThatDoesNotAnswerIsReported()
        {
            // Binding to port 0 takes a free port from the OS. Stopping the listener leaves
            // nothing there, so the form's requests are refused.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            string port = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
            listener.Stop();
            File.WriteAllText(Path.Combine(Packages, TestNode + "_1.0.0.tgz.MM76"), "");
            using (var form = new NodeManagerForm("127.0.0.1", port))
            {
                form.Show();
                // Waits until exactly two request-error lines appear; the grid stays empty even
                // though a package file is present.
                WaitFor(() => form.richTextBox1.Lines.Count(l => l.StartsWith("HTTP request error")) == 2);
                Assert.Equal(2, form.richTextBox1.Lines.Count(l => l.StartsWith("HTTP request error")));
                Assert.Empty(Rows(form));
            }
        }

        [Fact]
        public void EditorAndDashboardOpenAtTheServersNodeRedFromTheDeviceMap()
        {
            // Every project file goes to a fresh temp folder, and the trailing slash is kept.
            myDefs.ProjectsDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + "/");
            using (var main = new MainForm())
            {
                main.ProjectCreate("Residence");
                main.PanelAdd("A", "Flat1", "S1", new PelvevelProductWithName
                {
                    Name = "S1",
                    ClientServerState = myDefs.PANEL_ADD_TYPE.SERVER,
                    ProductType = myDefs.Product_Type.SERVER,
                    ProductSize = myDefs.Product_Size.iX10,
                });
                // Points the server's address at the loopback interface, which the device map then
                // passes on to the node manager.
                myDefs.dbProject.ExplicitNonQuery("UPDATE Project SET OldIp = '127.0.0.1' WHERE ServerName = 'S1'");
                Properties.Settings.Default.ShowUpdateCheck = false;
                main.Show();
                using (var map = new FormUpload())
                {
                    map.Show();
                    map.listView1.Items[0].Selected = true;
                    // The private menu handler runs with the first map item selected; the
                    // FormNodeGeneral it opens is then found among the main form's controls.
                    typeof(FormUpload).GetMethod("nodeManagerToolStripMenuItem1_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(map, new object[] { null, EventArgs.Empty });
                }
                var general = (FormNodeGeneral)main.Controls.Find("FormNodeGeneral", true).Single();
                general.btnNodeRedWeb.PerformClick();
                // The editor is opened at port 8080 on the server's address, not at the 1880 the
                // other tests use; the dashboard is the same address plus ui.
                Assert.Equal("http://127.0.0.1:8080/", ((WebView2)general.Controls.Find("webView21", true).Single()).Source.ToString());
                general.btnNodeRedUI.PerformClick();
                Assert.Equal("http://127.0.0.1:8080/ui", ((WebView2)general.Controls.Find("webView21", true).Single()).Source.ToString());
            }
        }

        [Fact]
        public void FlowsAndInformationsAreReadFromNodeRed()
        {
            using (var flows = new FormNodeFlows("127.0.0.1", "1880"))
            using (var info = new FormInformations("127.0.0.1", "1880"))
            {
                flows.Show();
                info.Show();
                // Each form counts as done once it has filled its list or set a status text. The
                // asserts then require an empty status, which marks a load without error.
                WaitFor(() => (flows.tvFlows.Nodes.Count > 0 || flows.lblStatus.Text != "") && (info.lvInformations.Items.Count > 0 || info.lblStatus.Text != ""));
                Assert.Equal("", flows.lblStatus.Text);
                TreeNode flow = flows.tvFlows.Nodes.Cast<TreeNode>().Single(n => n.Text == "Flow 1");
                // The children of Flow 1 must appear in this order, shown as type: name.
                Assert.Equal(new[] { "inject: tick", "debug: show" }, flow.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal("", info.lblStatus.Text);
                // runtime.version appears in the second column in the form 4.x.y.
                Assert.Matches(@"^4\.\d+\.\d+$", info.lvInformations.Items.Cast<ListViewItem>().Single(i => i.Text == "runtime.version").SubItems[1].Text);
            }
        }
    }
}
