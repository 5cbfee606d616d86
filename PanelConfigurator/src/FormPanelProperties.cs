/*
 * Edits one project entry's panel settings (IP, ports, notes) in a dialog and writes the edits to
 * the project database, the config.json files on disk and the server's own .db settings store. The
 * constructor keeps the list item and its Id; Load translates the labels and then
 * fillProjeMapsItems reads the Project row into the text boxes. fillProjeMapsItems also keeps
 * NewIP, ChangeIP and isServer in control Tags as hidden state. save and BtnIPConfigSet_Click
 * later read those Tags back, so the fill must run before either of them. The IP button opens a
 * second dialog that is preloaded from config.json, and that dialog's results go back to the file,
 * the database and the list item.
 */
using SolvoRix;
using nortalio.controls;
using Newtonsoft.Json;
using PanelConfigurator.Properties;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using PanelConfigurator.Model.FormModels;
using PanelConfigurator.Views.FormViewPorts;
using static PanelConfigurator.Langs.LanguageString;

namespace PanelConfigurator
{
    public partial class FormPanelProperties : Form
    {
        /// <summary>
        /// The list entry the dialog was opened for; its projectServer gives the row Id and
        /// receives the NewIP and ChangeIP edits, so the caller sees them without reloading.
        /// </summary>
        private readonly SpecialListItem _specialListItem;
        private itButton btnIPConfigSet;
        private TextBox txtClientName;
        private Label lblClientName;
        private TextBox txtServerName;
        private Label lblServerName;
        private Button btnChangeIpConf;
        private Label lblCurrentIp;
        private TextBox txtResidanceName;
        private Label lblresidenceName;
        private TextBox txtResidanceBlockName;
        private Label lblBlockName;
        private Panel panel1;
        private Label label1;
        private TextBox txtNotes;
        public TextBox txtOldIP;
        public TextBox txtExternalPort;
        private Label lblExternalPort;
        public TextBox txtLocalPort;
        private Label lblLocalPort;
        private Button btnFixedPorts;
        private FlowLayoutPanel flowLayoutPanel1;
        private Label lblWarning;

        /// <summary>
        /// Project row Id used by every ProjeDBUpdate call; save writes nothing when it is zero or
        /// negative.
        /// </summary>
        public int dgvProjeMapSelectedId { get; set; }

        /// <summary>
        /// Read from the Project row; when true, save rewrites no config.json at all and only
        /// updates the database columns and the .db settings.
        /// </summary>
        private bool isRemoteClient { get; set; }

        /// <summary>
        /// The Id is set before InitializeComponent, so it is ready when the Load event later calls
        /// fillProjeMapsItems with it.
        /// </summary>
        public FormPanelProperties(SpecialListItem specialListItem)
        {
            _specialListItem = specialListItem;
            this.dgvProjeMapSelectedId = (int)specialListItem.projectServer.Id;
            this.InitializeComponent();
        }

        private void btnChangeIpConf_Click(object sender, EventArgs e)
        {
            save();
        }

