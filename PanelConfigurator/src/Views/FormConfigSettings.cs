/*
 * Edits the configuration of the panel or server selected in the main form's project tree and
 * saves it to three places: a JSON config file, the cloud keys of the residence database's
 * Settings table, and the OldIP column of the project database. On load, the form builds its
 * folder paths from the selected tree node, creating missing media folders. It then fills the
 * controls from the JSON file and the cloud fields from the Settings table. Saving validates
 * ports, cloud fields and static IP fields, and stops at the first failure before anything is
 * written. Export and Import copy only the four cloud fields to or from a separate JSON file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using MessageBox = System.Windows.Forms.MessageBox;
using Color = System.Drawing.Color;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PanelConfigurator.Views;
using ITMessageBox;
using System.Dynamic;

namespace PanelConfigurator.Views
{
    public partial class FormConfigSettings : Form
    {
        #region Fields and Objects


        /// <summary>
        /// Full path of the JSON config file. It is set by dirSet and then read by loadConfigFile
        /// and written by SaveConfigFile, so dirSet must run first.
        /// </summary>
        private string configfilePath = "";
        private string ipConfigfilePath = "";
        private string blockName = "";
        private string flatName = "";
        private string serverName = "";
        private string panelName = "";
        private string sipSettingFilePath = "";
        private string doorBellFilesDirectory = "";
        private string sipRingFilesDirectory = "";
        private string advertisementsFilesDirectory = "";
        private string wallpaperFilesDirectory = "";
        private string logoPanelFileDir = "";
        private string launcherLogoFilesDir = "";
        private string sipRunFileDirectory = "";

        /// <summary>
        /// Source of the block, flat, server and panel names copied into the string fields on Load.
        /// </summary>
        private readonly ResidanceInfo _residanceInfo;

        public int selectedObjectTypesId_DoorBell = -1;
        public int selectedDefinedControlId_DoorBell = -1;


        #endregion

        #region Constructor

        public FormConfigSettings(ResidanceInfo residanceInfo)
        {
            // The constructor only stores the object; nothing reads it until the Load event.
            _residanceInfo = residanceInfo;

            InitializeComponent();
        }

        private void FormConfigSettings_Load(object sender, EventArgs e)
        {
            // The names are copied here, not in the constructor. blockName, flatName and
            // serverName later filter the project-database update in SaveConfigFile.
            blockName = _residanceInfo.BlockName;
            flatName = _residanceInfo.FlatName;
            serverName = _residanceInfo.ServerName;
            panelName = _residanceInfo.PanelName;
            // Paths must exist before loadConfigFile runs, because configfilePath stays empty
            // until dirSet sets it.
            dirSet();

            lblConfigServerMode.Text = Langs.LanguageString.ServerMode;
            lblConfigUiMode.Text = Langs.LanguageString.UIMode;
            lblConfigLauncherTitle.Text = Langs.LanguageString.LauncherTitle;
            lblConfigLauncherTColor.Text = Langs.LanguageString.LauncherTitleColor;
            lblConfigServerIp.Text = Langs.LanguageString.ServerIP;
            lblConfigServerPort.Text = Langs.LanguageString.ServerPort;
            groupLineNetworkSetting.Text = Langs.LanguageString.IPConfiguration;
            lblConfigNetworkMode.Text = Langs.LanguageString.EthMode;
            lblConfigIpAddress.Text = Langs.LanguageString.IPAddress;
            lblConfigNetmask.Text = Langs.LanguageString.Netmask;
            lblConfigGateway.Text = Langs.LanguageString.Gateway;
            lblConfigDns.Text = Langs.LanguageString.DNS;
            lblConfigMessagesDb.Text = Langs.LanguageString.ServerPackageName;
            lblConfigServerPckName.Text = Langs.LanguageString.ServerPackageName;
            lblConfigClientPackName.Text = Langs.LanguageString.ClientPackageName;
            lblConfigLauncherLogo.Text = Langs.LanguageString.LauncherLogo;
            btnCSBack.Text = Langs.LanguageString.BackEsc;
            btnSaveConfig.Text = Langs.LanguageString.SaveEnter;
            lblConfigServerDbFPath.Text = Langs.LanguageString.ServerDBFilePath;
            chkCloudActive.Text = Langs.LanguageString.Active;
            groupLineNetworkSetting.Text = Langs.LanguageString.IPConfiguration;
            groupCloudConfig.Text = Langs.LanguageString.CloudConfiguration;
            lblCloudHost.Text = Langs.LanguageString.CloudConfiguration;
            lblCloudHostAccessToken.Text = Langs.LanguageString.CloudHostAccessToken;
            lblCloudHostServerPort.Text = Langs.LanguageString.CloudHostServerPort;
            lblHostClientPort.Text = Langs.LanguageString.CloudHostClientPort;

            // Defaults for when no config file exists. loadConfigFile overwrites both when it
            // finds one.
            cmbServerMode.SelectedIndex = 0;
            cmbUIMode.SelectedIndex = 0;
            loadConfigFile(blockName, flatName, serverName);

            // Runs after the file load. Setting chkCloudActive.Checked here raises
            // chkCloudActive_CheckedChanged, which shows or hides the cloud group and moves the IP
            // group to match.
            FillConfig();
        }
        /// <summary>
        /// Reads the whole Settings table once and looks up each cloud key in it. These are the
        /// same keys SaveConfigFile writes with SettingsUpdate.
        /// </summary>
        public void FillConfig()
        {
            DataTable dt = myDefs.dbResidence.dtfill("SELECT * from Settings");
            txtCloudConfig.Text = myFunc.getTableValueFromKey(dt, "cloud_host");
            txtCloudHostServerPort.Text = myFunc.getTableValueFromKey(dt, "cloud_host_server_port");
            txtCloudClientPort.Text = myFunc.getTableValueFromKey(dt, "cloud_host_client_port");
            txtCloudHostAccessToken.Text = myFunc.getTableValueFromKey(dt, "cloud_host_access_token");
            // SaveConfigFile stores this key as "1" or "0", and getBool turns it back into the
            // check state.
            chkCloudActive.Checked = myFunc.getBool(myFunc.getTableValueFromKey(dt, "cloud_is_enable").ToString());
        }
        /// <summary>
        /// Resets the editable fields to blanks. Ethernet mode goes to index 1 (DHPC), which
        /// through cmbEthMode_SelectedIndexChanged disables the four static-address boxes.
        /// </summary>
        private void Clean_Config_File()
        {
            cmbServerMode.SelectedIndex = 0;
            cmbUIMode.SelectedIndex = 0;
            txtLauncherTitle.Text = "";
            txtLauncherTitleColor.Text = "";
            txtServerPackage.Text = "";
            txtClientPackage.Text = "";
            txtServerPort.Text = "";
            txtServerIP.Text = "";
            cmbEthMode.SelectedIndex = 1;
            txtEthIp.Text = "";
            txtEthNetmask.Text = "";            
            txtEthGateway.Text = "";
            txtEthDNS.Text = "";
        }

        /// <summary>
        /// Every path is the selected tree node's folder (its Tag cast to DirectoryInfo) plus a
        /// relative upload path from myDefs. If the node is missing or its Tag is not a
        /// DirectoryInfo, the cast throws. The catch then shows the error, and this path and every
        /// later one stay as empty strings.
        /// </summary>
        private void dirSet()
        {
            try
            {
                sipSettingFilePath = ((DirectoryInfo)myDefs.MainForm.tvProject.SelectedNode.Tag).FullName + myDefs.GetFileUploadPath(myDefs.FILE_UPLOAD_TYPE.ConfigFileSip);
                configfilePath = ((DirectoryInfo)myDefs.MainForm.tvProject.SelectedNode.Tag).FullName + myDefs.GetFileUploadPath(myDefs.FILE_UPLOAD_TYPE.ConfigFile);
                // Unlike the other paths, this one is a fixed subfolder and is not created here.
                ipConfigfilePath = ((DirectoryInfo)myDefs.MainForm.tvProject.SelectedNode.Tag).FullName + "\\smarthome\\config";
                doorBellFilesDirectory = ((DirectoryInfo)myDefs.MainForm.tvProject.SelectedNode.Tag).FullName + myDefs.GetFileUploadPath(myDefs.FILE_UPLOAD_TYPE.Doorbell);
                sipRingFilesDirectory = ((DirectoryInfo)myDefs.MainForm.tvProject.SelectedNode.Tag).FullName + myDefs.GetFileUploadPath(myDefs.FILE_UPLOAD_TYPE.SipBell);
                advertisementsFilesDirectory = ((DirectoryInfo)myDefs.MainForm.tvProject.SelectedNode.Tag).FullName + myDefs.GetFileUploadPath(myDefs.FILE_UPLOAD_TYPE.Advertisements);
                wallpaperFilesDirectory = ((DirectoryInfo)myDefs.MainForm.tvProject.SelectedNode.Tag).FullName + myDefs.GetFileUploadPath(myDefs.FILE_UPLOAD_TYPE.Wallpaper);
                logoPanelFileDir = ((DirectoryInfo)myDefs.MainForm.tvProject.SelectedNode.Tag).FullName + myDefs.GetFileUploadPath(myDefs.FILE_UPLOAD_TYPE.PanelLogo);
                launcherLogoFilesDir = ((DirectoryInfo)myDefs.MainForm.tvProject.SelectedNode.Tag).FullName + myDefs.GetFileUploadPath(myDefs.FILE_UPLOAD_TYPE.LauncherLogo);
                // Built from the same upload type as sipRingFilesDirectory, so it is the same
                // path, and its check below finds the folder that was just created.
                sipRunFileDirectory = ((DirectoryInfo)myDefs.MainForm.tvProject.SelectedNode.Tag).FullName + myDefs.GetFileUploadPath(myDefs.FILE_UPLOAD_TYPE.SipBell);
                if (!Directory.Exists(doorBellFilesDirectory))
                {
                    Directory.CreateDirectory(doorBellFilesDirectory);
                }
                // SIP Ring Files directory create
                if (!Directory.Exists(sipRingFilesDirectory))
                {
                    Directory.CreateDirectory(sipRingFilesDirectory);
                }
                if (!Directory.Exists(sipRunFileDirectory))
                {
                    Directory.CreateDirectory(sipRunFileDirectory);
                }

                // Advertisements directory create
                if (!Directory.Exists(advertisementsFilesDirectory))
                {
                    Directory.CreateDirectory(advertisementsFilesDirectory);
                }

                // Wallpaper directory create
                if (!Directory.Exists(wallpaperFilesDirectory))
                {
                    Directory.CreateDirectory(wallpaperFilesDirectory);
                }

                // Logo file directory create
                if (!Directory.Exists(logoPanelFileDir))
                {
                    Directory.CreateDirectory(logoPanelFileDir);
                }

                // Launcher logo file directory create
                if (!Directory.Exists(launcherLogoFilesDir))
                {
                    Directory.CreateDirectory(launcherLogoFilesDir);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(myFunc._(Langs.LanguageString.ErrorDoublePoint) + ex.Message, Langs.LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Does nothing to the controls when the file is absent, leaving the defaults set on Load.
        /// Any exception, such as malformed JSON, a null result or an out-of-range EthMode, is
        /// shown in a message box, and the fields after the failing one keep their previous values.
        /// </summary>
        private void loadConfigFile(string blockName, string flatName, string serverName)
        {
            try
            {
                if (File.Exists(configfilePath))
                {
                    using (StreamReader file = new StreamReader(configfilePath))
                    {
                        string jsonText = file.ReadToEnd();
                        var confObj = JsonConvert.DeserializeObject<ConfigObject>(jsonText);

                        // Only an exact match with the first item selects it. Any other value,
                        // including null, selects index 1. For example, "LOCAL" gives 0, and
                        // "REMOTE" or a missing key gives 1.
                        cmbServerMode.SelectedIndex = (confObj.ServerMode == cmbServerMode.Items[0].ToString()) ? 0 : 1;
                        cmbUIMode.SelectedIndex = (confObj.UIMode == cmbUIMode.Items[0].ToString()) ? 0 : 1;
                        txtLauncherTitle.Text = confObj.LauncherTitle;
                        txtLauncherTitleColor.Text = confObj.LauncherTitleColor;
                        txtServerPackage.Text = confObj.ServerPackage;
                        txtClientPackage.Text = confObj.ClientPackage;
                        txtServerPort.Text = confObj.ServerPort.ToString();
                        txtServerIP.Text = confObj.ServerIP;
                        // The stored number is used directly as the list index: 0 is STATIC and 1
                        // is DHPC. This assignment raises cmbEthMode_SelectedIndexChanged, which
                        // enables or disables the address boxes.
                        cmbEthMode.SelectedIndex = confObj.EthMode;
                        txtEthIp.Text = confObj.EthIp;
                        txtEthNetmask.Text = confObj.EthNetmask;
                        txtEthGateway.Text = confObj.EthGateway;
                        txtEthDNS.Text = confObj.EthDNS;
                    }
                }
                if (myDefs.MainForm.tvProject.SelectedNode.Level == 3)
                {
                    txtServerIP.ReadOnly = false;
                }
                else
                {
                    txtServerIP.ReadOnly = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(myFunc._(Langs.LanguageString.ErrorDoublePoint) + ex.Message, Langs.LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Events
        private void btnSaveConfig_Click(object sender, EventArgs e)
        {
            SaveConfigFile();
        }
        /// <summary>
        /// Checks run in a fixed order, and the first failure shows a message and returns before
        /// any write. After validation, the writes happen in this order: cloud settings to the
        /// residence database, then the JSON file, then OldIP in the project database. An exception
        /// at a later step leaves the earlier writes in place and is reported through MsgHata.
        /// </summary>
        private void SaveConfigFile()
        {
            try
            {
                // The accepted port range is 1025 to 32765. For example, 1024 is rejected by this
                // check and 32766 by the next one.
                if (myFunc.getNumeric(txtServerPort.Text) <= 1024)
                {
                    MessageBox.Show(myFunc._(Langs.LanguageString.PleaseInputValidPortYouMustEnterBiggerThan1024), myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (myFunc.getNumeric(txtServerPort.Text) >= 32766)
                {
                    MessageBox.Show(myFunc._(Langs.LanguageString.PleaseInputValidPortYouMustEnterLowerThan32766), myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The cloud ports get the same 1025–32765 range check, but only while cloud is
                // active.
                if (chkCloudActive.Checked)
                {
                    if (myFunc.getNumeric(txtCloudHostServerPort.Text) <= 1024)
                    {
                        MessageBox.Show(myFunc._(Langs.LanguageString.PleaseInputValidPortYouMustEnterBiggerThan1024), myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    if (myFunc.getNumeric(txtCloudHostServerPort.Text) >= 32766)
                    {
                        MessageBox.Show(myFunc._(Langs.LanguageString.PleaseInputValidPortYouMustEnterLowerThan32766), myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    if (myFunc.getNumeric(txtCloudClientPort.Text) <= 1024)
                    {
                        MessageBox.Show(myFunc._(Langs.LanguageString.PleaseInputValidPortYouMustEnterBiggerThan1024), myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    if (myFunc.getNumeric(txtCloudClientPort.Text) >= 32766)
                    {
                        MessageBox.Show(myFunc._(Langs.LanguageString.PleaseInputValidPortYouMustEnterLowerThan32766));
                        return;
                    }
                }
                if (chkCloudActive.Checked)
                {
                    // Blank cloud fields are checked only after the range checks, so an empty port
                    // box is first judged by whatever getNumeric returns for it.
                    if (string.IsNullOrEmpty(txtCloudConfig.Text) ||
                            string.IsNullOrEmpty(txtCloudHostServerPort.Text) ||
                           string.IsNullOrEmpty(txtCloudClientPort.Text) ||
                           string.IsNullOrEmpty(txtCloudHostAccessToken.Text))
                    {
                        MessageBox.Show(Langs.LanguageString.CloudFieldsCannotBeLeftBlank, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        return;
                    }
                }
                // Index 0 is STATIC. In DHPC mode, the address boxes are saved without checks.
                if (cmbEthMode.SelectedIndex == 0)
                {
                    if (!Tools.IsValidIP(txtEthIp.Text))
                    {
                        MessageBox.Show(myFunc._(Langs.LanguageString.PlaseInputValidIP), Langs.LanguageString.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    if (!Tools.IsValidIP(txtEthNetmask.Text))
                    {
                        MessageBox.Show(myFunc._(Langs.LanguageString.PlaseInputValidNetmask), Langs.LanguageString.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    if (!Tools.IsValidIP(txtEthGateway.Text))
                    {
                        MessageBox.Show(myFunc._(Langs.LanguageString.PlaseInputValidGateway), Langs.LanguageString.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    if (!Tools.IsValidIP(txtEthDNS.Text))
                    {
                        MessageBox.Show(myFunc._(Langs.LanguageString.PlaseInputValidDNS), Langs.LanguageString.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }

                // The fixed startup lists, flags and counters are written with the same values on
                // every save. Nothing on the form edits them, so any other values in the existing
                // file are replaced.
                ConfigObject confObj = new ConfigObject
                {
                    ServerMode = cmbServerMode.Text,
                    UIMode = cmbUIMode.Text,
                    LauncherLogoPath = txtLauncherLogoPath.Text,
                    LauncherTitle = txtLauncherTitle.Text,
                    LauncherTitleColor = txtLauncherTitleColor.Text,
                    ServerPackage = txtServerPackage.Text,
                    ServerDBFile = txtServerDBFile.Text,
                    ServerMessageDBFile = txtMessageDbFile.Text,
                    ClientPackage = txtClientPackage.Text,
                    ServerPort = (chkCloudActive.Checked) ? myFunc.getNumeric(txtCloudClientPort.Text) : myFunc.getNumeric(txtServerPort.Text),
                    ServerIP = txtServerIP.Text,
                    LauncherStartUpCommands = new List<object>(),
                    ServerStartUpCommands = new List<object>(),
                    ServerStartUpPackages = new List<object>(),
                    ClientStartUpPackages = new List<object>(),
                    ClientStartUpCommands = new List<object>(),
                    ServerExecuteStartUpPackages = 0,
                    ClientExecuteStartUpPackages = 0,
                    ServerCheckAuthentication = 1,
                    ServerDefaultSimultaneousLoginCountPerUser = 0,
                    ServerCheckAuthorization = 0,
                    LauncherCallsClientImmediate = 0,
                    EthMode = cmbEthMode.SelectedIndex,
                    EthIp = txtEthIp.Text,
                    EthNetmask = txtEthNetmask.Text,
                    EthGateway = txtEthGateway.Text,
                    EthDNS = txtEthDNS.Text
                };

                myDefs.dbResidence.Open();
                // Writes "1" or "0" to match the way FillConfig reads this key back through
                // getBool.
                myDefs.dbResidence.SettingsUpdate("cloud_is_enable", chkCloudActive.Checked ? "1" : "0");
                myDefs.dbResidence.SettingsUpdate("cloud_host", txtCloudConfig.Text);
                myDefs.dbResidence.SettingsUpdate("cloud_host_server_port", txtCloudHostServerPort.Text);
                myDefs.dbResidence.SettingsUpdate("cloud_host_client_port", txtCloudClientPort.Text);
                myDefs.dbResidence.SettingsUpdate("cloud_host_access_token", txtCloudHostAccessToken.Text);
                myDefs.dbResidence.Close();


                var fileinfo = new FileInfo(configfilePath);
                // Creates the config file's folder chain if it is missing, so WriteAllText does
                // not fail on a new project node.
                fileinfo.Directory.Create();

                string output = JsonConvert.SerializeObject(confObj, Newtonsoft.Json.Formatting.Indented);
                System.IO.File.WriteAllText(configfilePath, output);
                myDefs.dbProject.Open();
                // Records the entered Ethernet IP as OldIP on the project row that matches the
                // block, flat and server. Every value passes through SqlQuote before it is
                // concatenated into the statement.
                string sql = "UPDATE Project SET OldIP='" + SqlQuote(txtEthIp.Text.Trim()) + "' " +
                    "WHERE BlockName = '" + SqlQuote(blockName) + "' " +
                    "AND FlatName = '" + SqlQuote(flatName) + "' " +
                    "AND ServerName = '" + SqlQuote(serverName) + "'";
                // A config path containing "Clients" (after its first character) targets the
                // client row named by getClientName. Otherwise the update targets the server row
                // with isServer=1.
                if (configfilePath.IndexOf("Clients") > 0)
                {
                    sql += " AND PanelName='" + SqlQuote(myFunc.getClientName(configfilePath)) + "'";
                }
                else
                {
                    sql += " AND isServer=1";
                }
                myDefs.dbProject.ExplicitNonQuery(sql);
                myDefs.dbProject.Close();
                MessageBox.Show(Langs.LanguageString.ChangesSavedSuccessfully, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);


            }
            catch (Exception ex)
            {
                MsgHata.Goster(Langs.LanguageString.Error + ex.Message);

            }
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its SQL string literal: O'Brien
        /// becomes O''Brien. Null becomes an empty string.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private string GetSubnetMask(string netmask)
        {
            string[] parts = netmask.Split('.');
            if (parts.Length == 4)
            {
                int subnet = 0;
                for (int i = 0; i < parts.Length; i++)
                {
                    int octet = int.Parse(parts[i]);
                    for (int j = 7; j >= 0; j--)
                    {
                        // Scans from the high bit (j=7) down. For octet 240 (11110000), it counts
                        // 4 and then breaks at the first zero.
                        if ((octet & (1 << j)) != 0)
                        {
                            subnet++;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                return String.Format("/{0}", subnet);
            }
            return "";
        }


        #endregion

        private void btnSelectLauncherTitleColor_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            DialogResult result = colorDialog.ShowDialog();

            if (result == DialogResult.OK)
            {
                // Writes the chosen color as "#RRGGBB" with two uppercase hex digits per channel
                // and drops alpha. For example, R=255, G=128, B=0 gives "#FF8000".
                txtLauncherTitleColor.Text = "#" + colorDialog.Color.R.ToString("X2") + colorDialog.Color.G.ToString("X2") + colorDialog.Color.B.ToString("X2");
            }
        }

        private void cmbEthMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The four address boxes are editable only for STATIC (index 0). For DHPC they are
            // disabled, and SaveConfigFile does not validate them.
            txtEthIp.Enabled = (cmbEthMode.SelectedIndex == 0);
            txtEthNetmask.Enabled = (cmbEthMode.SelectedIndex == 0);
            txtEthGateway.Enabled = (cmbEthMode.SelectedIndex == 0);
            txtEthDNS.Enabled = (cmbEthMode.SelectedIndex == 0);

        }

        private void txtServerPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swallows every key except digits and control characters, so Backspace and other edit
            // keys still work in the port box.
            e.Handled = (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar));
        }

        /// <summary>
        /// Close window and not do anything
        /// </summary>
        private void btnCSBack_Click(object sender, EventArgs e)
        {
            // Nothing is saved. Escape reaches the same Close through ProcessCmdKey.
            Close();
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes the form and returns true, so the key goes no further.
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            else if (keyData == Keys.Enter)
            {
                // Enter triggers the same save as the toolbar button but is not consumed. It still
                // goes on to the base handler, and through it to the focused control.
                btnSaveConfig.PerformClick();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void lblConfigClntPackName_Paint(object sender, PaintEventArgs e)
        {
            // The gradient spans the form's client rectangle, from WhiteSmoke to White diagonally.
            // The using block disposes the brush after each paint.
            using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, System.Drawing.Color.WhiteSmoke, System.Drawing.Color.White, System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal))
            {
                e.Graphics.FillRectangle(brush, this.ClientRectangle);
            }
        }

        private void lblConfigServerMode_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Applies the same layout as the checked branch of chkCloudActive_CheckedChanged.
        /// </summary>
        private void radioActive_CheckedChanged(object sender, EventArgs e)
        {
            txtServerPort.Enabled = false;
            groupCloudConfig.Visible = true;
            groupLineNetworkSetting.Location = new System.Drawing.Point(3, 385);
            groupCloudConfig.Location = new System.Drawing.Point(3, 225);
        }

        /// <summary>
        /// Applies the same layout as the unchecked branch of chkCloudActive_CheckedChanged.
        /// </summary>
        private void radioPassive_CheckedChanged(object sender, EventArgs e)
        {
            txtServerPort.Enabled = true;
            groupCloudConfig.Visible = false;
            groupLineNetworkSetting.Location = new System.Drawing.Point(3, 230);
        }

        private void txtCloudHostServerPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digit-only filter shared in form with the server-port box.
            e.Handled = (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar));
        }

        private void txtCloudClientPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar));
        }

        /// <summary>
        /// The cloud group is placed above the IP group, and the IP group moves down to make room.
        /// When cloud is off, the local server port becomes editable again, because SaveConfigFile
        /// then writes it instead of the cloud client port.
        /// </summary>
        private void chkCloudActive_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCloudActive.Checked)
            {
                txtServerPort.Enabled = false;
                groupCloudConfig.Visible = true;
                groupLineNetworkSetting.Location = new System.Drawing.Point(3, 385);
                groupCloudConfig.Location = new System.Drawing.Point(3, 225);
            }
            else
            {
                txtServerPort.Enabled = true;
                groupCloudConfig.Visible = false;
                groupLineNetworkSetting.Location = new System.Drawing.Point(3, 230);
            }
        }

        /// <summary>
        /// Requires cloud to be active and all four cloud fields to be non-blank. It then writes
        /// only those four trimmed values as a flat JSON object whose keys are Host,
        /// HostServerPort, HostClientPort and HostAccessToken.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                if (chkCloudActive.Checked == false)
                {
                    MessageBox.Show(Langs.LanguageString.PleaseSelectTheCloudActiveCheckbox, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (string.IsNullOrWhiteSpace(txtCloudConfig.Text) ||
                    string.IsNullOrWhiteSpace(txtCloudHostServerPort.Text) ||
                    string.IsNullOrWhiteSpace(txtCloudClientPort.Text) ||
                    string.IsNullOrWhiteSpace(txtCloudHostAccessToken.Text))
                {
                    MessageBox.Show(Langs.LanguageString.PleaseFillInAllTheRequiredFields, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                string Host = txtCloudConfig.Text.Trim();
                string HostServerPort = txtCloudHostServerPort.Text.Trim();
                string HostClientPort = txtCloudClientPort.Text.Trim();
                string HostAccessToken = txtCloudHostAccessToken.Text.Trim();


                var cloud = new
                {
                    Host,
                    HostServerPort,
                    HostClientPort,
                    HostAccessToken
                };

                string jsonString = JsonConvert.SerializeObject(cloud);

                using (SaveFileDialog saveFileDialog = new SaveFileDialog())
                {
                    saveFileDialog.Filter = "JSON files (*.json)|*.json|All files (*.*)|*.*";
                    saveFileDialog.FileName = "cloud";
                    saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

                    // Finds the first unused numbered name on the Desktop. For example, if "cloud
                    // (1).json" and "cloud (2).json" exist there, the dialog suggests "cloud (3)".
                    int fileCount = 1;
                    string filePath;
                    do
                    {
                        filePath = Path.Combine(saveFileDialog.InitialDirectory, $"{saveFileDialog.FileName} ({fileCount}).json");
                        fileCount++;
                    } while (File.Exists(filePath));

                    // The extension is stripped because the dialog's filter adds ".json" when the
                    // user keeps the suggestion.
                    saveFileDialog.FileName = Path.GetFileNameWithoutExtension(filePath);

                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // After OK, FileName holds the full path the user chose. An existing file
                        // there is overwritten.
                        File.WriteAllText(saveFileDialog.FileName, jsonString);
                        MessageBox.Show(Langs.LanguageString.DataExportedSuccessfully, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Langs.LanguageString.ErrorDoublePoint + ex.Message, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Allowed only while cloud is active, so the imported values go into the visible cloud
        /// fields. Nothing is saved until SaveConfigFile runs.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                if (chkCloudActive.Checked == false)
                {
                    MessageBox.Show(Langs.LanguageString.PleaseSelectTheCloudActiveCheckbox, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                using (OpenFileDialog openFileDialog = new OpenFileDialog())
                {
                    openFileDialog.Filter = "JSON files (*.json)|*.json|All files (*.*)|*.*";

                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        string jsonString = File.ReadAllText(openFileDialog.FileName);

                        // Import reads the keys Host, HostServerPort, HostClientPort and
                        // HostAccessToken, which export writes, from the chosen file.
                        dynamic jsonObject = JsonConvert.DeserializeObject<object>(jsonString);
                        // Each key is read from the dynamic JSON object by name. The fields are
                        // filled in order, so an exception partway through leaves the earlier
                        // fields already replaced.
                        txtCloudConfig.Text = jsonObject.Host;
                        txtCloudHostServerPort.Text = jsonObject.HostServerPort;
                        txtCloudClientPort.Text = jsonObject.HostClientPort;
                        txtCloudHostAccessToken.Text = jsonObject.HostAccessToken;

                        MessageBox.Show(Langs.LanguageString.DataImportedSuccessfully, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Langs.LanguageString.ErrorDoublePoint + ex.Message, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

    }
}
