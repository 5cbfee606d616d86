using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PanelConfigurator.Views.DroidAtScreenShortKeys;
using PanelConfigurator.Views.FormGetPanelScreenshot;
using SolvoRix;
using Xunit;

namespace PanelConfigurator.Tests
{
    /// <summary>
    /// The Device Map's panel tools against the stand-in panel (stubs/panel) at 127.0.0.1: SSH on
    /// port 22 and the live I/O service (io.py) on 4444, its states below PanelRoot/data/io.
    /// </summary>
    public class PanelToolTests
    {
        private const string PanelRoot = "/run/standin-panel/panel";

        static PanelToolTests()
        {
            DeviceMapTests.StartPanel();
        }

        /// <summary>
        /// A project with one server whose panel is at 127.0.0.1, port 22.
        /// </summary>
        private static void MakeProject()
        {
            myDefs.ProjectsDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + "/");
            var main = new MainForm();
            main.ProjectCreate("Residence");
            main.PanelAdd("A", "Flat1", "S1", new PelvevelProductWithName
            {
                Name = "S1",
                ClientServerState = myDefs.PANEL_ADD_TYPE.SERVER,
                ProductType = myDefs.Product_Type.SERVER,
                ProductSize = myDefs.Product_Size.I5_10INCH,
            });
            // The UPDATE has no WHERE, so it sets the address on every project row.
            myDefs.dbProject.ExplicitNonQuery("UPDATE Project SET OldIp = '127.0.0.1'");
        }

        private static T Field<T>(object form, string name)
        {
            // GetField returns null for an unknown name, so a misspelt name ends in a
            // NullReferenceException here.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static void Call(object form, string name, params object[] args)
        {
            form.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        private static void WaitFor(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            // Loops without sleeping, and on timeout it returns without failing.
            while (!done() && watch.Elapsed.TotalSeconds < 20)
                Application.DoEvents();
        }

        [Fact]
        public void ScreenshotArrivesFromThePanel()
        {
            using (var frm = new FormGetPanelScreenshot("127.0.0.1", 22))
            {
                Call(frm, "bgWorkerGetScreenshot_DoWork", null, new DoWorkEventArgs(null));
                Assert.Equal(new System.Drawing.Size(1, 1), Field<PictureBox>(frm, "picturePanel").Image.Size);
                Assert.Contains("screencap -p", File.ReadAllText(PanelRoot + "/data/standin.log"));
            }
        }

        [Fact]
        public void IOTestReadsAnInputAndSwitchesAnOutput()
        {
            MakeProject();
            // Each line reads index value, so here only input 2 is on.
            File.WriteAllText(PanelRoot + "/data/io/inputs", "1 0\n2 1\n3 0\n");
            // The outputs file is emptied, so whatever it holds afterwards comes from this test.
            File.WriteAllText(PanelRoot + "/data/io/outputs", "");
            using (var frm = new FormGetInputOutputTest("127.0.0.1", 22))
            {
                var input2 = Field<Button>(frm, "btnInput2");
                frm.Show();
                var messages = Field<ListBox>(frm, "lstMessages");
                WaitFor(() => messages.Items.Cast<string>().Any(m => m.Contains("\"index\": 2, \"value\": 1")));
                Assert.True(input2.Visible);

                // The asserts below show the message this button sends: index 53 with value 1, as
                // strings under type id 3. The outputs file then holds the line "53 1".
                Call(frm, "btnOutOn3_Click", null, EventArgs.Empty);
                WaitFor(() => File.ReadAllText(PanelRoot + "/data/io/outputs").Contains("53 1") && messages.Items.Cast<string>().Any(m => m.Contains("\"index\": 53")));
                Assert.Equal("53 1\n", File.ReadAllText(PanelRoot + "/data/io/outputs"));
                Assert.Contains("{\"type\":{\"id\":3},\"data\":{\"index\":\"53\",\"value\":\"1\"}}", messages.Items.Cast<string>());
            }
        }

        [Fact]
        public void ShellCommandOutputComesBack()
        {
            MakeProject();
            var map = new FormUpload();
            map.Show();
            string command;
            using (var dlg = new FormShellCommand("logcat -d| tail -n 64"))
            {
                dlg.Show();
                // The surrounding spaces replace the initial command, and ResultCommand returns
                // the text trimmed.
                dlg.txtCommand.Text = "  cat /boot/version.txt  ";
                dlg.AcceptButton.PerformClick();
                command = dlg.ResultCommand;
            }
            Assert.Equal("cat /boot/version.txt", command);
            var output = new StringWriter();
            TextWriter console = Console.Out;
            // The shell result is read from the console, so the console is redirected here and
            // restored in finally even if the wait throws.
            Console.SetOut(output);
            try
            {
                foreach (ListViewItem item in map.listView1.Items)
                    item.Selected = true;
                Call(map, "ExecuteWork", SpecialListItem.Work.ShellCommand, command, false);
                var panel = (SpecialListItem)map.listView1.Items[0];
                // Only the first item's queue state is awaited.
                WaitFor(() => panel.QueueState == SpecialListItem.QueueFlags.QueueDone);
            }
            finally
            {
                Console.SetOut(console);
                map.Close();
            }
            // Result lines are joined with \r\n.
            Assert.Contains("Shell Command Result:\r\n12\r\nstandin", output.ToString());
            Assert.Contains("PELVEVEL-10", output.ToString());
        }

        [Fact]
        public void KnxPhysicalAddressIsSetAndRefusedWhenMalformed()
        {
            using (var dlg = new FormKnxPhysicalAddressInput())
            {
                // 20560 is 0x5050. A KNX physical address packs area (4 bits), line (4 bits) and
                // device (8 bits), which gives 5.0.80. Going the other way, 1.1.10 is 1*4096 +
                // 1*256 + 10 = 4362.
                dlg.SetKnxId("20560");
                Assert.Equal("5.0.80", dlg.txtKnxAddress.Text);
                Assert.Equal(20560, dlg.KnxId);
                dlg.txtKnxAddress.Text = "1.1.10";
                Assert.Equal(4362, dlg.KnxId);
                // A line over 15, a device over 255, too few or too many parts, or non-numeric
                // text each leave KnxId at 0.
                foreach (string bad in new[] { "1.16.3", "1.1", "1.1.256", "a.b.c", "1.1.1.1" })
                {
                    dlg.txtKnxAddress.Text = bad;
                    Assert.Equal(0, dlg.KnxId);
                }
            }
        }

        [Fact]
        public void ShortcutListShowsItsEntries()
        {
            using (var frm = new FormRealTimeShortcutKey())
            {
                frm.Show();
                var grid = Field<DataGridView>(frm, "dgvRealTimeShortcutKey");
                Assert.Equal(23, grid.Rows.Count);
                Assert.Equal(Langs.LanguageString.SwitchFullscreenMode, grid.Rows[0].Cells[0].Value);
                Assert.Equal(Langs.LanguageString.LeftAltF, grid.Rows[0].Cells[1].Value);
                Assert.True(grid.ReadOnly);
            }
        }

        [Fact]
        public void PanelUploadRunsOneSelectedProcessOnThePanel()
        {
            MakeProject();
            File.WriteAllText(PanelRoot + "/data/standin.log", "");
            using (var frm = new FormPanelUpload())
            {
                // It opens with no message box; one would be answered at once and counted.
                int boxes = 0;
                // This WinForms timer ticks on the UI thread, also inside the loop of a modal box
                // shown during Show. It answers each box with OK and counts it, and is disposed
                // once Show returns.
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                    {
                        boxes++;
                        f.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                frm.Show();
                timer.Dispose();
                Assert.Equal(0, boxes);
                var grid = Field<DataGridView>(frm, "dgvProjectMap");
                Assert.Equal(1, grid.Rows.Count);
                DataGridViewRow row = grid.Rows[0];
                Assert.Equal("127.0.0.1", row.Cells["Cur_IP"].Value);
                row.Cells["rebootPanel"].Value = true;
                // Reading Handle creates the windows of the form and of its prompt before
                // processFunctionsStart runs.
                var handles = new[] { frm.Handle, frm.frmPrompt.Handle };
                frm.processFunctionsStart(row);
                // This is a lazy query, read at the assert after processing.
                var steps = Field<ListView>(frm, "lvProcessList").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text);
                Assert.Contains("reboot", File.ReadAllLines(PanelRoot + "/data/standin.log").Select(l => l.Trim()));
                Assert.Equal(100, row.Cells["Progress"].Value);
                Assert.Contains(steps, s => s.StartsWith("Reboot Panel") && s.EndsWith(Langs.LanguageString.Success));

                // Resources sent twice leave the user manual in /mnt/sdcard/www, also when the
                // panel's copy of its tar is already current.
                string manual = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "www")).Parent.FullName;
                File.WriteAllText(Path.Combine(manual, "www", "index.html"), "manual");
                Process.Start(new ProcessStartInfo("tar", "-cf www.tar www") { WorkingDirectory = manual, UseShellExecute = false }).WaitForExit();
                // The global tar path is swapped for this test and restored in finally, so later
                // tests get the shipped one.
                string shipped = myDefs.wwwFilePath;
                myDefs.wwwFilePath = Path.Combine(manual, "www.tar");
                row.Cells["rebootPanel"].Value = false;
                row.Cells["uploadResources"].Value = true;
                try
                {
                    frm.processFunctionsStart(row);
                    // Sent twice, so the second upload meets a panel whose copy is already
                    // current.
                    frm.processFunctionsStart(row);
                }
                finally { myDefs.wwwFilePath = shipped; }
                Assert.True(File.Exists(PanelRoot + "/mnt/sdcard/www/index.html"));
            }
        }