        /// <summary>
        /// Order matters: the IP is checked first so a bad address writes nothing; then the Project
        /// columns, then the config files, then the server .db are written, and only a full pass
        /// closes the dialog with OK.
        /// </summary>
        private void save()
        {
            try
            {
                // On an invalid address the message shows the rejected text and returns, leaving
                // the dialog open for correction.
                if (!Tools.IsValidIP(txtOldIP.Text))
                {
                    MessageBox.Show((myFunc.@_(InvalidIPAddress) + txtOldIP.Text), Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                if (dgvProjeMapSelectedId > 0)
                {
                    myDefs.dbProject.Open();
                    myDefs.dbProject.ProjeDBUpdate(dgvProjeMapSelectedId, "OldIP", txtOldIP.Text);
                    myDefs.dbProject.ProjeDBUpdate(dgvProjeMapSelectedId, "Notes", txtNotes.Text);
                    myDefs.dbProject.ProjeDBUpdate(dgvProjeMapSelectedId, "LocalPort", txtLocalPort.Text);
                    myDefs.dbProject.ProjeDBUpdate(dgvProjeMapSelectedId, "ExternalPort", txtExternalPort.Text);
                    myDefs.dbProject.Close();
                    var configFile = "";

                    // Folder made from project, block, residence and server names plus
                    // clientsPath; GetFiles searches it recursively and throws if it is missing,
                    // which the outer catch reports after the Project columns are already written.
                    var blockPath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + "\\" + txtResidanceBlockName.Text + "\\" + txtResidanceName.Text + "\\" + txtServerName.Text + myDefs.LOCAL_PATH.clientsPath;
                    var pathList = System.IO.Directory.GetFiles(blockPath, "*.*", System.IO.SearchOption.AllDirectories);
                    if (!isRemoteClient)
                    {
                        foreach (var filePath in pathList)
                        {
                            FileInfo f = new FileInfo(filePath);
                            // The match is on the full path, so a directory whose name contains
                            // config.json also matches; each matching client config gets ServerIP
                            // set to the entered address.
                            if (f.FullName.Contains("config.json"))
                            {
                                // Any file whose own name contains "old" (the panel's
                                // config.json.old) is left untouched.
                                if (!f.Name.Contains("old"))
                                {
                                    ConfigObject confObj = null;
                                    using (StreamReader r = new StreamReader(f.FullName))
                                    {
                                        string json = r.ReadToEnd();
                                        confObj = JsonConvert.DeserializeObject<ConfigObject>(json);
                                        confObj.ServerIP = txtOldIP.Text;
                                    }

                                    // Newtonsoft ignores JSON properties that ConfigObject does
                                    // not map when reading, so only mapped properties are written
                                    // back by this indented rewrite.
                                    string jsonString = JsonConvert.SerializeObject(confObj, Newtonsoft.Json.Formatting.Indented);
                                    System.IO.File.WriteAllText(f.FullName, jsonString);
                                }
                            }
                        }
                    }


                    // The isServer value stored in the Tag picks the server's own config;
                    // otherwise the panel's config under Clients\<client name> is used.
                    if (myFunc.getBool(txtResidanceBlockName.Tag.ToString()))
                    {
                        configFile = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + "\\" + txtResidanceBlockName.Text + "\\" + txtResidanceName.Text + "\\" + txtServerName.Text + "\\smarthome\\config\\config.json";
                    }
                    else
                    {
                        configFile = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + "\\" + txtResidanceBlockName.Text + "\\" + txtResidanceName.Text + "\\" + txtServerName.Text + "\\Clients\\" + txtClientName.Text + "\\smarthome\\config\\config.json";
                    }

                    // The panel's own config gets the entered address as EthIp, while the client
                    // configs above got it as ServerIP.
                    if (!isRemoteClient)
                    {
                        if (System.IO.File.Exists(configFile))
                        {
                            ConfigObject confObj = null;
                            using (StreamReader r = new StreamReader(configFile))
                            {
                                string json = r.ReadToEnd();
                                confObj = JsonConvert.DeserializeObject<ConfigObject>(json);
                                confObj.EthIp = txtOldIP.Text;
                            }

                            new FileInfo(configFile).Directory.Create();

                            string jsonString = JsonConvert.SerializeObject(confObj, Newtonsoft.Json.Formatting.Indented);
                            System.IO.File.WriteAllText(configFile, jsonString);
                        }
                    }

                    // The server database sits in the server folder under the server's name, e.g.
                    // ...\ServerA\ServerA.db.
                    var sqlFile = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + "\\" + txtResidanceBlockName.Text + "\\" + txtResidanceName.Text + "\\" + txtServerName.Text + "\\" + txtServerName.Text + ".db";

                    var dbManager = new databaseManager(sqlFile);
                    dbManager.Open();

                    // Notes and OldIP are copied into this store as well, so it holds the same
                    // values as the Project table.
                    dbManager.SettingsUpdate("Notes", txtNotes.Text);
                    dbManager.SettingsUpdate("OldIP", txtOldIP.Text);

                    dbManager.Close();

                    // DialogResult is set before Close so the ShowDialog caller sees OK only after
                    // every step succeeded.
                    this.DialogResult = DialogResult.OK;

                    Close();
                }
                else
                {
                    MessageBox.Show(myFunc.@_(IPOrNotesSavedError), Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(myFunc.@_(IPOrNotesSavedError) + "\r\n" + ex.Message, Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Loads row Id into the fields; id is a long, so the built query holds only digits, and an
        /// empty result makes Rows[0] throw, which the catch shows as a message.
        /// </summary>
        public void fillProjeMapsItems(long id)
        {
            var query = "select * from Project where Id=" + id;
            var dr = myDefs.dbProject.dtfill(query);
            try
            {
                DataRow workRow = dr.Rows[0];
                // A database NULL arrives as DBNull, which passes the null check, and
                // DBNull.ToString() returns an empty string.
                txtResidanceBlockName.Text = (workRow["BlockName"] != null) ? workRow["BlockName"].ToString() : "";
                txtResidanceName.Text = (workRow["FlatName"] != null) ? workRow["FlatName"].ToString() : "";
                txtServerName.Text = (workRow["ServerName"] != null) ? workRow["ServerName"].ToString() : "";
                txtLocalPort.Text = (workRow["LocalPort"] != null) ? workRow["LocalPort"].ToString() : "";
                txtExternalPort.Text = (workRow["ExternalPort"] != null) ? workRow["ExternalPort"].ToString() : "";
                txtClientName.Text = (workRow["PanelName"] != null) ? workRow["PanelName"].ToString() : "";
                txtOldIP.Text = (workRow["OldIP"] != null) ? workRow["OldIP"].ToString() : "";
                // NewIP is kept in the Tag; the IP dialog shows it.
                txtOldIP.Tag = (workRow["NewIP"] != null) ? workRow["NewIP"].ToString() : "";
                txtNotes.Text = (workRow["Notes"] != null) ? workRow["Notes"].ToString() : "";
                // ChangeIP is kept as text in the Tag; BtnIPConfigSet_Click checks the box when it
                // parses above zero.
                txtNotes.Tag = ((workRow["ChangeIP"] != null) ? workRow["ChangeIP"].ToString() : "0");
                // The raw isServer value is stored, and readers turn it into a bool through
                // ToString and getBool.
                txtResidanceBlockName.Tag = workRow["isServer"];
                isRemoteClient = myFunc.getBool(workRow["isRemoteClient"].ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(myFunc.@_(ErrorWhileFillingResidanceItems) + ex.Message, Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Labels are replaced with the translated LanguageString values before the fill, so the
        /// designer texts are only defaults.
        /// </summary>
        private void FormPanelProperties_Load(object sender, EventArgs e)
        {
            lblBlockName.Text = BlockName;
            lblresidenceName.Text = ResidanceName;
            lblServerName.Text = ServerName;
            lblClientName.Text = ClientName;
            lblCurrentIp.Text = CurrentIP;
            label1.Text = Notes;
            btnIPConfigSet.Text = NewIPConfiguration;
            btnChangeIpConf.Text = Save;
            lblExternalPort.Text = ExternalPort;
            lblLocalPort.Text = LocalPort;
            this.fillProjeMapsItems(this.dgvProjeMapSelectedId);
        }

        /// <summary>
        /// Preloads the IP dialog from the Tags and config.json; on OK it writes the network fields
        /// to the file and NewIP/ChangeIp to the database and list item, then refreshes the Tags so
        /// a reopen shows the new values.
        /// </summary>
        private void BtnIPConfigSet_Click(object sender, EventArgs e)
        {
            try
            {
                // Records the panel the IP dialog was last opened for; the upload reads each
                // panel's static settings by its own Id.
                Model.FormModels.FormPanelProperties.IpConfiguration.Id = _specialListItem.projectServer.Id;
                FormSetIPConfig formSetIPConfig = new FormSetIPConfig();

                formSetIPConfig.txtEthIp.Text = txtOldIP.Text;
                formSetIPConfig.txtNewIP.Text = txtOldIP.Tag.ToString();
                // After a save through this handler the Tag holds int 1 or 0 instead of a string;
                // ToString still gives "1" or "0", so this test keeps working.
                formSetIPConfig.cbChangeIP.Checked = myFunc.getNumeric(txtNotes.Tag.ToString()) > 0;
                var configFile = "";
                var jsonPath = "";
                if (myFunc.getBool(txtResidanceBlockName.Tag.ToString()))
                {
                    configFile = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + "\\" + txtResidanceBlockName.Text + "\\" + txtResidanceName.Text + "\\" + txtServerName.Text + "\\smarthome\\config\\config.json";
                    jsonPath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + "\\" + txtResidanceBlockName.Text + "\\" + txtResidanceName.Text + "\\" + txtServerName.Text + "\\smarthome\\config\\";
                }
                else
                {
                    configFile = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + "\\" + txtResidanceBlockName.Text + "\\" + txtResidanceName.Text + "\\" + txtServerName.Text + "\\Clients\\" + txtClientName.Text + "\\smarthome\\config\\config.json";
                    jsonPath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + "\\" + txtResidanceBlockName.Text + "\\" + txtResidanceName.Text + "\\" + txtServerName.Text + "\\Clients\\" + txtClientName.Text + "\\smarthome\\config\\";
                }
                // When config.json exists, its EthIp replaces the OldIP preload; when it does not,
                // OK writes nothing, because the write branch below needs the same file.
                if (System.IO.File.Exists(configFile))
                {
                    ConfigObject confObj = null;
                    using (StreamReader r = new StreamReader(configFile))
                    {
                        string json = r.ReadToEnd();
                        confObj = JsonConvert.DeserializeObject<ConfigObject>(json);
                        // EthMode is used as a combo index; a value out of range throws and is
                        // reported by the catch.
                        formSetIPConfig.cmbEthMode.SelectedIndex = confObj.EthMode;
                        formSetIPConfig.txtEthNetmask.Text = confObj.EthNetmask;
                        formSetIPConfig.txtEthGateway.Text = confObj.EthGateway;
                        formSetIPConfig.txtEthDNS.Text = confObj.EthDNS;
                        formSetIPConfig.txtEthIp.Text = confObj.EthIp;
                    }
                }

                if (formSetIPConfig.ShowDialog() == DialogResult.OK)
                {
                    if (System.IO.File.Exists(configFile))
                    {
                        ConfigObject confObj = null;
                        using (StreamReader r = new StreamReader(configFile))
                        {
                            string json = r.ReadToEnd();
                            confObj = JsonConvert.DeserializeObject<ConfigObject>(json);
                            // Only mode, netmask, gateway and DNS are changed here; EthIp is
                            // written by save.
                            confObj.EthMode = formSetIPConfig.cmbEthMode.SelectedIndex;
                            confObj.EthNetmask = formSetIPConfig.txtEthNetmask.Text;
                            confObj.EthGateway = formSetIPConfig.txtEthGateway.Text;
                            confObj.EthDNS = formSetIPConfig.txtEthDNS.Text;
                        }

                        new FileInfo(configFile).Directory.Create();

                        string jsonString = JsonConvert.SerializeObject(confObj, Newtonsoft.Json.Formatting.Indented);
                        System.IO.File.WriteAllText(configFile, jsonString);

                        myDefs.dbProject.Open();
                        if (formSetIPConfig.txtNewIP.Text.Length > 8)
                        {
                            myDefs.dbProject.ProjeDBUpdate(dgvProjeMapSelectedId, "NewIP", formSetIPConfig.txtNewIP.Text);
                            _specialListItem.projectServer.New_IP = formSetIPConfig.txtNewIP.Text;
                        }
                        else
                        {
                            myDefs.dbProject.ProjeDBUpdate(dgvProjeMapSelectedId, "NewIP", "");
                            _specialListItem.projectServer.New_IP = "";
                        }
                        myDefs.dbProject.ProjeDBUpdate(dgvProjeMapSelectedId, "ChangeIp", ((formSetIPConfig.cbChangeIP.Checked) ? "1" : "0"));
                        _specialListItem.projectServer.ChangeIP = ((formSetIPConfig.cbChangeIP.Checked) ? "1" : "0");
                        myDefs.dbProject.Close();

                        // The Tags are updated to match what was written, so a later save or
                        // reopen uses the new state.
                        txtOldIP.Tag = formSetIPConfig.txtNewIP.Text;
                        txtNotes.Tag = ((formSetIPConfig.cbChangeIP.Checked) ? 1 : 0);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(myFunc.@_(ErrorDoublePoint) + ex.Message, Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private string GetSubnetMask(string netmask)
        {
            var parts = netmask.Split('.');

            if (parts.Length == 4)
            {
                var ones = 0;
                for (var i = 0; i < parts.Length; i++)
                {
                    var value = int.Parse(parts[i]);

                    for (var j = 7; j >= 0; j--)
                    {
                        if ((value & (1 << j)) != 0)
                        {
                            ones++;
                        }
                        else
                        {
                            break;
                        }
                    }
                }

                return string.Format("/{0}", ones);
            }

            return "";
        }

        /// <summary>
        /// KeyPreview is on, so Escape reaches the form from any control; setting DialogResult on a
        /// modal form closes it.
        /// </summary>
        private void FormPanelProperties_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Enter in the IP box runs the same save as the Save button.
        /// </summary>
        private void txtOldIP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnChangeIpConf_Click(sender, e);
        }

        /// <summary>
        /// The ports dialog is modal and its result is ignored, so it changes nothing on this form.
        /// </summary>
        private void btnFixedPorts_Click(object sender, EventArgs e)
        {
            var formViewPorts = new FormViewPorts();
            formViewPorts.ShowDialog();
        }

        /// <summary>
        /// Colors are set again on each call, so the label always shows white on crimson.
        /// </summary>
        private void ShowWarningMessage(string message)
        {
            lblWarning.Text = message;
            lblWarning.Visible = true;
            lblWarning.ForeColor = System.Drawing.Color.White;
            lblWarning.BackColor = System.Drawing.Color.Crimson;
        }

        /// <summary>
        /// Any change shows the warning, including the text set by fillProjeMapsItems during Load,
        /// so a non-empty stored external port shows it as soon as the form opens.
        /// </summary>
        private void txtExternalPort_TextChanged(object sender, EventArgs e)
        {
            ShowWarningMessage(PleaseTakeSafetyPrecautionsWhenOpeningThePortToTheOutside);
        }
    }
}
