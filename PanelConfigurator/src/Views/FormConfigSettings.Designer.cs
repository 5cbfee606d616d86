namespace PanelConfigurator.Views
{
    partial class FormConfigSettings
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblConfigClntPackName = new System.Windows.Forms.Panel();
            this.chkCloudActive = new System.Windows.Forms.CheckBox();
            this.groupCloudConfig = new System.Windows.Forms.GroupBox();
            this.txtCloudConfig = new System.Windows.Forms.TextBox();
            this.lblCloudHostAccessToken = new System.Windows.Forms.Label();
            this.lblCloudHost = new System.Windows.Forms.Label();
            this.txtCloudHostAccessToken = new System.Windows.Forms.TextBox();
            this.txtCloudHostServerPort = new System.Windows.Forms.TextBox();
            this.lblHostClientPort = new System.Windows.Forms.Label();
            this.lblCloudHostServerPort = new System.Windows.Forms.Label();
            this.txtCloudClientPort = new System.Windows.Forms.TextBox();
            this.lblServerCloud = new System.Windows.Forms.Label();
            this.groupLineNetworkSetting = new System.Windows.Forms.GroupBox();
            this.cmbEthMode = new System.Windows.Forms.ComboBox();
            this.lblConfigNetworkMode = new System.Windows.Forms.Label();
            this.txtEthIp = new System.Windows.Forms.TextBox();
            this.lblConfigDns = new System.Windows.Forms.Label();
            this.lblConfigIpAddress = new System.Windows.Forms.Label();
            this.txtEthDNS = new System.Windows.Forms.TextBox();
            this.txtEthNetmask = new System.Windows.Forms.TextBox();
            this.lblConfigGateway = new System.Windows.Forms.Label();
            this.lblConfigNetmask = new System.Windows.Forms.Label();
            this.txtEthGateway = new System.Windows.Forms.TextBox();
            this.txtMessageDbFile = new System.Windows.Forms.TextBox();
            this.lblConfigMessagesDb = new System.Windows.Forms.Label();
            this.btnSelectLauncherTitleColor = new System.Windows.Forms.Button();
            this.cmbServerMode = new System.Windows.Forms.ComboBox();
            this.txtServerPort = new System.Windows.Forms.TextBox();
            this.lblConfigServerIp = new System.Windows.Forms.Label();
            this.lblConfigServerMode = new System.Windows.Forms.Label();
            this.txtServerIP = new System.Windows.Forms.TextBox();
            this.cmbUIMode = new System.Windows.Forms.ComboBox();
            this.lblConfigServerPort = new System.Windows.Forms.Label();
            this.lblConfigUiMode = new System.Windows.Forms.Label();
            this.txtClientPackage = new System.Windows.Forms.TextBox();
            this.lblConfigLauncherLogo = new System.Windows.Forms.Label();
            this.lblConfigClientPackName = new System.Windows.Forms.Label();
            this.txtLauncherLogoPath = new System.Windows.Forms.TextBox();
            this.txtServerDBFile = new System.Windows.Forms.TextBox();
            this.lblConfigLauncherTitle = new System.Windows.Forms.Label();
            this.lblConfigServerDbFPath = new System.Windows.Forms.Label();
            this.txtLauncherTitle = new System.Windows.Forms.TextBox();
            this.txtServerPackage = new System.Windows.Forms.TextBox();
            this.lblConfigLauncherTColor = new System.Windows.Forms.Label();
            this.lblConfigServerPckName = new System.Windows.Forms.Label();
            this.txtLauncherTitleColor = new System.Windows.Forms.TextBox();
            this.bndngNavConfigSettings = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnCSBack = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSaveConfig = new System.Windows.Forms.ToolStripButton();
            this.btnImport = new System.Windows.Forms.ToolStripButton();
            this.btnExport = new System.Windows.Forms.ToolStripButton();
            this.itGroupLine2 = new nortalio.controls.itGroupLine();
            this.lblConfigClntPackName.SuspendLayout();
            this.groupCloudConfig.SuspendLayout();
            this.groupLineNetworkSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bndngNavConfigSettings)).BeginInit();
            this.bndngNavConfigSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblConfigClntPackName
            // 
            this.lblConfigClntPackName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblConfigClntPackName.AutoScroll = true;
            this.lblConfigClntPackName.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblConfigClntPackName.Controls.Add(this.chkCloudActive);
            this.lblConfigClntPackName.Controls.Add(this.groupCloudConfig);
            this.lblConfigClntPackName.Controls.Add(this.lblServerCloud);
            this.lblConfigClntPackName.Controls.Add(this.groupLineNetworkSetting);
            this.lblConfigClntPackName.Controls.Add(this.txtMessageDbFile);
            this.lblConfigClntPackName.Controls.Add(this.lblConfigMessagesDb);
            this.lblConfigClntPackName.Controls.Add(this.btnSelectLauncherTitleColor);
            this.lblConfigClntPackName.Controls.Add(this.cmbServerMode);
            this.lblConfigClntPackName.Controls.Add(this.txtServerPort);
            this.lblConfigClntPackName.Controls.Add(this.lblConfigServerIp);
            this.lblConfigClntPackName.Controls.Add(this.lblConfigServerMode);
            this.lblConfigClntPackName.Controls.Add(this.txtServerIP);
            this.lblConfigClntPackName.Controls.Add(this.cmbUIMode);
            this.lblConfigClntPackName.Controls.Add(this.lblConfigServerPort);
            this.lblConfigClntPackName.Controls.Add(this.lblConfigUiMode);
            this.lblConfigClntPackName.Controls.Add(this.txtClientPackage);
            this.lblConfigClntPackName.Controls.Add(this.lblConfigLauncherLogo);
            this.lblConfigClntPackName.Controls.Add(this.lblConfigClientPackName);
            this.lblConfigClntPackName.Controls.Add(this.txtLauncherLogoPath);
            this.lblConfigClntPackName.Controls.Add(this.txtServerDBFile);
            this.lblConfigClntPackName.Controls.Add(this.lblConfigLauncherTitle);
            this.lblConfigClntPackName.Controls.Add(this.lblConfigServerDbFPath);
            this.lblConfigClntPackName.Controls.Add(this.txtLauncherTitle);
            this.lblConfigClntPackName.Controls.Add(this.txtServerPackage);
            this.lblConfigClntPackName.Controls.Add(this.lblConfigLauncherTColor);
            this.lblConfigClntPackName.Controls.Add(this.lblConfigServerPckName);
            this.lblConfigClntPackName.Controls.Add(this.txtLauncherTitleColor);
            this.lblConfigClntPackName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblConfigClntPackName.Location = new System.Drawing.Point(12, 53);
            this.lblConfigClntPackName.Margin = new System.Windows.Forms.Padding(4);
            this.lblConfigClntPackName.Name = "lblConfigClntPackName";
            this.lblConfigClntPackName.Size = new System.Drawing.Size(1162, 478);
            this.lblConfigClntPackName.TabIndex = 95;
            this.lblConfigClntPackName.Paint += new System.Windows.Forms.PaintEventHandler(this.lblConfigClntPackName_Paint);
            // 
            // chkCloudActive
            // 
            this.chkCloudActive.AutoSize = true;
            this.chkCloudActive.BackColor = System.Drawing.Color.Transparent;
            this.chkCloudActive.Location = new System.Drawing.Point(356, 235);
            this.chkCloudActive.Margin = new System.Windows.Forms.Padding(4);
            this.chkCloudActive.Name = "chkCloudActive";
            this.chkCloudActive.Size = new System.Drawing.Size(72, 21);
            this.chkCloudActive.TabIndex = 151;
            this.chkCloudActive.Tag = "Active";
            this.chkCloudActive.Text = "Active";
            this.chkCloudActive.UseVisualStyleBackColor = false;
            this.chkCloudActive.CheckedChanged += new System.EventHandler(this.chkCloudActive_CheckedChanged);
            // 
            // groupCloudConfig
            // 
            this.groupCloudConfig.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupCloudConfig.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupCloudConfig.Controls.Add(this.txtCloudConfig);
            this.groupCloudConfig.Controls.Add(this.lblCloudHostAccessToken);
            this.groupCloudConfig.Controls.Add(this.lblCloudHost);
            this.groupCloudConfig.Controls.Add(this.txtCloudHostAccessToken);
            this.groupCloudConfig.Controls.Add(this.txtCloudHostServerPort);
            this.groupCloudConfig.Controls.Add(this.lblHostClientPort);
            this.groupCloudConfig.Controls.Add(this.lblCloudHostServerPort);
            this.groupCloudConfig.Controls.Add(this.txtCloudClientPort);
            this.groupCloudConfig.Location = new System.Drawing.Point(4, 478);
            this.groupCloudConfig.Margin = new System.Windows.Forms.Padding(4);
            this.groupCloudConfig.Name = "groupCloudConfig";
            this.groupCloudConfig.Padding = new System.Windows.Forms.Padding(4);
            this.groupCloudConfig.Size = new System.Drawing.Size(1112, 180);
            this.groupCloudConfig.TabIndex = 150;
            this.groupCloudConfig.TabStop = false;
            this.groupCloudConfig.Text = "Cloud Configuration";
            this.groupCloudConfig.Visible = false;
            // 
            // txtCloudConfig
            // 
            this.txtCloudConfig.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCloudConfig.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtCloudConfig.Location = new System.Drawing.Point(353, 31);
            this.txtCloudConfig.Margin = new System.Windows.Forms.Padding(4);
            this.txtCloudConfig.Name = "txtCloudConfig";
            this.txtCloudConfig.Size = new System.Drawing.Size(750, 27);
            this.txtCloudConfig.TabIndex = 1;
            // 
            // lblCloudHostAccessToken
            // 
            this.lblCloudHostAccessToken.AutoSize = true;
            this.lblCloudHostAccessToken.BackColor = System.Drawing.Color.Transparent;
            this.lblCloudHostAccessToken.Location = new System.Drawing.Point(9, 138);
            this.lblCloudHostAccessToken.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCloudHostAccessToken.Name = "lblCloudHostAccessToken";
            this.lblCloudHostAccessToken.Size = new System.Drawing.Size(185, 17);
            this.lblCloudHostAccessToken.TabIndex = 98;
            this.lblCloudHostAccessToken.Tag = "Cloud Host Access Token";
            this.lblCloudHostAccessToken.Text = "Cloud Host Access Token";
            // 
            // lblCloudHost
            // 
            this.lblCloudHost.AutoSize = true;
            this.lblCloudHost.BackColor = System.Drawing.Color.Transparent;
            this.lblCloudHost.Location = new System.Drawing.Point(9, 31);
            this.lblCloudHost.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCloudHost.Name = "lblCloudHost";
            this.lblCloudHost.Size = new System.Drawing.Size(86, 17);
            this.lblCloudHost.TabIndex = 92;
            this.lblCloudHost.Tag = "Cloud Host";
            this.lblCloudHost.Text = "Cloud Host";
            // 
            // txtCloudHostAccessToken
            // 
            this.txtCloudHostAccessToken.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCloudHostAccessToken.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtCloudHostAccessToken.Location = new System.Drawing.Point(353, 138);
            this.txtCloudHostAccessToken.Margin = new System.Windows.Forms.Padding(4);
            this.txtCloudHostAccessToken.Name = "txtCloudHostAccessToken";
            this.txtCloudHostAccessToken.Size = new System.Drawing.Size(750, 27);
            this.txtCloudHostAccessToken.TabIndex = 4;
            // 
            // txtCloudHostServerPort
            // 
            this.txtCloudHostServerPort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCloudHostServerPort.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtCloudHostServerPort.Location = new System.Drawing.Point(353, 67);
            this.txtCloudHostServerPort.Margin = new System.Windows.Forms.Padding(4);
            this.txtCloudHostServerPort.Name = "txtCloudHostServerPort";
            this.txtCloudHostServerPort.Size = new System.Drawing.Size(750, 27);
            this.txtCloudHostServerPort.TabIndex = 2;
            this.txtCloudHostServerPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCloudHostServerPort_KeyPress);
            // 
            // lblHostClientPort
            // 
            this.lblHostClientPort.AutoSize = true;
            this.lblHostClientPort.BackColor = System.Drawing.Color.Transparent;
            this.lblHostClientPort.Location = new System.Drawing.Point(9, 102);
            this.lblHostClientPort.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHostClientPort.Name = "lblHostClientPort";
            this.lblHostClientPort.Size = new System.Drawing.Size(164, 17);
            this.lblHostClientPort.TabIndex = 96;
            this.lblHostClientPort.Tag = "Cloud Host Client Port";
            this.lblHostClientPort.Text = "Cloud Host Client Port";
            // 
            // lblCloudHostServerPort
            // 
            this.lblCloudHostServerPort.AutoSize = true;
            this.lblCloudHostServerPort.BackColor = System.Drawing.Color.Transparent;
            this.lblCloudHostServerPort.Location = new System.Drawing.Point(9, 67);
            this.lblCloudHostServerPort.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCloudHostServerPort.Name = "lblCloudHostServerPort";
            this.lblCloudHostServerPort.Size = new System.Drawing.Size(171, 17);
            this.lblCloudHostServerPort.TabIndex = 94;
            this.lblCloudHostServerPort.Tag = "Cloud Host Server Port";
            this.lblCloudHostServerPort.Text = "Cloud Host Server Port";
            // 
            // txtCloudClientPort
            // 
            this.txtCloudClientPort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCloudClientPort.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtCloudClientPort.Location = new System.Drawing.Point(353, 102);
            this.txtCloudClientPort.Margin = new System.Windows.Forms.Padding(4);
            this.txtCloudClientPort.Name = "txtCloudClientPort";
            this.txtCloudClientPort.Size = new System.Drawing.Size(750, 27);
            this.txtCloudClientPort.TabIndex = 3;
            this.txtCloudClientPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCloudClientPort_KeyPress);
            // 
            // lblServerCloud
            // 
            this.lblServerCloud.AutoSize = true;
            this.lblServerCloud.Location = new System.Drawing.Point(17, 240);
            this.lblServerCloud.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblServerCloud.Name = "lblServerCloud";
            this.lblServerCloud.Size = new System.Drawing.Size(99, 17);
            this.lblServerCloud.TabIndex = 150;
            this.lblServerCloud.Tag = "Server Cloud";
            this.lblServerCloud.Text = "Server Cloud";
            // 
            // groupLineNetworkSetting
            // 
            this.groupLineNetworkSetting.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupLineNetworkSetting.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupLineNetworkSetting.Controls.Add(this.cmbEthMode);
            this.groupLineNetworkSetting.Controls.Add(this.lblConfigNetworkMode);
            this.groupLineNetworkSetting.Controls.Add(this.txtEthIp);
            this.groupLineNetworkSetting.Controls.Add(this.lblConfigDns);
            this.groupLineNetworkSetting.Controls.Add(this.lblConfigIpAddress);
            this.groupLineNetworkSetting.Controls.Add(this.txtEthDNS);
            this.groupLineNetworkSetting.Controls.Add(this.txtEthNetmask);
            this.groupLineNetworkSetting.Controls.Add(this.lblConfigGateway);
            this.groupLineNetworkSetting.Controls.Add(this.lblConfigNetmask);
            this.groupLineNetworkSetting.Controls.Add(this.txtEthGateway);
            this.groupLineNetworkSetting.Location = new System.Drawing.Point(4, 266);
            this.groupLineNetworkSetting.Margin = new System.Windows.Forms.Padding(4);
            this.groupLineNetworkSetting.Name = "groupLineNetworkSetting";
            this.groupLineNetworkSetting.Padding = new System.Windows.Forms.Padding(4);
            this.groupLineNetworkSetting.Size = new System.Drawing.Size(1112, 204);
            this.groupLineNetworkSetting.TabIndex = 149;
            this.groupLineNetworkSetting.TabStop = false;
            this.groupLineNetworkSetting.Text = "Ip Configuration";
            // 
            // cmbEthMode
            // 
            this.cmbEthMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbEthMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEthMode.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cmbEthMode.ItemHeight = 20;
            this.cmbEthMode.Items.AddRange(new object[] {
            "STATIC",
            "DHPC"});
            this.cmbEthMode.Location = new System.Drawing.Point(353, 17);
            this.cmbEthMode.Margin = new System.Windows.Forms.Padding(4);
            this.cmbEthMode.Name = "cmbEthMode";
            this.cmbEthMode.Size = new System.Drawing.Size(750, 28);
            this.cmbEthMode.TabIndex = 0;
            this.cmbEthMode.SelectedIndexChanged += new System.EventHandler(this.cmbEthMode_SelectedIndexChanged);
            // 
            // lblConfigNetworkMode
            // 
            this.lblConfigNetworkMode.AutoSize = true;
            this.lblConfigNetworkMode.BackColor = System.Drawing.Color.Transparent;
            this.lblConfigNetworkMode.Location = new System.Drawing.Point(8, 28);
            this.lblConfigNetworkMode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblConfigNetworkMode.Name = "lblConfigNetworkMode";
            this.lblConfigNetworkMode.Size = new System.Drawing.Size(74, 17);
            this.lblConfigNetworkMode.TabIndex = 100;
            this.lblConfigNetworkMode.Tag = "Eth Mode";
            this.lblConfigNetworkMode.Text = "Eth Mode";
            // 
            // txtEthIp
            // 
            this.txtEthIp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEthIp.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtEthIp.Location = new System.Drawing.Point(353, 55);
            this.txtEthIp.Margin = new System.Windows.Forms.Padding(4);
            this.txtEthIp.Name = "txtEthIp";
            this.txtEthIp.Size = new System.Drawing.Size(750, 27);
            this.txtEthIp.TabIndex = 1;
            // 
            // lblConfigDns
            // 
            this.lblConfigDns.AutoSize = true;
            this.lblConfigDns.BackColor = System.Drawing.Color.Transparent;
            this.lblConfigDns.Location = new System.Drawing.Point(8, 171);
            this.lblConfigDns.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblConfigDns.Name = "lblConfigDns";
            this.lblConfigDns.Size = new System.Drawing.Size(39, 17);
            this.lblConfigDns.TabIndex = 98;
            this.lblConfigDns.Tag = "DNS";
            this.lblConfigDns.Text = "DNS";
            // 
            // lblConfigIpAddress
            // 
            this.lblConfigIpAddress.AutoSize = true;
            this.lblConfigIpAddress.BackColor = System.Drawing.Color.Transparent;
            this.lblConfigIpAddress.Location = new System.Drawing.Point(8, 64);
            this.lblConfigIpAddress.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblConfigIpAddress.Name = "lblConfigIpAddress";
            this.lblConfigIpAddress.Size = new System.Drawing.Size(84, 17);
            this.lblConfigIpAddress.TabIndex = 92;
            this.lblConfigIpAddress.Tag = "IP Address";
            this.lblConfigIpAddress.Text = "IP Address";
            // 
            // txtEthDNS
            // 
            this.txtEthDNS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEthDNS.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtEthDNS.Location = new System.Drawing.Point(353, 162);
            this.txtEthDNS.Margin = new System.Windows.Forms.Padding(4);
            this.txtEthDNS.Name = "txtEthDNS";
            this.txtEthDNS.Size = new System.Drawing.Size(750, 27);
            this.txtEthDNS.TabIndex = 4;
            // 
            // txtEthNetmask
            // 
            this.txtEthNetmask.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEthNetmask.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtEthNetmask.Location = new System.Drawing.Point(353, 91);
            this.txtEthNetmask.Margin = new System.Windows.Forms.Padding(4);
            this.txtEthNetmask.Name = "txtEthNetmask";
            this.txtEthNetmask.Size = new System.Drawing.Size(750, 27);
            this.txtEthNetmask.TabIndex = 2;
            // 
            // lblConfigGateway
            // 
            this.lblConfigGateway.AutoSize = true;
            this.lblConfigGateway.BackColor = System.Drawing.Color.Transparent;
            this.lblConfigGateway.Location = new System.Drawing.Point(8, 135);
            this.lblConfigGateway.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblConfigGateway.Name = "lblConfigGateway";
            this.lblConfigGateway.Size = new System.Drawing.Size(68, 17);
            this.lblConfigGateway.TabIndex = 96;
            this.lblConfigGateway.Tag = "Gateway";
            this.lblConfigGateway.Text = "Gateway";
            // 
            // lblConfigNetmask
            // 
            this.lblConfigNetmask.AutoSize = true;
            this.lblConfigNetmask.BackColor = System.Drawing.Color.Transparent;
            this.lblConfigNetmask.Location = new System.Drawing.Point(8, 100);
            this.lblConfigNetmask.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblConfigNetmask.Name = "lblConfigNetmask";
            this.lblConfigNetmask.Size = new System.Drawing.Size(69, 17);
            this.lblConfigNetmask.TabIndex = 94;
            this.lblConfigNetmask.Tag = "Netmask";
            this.lblConfigNetmask.Text = "Netmask";
            // 
            // txtEthGateway
            // 
            this.txtEthGateway.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEthGateway.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtEthGateway.Location = new System.Drawing.Point(353, 126);
            this.txtEthGateway.Margin = new System.Windows.Forms.Padding(4);
            this.txtEthGateway.Name = "txtEthGateway";
            this.txtEthGateway.Size = new System.Drawing.Size(750, 27);
            this.txtEthGateway.TabIndex = 3;
            // 
            // txtMessageDbFile
            // 
            this.txtMessageDbFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMessageDbFile.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtMessageDbFile.Location = new System.Drawing.Point(357, 698);
            this.txtMessageDbFile.Margin = new System.Windows.Forms.Padding(4);
            this.txtMessageDbFile.Name = "txtMessageDbFile";
            this.txtMessageDbFile.Size = new System.Drawing.Size(756, 27);
            this.txtMessageDbFile.TabIndex = 122;
            this.txtMessageDbFile.Text = "/sdcard/smarthome/database/messages.db";
            this.txtMessageDbFile.Visible = false;
            // 
            // lblConfigMessagesDb
            // 
            this.lblConfigMessagesDb.AutoSize = true;
            this.lblConfigMessagesDb.Location = new System.Drawing.Point(25, 698);
            this.lblConfigMessagesDb.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblConfigMessagesDb.Name = "lblConfigMessagesDb";
            this.lblConfigMessagesDb.Size = new System.Drawing.Size(159, 17);
            this.lblConfigMessagesDb.TabIndex = 121;
            this.lblConfigMessagesDb.Tag = "Message db File";
            this.lblConfigMessagesDb.Text = "Server Package Name";
            this.lblConfigMessagesDb.Visible = false;
            // 
            // btnSelectLauncherTitleColor
            // 
            this.btnSelectLauncherTitleColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectLauncherTitleColor.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSelectLauncherTitleColor.Location = new System.Drawing.Point(1068, 113);
            this.btnSelectLauncherTitleColor.Margin = new System.Windows.Forms.Padding(4);
            this.btnSelectLauncherTitleColor.Name = "btnSelectLauncherTitleColor";
            this.btnSelectLauncherTitleColor.Size = new System.Drawing.Size(48, 30);
            this.btnSelectLauncherTitleColor.TabIndex = 81;
            this.btnSelectLauncherTitleColor.Text = "...";
            this.btnSelectLauncherTitleColor.Click += new System.EventHandler(this.btnSelectLauncherTitleColor_Click);
            // 
            // cmbServerMode
            // 
            this.cmbServerMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbServerMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbServerMode.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cmbServerMode.ItemHeight = 20;
            this.cmbServerMode.Items.AddRange(new object[] {
            "LOCAL",
            "REMOTE"});
            this.cmbServerMode.Location = new System.Drawing.Point(356, 4);
            this.cmbServerMode.Margin = new System.Windows.Forms.Padding(4);
            this.cmbServerMode.Name = "cmbServerMode";
            this.cmbServerMode.Size = new System.Drawing.Size(760, 28);
            this.cmbServerMode.TabIndex = 0;
            // 
            // txtServerPort
            // 
            this.txtServerPort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtServerPort.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtServerPort.Location = new System.Drawing.Point(357, 186);
            this.txtServerPort.Margin = new System.Windows.Forms.Padding(4);
            this.txtServerPort.Name = "txtServerPort";
            this.txtServerPort.Size = new System.Drawing.Size(758, 27);
            this.txtServerPort.TabIndex = 5;
            this.txtServerPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtServerPort_KeyPress);
            // 
            // lblConfigServerIp
            // 
            this.lblConfigServerIp.AutoSize = true;
            this.lblConfigServerIp.Location = new System.Drawing.Point(17, 168);
            this.lblConfigServerIp.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblConfigServerIp.Name = "lblConfigServerIp";
            this.lblConfigServerIp.Size = new System.Drawing.Size(72, 17);
            this.lblConfigServerIp.TabIndex = 90;
            this.lblConfigServerIp.Tag = "Server IP";
            this.lblConfigServerIp.Text = "Server IP";
            // 
            // lblConfigServerMode
            // 
            this.lblConfigServerMode.AutoSize = true;
            this.lblConfigServerMode.Location = new System.Drawing.Point(17, 20);
            this.lblConfigServerMode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblConfigServerMode.Name = "lblConfigServerMode";
            this.lblConfigServerMode.Size = new System.Drawing.Size(96, 17);
            this.lblConfigServerMode.TabIndex = 7;
            this.lblConfigServerMode.Tag = "Server Mode";
            this.lblConfigServerMode.Text = "Server Mode";
            this.lblConfigServerMode.Click += new System.EventHandler(this.lblConfigServerMode_Click);
            // 
            // txtServerIP
            // 
            this.txtServerIP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtServerIP.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtServerIP.Location = new System.Drawing.Point(357, 150);
            this.txtServerIP.Margin = new System.Windows.Forms.Padding(4);
            this.txtServerIP.Name = "txtServerIP";
            this.txtServerIP.Size = new System.Drawing.Size(759, 27);
            this.txtServerIP.TabIndex = 4;
            // 
            // cmbUIMode
            // 
            this.cmbUIMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbUIMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUIMode.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cmbUIMode.ItemHeight = 20;
            this.cmbUIMode.Items.AddRange(new object[] {
            "CLIENT_UI",
            "SINGLE_UI"});
            this.cmbUIMode.Location = new System.Drawing.Point(356, 42);
            this.cmbUIMode.Margin = new System.Windows.Forms.Padding(4);
            this.cmbUIMode.Name = "cmbUIMode";
            this.cmbUIMode.Size = new System.Drawing.Size(760, 28);
            this.cmbUIMode.TabIndex = 1;
            // 
            // lblConfigServerPort
            // 
            this.lblConfigServerPort.AutoSize = true;
            this.lblConfigServerPort.Location = new System.Drawing.Point(17, 203);
            this.lblConfigServerPort.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblConfigServerPort.Name = "lblConfigServerPort";
            this.lblConfigServerPort.Size = new System.Drawing.Size(88, 17);
            this.lblConfigServerPort.TabIndex = 88;
            this.lblConfigServerPort.Tag = "Server Port";
            this.lblConfigServerPort.Text = "Server Port";
            // 
            // lblConfigUiMode
            // 
            this.lblConfigUiMode.AutoSize = true;
            this.lblConfigUiMode.Location = new System.Drawing.Point(17, 58);
            this.lblConfigUiMode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblConfigUiMode.Name = "lblConfigUiMode";
            this.lblConfigUiMode.Size = new System.Drawing.Size(65, 17);
            this.lblConfigUiMode.TabIndex = 9;
            this.lblConfigUiMode.Tag = "UI Mode";
            this.lblConfigUiMode.Text = "UI Mode";
            // 
            // txtClientPackage
            // 
            this.txtClientPackage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtClientPackage.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtClientPackage.Location = new System.Drawing.Point(357, 769);
            this.txtClientPackage.Margin = new System.Windows.Forms.Padding(4);
            this.txtClientPackage.Name = "txtClientPackage";
            this.txtClientPackage.Size = new System.Drawing.Size(756, 27);
            this.txtClientPackage.TabIndex = 87;
            this.txtClientPackage.Visible = false;
            // 
            // lblConfigLauncherLogo
            // 
            this.lblConfigLauncherLogo.AutoSize = true;
            this.lblConfigLauncherLogo.Location = new System.Drawing.Point(24, 801);
            this.lblConfigLauncherLogo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblConfigLauncherLogo.Name = "lblConfigLauncherLogo";
            this.lblConfigLauncherLogo.Size = new System.Drawing.Size(112, 17);
            this.lblConfigLauncherLogo.TabIndex = 74;
            this.lblConfigLauncherLogo.Tag = "Launcher Logo";
            this.lblConfigLauncherLogo.Text = "Launcher Logo";
            this.lblConfigLauncherLogo.Visible = false;
            // 
            // lblConfigClientPackName
            // 
            this.lblConfigClientPackName.AutoSize = true;
            this.lblConfigClientPackName.Location = new System.Drawing.Point(25, 770);
            this.lblConfigClientPackName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblConfigClientPackName.Name = "lblConfigClientPackName";
            this.lblConfigClientPackName.Size = new System.Drawing.Size(152, 17);
            this.lblConfigClientPackName.TabIndex = 86;
            this.lblConfigClientPackName.Tag = "Client Package Name";
            this.lblConfigClientPackName.Text = "Client Package Name";
            this.lblConfigClientPackName.Visible = false;
            // 
            // txtLauncherLogoPath
            // 
            this.txtLauncherLogoPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLauncherLogoPath.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtLauncherLogoPath.Location = new System.Drawing.Point(355, 804);
            this.txtLauncherLogoPath.Margin = new System.Windows.Forms.Padding(4);
            this.txtLauncherLogoPath.Name = "txtLauncherLogoPath";
            this.txtLauncherLogoPath.Size = new System.Drawing.Size(756, 26);
            this.txtLauncherLogoPath.TabIndex = 75;
            this.txtLauncherLogoPath.Text = "/sdcard/smarthome/images/logo/launcher_logo.png";
            this.txtLauncherLogoPath.Visible = false;
            // 
            // txtServerDBFile
            // 
            this.txtServerDBFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtServerDBFile.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtServerDBFile.Location = new System.Drawing.Point(355, 840);
            this.txtServerDBFile.Margin = new System.Windows.Forms.Padding(4);
            this.txtServerDBFile.Name = "txtServerDBFile";
            this.txtServerDBFile.Size = new System.Drawing.Size(756, 26);
            this.txtServerDBFile.TabIndex = 85;
            this.txtServerDBFile.Text = "/sdcard/smarthome/database/Server1.db";
            this.txtServerDBFile.Visible = false;
            // 
            // lblConfigLauncherTitle
            // 
            this.lblConfigLauncherTitle.AutoSize = true;
            this.lblConfigLauncherTitle.Location = new System.Drawing.Point(17, 92);
            this.lblConfigLauncherTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblConfigLauncherTitle.Name = "lblConfigLauncherTitle";
            this.lblConfigLauncherTitle.Size = new System.Drawing.Size(106, 17);
            this.lblConfigLauncherTitle.TabIndex = 77;
            this.lblConfigLauncherTitle.Tag = "Launcher Title";
            this.lblConfigLauncherTitle.Text = "Launcher Title";
            // 
            // lblConfigServerDbFPath
            // 
            this.lblConfigServerDbFPath.AutoSize = true;
            this.lblConfigServerDbFPath.Location = new System.Drawing.Point(24, 836);
            this.lblConfigServerDbFPath.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblConfigServerDbFPath.Name = "lblConfigServerDbFPath";
            this.lblConfigServerDbFPath.Size = new System.Drawing.Size(143, 17);
            this.lblConfigServerDbFPath.TabIndex = 84;
            this.lblConfigServerDbFPath.Tag = "Server DB File Path";
            this.lblConfigServerDbFPath.Text = "Server DB File Path";
            this.lblConfigServerDbFPath.Visible = false;
            // 
            // txtLauncherTitle
            // 
            this.txtLauncherTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLauncherTitle.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtLauncherTitle.Location = new System.Drawing.Point(356, 80);
            this.txtLauncherTitle.Margin = new System.Windows.Forms.Padding(4);
            this.txtLauncherTitle.Name = "txtLauncherTitle";
            this.txtLauncherTitle.Size = new System.Drawing.Size(760, 27);
            this.txtLauncherTitle.TabIndex = 2;
            // 
            // txtServerPackage
            // 
            this.txtServerPackage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtServerPackage.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtServerPackage.Location = new System.Drawing.Point(357, 734);
            this.txtServerPackage.Margin = new System.Windows.Forms.Padding(4);
            this.txtServerPackage.Name = "txtServerPackage";
            this.txtServerPackage.Size = new System.Drawing.Size(756, 27);
            this.txtServerPackage.TabIndex = 83;
            this.txtServerPackage.Visible = false;
            // 
            // lblConfigLauncherTColor
            // 
            this.lblConfigLauncherTColor.AutoSize = true;
            this.lblConfigLauncherTColor.Location = new System.Drawing.Point(17, 129);
            this.lblConfigLauncherTColor.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblConfigLauncherTColor.Name = "lblConfigLauncherTColor";
            this.lblConfigLauncherTColor.Size = new System.Drawing.Size(148, 17);
            this.lblConfigLauncherTColor.TabIndex = 79;
            this.lblConfigLauncherTColor.Tag = "Launcher Title Color";
            this.lblConfigLauncherTColor.Text = "Launcher Title Color";
            // 
            // lblConfigServerPckName
            // 
            this.lblConfigServerPckName.AutoSize = true;
            this.lblConfigServerPckName.Location = new System.Drawing.Point(25, 734);
            this.lblConfigServerPckName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblConfigServerPckName.Name = "lblConfigServerPckName";
            this.lblConfigServerPckName.Size = new System.Drawing.Size(159, 17);
            this.lblConfigServerPckName.TabIndex = 82;
            this.lblConfigServerPckName.Tag = "Server Package Name";
            this.lblConfigServerPckName.Text = "Server Package Name";
            this.lblConfigServerPckName.Visible = false;
            // 
            // txtLauncherTitleColor
            // 
            this.txtLauncherTitleColor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLauncherTitleColor.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtLauncherTitleColor.Location = new System.Drawing.Point(356, 116);
            this.txtLauncherTitleColor.Margin = new System.Windows.Forms.Padding(4);
            this.txtLauncherTitleColor.Name = "txtLauncherTitleColor";
            this.txtLauncherTitleColor.Size = new System.Drawing.Size(704, 27);
            this.txtLauncherTitleColor.TabIndex = 3;
            // 
            // bndngNavConfigSettings
            // 
            this.bndngNavConfigSettings.AddNewItem = null;
            this.bndngNavConfigSettings.BackColor = System.Drawing.Color.Transparent;
            this.bndngNavConfigSettings.CountItem = null;
            this.bndngNavConfigSettings.DeleteItem = null;
            this.bndngNavConfigSettings.Dock = System.Windows.Forms.DockStyle.None;
            this.bndngNavConfigSettings.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bndngNavConfigSettings.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.bndngNavConfigSettings.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCSBack,
            this.toolStripSeparator1,
            this.btnSaveConfig,
            this.btnImport,
            this.btnExport});
            this.bndngNavConfigSettings.Location = new System.Drawing.Point(0, 0);
            this.bndngNavConfigSettings.MoveFirstItem = null;
            this.bndngNavConfigSettings.MoveLastItem = null;
            this.bndngNavConfigSettings.MoveNextItem = null;
            this.bndngNavConfigSettings.MovePreviousItem = null;
            this.bndngNavConfigSettings.Name = "bndngNavConfigSettings";
            this.bndngNavConfigSettings.PositionItem = null;
            this.bndngNavConfigSettings.Size = new System.Drawing.Size(394, 31);
            this.bndngNavConfigSettings.TabIndex = 96;
            this.bndngNavConfigSettings.Text = "bindingNavigator2";
            // 
            // btnCSBack
            // 
            this.btnCSBack.BackColor = System.Drawing.Color.Transparent;
            this.btnCSBack.Image = global::PanelConfigurator.Properties.Resources._00000Back;
            this.btnCSBack.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCSBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCSBack.Name = "btnCSBack";
            this.btnCSBack.Size = new System.Drawing.Size(107, 28);
            this.btnCSBack.Tag = "Back [ESC]";
            this.btnCSBack.Text = "Back [ESC]";
            this.btnCSBack.ToolTipText = "Add New";
            this.btnCSBack.Click += new System.EventHandler(this.btnCSBack_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.BackColor = System.Drawing.Color.Transparent;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // btnSaveConfig
            // 
            this.btnSaveConfig.BackColor = System.Drawing.Color.Transparent;
            this.btnSaveConfig.Image = global::PanelConfigurator.Properties.Resources._0000SAve;
            this.btnSaveConfig.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSaveConfig.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveConfig.Name = "btnSaveConfig";
            this.btnSaveConfig.Size = new System.Drawing.Size(116, 28);
            this.btnSaveConfig.Tag = "Save [Enter]";
            this.btnSaveConfig.Text = "Save [Enter]";
            this.btnSaveConfig.ToolTipText = "Save [Enter]";
            this.btnSaveConfig.Click += new System.EventHandler(this.btnSaveConfig_Click);
            // 
            // btnImport
            // 
            this.btnImport.BackColor = System.Drawing.Color.Transparent;
            this.btnImport.Image = global::PanelConfigurator.Properties.Resources.import__1_;
            this.btnImport.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(82, 28);
            this.btnImport.Tag = "Import";
            this.btnImport.Text = "Import";
            this.btnImport.ToolTipText = "Save [Enter]";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnExport
            // 
            this.btnExport.BackColor = System.Drawing.Color.Transparent;
            this.btnExport.Image = global::PanelConfigurator.Properties.Resources.export__1_;
            this.btnExport.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(80, 28);
            this.btnExport.Tag = "Export";
            this.btnExport.Text = "Export";
            this.btnExport.ToolTipText = "Save [Enter]";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // itGroupLine2
            // 
            this.itGroupLine2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.itGroupLine2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.itGroupLine2.Location = new System.Drawing.Point(0, 43);
            this.itGroupLine2.Margin = new System.Windows.Forms.Padding(4);
            this.itGroupLine2.Name = "itGroupLine2";
            this.itGroupLine2.Size = new System.Drawing.Size(1178, 1);
            this.itGroupLine2.TabIndex = 167;
            this.itGroupLine2.TextLeftMargin = 5;
            // 
            // FormConfigSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1177, 536);
            this.Controls.Add(this.itGroupLine2);
            this.Controls.Add(this.bndngNavConfigSettings);
            this.Controls.Add(this.lblConfigClntPackName);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FormConfigSettings";
            this.Text = "Config Settings";
            this.Load += new System.EventHandler(this.FormConfigSettings_Load);
            this.lblConfigClntPackName.ResumeLayout(false);
            this.lblConfigClntPackName.PerformLayout();
            this.groupCloudConfig.ResumeLayout(false);
            this.groupCloudConfig.PerformLayout();
            this.groupLineNetworkSetting.ResumeLayout(false);
            this.groupLineNetworkSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bndngNavConfigSettings)).EndInit();
            this.bndngNavConfigSettings.ResumeLayout(false);
            this.bndngNavConfigSettings.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel lblConfigClntPackName;
        private System.Windows.Forms.TextBox txtMessageDbFile;
        private System.Windows.Forms.Label lblConfigMessagesDb;
        private System.Windows.Forms.ComboBox cmbEthMode;
        private System.Windows.Forms.Label lblConfigNetworkMode;
        private System.Windows.Forms.Label lblConfigDns;
        private System.Windows.Forms.TextBox txtEthDNS;
        private System.Windows.Forms.Label lblConfigGateway;
        private System.Windows.Forms.TextBox txtEthGateway;
        private System.Windows.Forms.Label lblConfigNetmask;
        private System.Windows.Forms.TextBox txtEthNetmask;
        private System.Windows.Forms.Label lblConfigIpAddress;
        private System.Windows.Forms.TextBox txtEthIp;
        private System.Windows.Forms.Button btnSelectLauncherTitleColor;
        private System.Windows.Forms.ComboBox cmbServerMode;
        private System.Windows.Forms.TextBox txtServerPort;
        private System.Windows.Forms.Label lblConfigServerIp;
        private System.Windows.Forms.Label lblConfigServerMode;
        private System.Windows.Forms.TextBox txtServerIP;
        private System.Windows.Forms.ComboBox cmbUIMode;
        private System.Windows.Forms.Label lblConfigServerPort;
        private System.Windows.Forms.Label lblConfigUiMode;
        private System.Windows.Forms.TextBox txtClientPackage;
        private System.Windows.Forms.Label lblConfigLauncherLogo;
        private System.Windows.Forms.Label lblConfigClientPackName;
        private System.Windows.Forms.TextBox txtLauncherLogoPath;
        private System.Windows.Forms.TextBox txtServerDBFile;
        private System.Windows.Forms.Label lblConfigLauncherTitle;
        private System.Windows.Forms.Label lblConfigServerDbFPath;
        private System.Windows.Forms.TextBox txtLauncherTitle;
        private System.Windows.Forms.TextBox txtServerPackage;
        private System.Windows.Forms.Label lblConfigLauncherTColor;
        private System.Windows.Forms.Label lblConfigServerPckName;
        private System.Windows.Forms.TextBox txtLauncherTitleColor;
        private System.Windows.Forms.BindingNavigator bndngNavConfigSettings;
        private System.Windows.Forms.ToolStripButton btnCSBack;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnSaveConfig;
        private nortalio.controls.itGroupLine itGroupLine2;
        private System.Windows.Forms.GroupBox groupLineNetworkSetting;
        private System.Windows.Forms.Label lblServerCloud;
        private System.Windows.Forms.GroupBox groupCloudConfig;
        private System.Windows.Forms.TextBox txtCloudConfig;
        private System.Windows.Forms.Label lblCloudHostAccessToken;
        private System.Windows.Forms.Label lblCloudHost;
        private System.Windows.Forms.TextBox txtCloudHostAccessToken;
        private System.Windows.Forms.TextBox txtCloudHostServerPort;
        private System.Windows.Forms.Label lblHostClientPort;
        private System.Windows.Forms.Label lblCloudHostServerPort;
        private System.Windows.Forms.TextBox txtCloudClientPort;
        private System.Windows.Forms.CheckBox chkCloudActive;
        private System.Windows.Forms.ToolStripButton btnImport;
        private System.Windows.Forms.ToolStripButton btnExport;
    }
}