        [Fact]
        public void PanelUploadShowsTheRowWhoseHeaderIsClicked()
        {
            MakeProject();
            myDefs.MainForm.PanelAdd("A", "Flat2", "S2", new PelvevelProductWithName { Name = "S2", ClientServerState = myDefs.PANEL_ADD_TYPE.SERVER, ProductType = myDefs.Product_Type.SERVER, ProductSize = myDefs.Product_Size.I5_10INCH });
            using (var frm = new FormPanelUpload())
            {
                frm.Show();
                var grid = Field<DataGridView>(frm, "dgvProjectMap");
                // Column -1 is the row header, and row 1 is the second row (Flat2). The mouse-down
                // lands 2 pixels inside it.
                var header = grid.GetCellDisplayRectangle(-1, 1, false);
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, header.X + 2, header.Y + 2, 0) });
                Assert.Equal("Flat2", Field<TextBox>(frm, "txtResidanceName").Text);
            }
        }

        [Fact]
        public void QrLoginHoldsThePanelAddressAndTheTypedLoginUnderVisibleLabels()
        {
            using (var qr = new PanelConfigurator.Views.FormUserQRLogin("127.0.0.1", 8080))
            {
                qr.Show();
                qr.txtUserName.Text = "admin";
                qr.txtPassword.Text = "pw";
                Assert.Equal("{\"ip\":\"127.0.0.1\",\"port\":8080,\"username\":\"admin\",\"password\":\"pw\"}", qr.LoginText());
                // Each label must be at least its preferred height; the label's text names it when
                // the assert fails.
                Assert.All(qr.Controls.OfType<Label>(), l => Assert.True(l.Height >= l.PreferredHeight, l.Text));
            }
        }
    }
}
