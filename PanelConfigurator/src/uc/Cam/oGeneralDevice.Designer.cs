using PanelConfigurator.Langs;
using PanelConfigurator.Services;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PanelConfigurator.uc.Cam
{
    partial class oGeneralDevice
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.itFlatTabControl2 = new nortalio.controls.itFlatTabControl(this.components);
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.lblIcon = new System.Windows.Forms.Label();
            this.btnEsf2 = new System.Windows.Forms.Button();
            this.btnEsf = new System.Windows.Forms.Button();
            this.checkBoxShowPassword = new System.Windows.Forms.CheckBox();
            this.panelIO = new System.Windows.Forms.Panel();
            this.cmbxReverseTime = new System.Windows.Forms.ComboBox();
            this.lblReverseTime = new System.Windows.Forms.Label();
            this.metroLabel1 = new System.Windows.Forms.Label();
            this.cmbIOReadAdres1 = new System.Windows.Forms.ComboBox();
            this.chkIsReverse = new System.Windows.Forms.CheckBox();
            this.metroLabel2 = new System.Windows.Forms.Label();
            this.cmbIOSetAdres1 = new System.Windows.Forms.ComboBox();
            this.lblControlUrlSecurity = new System.Windows.Forms.Label();
            this.chkControlUrlSecurity = new System.Windows.Forms.CheckBox();
            this.txtControlUrlPassword = new System.Windows.Forms.TextBox();
            this.lblControlUrlPassword = new System.Windows.Forms.Label();
            this.txtControlUrlUserName = new System.Windows.Forms.TextBox();
            this.lblControlUrlUserName = new System.Windows.Forms.Label();
            this.icbIconControl = new ImagedComboBox();
            this.chkIsDimmer = new System.Windows.Forms.CheckBox();
            this.cmbPassiveValue1 = new System.Windows.Forms.ComboBox();
            this.cmbActiveValue1 = new System.Windows.Forms.ComboBox();
            this.txtPassiveValue1 = new System.Windows.Forms.TextBox();
            this.lblPassiveValue1 = new System.Windows.Forms.Label();
            this.txtActiveValue1 = new System.Windows.Forms.TextBox();
            this.lblActiveValue1 = new System.Windows.Forms.Label();
            this.txtControlsViewOrder = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.panelEIO = new System.Windows.Forms.Panel();
            this.metroLabel6 = new System.Windows.Forms.Label();
            this.cmbEIOOutputFunc = new System.Windows.Forms.ComboBox();
            this.metroLabel5 = new System.Windows.Forms.Label();
            this.cmbEIODevices = new System.Windows.Forms.ComboBox();
            this.lblEIOA3 = new System.Windows.Forms.Label();
            this.lblEIOA4 = new System.Windows.Forms.Label();
            this.lblEIOA2 = new System.Windows.Forms.Label();
            this.lblEIOA1 = new System.Windows.Forms.Label();
            this.cmbEIOA1 = new System.Windows.Forms.ComboBox();
            this.cmbEIOA4 = new System.Windows.Forms.ComboBox();
            this.cmbEIOA3 = new System.Windows.Forms.ComboBox();
            this.cmbEIOA2 = new System.Windows.Forms.ComboBox();
            this.txtControlsOutput1 = new System.Windows.Forms.TextBox();
            this.lblFBAdress = new System.Windows.Forms.Label();
            this.txtControlsInput1 = new System.Windows.Forms.TextBox();
            this.lblSetAdres1 = new System.Windows.Forms.Label();
            this.txtControlsName = new System.Windows.Forms.TextBox();
            this.metroLabel12 = new System.Windows.Forms.Label();
            this.cbControlsDeviceTypes = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.languageTable = new PanelConfigurator.Services.LanguageTable();
            this.itFlatTabControl2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panelIO.SuspendLayout();
            this.panelEIO.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // itFlatTabControl2
            // 
            this.itFlatTabControl2.Controls.Add(this.tabPage3);
            this.itFlatTabControl2.Controls.Add(this.tabPage4);
            this.itFlatTabControl2.DefaultTabColor = System.Drawing.Color.WhiteSmoke;
            this.itFlatTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itFlatTabControl2.Location = new System.Drawing.Point(0, 0);
            this.itFlatTabControl2.Margin = new System.Windows.Forms.Padding(4);
            this.itFlatTabControl2.MyBackColor = System.Drawing.Color.WhiteSmoke;
            this.itFlatTabControl2.Name = "itFlatTabControl2";
            this.itFlatTabControl2.SelectedIndex = 0;
            this.itFlatTabControl2.SelectedTabColor = System.Drawing.Color.LightSkyBlue;
            this.itFlatTabControl2.Size = new System.Drawing.Size(608, 674);
            this.itFlatTabControl2.TabIndex = 109;
            this.itFlatTabControl2.UseTabColors = true;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage3.Controls.Add(this.lblIcon);
            this.tabPage3.Controls.Add(this.btnEsf2);
            this.tabPage3.Controls.Add(this.btnEsf);
            this.tabPage3.Controls.Add(this.checkBoxShowPassword);
            this.tabPage3.Controls.Add(this.panelIO);
            this.tabPage3.Controls.Add(this.lblControlUrlSecurity);
            this.tabPage3.Controls.Add(this.chkControlUrlSecurity);
            this.tabPage3.Controls.Add(this.txtControlUrlPassword);
            this.tabPage3.Controls.Add(this.lblControlUrlPassword);
            this.tabPage3.Controls.Add(this.txtControlUrlUserName);
            this.tabPage3.Controls.Add(this.lblControlUrlUserName);
            this.tabPage3.Controls.Add(this.icbIconControl);
            this.tabPage3.Controls.Add(this.chkIsDimmer);
            this.tabPage3.Controls.Add(this.cmbPassiveValue1);
            this.tabPage3.Controls.Add(this.cmbActiveValue1);
            this.tabPage3.Controls.Add(this.txtPassiveValue1);
            this.tabPage3.Controls.Add(this.lblPassiveValue1);
            this.tabPage3.Controls.Add(this.txtActiveValue1);
            this.tabPage3.Controls.Add(this.lblActiveValue1);
            this.tabPage3.Controls.Add(this.txtControlsViewOrder);
            this.tabPage3.Controls.Add(this.label14);
            this.tabPage3.Controls.Add(this.panelEIO);
            this.tabPage3.Controls.Add(this.txtControlsOutput1);
            this.tabPage3.Controls.Add(this.lblFBAdress);
            this.tabPage3.Controls.Add(this.txtControlsInput1);
            this.tabPage3.Controls.Add(this.lblSetAdres1);
            this.tabPage3.Controls.Add(this.txtControlsName);
            this.tabPage3.Controls.Add(this.metroLabel12);
            this.tabPage3.Controls.Add(this.cbControlsDeviceTypes);
            this.tabPage3.Controls.Add(this.label4);
            this.tabPage3.Location = new System.Drawing.Point(4, 29);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage3.Size = new System.Drawing.Size(600, 641);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Tag = "General";
            this.tabPage3.Text = "General";
            this.tabPage3.Click += new System.EventHandler(this.tabPage3_Click);
            // 
            // lblIcon
            // 
            this.lblIcon.AutoSize = true;
            this.lblIcon.Location = new System.Drawing.Point(23, 410);
            this.lblIcon.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblIcon.Name = "lblIcon";
            this.lblIcon.Size = new System.Drawing.Size(34, 17);
            this.lblIcon.TabIndex = 186;
            this.lblIcon.Text = "Icon";
            // 
            // btnEsf2
            // 
            this.btnEsf2.Location = new System.Drawing.Point(412, 165);
            this.btnEsf2.Margin = new System.Windows.Forms.Padding(4);
            this.btnEsf2.Name = "btnEsf2";
            this.btnEsf2.Size = new System.Drawing.Size(51, 30);
            this.btnEsf2.TabIndex = 180;
            this.btnEsf2.Text = "ESF";
            this.btnEsf2.UseVisualStyleBackColor = true;
            this.btnEsf2.Click += new System.EventHandler(this.btnEsf2_Click);
            // 
            // btnEsf
            // 
            this.btnEsf.Location = new System.Drawing.Point(412, 129);
            this.btnEsf.Margin = new System.Windows.Forms.Padding(4);
            this.btnEsf.Name = "btnEsf";
            this.btnEsf.Size = new System.Drawing.Size(51, 30);
            this.btnEsf.TabIndex = 179;
            this.btnEsf.Text = "ESF";
            this.btnEsf.UseVisualStyleBackColor = true;
            this.btnEsf.Click += new System.EventHandler(this.btnEsf_Click);
            // 
            // checkBoxShowPassword
            // 
            this.checkBoxShowPassword.AutoSize = true;
            this.checkBoxShowPassword.Location = new System.Drawing.Point(228, 299);
            this.checkBoxShowPassword.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxShowPassword.Name = "checkBoxShowPassword";
            this.checkBoxShowPassword.Size = new System.Drawing.Size(129, 21);
            this.checkBoxShowPassword.TabIndex = 149;
            this.checkBoxShowPassword.Text = "Show Password";
            this.checkBoxShowPassword.UseVisualStyleBackColor = true;
            this.checkBoxShowPassword.CheckedChanged += new System.EventHandler(this.checkBoxShowPassword_CheckedChanged);
            // 
            // panelIO
            // 
            this.panelIO.Controls.Add(this.cmbxReverseTime);
            this.panelIO.Controls.Add(this.lblReverseTime);
            this.panelIO.Controls.Add(this.metroLabel1);
            this.panelIO.Controls.Add(this.cmbIOReadAdres1);
            this.panelIO.Controls.Add(this.chkIsReverse);
            this.panelIO.Controls.Add(this.metroLabel2);
            this.panelIO.Controls.Add(this.cmbIOSetAdres1);
            this.panelIO.Location = new System.Drawing.Point(8, 155);
            this.panelIO.Margin = new System.Windows.Forms.Padding(4);
            this.panelIO.Name = "panelIO";
            this.panelIO.Size = new System.Drawing.Size(559, 158);
            this.panelIO.TabIndex = 117;
            // 
            // cmbxReverseTime
            // 
            this.cmbxReverseTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxReverseTime.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.cmbxReverseTime.ItemHeight = 20;
            this.cmbxReverseTime.Items.AddRange(new object[] {
            "3",
            "5",
            "10",
            "15",
            "30",
            "45",
            "60",
            "120",
            "180",
            "300"});
            this.cmbxReverseTime.Location = new System.Drawing.Point(227, 110);
            this.cmbxReverseTime.Margin = new System.Windows.Forms.Padding(4);
            this.cmbxReverseTime.Name = "cmbxReverseTime";
            this.cmbxReverseTime.Size = new System.Drawing.Size(232, 28);
            this.cmbxReverseTime.TabIndex = 180;
            // 
            // lblReverseTime
            // 
            this.lblReverseTime.AutoSize = true;
            this.lblReverseTime.Location = new System.Drawing.Point(12, 118);
            this.lblReverseTime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblReverseTime.Name = "lblReverseTime";
            this.lblReverseTime.Size = new System.Drawing.Size(96, 17);
            this.lblReverseTime.TabIndex = 181;
            this.lblReverseTime.Tag = "Reverse Time";
            this.lblReverseTime.Text = "Reverse Time";
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(15, 43);
            this.metroLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(144, 17);
            this.metroLabel1.TabIndex = 96;
            this.metroLabel1.Tag = "F.B Switch G.Address";
            this.metroLabel1.Text = "F.B Switch G.Address";
            // 
            // cmbIOReadAdres1
            // 
            this.cmbIOReadAdres1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOReadAdres1.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cmbIOReadAdres1.ItemHeight = 18;
            this.cmbIOReadAdres1.Location = new System.Drawing.Point(227, 37);
            this.cmbIOReadAdres1.Margin = new System.Windows.Forms.Padding(4);
            this.cmbIOReadAdres1.Name = "cmbIOReadAdres1";
            this.cmbIOReadAdres1.Size = new System.Drawing.Size(232, 26);
            this.cmbIOReadAdres1.TabIndex = 95;
            // 
            // chkIsReverse
            // 
            this.chkIsReverse.AutoSize = true;
            this.chkIsReverse.Location = new System.Drawing.Point(227, 78);
            this.chkIsReverse.Margin = new System.Windows.Forms.Padding(4);
            this.chkIsReverse.Name = "chkIsReverse";
            this.chkIsReverse.Size = new System.Drawing.Size(97, 21);
            this.chkIsReverse.TabIndex = 179;
            this.chkIsReverse.Text = "Is Reverse";
            this.chkIsReverse.UseVisualStyleBackColor = true;
            this.chkIsReverse.CheckedChanged += new System.EventHandler(this.chkIsReverse_CheckedChanged);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(15, 9);
            this.metroLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(119, 17);
            this.metroLabel2.TabIndex = 94;
            this.metroLabel2.Tag = "Switch G.Address";
            this.metroLabel2.Text = "Switch G.Address";
            // 
            // cmbIOSetAdres1
            // 
            this.cmbIOSetAdres1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOSetAdres1.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cmbIOSetAdres1.ItemHeight = 18;
            this.cmbIOSetAdres1.Location = new System.Drawing.Point(227, 1);
            this.cmbIOSetAdres1.Margin = new System.Windows.Forms.Padding(4);
            this.cmbIOSetAdres1.Name = "cmbIOSetAdres1";
            this.cmbIOSetAdres1.Size = new System.Drawing.Size(232, 26);
            this.cmbIOSetAdres1.TabIndex = 93;
            // 
            // lblControlUrlSecurity
            // 
            this.lblControlUrlSecurity.Location = new System.Drawing.Point(20, 198);
            this.lblControlUrlSecurity.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblControlUrlSecurity.Name = "lblControlUrlSecurity";
            this.lblControlUrlSecurity.Size = new System.Drawing.Size(112, 34);
            this.lblControlUrlSecurity.TabIndex = 148;
            this.lblControlUrlSecurity.Tag = "Security";
            this.lblControlUrlSecurity.Text = "Security";
            this.lblControlUrlSecurity.Visible = false;
            // 
            // chkControlUrlSecurity
            // 
            this.chkControlUrlSecurity.AutoSize = true;
            this.chkControlUrlSecurity.Location = new System.Drawing.Point(229, 202);
            this.chkControlUrlSecurity.Margin = new System.Windows.Forms.Padding(4);
            this.chkControlUrlSecurity.Name = "chkControlUrlSecurity";
            this.chkControlUrlSecurity.Size = new System.Drawing.Size(18, 17);
            this.chkControlUrlSecurity.TabIndex = 147;
            this.chkControlUrlSecurity.UseVisualStyleBackColor = true;
            this.chkControlUrlSecurity.Visible = false;
            this.chkControlUrlSecurity.CheckedChanged += new System.EventHandler(this.chkControlUrlSecurity_CheckedChanged);
            // 
            // txtControlUrlPassword
            // 
            this.txtControlUrlPassword.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtControlUrlPassword.Location = new System.Drawing.Point(229, 267);
            this.txtControlUrlPassword.Margin = new System.Windows.Forms.Padding(4);
            this.txtControlUrlPassword.Name = "txtControlUrlPassword";
            this.txtControlUrlPassword.Size = new System.Drawing.Size(236, 27);
            this.txtControlUrlPassword.TabIndex = 145;
            this.txtControlUrlPassword.UseSystemPasswordChar = true;
            this.txtControlUrlPassword.Visible = false;
            this.txtControlUrlPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtControlUrlPassword_KeyPress);
            this.txtControlUrlPassword.Validating += new System.ComponentModel.CancelEventHandler(this.txtControlUrlPassword_Validating);
            // 
            // lblControlUrlPassword
            // 
            this.lblControlUrlPassword.Location = new System.Drawing.Point(20, 271);
            this.lblControlUrlPassword.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblControlUrlPassword.Name = "lblControlUrlPassword";
            this.lblControlUrlPassword.Size = new System.Drawing.Size(113, 26);
            this.lblControlUrlPassword.TabIndex = 146;
            this.lblControlUrlPassword.Tag = "Url Password";
            this.lblControlUrlPassword.Text = "Url Password";
            this.lblControlUrlPassword.Visible = false;
            // 
            // txtControlUrlUserName
            // 
            this.txtControlUrlUserName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtControlUrlUserName.Location = new System.Drawing.Point(229, 229);
            this.txtControlUrlUserName.Margin = new System.Windows.Forms.Padding(4);
            this.txtControlUrlUserName.Name = "txtControlUrlUserName";
            this.txtControlUrlUserName.Size = new System.Drawing.Size(235, 27);
            this.txtControlUrlUserName.TabIndex = 143;
            this.txtControlUrlUserName.Visible = false;
            // 
            // lblControlUrlUserName
            // 
            this.lblControlUrlUserName.Location = new System.Drawing.Point(20, 233);
            this.lblControlUrlUserName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblControlUrlUserName.Name = "lblControlUrlUserName";
            this.lblControlUrlUserName.Size = new System.Drawing.Size(113, 36);
            this.lblControlUrlUserName.TabIndex = 144;
            this.lblControlUrlUserName.Tag = "Url User Name";
            this.lblControlUrlUserName.Text = "Url User Name";
            this.lblControlUrlUserName.Visible = false;
            // 
            // icbIconControl
            // 
            this.icbIconControl.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.icbIconControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.icbIconControl.Font = new System.Drawing.Font("Verdana", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.icbIconControl.FormattingEnabled = true;
            this.icbIconControl.Location = new System.Drawing.Point(23, 430);
            this.icbIconControl.Margin = new System.Windows.Forms.Padding(4);
            this.icbIconControl.Name = "icbIconControl";
            this.icbIconControl.Size = new System.Drawing.Size(115, 81);
            this.icbIconControl.TabIndex = 121;
            // 
            // chkIsDimmer
            // 
            this.chkIsDimmer.AutoSize = true;
            this.chkIsDimmer.Location = new System.Drawing.Point(231, 411);
            this.chkIsDimmer.Margin = new System.Windows.Forms.Padding(4);
            this.chkIsDimmer.Name = "chkIsDimmer";
            this.chkIsDimmer.Size = new System.Drawing.Size(92, 21);
            this.chkIsDimmer.TabIndex = 109;
            this.chkIsDimmer.Tag = "Is Dimmer";
            this.chkIsDimmer.Text = "Is Dimmer";
            this.chkIsDimmer.Visible = false;
            // 
            // cmbPassiveValue1
            // 
            this.cmbPassiveValue1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPassiveValue1.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cmbPassiveValue1.ItemHeight = 18;
            this.cmbPassiveValue1.Items.AddRange(new object[] {
            "00",
            "01"});
            this.cmbPassiveValue1.Location = new System.Drawing.Point(251, 341);
            this.cmbPassiveValue1.Margin = new System.Windows.Forms.Padding(4);
            this.cmbPassiveValue1.Name = "cmbPassiveValue1";
            this.cmbPassiveValue1.Size = new System.Drawing.Size(232, 26);
            this.cmbPassiveValue1.TabIndex = 104;
            this.cmbPassiveValue1.Visible = false;
            // 
            // cmbActiveValue1
            // 
            this.cmbActiveValue1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbActiveValue1.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cmbActiveValue1.ItemHeight = 18;
            this.cmbActiveValue1.Items.AddRange(new object[] {
            "00",
            "01"});
            this.cmbActiveValue1.Location = new System.Drawing.Point(251, 305);
            this.cmbActiveValue1.Margin = new System.Windows.Forms.Padding(4);
            this.cmbActiveValue1.Name = "cmbActiveValue1";
            this.cmbActiveValue1.Size = new System.Drawing.Size(232, 26);
            this.cmbActiveValue1.TabIndex = 103;
            this.cmbActiveValue1.Visible = false;
            // 
            // txtPassiveValue1
            // 
            this.txtPassiveValue1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtPassiveValue1.Location = new System.Drawing.Point(232, 341);
            this.txtPassiveValue1.Margin = new System.Windows.Forms.Padding(4);
            this.txtPassiveValue1.Name = "txtPassiveValue1";
            this.txtPassiveValue1.Size = new System.Drawing.Size(232, 27);
            this.txtPassiveValue1.TabIndex = 102;
            this.txtPassiveValue1.Text = "00";
            // 
            // lblPassiveValue1
            // 
            this.lblPassiveValue1.AutoSize = true;
            this.lblPassiveValue1.Location = new System.Drawing.Point(20, 348);
            this.lblPassiveValue1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPassiveValue1.Name = "lblPassiveValue1";
            this.lblPassiveValue1.Size = new System.Drawing.Size(97, 17);
            this.lblPassiveValue1.TabIndex = 108;
            this.lblPassiveValue1.Tag = "Passive Value";
            this.lblPassiveValue1.Text = "Passive Value";
            // 
            // txtActiveValue1
            // 
            this.txtActiveValue1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtActiveValue1.Location = new System.Drawing.Point(232, 306);
            this.txtActiveValue1.Margin = new System.Windows.Forms.Padding(4);
            this.txtActiveValue1.Name = "txtActiveValue1";
            this.txtActiveValue1.Size = new System.Drawing.Size(232, 27);
            this.txtActiveValue1.TabIndex = 101;
            this.txtActiveValue1.Text = "01";
            // 
            // lblActiveValue1
            // 
            this.lblActiveValue1.AutoSize = true;
            this.lblActiveValue1.Location = new System.Drawing.Point(20, 309);
            this.lblActiveValue1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblActiveValue1.Name = "lblActiveValue1";
            this.lblActiveValue1.Size = new System.Drawing.Size(86, 17);
            this.lblActiveValue1.TabIndex = 107;
            this.lblActiveValue1.Tag = "Active Value";
            this.lblActiveValue1.Text = "Active Value";
            // 
            // txtControlsViewOrder
            // 
            this.txtControlsViewOrder.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtControlsViewOrder.Location = new System.Drawing.Point(232, 375);
            this.txtControlsViewOrder.Margin = new System.Windows.Forms.Padding(4);
            this.txtControlsViewOrder.Name = "txtControlsViewOrder";
            this.txtControlsViewOrder.Size = new System.Drawing.Size(232, 27);
            this.txtControlsViewOrder.TabIndex = 105;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(20, 382);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(78, 17);
            this.label14.TabIndex = 106;
            this.label14.Tag = "View Order";
            this.label14.Text = "View Order";
            // 
            // panelEIO
            // 
            this.panelEIO.Controls.Add(this.metroLabel6);
            this.panelEIO.Controls.Add(this.cmbEIOOutputFunc);
            this.panelEIO.Controls.Add(this.metroLabel5);
            this.panelEIO.Controls.Add(this.cmbEIODevices);
            this.panelEIO.Controls.Add(this.lblEIOA3);
            this.panelEIO.Controls.Add(this.lblEIOA4);
            this.panelEIO.Controls.Add(this.lblEIOA2);
            this.panelEIO.Controls.Add(this.lblEIOA1);
            this.panelEIO.Controls.Add(this.cmbEIOA1);
            this.panelEIO.Controls.Add(this.cmbEIOA4);
            this.panelEIO.Controls.Add(this.cmbEIOA3);
            this.panelEIO.Controls.Add(this.cmbEIOA2);
            this.panelEIO.Location = new System.Drawing.Point(8, 401);
            this.panelEIO.Margin = new System.Windows.Forms.Padding(4);
            this.panelEIO.Name = "panelEIO";
            this.panelEIO.Size = new System.Drawing.Size(559, 213);
            this.panelEIO.TabIndex = 94;
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.Location = new System.Drawing.Point(15, 43);
            this.metroLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(109, 17);
            this.metroLabel6.TabIndex = 96;
            this.metroLabel6.Tag = "Output Function";
            this.metroLabel6.Text = "Output Function";
            // 
            // cmbEIOOutputFunc
            // 
            this.cmbEIOOutputFunc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEIOOutputFunc.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cmbEIOOutputFunc.ItemHeight = 18;
            this.cmbEIOOutputFunc.Location = new System.Drawing.Point(227, 36);
            this.cmbEIOOutputFunc.Margin = new System.Windows.Forms.Padding(4);
            this.cmbEIOOutputFunc.Name = "cmbEIOOutputFunc";
            this.cmbEIOOutputFunc.Size = new System.Drawing.Size(232, 26);
            this.cmbEIOOutputFunc.TabIndex = 95;
            this.cmbEIOOutputFunc.SelectedIndexChanged += new System.EventHandler(this.cmbEIOOutputFunc_SelectedIndexChanged);
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.Location = new System.Drawing.Point(15, 9);
            this.metroLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(85, 17);
            this.metroLabel5.TabIndex = 94;
            this.metroLabel5.Tag = "EIO Devices";
            this.metroLabel5.Text = "EIO Devices";
            // 
            // cmbEIODevices
            // 
            this.cmbEIODevices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEIODevices.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cmbEIODevices.ItemHeight = 18;
            this.cmbEIODevices.Location = new System.Drawing.Point(227, 1);
            this.cmbEIODevices.Margin = new System.Windows.Forms.Padding(4);
            this.cmbEIODevices.Name = "cmbEIODevices";
            this.cmbEIODevices.Size = new System.Drawing.Size(232, 26);
            this.cmbEIODevices.TabIndex = 93;
            this.cmbEIODevices.SelectedIndexChanged += new System.EventHandler(this.cmbEIODevices_SelectedIndexChanged);
            // 
            // lblEIOA3
            // 
            this.lblEIOA3.AutoSize = true;
            this.lblEIOA3.Location = new System.Drawing.Point(15, 148);
            this.lblEIOA3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEIOA3.Name = "lblEIOA3";
            this.lblEIOA3.Size = new System.Drawing.Size(30, 17);
            this.lblEIOA3.TabIndex = 92;
            this.lblEIOA3.Tag = "lbl3";
            this.lblEIOA3.Text = "lbl3";
            // 
            // lblEIOA4
            // 
            this.lblEIOA4.AutoSize = true;
            this.lblEIOA4.Location = new System.Drawing.Point(15, 185);
            this.lblEIOA4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEIOA4.Name = "lblEIOA4";
            this.lblEIOA4.Size = new System.Drawing.Size(30, 17);
            this.lblEIOA4.TabIndex = 91;
            this.lblEIOA4.Tag = "lbl4";
            this.lblEIOA4.Text = "lbl4";
            // 
            // lblEIOA2
            // 
            this.lblEIOA2.AutoSize = true;
            this.lblEIOA2.Location = new System.Drawing.Point(15, 113);
            this.lblEIOA2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEIOA2.Name = "lblEIOA2";
            this.lblEIOA2.Size = new System.Drawing.Size(30, 17);
            this.lblEIOA2.TabIndex = 90;
            this.lblEIOA2.Tag = "lbl2";
            this.lblEIOA2.Text = "lbl2";
            // 
            // lblEIOA1
            // 
            this.lblEIOA1.AutoSize = true;
            this.lblEIOA1.Location = new System.Drawing.Point(15, 79);
            this.lblEIOA1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEIOA1.Name = "lblEIOA1";
            this.lblEIOA1.Size = new System.Drawing.Size(30, 17);
            this.lblEIOA1.TabIndex = 89;
            this.lblEIOA1.Tag = "lbl1";
            this.lblEIOA1.Text = "lbl1";
            // 
            // cmbEIOA1
            // 
            this.cmbEIOA1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEIOA1.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cmbEIOA1.ItemHeight = 18;
            this.cmbEIOA1.Location = new System.Drawing.Point(227, 71);
            this.cmbEIOA1.Margin = new System.Windows.Forms.Padding(4);
            this.cmbEIOA1.Name = "cmbEIOA1";
            this.cmbEIOA1.Size = new System.Drawing.Size(232, 26);
            this.cmbEIOA1.TabIndex = 81;
            // 
            // cmbEIOA4
            // 
            this.cmbEIOA4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEIOA4.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cmbEIOA4.ItemHeight = 18;
            this.cmbEIOA4.Location = new System.Drawing.Point(227, 178);
            this.cmbEIOA4.Margin = new System.Windows.Forms.Padding(4);
            this.cmbEIOA4.Name = "cmbEIOA4";
            this.cmbEIOA4.Size = new System.Drawing.Size(232, 26);
            this.cmbEIOA4.TabIndex = 84;
            // 
            // cmbEIOA3
            // 
            this.cmbEIOA3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEIOA3.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cmbEIOA3.ItemHeight = 18;
            this.cmbEIOA3.Location = new System.Drawing.Point(227, 143);
            this.cmbEIOA3.Margin = new System.Windows.Forms.Padding(4);
            this.cmbEIOA3.Name = "cmbEIOA3";
            this.cmbEIOA3.Size = new System.Drawing.Size(232, 26);
            this.cmbEIOA3.TabIndex = 87;
            // 
            // cmbEIOA2
            // 
            this.cmbEIOA2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEIOA2.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cmbEIOA2.ItemHeight = 18;
            this.cmbEIOA2.Location = new System.Drawing.Point(227, 107);
            this.cmbEIOA2.Margin = new System.Windows.Forms.Padding(4);
            this.cmbEIOA2.Name = "cmbEIOA2";
            this.cmbEIOA2.Size = new System.Drawing.Size(232, 26);
            this.cmbEIOA2.TabIndex = 88;
            // 
            // txtControlsOutput1
            // 
            this.txtControlsOutput1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtControlsOutput1.Location = new System.Drawing.Point(229, 165);
            this.txtControlsOutput1.Margin = new System.Windows.Forms.Padding(4);
            this.txtControlsOutput1.Name = "txtControlsOutput1";
            this.txtControlsOutput1.Size = new System.Drawing.Size(179, 27);
            this.txtControlsOutput1.TabIndex = 89;
            // 
            // lblFBAdress
            // 
            this.lblFBAdress.AutoSize = true;
            this.lblFBAdress.Location = new System.Drawing.Point(20, 169);
            this.lblFBAdress.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFBAdress.Name = "lblFBAdress";
            this.lblFBAdress.Size = new System.Drawing.Size(144, 17);
            this.lblFBAdress.TabIndex = 93;
            this.lblFBAdress.Tag = "F.B Switch G.Address";
            this.lblFBAdress.Text = "F.B Switch G.Address";
            // 
            // txtControlsInput1
            // 
            this.txtControlsInput1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtControlsInput1.Location = new System.Drawing.Point(229, 129);
            this.txtControlsInput1.Margin = new System.Windows.Forms.Padding(4);
            this.txtControlsInput1.Name = "txtControlsInput1";
            this.txtControlsInput1.Size = new System.Drawing.Size(179, 27);
            this.txtControlsInput1.TabIndex = 88;
            // 
            // lblSetAdres1
            // 
            this.lblSetAdres1.AutoSize = true;
            this.lblSetAdres1.Location = new System.Drawing.Point(20, 134);
            this.lblSetAdres1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSetAdres1.Name = "lblSetAdres1";
            this.lblSetAdres1.Size = new System.Drawing.Size(119, 17);
            this.lblSetAdres1.TabIndex = 92;
            this.lblSetAdres1.Tag = "Switch G.Address";
            this.lblSetAdres1.Text = "Switch G.Address";
            // 
            // txtControlsName
            // 
            this.txtControlsName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtControlsName.Location = new System.Drawing.Point(229, 21);
            this.txtControlsName.Margin = new System.Windows.Forms.Padding(4);
            this.txtControlsName.Name = "txtControlsName";
            this.txtControlsName.Size = new System.Drawing.Size(232, 27);
            this.txtControlsName.TabIndex = 86;
            this.txtControlsName.Tag = "0";
            // 
            // metroLabel12
            // 
            this.metroLabel12.AutoSize = true;
            this.metroLabel12.Location = new System.Drawing.Point(20, 23);
            this.metroLabel12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel12.Name = "metroLabel12";
            this.metroLabel12.Size = new System.Drawing.Size(45, 17);
            this.metroLabel12.TabIndex = 91;
            this.metroLabel12.Tag = "Name";
            this.metroLabel12.Text = "Name";
            // 
            // cbControlsDeviceTypes
            // 
            this.cbControlsDeviceTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbControlsDeviceTypes.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cbControlsDeviceTypes.ItemHeight = 18;
            this.cbControlsDeviceTypes.Location = new System.Drawing.Point(229, 55);
            this.cbControlsDeviceTypes.Margin = new System.Windows.Forms.Padding(4);
            this.cbControlsDeviceTypes.Name = "cbControlsDeviceTypes";
            this.cbControlsDeviceTypes.Size = new System.Drawing.Size(232, 26);
            this.cbControlsDeviceTypes.TabIndex = 87;
            this.cbControlsDeviceTypes.SelectedIndexChanged += new System.EventHandler(this.cbControlsDeviceTypes_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 63);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(87, 17);
            this.label4.TabIndex = 90;
            this.label4.Tag = "Device Type";
            this.label4.Text = "Device Type";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.languageTable);
            this.tabPage4.Location = new System.Drawing.Point(4, 29);
            this.tabPage4.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage4.Size = new System.Drawing.Size(600, 670);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Tag = "Details";
            this.tabPage4.Text = "Details";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // languageTable
            // 
            this.languageTable.BackColor = System.Drawing.Color.Transparent;
            this.languageTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.languageTable.Location = new System.Drawing.Point(4, 4);
            this.languageTable.Margin = new System.Windows.Forms.Padding(5);
            this.languageTable.Name = "languageTable";
            this.languageTable.Size = new System.Drawing.Size(592, 662);
            this.languageTable.TabIndex = 6;
            // 
            // oGeneralDevice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.itFlatTabControl2);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "oGeneralDevice";
            this.Size = new System.Drawing.Size(608, 674);
            this.itFlatTabControl2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.panelIO.ResumeLayout(false);
            this.panelIO.PerformLayout();
            this.panelEIO.ResumeLayout(false);
            this.panelEIO.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private nortalio.controls.itFlatTabControl itFlatTabControl2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TextBox txtControlsOutput1;
        private System.Windows.Forms.Label lblFBAdress;
        private System.Windows.Forms.TextBox txtControlsInput1;
        private System.Windows.Forms.Label lblSetAdres1;
        private System.Windows.Forms.Label metroLabel12;
        private System.Windows.Forms.Label label4;
        
        private System.Windows.Forms.Panel panelEIO;
        private System.Windows.Forms.Label metroLabel6;
        public System.Windows.Forms.ComboBox cmbEIOOutputFunc;
        private System.Windows.Forms.Label metroLabel5;
        private System.Windows.Forms.ComboBox cmbEIODevices;
        private System.Windows.Forms.Label lblEIOA3;
        private System.Windows.Forms.Label lblEIOA4;
        private System.Windows.Forms.Label lblEIOA2;
        private System.Windows.Forms.Label lblEIOA1;
        private System.Windows.Forms.ComboBox cmbEIOA1;
        private System.Windows.Forms.ComboBox cmbEIOA4;
        private System.Windows.Forms.ComboBox cmbEIOA3;
        private System.Windows.Forms.ComboBox cmbEIOA2;
        private System.Windows.Forms.ComboBox cmbPassiveValue1;
        private System.Windows.Forms.ComboBox cmbActiveValue1;
        private System.Windows.Forms.TextBox txtPassiveValue1;
        private System.Windows.Forms.Label lblPassiveValue1;
        private System.Windows.Forms.TextBox txtActiveValue1;
        private System.Windows.Forms.Label lblActiveValue1;
        private System.Windows.Forms.TextBox txtControlsViewOrder;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox chkIsDimmer;
        private System.Windows.Forms.Panel panelIO;
        private System.Windows.Forms.Label metroLabel1;
        private System.Windows.Forms.ComboBox cmbIOReadAdres1;
        private System.Windows.Forms.Label metroLabel2;
        private System.Windows.Forms.ComboBox cmbIOSetAdres1;
        private ImagedComboBox icbIconControl;
        public System.Windows.Forms.TextBox txtControlsName;
        public LanguageTable languageTable;
        public System.Windows.Forms.ComboBox cbControlsDeviceTypes;
        private System.Windows.Forms.Label lblReverseTime;
        private System.Windows.Forms.ComboBox cmbxReverseTime;
        private System.Windows.Forms.CheckBox chkIsReverse;
        private System.Windows.Forms.Label lblControlUrlSecurity;
        private System.Windows.Forms.CheckBox chkControlUrlSecurity;
        private System.Windows.Forms.TextBox txtControlUrlPassword;
        private System.Windows.Forms.Label lblControlUrlPassword;
        private System.Windows.Forms.TextBox txtControlUrlUserName;
        private System.Windows.Forms.Label lblControlUrlUserName;
        private System.Windows.Forms.CheckBox checkBoxShowPassword;
        private System.Windows.Forms.Button btnEsf2;
        private System.Windows.Forms.Button btnEsf;
        private System.Windows.Forms.Label lblIcon;
    }
}
