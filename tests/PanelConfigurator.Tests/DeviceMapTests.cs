/*
 * Tests the Device Map window (FormUpload) against a panel that runs on this machine and is
 * reached over SSH. They check the list of panels, sending the database, installing an app,
 * rebooting, error reporting, and the IP and password settings. Each test builds a new project
 * through MainForm in a random temp folder and points its servers at the local host on chosen
 * ports. It then opens FormUpload and either runs one kind of work on every row through the
 * private ExecuteWork or drives the panel dialogs directly. Results are read from the panel's
 * files under PanelRoot, its command log and the project database.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using PanelConfigurator.Views.FormPanelSetPassword;
using SolvoRix;
using Xunit;

namespace PanelConfigurator.Tests
{
    /// <summary>
    /// The Device Map against the stand-in panel (stubs/panel) at 127.0.0.1, port 22, with
    /// myDefs.SSHPnlUser and SSHPnlPass. A panel's files are below PanelRoot.
    /// </summary>
    public class DeviceMapTests
    {
        /// <summary>
        /// Root on this machine of the panel's file tree, so tests can check directly what the SSH
        /// commands wrote and can prepare files before a run.
        /// </summary>
        private const string PanelRoot = "/run/standin-panel/panel";

        /// <summary>
        /// A static constructor runs once, before the class is first used, so the panel is up
        /// before any test; if the start fails, the assertion's exception surfaces as a type
        /// initialisation failure for every test in the class.
        /// </summary>
        static DeviceMapTests()
        {
            StartPanel();
        }

        /// <summary>Starts the stand-in panel with the program's panel user and password.</summary>
        internal static void StartPanel()
        {
            // Climbs from the test binaries' folder through its parents; the loop ends only when a
            // folder holding stubs/panel/start.sh is found.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // BaseDirectory ends in a slash, so it is trimmed before each step; otherwise
            // GetDirectoryName would only drop the empty last segment, return the same folder and
            // the loop would never climb.
            while (!File.Exists(Path.Combine(dir, "stubs", "panel", "start.sh")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            // The program's own panel user and password are passed as script arguments, so the
            // panel accepts the credentials the Device Map logs in with; UseShellExecute false
            // starts bash directly as a child process.
            var start = Process.Start(new ProcessStartInfo("bash", Path.Combine(dir, "stubs", "panel", "start.sh") + " " + myDefs.SSHPnlUser + " " + myDefs.SSHPnlPass) { UseShellExecute = false });
            start.WaitForExit();
            // Nonzero means the panel did not come up, and every test depends on it.
            Assert.Equal(0, start.ExitCode);
        }

        /// <summary>
        /// A project with one server per given local port, each panel at 127.0.0.1, and its Device Map.
        /// </summary>
        private static FormUpload OpenDeviceMap(params int[] ports)
        {
            // Each call gets a new, empty projects folder, so the project name Residence never
            // collides with one left by an earlier test.
            myDefs.ProjectsDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + "/");
            var main = new MainForm();
            main.ProjectCreate("Residence");
            for (int i = 0; i < ports.Length; i++)
            {
                // Rows are numbered from 1: ports (22, 22) give building A with Flat1/S1 and
                // Flat2/S2, the names the listing test expects.
                main.PanelAdd("A", "Flat" + (i + 1), "S" + (i + 1), new PelvevelProductWithName
                {
                    Name = "S" + (i + 1),
                    ClientServerState = myDefs.PANEL_ADD_TYPE.SERVER,
                    ProductType = myDefs.Product_Type.SERVER,
                    ProductSize = myDefs.Product_Size.I5_10INCH,
                });
                // The server's Project row is rewritten so the Device Map connects to the local
                // host on the given port; port 1 is used where a panel must refuse the connection.
                myDefs.dbProject.ExplicitNonQuery("UPDATE Project SET OldIp = '127.0.0.1', LocalPort = " + ports[i] + " WHERE ServerName = 'S" + (i + 1) + "'");
            }
            // Created only after all panels exist, so its list holds every server; Show creates
            // its handles and runs its load.
            var map = new FormUpload();
            map.Show();
            return map;
        }

        /// <summary>
        /// Runs the work on every panel as ExecuteWork does without asking, and waits for the end.
        /// </summary>
        private static SpecialListItem[] Run(FormUpload map, SpecialListItem.Work work, object arg = null)
        {
            // Selecting every row makes the batch cover all panels.
            foreach (ListViewItem item in map.listView1.Items)
                item.Selected = true;
            // ExecuteWork is non-public, so it is reached by reflection; if it were renamed,
            // GetMethod would return null and Invoke would throw NullReferenceException.
            typeof(FormUpload).GetMethod("ExecuteWork", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(map, new object[] { work, arg, false });
            var items = map.listView1.Items.Cast<SpecialListItem>().ToArray();
            // Rows report progress through QueueState; DoEvents keeps window messages flowing
            // while the test waits, and after 120 seconds the wait ends anyway and the asserts
            // report the unfinished row.
            var watch = Stopwatch.StartNew();
            while (items.Any(i => i.QueueState != SpecialListItem.QueueFlags.QueueDone) && watch.Elapsed.TotalSeconds < 120)
                Application.DoEvents();
            // One more pass handles messages queued as the last row finished, before the rows are
            // read.
            Application.DoEvents();
            return items;
        }

        /// <summary>
        /// Gives the panel's log of received commands, or an empty string before anything was
        /// logged, so Contains checks fail instead of throwing.
        /// </summary>
        private static string PanelLog()
        {
            string log = PanelRoot + "/data/standin.log";
            return File.Exists(log) ? File.ReadAllText(log) : "";
        }

        [Fact]
        public void DeviceMapListsThePanelsOfTheProject()
        {
            using (var map = OpenDeviceMap(22, 22))
            {
                // Sub-item columns 1, 2, 3 and 6 are joined with "|" as
                // building|flat|server|address, e.g. the first row gives A|Flat1|S1 followed by
                // the local address.
                var rows = map.listView1.Items.Cast<ListViewItem>().Select(i => string.Join("|", new[] { 1, 2, 3, 6 }.Select(c => i.SubItems[c].Text)));
                Assert.Equal(new[] { "A|Flat1|S1|127.0.0.1", "A|Flat2|S2|127.0.0.1" }, rows.ToArray());
            }
        }

        [Fact]
        public void SendDatabasePutsTheResidenceDatabaseOnThePanel()
        {
            // Removing the panel's copy first means the byte comparison below can only pass if
            // this send wrote it.
            File.Delete(PanelRoot + "/mnt/sdcard/smarthome/database/" + myDefs.Panel_DB_Name);
            using (var map = OpenDeviceMap(22))
            {
                var item = Run(map, SpecialListItem.Work.SendDatabase).Single();
                Assert.Equal("", item.GetError());
                // The project's residence database must arrive byte for byte.
                byte[] sent = File.ReadAllBytes(item.projectServer.ResidanceDBPath);
                Assert.Equal(sent, File.ReadAllBytes(PanelRoot + "/mnt/sdcard/smarthome/database/" + myDefs.Panel_DB_Name));
                // The server panel's device type is set in its config through setinifile.sh.
                Assert.Contains("type=1", File.ReadAllText(PanelRoot + "/system/bin/config"));
            }

            // A model that takes static network settings gets its own row's, while the IP dialog
            // was last opened for another panel; without a row it gets none.
            string version = PanelRoot + "/boot/version.txt", script = PanelRoot + "/bin/set_static_net_configuration.sh";
            string versionText = File.ReadAllText(version);
            // The version file is edited so the panel reports the model named by
            // myDefs.AllPanelTypes.I5_10 instead of its usual one.
            File.WriteAllText(version, versionText.Replace("PELVEVEL-10", myDefs.AllPanelTypes.I5_10));
            // The network script is replaced by one that writes its arguments to /data/static on
            // the panel, which is PanelRoot/data/static here; chmod makes it runnable.
            File.WriteAllText(script, "#!/bin/sh\necho \"$@\" > /data/static\n");
            Process.Start("chmod", "755 " + script).WaitForExit();
            try
            {
                using (var map = OpenDeviceMap(22))
                {
                    // Makes the IP dialog's last id 0, which matches the decoy row below, so the
                    // send must look up its own server's row.
                    Model.FormModels.FormPanelProperties.IpConfiguration.Id = 0;
                    // This send runs while no DeviceIpConfiguration row exists and must still
                    // succeed.
                    Assert.Equal("", Run(map, SpecialListItem.Work.SendDatabase).Single().GetError());
                    // Two rows: one for DeviceId 0, as the dialog's id, and one for this server's
                    // Id; only the second's values may reach the script.
                    myDefs.dbProject.ExplicitNonQuery("INSERT INTO DeviceIpConfiguration (DeviceId, NewIpFull, Gateway, Dns) VALUES (0, '10.0.0.99', '10.0.0.1', '10.0.0.1'), ("
                        + ((SpecialListItem)map.listView1.Items[0]).projectServer.Id + ", '10.0.0.21', '10.0.0.1', '10.0.0.2')");
                    Assert.Equal("", Run(map, SpecialListItem.Work.SendDatabase).Single().GetError());
                    // The script got the row's new address, its gateway, then its Dns value twice,
                    // so the decoy row's values were not used.
                    Assert.Equal("10.0.0.21 10.0.0.1 10.0.0.2 10.0.0.2", File.ReadAllText(PanelRoot + "/data/static").Trim());
                }
            }
            finally
            {
                // Runs even when an assert fails, so later tests see the panel's usual model and
                // no replaced script.
                File.WriteAllText(version, versionText);
                File.Delete(script);
            }
        }

        [Fact]
        public void UntickedChangeIpKeepsTheAddressForTheNextRuns()
        {
            using (var map = OpenDeviceMap(22))
            {
                // FormPanelProperties stores "0" when Change IP is unticked, as an IP change does after it.
                ((SpecialListItem)map.listView1.Items[0]).projectServer.ChangeIP = "0";
                // A database send and then a reboot both run with Change IP unticked.
                Assert.Equal("", Run(map, SpecialListItem.Work.SendDatabase).Single().GetError());
                Assert.Equal("", Run(map, SpecialListItem.Work.Reboot).Single().GetError());
                // OldIp is still the address OpenDeviceMap stored, so the next run connects to the
                // same panel.
                Assert.Equal("127.0.0.1", myDefs.dbProject.ExplicitScalar("SELECT OldIp FROM Project"));
            }
        }

        [Fact]
        public void InstallingTheServerAppUploadsItsApkAndAsksPmToInstallIt()
        {
            // A small file with an .apk name is enough, since only its upload and the pm call are
            // checked.
            string apk = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".apk");
            File.WriteAllText(apk, "apk");
            myDefs.PACKAGE_SOURCE_PATH.pelvevelPanelServer = apk;
            // Emptying the package list means any SERVER entry after the run comes from this
            // install.
            File.WriteAllText(PanelRoot + "/data/standin.packages", "");
            using (var map = OpenDeviceMap(22))
            {
                var item = Run(map, SpecialListItem.Work.ServerApp).Single();
                Assert.Equal("", item.GetError());
                // The log shows pm install -r, which replaces an installed package, run on the
                // uploaded file's path.
                Assert.Contains("pm install -r /mnt/sdcard/pelvevelAPK/" + myDefs.PANEL_DIR_PACKAGE_FILE_NAME.pelvevelPanelServer, PanelLog());
                // pm of the stand-in installs only a file that is there.
                Assert.Contains("SERVER", File.ReadAllLines(PanelRoot + "/data/standin.packages"));
            }
        }

        [Fact]
        public void PanelWithoutAnswerIsReportedAndTheBatchGoesOn()
        {
            // Port 1 refuses the first row, and port 22 serves the second.
            using (var map = OpenDeviceMap(1, 22))
            {
                var items = Run(map, SpecialListItem.Work.IPLink);
                // The refused row carries its error, yet the next row still runs and succeeds.
                Assert.StartsWith("Error:", items[0].GetError());
                Assert.Equal("", items[1].GetError());
                Assert.Equal(1, items[1].StateImageIndex);
            }
        }

        [Fact]
        public void RefusedPanelIsShownInTheLogPane()
        {
            using (var map = OpenDeviceMap(1))
            {
                Run(map, SpecialListItem.Work.IPLink);
                // The log pane's first child holds the text; each line starts with building-flat,
                // here A-Flat1.
                Assert.Contains("A-Flat1 Error: Connection refused", map.terminalControl1.Controls[0].Text);
            }
        }

        [Fact]
        public void NewIpIsWrittenToProjectAndConfigJson()
        {
            using (var map = OpenDeviceMap(22))
            {
                var item = (SpecialListItem)map.listView1.Items[0];
                // A client whose name holds "old" gets the new server address too.
                string client = Directory.CreateDirectory(Path.Combine(item.projectServer.ResidanceDir, "Clients", "Golden", "smarthome", "config")).FullName;
                // It starts empty, so a ServerIP key found later was added by the IP change.
                File.WriteAllText(Path.Combine(client, "config.json"), "{}");
                using (var frm = new FormPanelProperties(item))
                {
                    frm.Show();
                    // The new address is typed as Old IP and applied with btnChangeIpConf, which
                    // must close the dialog with OK.
                    frm.txtOldIP.Text = "127.0.0.9";
                    ((Button)frm.Controls.Find("btnChangeIpConf", true).Single()).PerformClick();
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                }
                // The address must reach four places: Project.OldIp, the residence database's
                // OldIP setting, the server's config.json EthIp and the client's config.json
                // ServerIP.
                Assert.Equal("127.0.0.9", myDefs.dbProject.ExplicitScalar("SELECT OldIp FROM Project WHERE Id = " + item.projectServer.Id));
                Assert.Equal("127.0.0.9", new databaseManager(item.projectServer.ResidanceDBPath).GetSetting("OldIP"));
                string config = Path.Combine(item.projectServer.ResidanceDir, "smarthome", "config", "config.json");
                Assert.Equal("127.0.0.9", (string)JObject.Parse(File.ReadAllText(config))["EthIp"]);
                Assert.Equal("127.0.0.9", (string)JObject.Parse(File.ReadAllText(Path.Combine(client, "config.json")))["ServerIP"]);
            }
        }

        [Fact]
        public void RefusedNewIpKeepsTheIpDialogOpenUntilItIsCorrected()
        {
            using (var map = OpenDeviceMap(22))
            {
                var item = (SpecialListItem)map.listView1.Items[0];
                using (var frm = new FormPanelProperties(item))
                {
                    frm.Show();
                    // Both flags are state for the timer: kept is null before the bad address, ""
                    // while its refusal is answered, then the dialog's contents; shown is set to
                    // "" only for the second opening.
                    string kept = null, shown = null;
                    // Types a refused New IP, answers "Invalid IP address", then corrects it in the same dialog;
                    // opened again, the dialog shows the stored New IP and its OK keeps it.
                    var timer = new Timer { Interval = 200 };
                    // A Windows Forms timer ticks on the UI thread, so it keeps running inside the
                    // nested message loop of each modal dialog the test opens.
                    timer.Tick += (s, e) =>
                    {
                        // frm was opened with Show, so it is not Modal and is never picked here;
                        // any other modal form, such as the one reporting the invalid address, is
                        // answered first.
                        var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && !(f is FormSetIPConfig));
                        var dlg = Application.OpenForms.OfType<FormSetIPConfig>().SingleOrDefault();
                        if (box != null)
                            box.DialogResult = DialogResult.OK;
                        else if (dlg == null)
                            return;
                        else if (shown == "")
                        {
                            shown = dlg.txtNewIP.Text;
                            // The click is posted so this tick returns before the OK handler runs
                            // along with any modal form it opens.
                            dlg.BeginInvoke((Action)dlg.AcceptButton.PerformClick);
                        }
                        else if (kept == null)
                        {
                            kept = "";
                            dlg.txtEthNetmask.Text = "255.255.0.0";
                            // A three-part address, which the dialog refuses.
                            dlg.txtNewIP.Text = "10.0.0";
                            dlg.BeginInvoke((Action)dlg.AcceptButton.PerformClick);
                        }
                        else if (kept == "")
                        {
                            // Read after the refusal was answered: the dialog is still open and
                            // still holds the typed netmask and the bad address.
                            kept = dlg.txtEthNetmask.Text + " " + dlg.txtNewIP.Text;
                            dlg.txtNewIP.Text = "10.0.0.17";
                            dlg.BeginInvoke((Action)dlg.AcceptButton.PerformClick);
                        }
                    };
                    timer.Start();
                    var openIpDialog = typeof(FormPanelProperties).GetMethod("BtnIPConfigSet_Click", BindingFlags.NonPublic | BindingFlags.Instance);
                    // The first opening runs until the corrected address closes the dialog.
                    openIpDialog.Invoke(frm, new object[] { null, EventArgs.Empty });
                    // Set only after the first dialog closed, switching the timer to the branch
                    // that reads the reopened dialog and accepts it.
                    shown = "";
                    openIpDialog.Invoke(frm, new object[] { null, EventArgs.Empty });
                    timer.Dispose();
                    Assert.Equal("255.255.0.0 10.0.0", kept);
                    Assert.Equal("10.0.0.17", shown);
                }
                // The corrected address is stored as the server's NewIP, and the netmask is stored
                // in config.json.
                Assert.Equal("10.0.0.17", myDefs.dbProject.ExplicitScalar("SELECT NewIP FROM Project WHERE Id = " + item.projectServer.Id));
                string config = Path.Combine(item.projectServer.ResidanceDir, "smarthome", "config", "config.json");
                Assert.Equal("255.255.0.0", (string)JObject.Parse(File.ReadAllText(config))["EthNetmask"]);
            }
        }

        [Fact]
        public void MasterPasswordIsStored()
        {
            // With no ports the project has no panels, but it is created and myDefs.dbProject
            // points at its database.
            using (OpenDeviceMap())
            using (var frm = new FormPanelSetPassword())
            {
                frm.Show();
                frm.Controls.Find("txtSetPanelMasterPassword", true).Single().Text = "secret7";
                // The handler tells the user in a message box; it is answered at once.
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    // The modal forms are copied to an array first, because setting DialogResult
                    // closes a form and changes Application.OpenForms during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                        f.DialogResult = DialogResult.OK;
                };
                timer.Start();
                ((Button)frm.Controls.Find("btnApply", true).Single()).PerformClick();
                // PerformClick ran the handler synchronously, so the timer is no longer needed
                // when it returns.
                timer.Dispose();
            }
            Assert.Equal("secret7", myDefs.dbProject.ExplicitScalar("SELECT CurrentPassword FROM PanelPasswordConfig"));
        }

        [Fact]
        public void LocalOrExternalChoiceIsKept()
        {
            using (var map = OpenDeviceMap(22))
            {
                // A new project starts on Local.
                Assert.True(map.radioLocal.Checked);
                map.txtExternalIpAddress.Text = "203.0.113.5";
                map.radioExternal.Checked = true;
            }
            // By the time the first form is disposed, the choice is in ProjectSettings; "2" is the
            // value stored here for External.
            Assert.Equal("2", myDefs.dbProject.ExplicitScalar("SELECT Value FROM ProjectSettings WHERE Key = 'ConnectionType'"));
            using (var map = new FormUpload())
            {
                map.Show();
                // A new FormUpload reads the stored choice back on load.
                Assert.True(map.radioExternal.Checked);
            }
        }
    }
}
