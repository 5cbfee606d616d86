namespace PanelConfigurator
{
    partial class FormPanelProperties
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanelConfigurator.FormPanelProperties));
			this.btnIPConfigSet = new nortalio.controls.itButton(this.components);
			this.txtClientName = new System.Windows.Forms.TextBox();
			this.lblClientName = new System.Windows.Forms.Label();
			this.txtServerName = new System.Windows.Forms.TextBox();
			this.lblServerName = new System.Windows.Forms.Label();
			this.btnChangeIpConf = new System.Windows.Forms.Button();
			this.txtOldIP = new System.Windows.Forms.TextBox();
			this.lblCurrentIp = new System.Windows.Forms.Label();
			this.txtResidanceName = new System.Windows.Forms.TextBox();
			this.lblresidenceName = new System.Windows.Forms.Label();
			this.txtResidanceBlockName = new System.Windows.Forms.TextBox();
			this.lblBlockName = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.lblExternalPort = new System.Windows.Forms.Label();
			this.lblWarning = new System.Windows.Forms.Label();
			this.btnFixedPorts = new System.Windows.Forms.Button();
			this.txtExternalPort = new System.Windows.Forms.TextBox();
			this.txtLocalPort = new System.Windows.Forms.TextBox();
			this.lblLocalPort = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.txtNotes = new System.Windows.Forms.TextBox();
			this.panel1.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnIPConfigSet
			// 
			this.btnIPConfigSet.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.btnIPConfigSet.BackColor = System.Drawing.Color.Transparent;
			this.btnIPConfigSet.BackgroundImage = ((System.Drawing.Image)(PanelConfigurator.Properties.Resources.settings_16));
			this.btnIPConfigSet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.btnIPConfigSet.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnIPConfigSet.DefaultBackColor = System.Drawing.Color.Gainsboro;
			this.btnIPConfigSet.Location = new System.Drawing.Point(388, 609);
			this.btnIPConfigSet.Margin = new System.Windows.Forms.Padding(4);
			this.btnIPConfigSet.Name = "btnIPConfigSet";
			this.btnIPConfigSet.Size = new System.Drawing.Size(227, 38);
			this.btnIPConfigSet.TabIndex = 119;
			this.btnIPConfigSet.Tag = "New IP Configuration";
			this.btnIPConfigSet.Text = "New IP Configuration";
			this.btnIPConfigSet.Click += new System.EventHandler(this.BtnIPConfigSet_Click);
			// 
			// txtClientName
			// 
			this.txtClientName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtClientName.BackColor = System.Drawing.Color.White;
			this.txtClientName.Enabled = false;
			this.txtClientName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.txtClientName.Location = new System.Drawing.Point(17, 201);
			this.txtClientName.Margin = new System.Windows.Forms.Padding(4);
			this.txtClientName.Name = "txtClientName";
			this.txtClientName.Size = new System.Drawing.Size(822, 26);
			this.txtClientName.TabIndex = 118;
			this.txtClientName.Tag = "0";
			// 
			// lblClientName
			// 
			this.lblClientName.AutoSize = true;
			this.lblClientName.BackColor = System.Drawing.Color.Transparent;
			this.lblClientName.Location = new System.Drawing.Point(13, 181);
			this.lblClientName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblClientName.Name = "lblClientName";
			this.lblClientName.Size = new System.Drawing.Size(84, 17);
			this.lblClientName.TabIndex = 117;
			this.lblClientName.Tag = "Client Name";
			this.lblClientName.Text = "Client Name";
			// 
			// txtServerName
			// 
			this.txtServerName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtServerName.BackColor = System.Drawing.Color.White;
			this.txtServerName.Enabled = false;
			this.txtServerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.txtServerName.Location = new System.Drawing.Point(17, 144);
			this.txtServerName.Margin = new System.Windows.Forms.Padding(4);
			this.txtServerName.Name = "txtServerName";
			this.txtServerName.Size = new System.Drawing.Size(822, 26);
			this.txtServerName.TabIndex = 116;
			this.txtServerName.Tag = "0";
			// 
			// lblServerName
			// 
			this.lblServerName.AutoSize = true;
			this.lblServerName.BackColor = System.Drawing.Color.Transparent;
			this.lblServerName.Location = new System.Drawing.Point(13, 124);
			this.lblServerName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblServerName.Name = "lblServerName";
			this.lblServerName.Size = new System.Drawing.Size(91, 17);
			this.lblServerName.TabIndex = 115;
			this.lblServerName.Tag = "Server Name";
			this.lblServerName.Text = "Server Name";
			// 
			// btnChangeIpConf
			// 
			this.btnChangeIpConf.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.btnChangeIpConf.FlatAppearance.BorderColor = System.Drawing.Color.LightSkyBlue;
			this.btnChangeIpConf.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SkyBlue;
			this.btnChangeIpConf.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightBlue;
			this.btnChangeIpConf.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnChangeIpConf.Location = new System.Drawing.Point(622, 609);
			this.btnChangeIpConf.Margin = new System.Windows.Forms.Padding(4);
			this.btnChangeIpConf.Name = "btnChangeIpConf";
			this.btnChangeIpConf.Size = new System.Drawing.Size(219, 38);
			this.btnChangeIpConf.TabIndex = 114;
			this.btnChangeIpConf.Tag = "Save";
			this.btnChangeIpConf.Text = "Save";
			this.btnChangeIpConf.Click += new System.EventHandler(this.btnChangeIpConf_Click);
			// 
			// txtOldIP
			// 
			this.txtOldIP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtOldIP.BackColor = System.Drawing.Color.White;
			this.txtOldIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.txtOldIP.Location = new System.Drawing.Point(17, 256);
			this.txtOldIP.Margin = new System.Windows.Forms.Padding(4);
			this.txtOldIP.Name = "txtOldIP";
			this.txtOldIP.Size = new System.Drawing.Size(822, 26);
			this.txtOldIP.TabIndex = 83;
			this.txtOldIP.Tag = "0";
			this.txtOldIP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOldIP_KeyDown);
			// 
			// lblCurrentIp
			// 
			this.lblCurrentIp.AutoSize = true;
			this.lblCurrentIp.BackColor = System.Drawing.Color.Transparent;
			this.lblCurrentIp.Location = new System.Drawing.Point(13, 236);
			this.lblCurrentIp.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblCurrentIp.Name = "lblCurrentIp";
			this.lblCurrentIp.Size = new System.Drawing.Size(71, 17);
			this.lblCurrentIp.TabIndex = 82;
			this.lblCurrentIp.Tag = "Current IP";
			this.lblCurrentIp.Text = "Current IP";
			// 
			// txtResidanceName
			// 
			this.txtResidanceName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtResidanceName.BackColor = System.Drawing.Color.White;
			this.txtResidanceName.Enabled = false;
			this.txtResidanceName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.txtResidanceName.Location = new System.Drawing.Point(17, 87);
			this.txtResidanceName.Margin = new System.Windows.Forms.Padding(4);
			this.txtResidanceName.Name = "txtResidanceName";
			this.txtResidanceName.Size = new System.Drawing.Size(822, 26);
			this.txtResidanceName.TabIndex = 79;
			this.txtResidanceName.Tag = "0";
			// 
			// lblresidenceName
			// 
			this.lblresidenceName.AutoSize = true;
			this.lblresidenceName.BackColor = System.Drawing.Color.Transparent;
			this.lblresidenceName.Location = new System.Drawing.Point(13, 68);
			this.lblresidenceName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblresidenceName.Name = "lblresidenceName";
			this.lblresidenceName.Size = new System.Drawing.Size(116, 17);
			this.lblresidenceName.TabIndex = 78;
			this.lblresidenceName.Tag = "Residance Name";
			this.lblresidenceName.Text = "Residance Name";
			// 
			// txtResidanceBlockName
			// 
			this.txtResidanceBlockName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtResidanceBlockName.BackColor = System.Drawing.Color.White;
			this.txtResidanceBlockName.Enabled = false;
			this.txtResidanceBlockName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.txtResidanceBlockName.Location = new System.Drawing.Point(17, 31);
			this.txtResidanceBlockName.Margin = new System.Windows.Forms.Padding(4);
			this.txtResidanceBlockName.Name = "txtResidanceBlockName";
			this.txtResidanceBlockName.Size = new System.Drawing.Size(822, 26);
			this.txtResidanceBlockName.TabIndex = 77;
			this.txtResidanceBlockName.Tag = "0";
			// 
			// lblBlockName
			// 
			this.lblBlockName.AutoSize = true;
			this.lblBlockName.BackColor = System.Drawing.Color.Transparent;
			this.lblBlockName.Location = new System.Drawing.Point(13, 11);
			this.lblBlockName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblBlockName.Name = "lblBlockName";
			this.lblBlockName.Size = new System.Drawing.Size(83, 17);
			this.lblBlockName.TabIndex = 76;
			this.lblBlockName.Tag = "Block Name";
			this.lblBlockName.Text = "Block Name";
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.flowLayoutPanel1);
			this.panel1.Controls.Add(this.btnFixedPorts);
			this.panel1.Controls.Add(this.txtExternalPort);
			this.panel1.Controls.Add(this.txtLocalPort);
			this.panel1.Controls.Add(this.lblLocalPort);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.txtNotes);
			this.panel1.Controls.Add(this.btnIPConfigSet);
			this.panel1.Controls.Add(this.txtResidanceBlockName);
			this.panel1.Controls.Add(this.btnChangeIpConf);
			this.panel1.Controls.Add(this.txtClientName);
			this.panel1.Controls.Add(this.txtOldIP);
			this.panel1.Controls.Add(this.lblBlockName);
			this.panel1.Controls.Add(this.lblServerName);
			this.panel1.Controls.Add(this.lblClientName);
			this.panel1.Controls.Add(this.lblCurrentIp);
			this.panel1.Controls.Add(this.lblresidenceName);
			this.panel1.Controls.Add(this.txtResidanceName);
			this.panel1.Controls.Add(this.txtServerName);
			this.panel1.Location = new System.Drawing.Point(16, 15);
			this.panel1.Margin = new System.Windows.Forms.Padding(4);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(860, 668);
			this.panel1.TabIndex = 3;
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
			this.flowLayoutPanel1.Controls.Add(this.lblExternalPort);
			this.flowLayoutPanel1.Controls.Add(this.lblWarning);
			this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 350);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(827, 25);
			this.flowLayoutPanel1.TabIndex = 130;
			// 
			// lblExternalPort
			// 
			this.lblExternalPort.AutoSize = true;
			this.lblExternalPort.BackColor = System.Drawing.Color.Transparent;
			this.lblExternalPort.Location = new System.Drawing.Point(4, 0);
			this.lblExternalPort.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblExternalPort.Name = "lblExternalPort";
			this.lblExternalPort.Size = new System.Drawing.Size(89, 17);
			this.lblExternalPort.TabIndex = 126;
			this.lblExternalPort.Tag = "External Port";
			this.lblExternalPort.Text = "External Port";
			// 
			// lblWarning
			// 
			this.lblWarning.AutoSize = true;
			this.lblWarning.BackColor = System.Drawing.Color.Crimson;
			this.lblWarning.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblWarning.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.lblWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.lblWarning.ForeColor = System.Drawing.Color.White;
			this.lblWarning.Location = new System.Drawing.Point(101, 0);
			this.lblWarning.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblWarning.Name = "lblWarning";
			this.lblWarning.Size = new System.Drawing.Size(65, 20);
			this.lblWarning.TabIndex = 129;
			this.lblWarning.Text = "Warning";
			this.lblWarning.Visible = false;
			// 
			// btnFixedPorts
			// 
			this.btnFixedPorts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnFixedPorts.Location = new System.Drawing.Point(762, 375);
			this.btnFixedPorts.Name = "btnFixedPorts";
			this.btnFixedPorts.Size = new System.Drawing.Size(77, 27);
			this.btnFixedPorts.TabIndex = 128;
			this.btnFixedPorts.Text = "Ports";
			this.btnFixedPorts.UseVisualStyleBackColor = true;
			this.btnFixedPorts.Click += new System.EventHandler(this.btnFixedPorts_Click);
			// 
			// txtExternalPort
			// 
			this.txtExternalPort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtExternalPort.BackColor = System.Drawing.Color.White;
			this.txtExternalPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.txtExternalPort.Location = new System.Drawing.Point(16, 376);
			this.txtExternalPort.Margin = new System.Windows.Forms.Padding(4);
			this.txtExternalPort.Name = "txtExternalPort";
			this.txtExternalPort.Size = new System.Drawing.Size(739, 26);
			this.txtExternalPort.TabIndex = 127;
			this.txtExternalPort.Tag = "0";
			this.txtExternalPort.TextChanged += new System.EventHandler(this.txtExternalPort_TextChanged);
			// 
			// txtLocalPort
			// 
			this.txtLocalPort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtLocalPort.BackColor = System.Drawing.Color.White;
			this.txtLocalPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.txtLocalPort.Location = new System.Drawing.Point(17, 316);
			this.txtLocalPort.Margin = new System.Windows.Forms.Padding(4);
			this.txtLocalPort.Name = "txtLocalPort";
			this.txtLocalPort.Size = new System.Drawing.Size(822, 26);
			this.txtLocalPort.TabIndex = 125;
			this.txtLocalPort.Tag = "0";
			// 
			// lblLocalPort
			// 
			this.lblLocalPort.AutoSize = true;
			this.lblLocalPort.BackColor = System.Drawing.Color.Transparent;
			this.lblLocalPort.Location = new System.Drawing.Point(13, 296);
			this.lblLocalPort.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblLocalPort.Name = "lblLocalPort";
			this.lblLocalPort.Size = new System.Drawing.Size(72, 17);
			this.lblLocalPort.TabIndex = 124;
			this.lblLocalPort.Tag = "Local Port";
			this.lblLocalPort.Text = "Local Port";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(14, 432);
			this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(45, 17);
			this.label1.TabIndex = 121;
			this.label1.Tag = "Current IP";
			this.label1.Text = "Notes";
			// 
			// txtNotes
			// 
			this.txtNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtNotes.BackColor = System.Drawing.Color.White;
			this.txtNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.txtNotes.Location = new System.Drawing.Point(17, 453);
			this.txtNotes.Margin = new System.Windows.Forms.Padding(4);
			this.txtNotes.Multiline = true;
			this.txtNotes.Name = "txtNotes";
			this.txtNotes.Size = new System.Drawing.Size(822, 133);
			this.txtNotes.TabIndex = 120;
			this.txtNotes.Tag = "0";
			// 
			// FormPanelProperties
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(892, 697);
			this.Controls.Add(this.panel1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "FormPanelProperties";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Panel Properties";
			this.Load += new System.EventHandler(this.FormPanelProperties_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormPanelProperties_KeyDown);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);

        }
    }
}
