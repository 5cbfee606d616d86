/*
 * Tests the residence settings screens against a project built fresh for each test. The
 * constructor creates the project in a random temp folder, adds server S1, selects its node and
 * records the server's folder; Dispose closes both static databases and the main form. Screens are
 * driven by reading their private fields and calling their handlers through reflection. Handlers
 * may open message boxes and file dialogs that would block the thread, so those calls run inside
 * Modal. Modal passes each new modal window to an answer callback, closes it on a later tick, and
 * returns the captions it saw. Results are checked in the JSON config files under the server
 * folder and in the residence database.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json;
using PanelConfigurator.Views;
using PanelConfigurator.Views.FormServices;
using PanelConfigurator.Views.FormSIPSettings;
using PanelConfigurator.Views.FormSiteManagement;
using PanelConfigurator.Views.FormUpdateService;
using Xunit;

namespace PanelConfigurator.Tests
{
    /// <summary>
    /// The residence settings screens, driven through their handlers on a project with one server
    /// (block B1, flat F1, server S1) selected in the main window.
    /// </summary>
    public class SettingsScreenTests : IDisposable
    {
        /// <summary>
        /// The main window, kept for the whole test so OpenServices can show it and use its server
        /// menu.
        /// </summary>
        private readonly MainForm main;
        /// <summary>
        /// The full path of the selected server's folder, taken from its node Tag. Config files are
        /// read by appending upload paths to it.
        /// </summary>
        private readonly string serverDir;

        public SettingsScreenTests()
        {
            // The folder is created first, and a trailing '/' is appended to its full name.
            myDefs.ProjectsDirectory = new DirectoryInfo(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName + "/");
            main = new MainForm();
            main.ProjectCreate("P");
            main.PanelAdd("B1", "F1", "S1", new PelvevelProductWithName { Name = "S1", ClientServerState = myDefs.PANEL_ADD_TYPE.SERVER });
            // The server node is selected before any screen is built. The screens and the database
            // queries in every test run after this selection.
            main.tvProject.SelectedNode = main.tvProject.Nodes[0].Nodes[0].Nodes[0].Nodes[0];
            serverDir = ((DirectoryInfo)main.tvProject.SelectedNode.Tag).FullName;
        }

        public void Dispose()
        {
            // The ?. operator skips a database that is null.
            myDefs.dbResidence?.Close();
            myDefs.dbProject?.Close();
            main.Dispose();
        }

        /// <summary>
        /// Throws NullReferenceException if no field has that name, and InvalidCastException if T
        /// does not match the field's value.
        /// </summary>
        private static T Get<T>(object o, string field) =>
            (T)o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        private static void Call(object o, string method, params object[] args) =>
            o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);

        /// <summary>
        /// Calls a click handler with the object itself as sender and empty event args.
        /// </summary>
        private static void Click(object o, string handler) => Call(o, handler, o, EventArgs.Empty);

        /// <summary>
        /// Walks every descendant control depth first, yielding each control before its children.
        /// Press uses it to find buttons nested inside a dialog's panels.
        /// </summary>
        private static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        /// <summary>
        /// Runs act; each modal window it opens is passed to answer, then closed if still open at
        /// the next tick.
        /// Returns the captions of those windows.
        /// </summary>
        private static List<string> Modal(Action act, Action<Form> answer = null)
        {
            var captions = new List<string>();
            var answered = new HashSet<Form>();
            // A WinForms timer ticks through the message loop that a modal window runs on the same
            // thread, so it keeps firing while act is blocked inside ShowDialog or a message box.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The list is copied with ToList because closing or answering a form changes
                // Application.OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    // On the first tick a window is seen, its caption is recorded and answer may
                    // act on it. On any later tick it is still open, so it is closed, which ends
                    // its modal loop. For example, a message box with no answer is closed on the
                    // tick after it is recorded.
                    if (answered.Add(f))
                    {
                        captions.Add(f.Text);
                        answer?.Invoke(f);
                    }
                    else
                        f.Close();
                }
            };
            timer.Start();
            // The timer is disposed in finally, so no timer outlives the call even if act throws.
            try { act(); }
            finally { timer.Dispose(); }
            // Captions are listed in the order the windows were first seen. An empty list means
            // act opened no modal window.
            return captions;
        }

        /// <summary>Presses the button of a message box or dialog whose text is one of texts.</summary>
        private static void Press(Form f, params string[] texts) =>
            All(f).OfType<Button>().First(b => texts.Contains(b.Text.Replace("&", ""))).PerformClick();

        /// <summary>
        /// Shows the form under Modal, so any message box raised while it loads is closed instead
        /// of blocking. The form itself is not modal, so it stays open.
        /// </summary>
        private static T Shown<T>(T form) where T : Form
        {
            Modal(form.Show);
            return form;
        }

        /// <summary>
        /// Reads and parses the server's config JSON on each call, so the result reflects the file
        /// as the last save left it.
        /// </summary>
        private ConfigObject ReadConfig() =>
            JsonConvert.DeserializeObject<ConfigObject>(File.ReadAllText(serverDir + myDefs.GetFileUploadPath(myDefs.FILE_UPLOAD_TYPE.ConfigFile)));

        /// <summary>
        /// Saves a config and reads it back through a new screen. It then exports the cloud
        /// settings to a file, blanks those fields, and imports them back from the file.
        /// </summary>
        [Fact]
        public void ConfigValueIsSavedAndReadBackAndCloudSettingsExportThenImport()
        {
            var form = Shown(new FormConfigSettings(ShitLib.getResidanceInfo()));
            Get<ComboBox>(form, "cmbEthMode").SelectedIndex = 1;
            Get<TextBox>(form, "txtServerPort").Text = "5000";
            Get<TextBox>(form, "txtLauncherTitle").Text = "Villa";
            Get<CheckBox>(form, "chkCloudActive").Checked = true;
            Get<TextBox>(form, "txtCloudConfig").Text = "127.0.0.1";
            Get<TextBox>(form, "txtCloudHostServerPort").Text = "7000";
            Get<TextBox>(form, "txtCloudClientPort").Text = "7001";
            Get<TextBox>(form, "txtCloudHostAccessToken").Text = "token";
            // With cloud active, the saved ServerPort is the cloud client port, 7001, rather than
            // the 5000 typed into txtServerPort.
            Modal(() => Call(form, "SaveConfigFile"));
            Assert.Equal(7001, ReadConfig().ServerPort);
            Assert.Equal("Villa", ReadConfig().LauncherTitle);

            // A second screen must load the saved values, so they come from the file rather than
            // from the first form.
            var again = Shown(new FormConfigSettings(ShitLib.getResidanceInfo()));
            Assert.Equal("Villa", Get<TextBox>(again, "txtLauncherTitle").Text);
            Assert.True(Get<CheckBox>(again, "chkCloudActive").Checked);
            Assert.Equal("token", Get<TextBox>(again, "txtCloudHostAccessToken").Text);

            string file = Path.Combine(serverDir, "cloud-export.json");
            // Answers file dialogs only: the settings form and any window without a combo box,
            // such as a message box, are skipped. The filter box, whose text holds '*', is passed
            // over, and the file path goes into the first other combo box.
            Action<Form> pickFile = f =>
            {
                if (f is Views.FormConfigSettings || !All(f).OfType<ComboBox>().Any())
                    return;
                All(f).OfType<ComboBox>().First(c => !c.Text.Contains("*")).Text = file;
                // Save and Open cover the buttons of the export and import dialogs.
                Press(f, "Save", "Open");
            };
            // The export dialog opens on the desktop folder, which a fresh machine's home may lack.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            // Export writes the four cloud fields to the file, and they are then blanked so that
            // the import below is what refills them.
            Modal(() => Click(again, "btnExport_Click"), pickFile);
            foreach (string box in new[] { "txtCloudConfig", "txtCloudHostServerPort", "txtCloudClientPort", "txtCloudHostAccessToken" })
                Get<TextBox>(again, box).Text = "";
            Modal(() => Click(again, "btnImport_Click"), pickFile);
            Assert.Equal("127.0.0.1", Get<TextBox>(again, "txtCloudConfig").Text);
            Assert.Equal("7000", Get<TextBox>(again, "txtCloudHostServerPort").Text);
            Assert.Equal("7001", Get<TextBox>(again, "txtCloudClientPort").Text);
            Assert.Equal("token", Get<TextBox>(again, "txtCloudHostAccessToken").Text);
        }

        /// <summary>
        /// Static mode with an address whose last part is out of range. Saving must show exactly
        /// one Information message and write nothing, so the config keeps its earlier port 8686
        /// instead of 5000.
        /// </summary>
        [Fact]
        public void InvalidStaticIpIsRefusedAndConfigKeepsItsContent()
        {
            var form = Shown(new FormConfigSettings(ShitLib.getResidanceInfo()));
            Get<ComboBox>(form, "cmbEthMode").SelectedIndex = 0;
            Get<TextBox>(form, "txtServerPort").Text = "5000";
            Get<TextBox>(form, "txtEthIp").Text = "127.0.0.300";
            var captions = Modal(() => Call(form, "SaveConfigFile"));
            Assert.Equal(new[] { Langs.LanguageString.Information }, captions);
            Assert.Equal(8686, ReadConfig().ServerPort);
        }

        /// <summary>
        /// Fills in one account on the SIP screen and saves it. The SIP config file must then hold
        /// exactly that account, and the account grid must show one row.
        /// </summary>
        [Fact]
        public void SipAccountIsSavedToTheCsipConfig()
        {
            var form = Shown(new FormSIPSettings(ShitLib.getResidanceInfo()));
            // The account editor is a child control held in a private field, so its own text boxes
            // are read through it.
            var sip = Get<oSipAccount>(form, "SipSettingsAccounts");
            Get<TextBox>(sip, "txtServerIp").Text = "127.0.0.1";
            Get<TextBox>(sip, "txtUsername").Text = "101";
            Get<TextBox>(sip, "txtPassword").Text = "secret";
            Get<TextBox>(sip, "txtDisplayName").Text = "Door";
            Modal(sip.save);
            var config = JsonConvert.DeserializeObject<SipConfigFile>(File.ReadAllText(serverDir + myDefs.GetFileUploadPath(myDefs.FILE_UPLOAD_TYPE.ConfigFileSip)));
            var account = Assert.Single(config.accounts);
            Assert.Equal("101", account.user_name);
            Assert.Equal("127.0.0.1", account.sip_server);
            Assert.Single(Get<DataGridView>(sip, "dgvList").Rows);
        }

        /// <summary>Opens Services from the server menu, as a tab of the main window.</summary>
        private FormServices OpenServices()
        {
            // The main window is shown under Modal before the Services item of the server menu is
            // clicked. The item opens a tab whose first control is the Services form.
            Modal(main.Show);
            Modal(main.cmsServer.Items.Cast<ToolStripItem>().First(i => i.Text == Langs.LanguageString.Services).PerformClick);
            return (FormServices)main.tabForms.SelectedTab.Controls[0];
        }

        /// <summary>
        /// Creates a user-defined service with one single-choice item of three cases, then a second
        /// service of Complaint type. Both must be stored, and each must reload its own fields
        /// after the editor is reopened.
        /// </summary>
        [Fact]
        public void ServiceWithAChoiceItemIsStoredAndEachServiceLoadsWhenTheEditorIsOpenedAgain()
        {
            var form = OpenServices();
            var icon = Get<ImagedComboBox>(form, "icbIconService");
            // The added icon becomes index 1, so the combo box held one item before it.
            icon.Items.Add(new ComboBoxItem(4, new Bitmap(8, 8)));
            icon.SelectedIndex = 1;
            Get<TextBox>(form, "txtNameServices").Text = "Spa";
            Modal(() => Click(form, "btnSaveServices_Click"));
            // Index 1 of the services list is Spa here, and later index 2 is Laundry.
            Get<ComboBox>(form, "cmbServices").SelectedIndex = 1;

            // The new-item dialog is answered inside Modal with SINGLE_SELECT and 3 cases, then
            // confirmed with OK, which puts one tile in the items panel.
            Modal(() => Click(form, "btnNewServicesItem_Click"), f =>
            {
                var item = (FormServiceNewItem)f;
                item.cmbSelect.Text = ServiceItemType.SINGLE_SELECT;
                item.nudCustom.Value = 3;
                Press(f, Langs.LanguageString.OK);
            });
            var tile = Get<Panel>(form, "pnlServicesItems").Controls.OfType<oServiceITem>().Single();
            // Clicking the tile selects that item for editing. The item save then writes the title
            // into the service's ExtraField JSON and into the Languages table.
            Call(form, "ServisItem_GroupClick", tile, EventArgs.Empty);
            Get<TextBox>(form, "txtSrv_Item_Title").Text = "Room";
            Modal(() => Click(form, "btnSaveServicesItem_Click"));

            var row = myDefs.dbResidence.dtfill("SELECT * FROM Services").Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal("Spa", row["Name"]);
            Assert.Equal((long)ServiceType.UserDefined, row["Type"]);
            var items = JsonConvert.DeserializeObject<ServiceItemBase[]>(row["ExtraField"].ToString());
            Assert.Equal("Room", Assert.Single(items).title);
            // A count of 3 in the dialog gives three cases, named Case 1 through Case 3.
            Assert.Equal(new[] { "Case 1", "Case 2", "Case 3" }, items[0].sourceData.Select(s => s.name));
            // The item's LangId points to the Languages row that holds its title.
            Assert.Equal("Room", myDefs.dbResidence.ExplicitScalar("SELECT Value FROM Languages WHERE ItemId=" + items[0].LangId));

            // After New, the icon is selected again before the second service is saved.
            Click(form, "btnNewServices_Click");
            icon.SelectedIndex = 1;
            Get<TextBox>(form, "txtNameServices").Text = "Laundry";
            Get<TextBox>(form, "txtServicesViewOrder").Text = "1";
            Get<ComboBox>(form, "cbTypeServices").SelectedValue = ServiceType.Complaint;
            Get<TextBox>(form, "txtServiceRemoteAddress").Text = "http://127.0.0.1/laundry";
            Modal(() => Click(form, "btnSaveServices_Click"));

            // Closed and opened again, the editor loads each service's own fields.
            Click(form, "tStripBtnBack3_Click");
            form = OpenServices();
            Get<ComboBox>(form, "cmbServices").SelectedIndex = 2;
            Assert.Equal("Laundry", Get<TextBox>(form, "txtNameServices").Text);
            Assert.Equal(ServiceType.Complaint, Get<ComboBox>(form, "cbTypeServices").SelectedValue);
            Assert.Equal("http://127.0.0.1/laundry", Get<TextBox>(form, "txtServiceRemoteAddress").Text);
            Get<ComboBox>(form, "cmbServices").SelectedIndex = 1;
            Assert.Equal("Spa", Get<TextBox>(form, "txtNameServices").Text);
            // Spa's type reads back as 1 and its remote address as empty, so none of Laundry's
            // fields carry over to it.
            Assert.Equal(1, Get<ComboBox>(form, "cbTypeServices").SelectedValue);
            Assert.Equal("", Get<TextBox>(form, "txtServiceRemoteAddress").Text);
            Assert.Equal("Room", Get<Panel>(form, "pnlServicesItems").Controls.OfType<oServiceITem>().Single().lblName.Text);
        }

        /// <summary>
        /// Saves a site link and checks its stored row, its text and its list entry, then deletes
        /// it along with its Languages row. It then edits a preset guide and adds a second site.
        /// </summary>
        [Fact]
        public void SiteLinkIsStoredThenDeletedWithItsTexts()
        {
            var form = Shown(new FormSiteManagement(ShitLib.getResidanceInfo()));
            var texts = Get<PanelConfigurator.Services.LanguageTable>(form, "languageTableSiteMan");
            Assert.True(((TableLayoutPanel)texts.Controls[0]).GetControlFromPosition(0, 10).Top < texts.txtLocationName11.Bottom); // Persian stands beside its box
            var icon = Get<ImagedComboBox>(form, "icbIconSiteMan");
            icon.Items.Add(new ComboBoxItem(3, new Bitmap(8, 8)));
            icon.SelectedIndex = 1;
            Get<ComboBox>(form, "cbVisibilitySiteMan").SelectedIndex = 1;
            Get<TextBox>(form, "txtNameSiteMan").Text = "Portal";
            Get<TextBox>(form, "txtURLSiteManLocal").Text = "127.0.0.1:81";
            Get<TextBox>(form, "txtURLSiteManRemote").Text = "127.0.0.1:8080";
            Modal(() => Click(form, "btnSaveSiteMan_Click"));
            // Rows 1-3 are the web guides the new database holds; the first site follows them.
            var site = myDefs.dbResidence.dtfill("SELECT * FROM SiteManagement WHERE Id > 3").Rows.Cast<System.Data.DataRow>().Single();
            // The new site takes Id 4, after the three preset rows, and SelectedIndex 1 of the
            // visibility box is stored as Visibility 1.
            Assert.Equal((4L, "127.0.0.1:81", 1L), (site["Id"], site["LocalAddress"], site["Visibility"]));
            Assert.Equal("Portal", myDefs.dbResidence.ExplicitScalar("SELECT Value FROM Languages WHERE ItemId=" + site["LangId"]));
            // The three guides and the new site make four list items.
            Assert.Equal(4, Get<ListView>(form, "lvSiteMan").Items.Count);

            // Loading site 4 shows no message and fills the editor with the address stored for it.
            Assert.Empty(Modal(() => Call(form, "Fill_SiteMan_Items", 4)));
            Assert.Equal("127.0.0.1:81", Get<TextBox>(form, "txtURLSiteManLocal").Text);
            // The delete confirmation is answered Yes. The site row and its text are removed,
            // leaving the three guides and an empty Languages table.
            Modal(() => Click(form, "btnDeleteSiteMan_Click"), f => Press(f, "Yes"));
            Assert.Equal(3L, myDefs.dbResidence.ExplicitScalar("SELECT COUNT(*) FROM SiteManagement"));
            Assert.Equal(0L, myDefs.dbResidence.ExplicitScalar("SELECT COUNT(*) FROM Languages"));

            // A guide is edited as a bare host and stored as its link.
            Call(form, "Fill_SiteMan_Items", 1);
            icon.SelectedIndex = 1;
            Get<TextBox>(form, "txtURLSiteManLocal").Text = "127.0.0.1:8080";
            Modal(() => Click(form, "btnSaveSiteMan_Click"));
            Assert.Equal("http://127.0.0.1:8080/panel/announcement", myDefs.dbResidence.ExplicitScalar("SELECT LocalAddress FROM SiteManagement WHERE Id=1"));
            Assert.Empty(Modal(() => Call(form, "Fill_SiteMan_Items", 1)));
            Assert.Equal("127.0.0.1:8080", Get<TextBox>(form, "txtURLSiteManLocal").Text);
            // A new site started after the guide is stored as typed.
            Click(form, "btnNewSiteMan_Click");
            icon.SelectedIndex = 1;
            Get<TextBox>(form, "txtNameSiteMan").Text = "Spa";
            Get<TextBox>(form, "txtURLSiteManLocal").Text = "127.0.0.1:81";
            Modal(() => Click(form, "btnSaveSiteMan_Click"));
            Assert.Equal("127.0.0.1:81", myDefs.dbResidence.ExplicitScalar("SELECT LocalAddress FROM SiteManagement WHERE Name='Spa'"));
        }

        [Fact]
        public void UpdateUrlIsStoredAsType1()
        {
            // Saving an update URL stores it in ResourcesUrl with Type 1 and adds one row to the
            // grid.
            var form = Shown(new FormUpdateService(ShitLib.getResidanceInfo()));
            Get<TextBox>(form, "txtURLUpdateServices").Text = "http://127.0.0.1/update";
            Modal(() => Click(form, "btnSavUpdateServices_Click"));
            Assert.Equal("http://127.0.0.1/update", myDefs.dbResidence.ExplicitScalar("SELECT Value FROM ResourcesUrl WHERE Type=1"));
            Assert.Single(Get<DataGridView>(form, "dgvUpdateServices").Rows);
        }

        /// <summary>
        /// Pressing OK before any warning type is chosen shows one Error message. Choosing 3 then
        /// sets DialogResult to OK, WarningTypeSave stores a Warnings row, and a new dialog no
        /// longer offers type 3.
        /// </summary>
        [Fact]
        public void WarningTypeIsChosenStoredAndNotOfferedAgain()
        {
            // A separate connection on the residence database's connection string supplies the
            // commands for both dialogs and for WarningTypeSave.
            using (var conn = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString))
            {
                var form = Shown(new FormWarningsNew(conn.CreateCommand()));
                Assert.Equal(new[] { Langs.LanguageString.Error }, Modal(() => Click(form, "btnOK_Click")));
                form.cmbSelect.SelectedValue = "3";
                Click(form, "btnOK_Click");
                Assert.Equal(DialogResult.OK, form.DialogResult);
                MainForm.WarningTypeSave(conn.CreateCommand(), form);

                var row = myDefs.dbResidence.dtfill("SELECT * FROM Warnings").Rows.Cast<System.Data.DataRow>().Single();
                Assert.Equal(3L, row["WarningType"]);
                Assert.Contains("warningAudioCount", row["Params"].ToString());
                var next = Shown(new FormWarningsNew(conn.CreateCommand()));
                // The dialog's items are DataRowViews, so each offered type is read from its Value
                // column.
                Assert.DoesNotContain(next.cmbSelect.Items.Cast<System.Data.DataRowView>(), r => r["Value"].ToString() == "3");
            }
        }
    }
}
