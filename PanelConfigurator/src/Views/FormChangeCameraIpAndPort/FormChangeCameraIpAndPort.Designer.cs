using PanelConfigurator.Langs;
using System;
using System.Net;
using System.Windows.Forms;
using PanelConfigurator.Properties;

namespace PanelConfigurator.Views.FormChangeCameraIpAndPort
{
    public partial class FormChangeCameraIpAndPort : Form
    {
        private System.Windows.Forms.TextBox txtCurrentLocalIp;
        private System.Windows.Forms.TextBox txtCurrentLocalPort;
        private System.Windows.Forms.TextBox txtCurrentExternalIP;
        private System.Windows.Forms.TextBox txtCurrentExternalPort;
        private System.Windows.Forms.Label lblLocalIP;
        private System.Windows.Forms.GroupBox grpChangeIP;
        private System.Windows.Forms.Label lblLocalPort;
        private System.Windows.Forms.Label lblExternalIP;
        private System.Windows.Forms.Label lblExternalPort;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.RadioButton radioExternal;
        private System.Windows.Forms.RadioButton radioExternalAndLocal;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioLocal;
        private System.Windows.Forms.Label lblApplyDevices;
        private System.Windows.Forms.ComboBox cmbDevicesToBeApplied;
        private System.Windows.Forms.Button btnInfo2;

        public string NewLocalIp { get; private set; }
        public string NewLocalPort { get; private set; }
        public string NewExternalIp { get; private set; }
        public string NewExternalPort { get; private set; }
        public bool IsLocalSelected { get; set; }
        public bool IsExternalSelected { get; set; }
        public bool IsExternalAndLocalSelected { get; set; }
        public int DevicesToBeApplied { get; set; }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormChangeCameraIpAndPort(string currentLocalIp, string currentLocalPort, string currentExternalIp, string currentExternalPort,
            bool ısLocalSelected, bool ısExternalSelected, bool ısExternalAndLocalSelected, int devicesToBeApplied)
        {
            InitializeComponent();
            txtCurrentLocalIp.Text = currentLocalIp;
            txtCurrentLocalPort.Text = currentLocalPort;

            txtCurrentExternalIP.Text = currentExternalIp;
            txtCurrentExternalPort.Text = currentExternalPort;

            IsLocalSelected = ısLocalSelected;
            IsExternalSelected = ısExternalSelected;
            IsExternalAndLocalSelected = ısExternalAndLocalSelected;
            DevicesToBeApplied = devicesToBeApplied;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (ValidateInput())
            {
                SetNetworkConfiguration();
                SetDevicesToBeApplied();
                SetSelectedNetwork();
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageBox.Show(LanguageString.InvalidInputPleaseProvideValidValues, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SetNetworkConfiguration()
        {
            if (radioLocal.Checked)
            {
                NewLocalIp = txtCurrentLocalIp.Text;
                NewLocalPort = txtCurrentLocalPort.Text;
            }
            else if (radioExternal.Checked)
            {
                NewExternalIp = txtCurrentExternalIP.Text;
                NewExternalPort = txtCurrentExternalPort.Text;
            }
            else if (radioExternalAndLocal.Checked)
            {
                NewLocalIp = txtCurrentLocalIp.Text;
                NewLocalPort = txtCurrentLocalPort.Text;
                NewExternalIp = txtCurrentExternalIP.Text;
                NewExternalPort = txtCurrentExternalPort.Text;
            }
        }

        private void SetDevicesToBeApplied()
        {
            DevicesToBeApplied = cmbDevicesToBeApplied.SelectedIndex;
        }

        private void SetSelectedNetwork()
        {
            IsLocalSelected = radioLocal.Checked;
            IsExternalSelected = radioExternal.Checked;
            IsExternalAndLocalSelected = radioExternalAndLocal.Checked;
        }

        private bool ValidateInput()
        {
            if (radioLocal.Checked)
            {
                return !string.IsNullOrWhiteSpace(txtCurrentLocalIp.Text) &&
                       !string.IsNullOrWhiteSpace(txtCurrentLocalPort.Text) &&
                       IsValidIpAddress(txtCurrentLocalIp.Text) &&
                       IsValidPort(txtCurrentLocalPort.Text);
            }
            else if (radioExternal.Checked)
            {
                return !string.IsNullOrWhiteSpace(txtCurrentExternalIP.Text) &&
                       !string.IsNullOrWhiteSpace(txtCurrentExternalPort.Text) &&
                       IsValidIpAddress(txtCurrentExternalIP.Text) &&
                       IsValidPort(txtCurrentExternalPort.Text);
            }
            else if (radioExternalAndLocal.Checked)
            {
                return !string.IsNullOrWhiteSpace(txtCurrentLocalIp.Text) &&
                       !string.IsNullOrWhiteSpace(txtCurrentLocalPort.Text) &&
                       IsValidIpAddress(txtCurrentLocalIp.Text) &&
                       IsValidPort(txtCurrentLocalPort.Text) &&
                       !string.IsNullOrWhiteSpace(txtCurrentExternalIP.Text) &&
                       !string.IsNullOrWhiteSpace(txtCurrentExternalPort.Text) &&
                       IsValidIpAddress(txtCurrentExternalIP.Text) &&
                       IsValidPort(txtCurrentExternalPort.Text);
            }

            return false;
        }

        private bool IsValidIpAddress(string ipAddress)
        {
            return IPAddress.TryParse(ipAddress, out IPAddress parsed) &&
                   (parsed.AddressFamily != System.Net.Sockets.AddressFamily.InterNetwork || ipAddress.Split('.').Length == 4);
        }

        private bool IsValidPort(string port)
        {
            if (int.TryParse(port, out int portNumber))
            {
                return portNumber >= 1 && portNumber <= 65535;
            }
            return false;
        }

        private void FormChangeCameraIpAndPort_Load(object sender, EventArgs e)
        {
            cmbDevicesToBeApplied.Items.Add(LanguageString.SelectedDevices);
            cmbDevicesToBeApplied.Items.Add(LanguageString.AllDevices);
            cmbDevicesToBeApplied.SelectedIndex = 0;
        }

        private void radioLocal_CheckedChanged(object sender, EventArgs e)
        {
            lblLocalIP.Visible = true;
            lblLocalPort.Visible = true;
            txtCurrentLocalIp.Visible = true;
            txtCurrentLocalPort.Visible = true;

            lblExternalIP.Visible = false;
            lblExternalPort.Visible = false;
            txtCurrentExternalIP.Visible = false;
            txtCurrentExternalPort.Visible = false;
        }

        private void radioExternal_CheckedChanged(object sender, EventArgs e)
        {
            lblExternalIP.Visible = true;
            lblExternalPort.Visible = true;
            txtCurrentExternalIP.Visible = true;
            txtCurrentExternalPort.Visible = true;

            lblLocalIP.Visible = false;
            lblLocalPort.Visible = false;
            txtCurrentLocalIp.Visible = false;
            txtCurrentLocalPort.Visible = false;
        }

        private void radioExternalAndLocal_CheckedChanged(object sender, EventArgs e)
        {
            lblExternalIP.Visible = true;
            lblExternalPort.Visible = true;
            txtCurrentExternalIP.Visible = true;
            txtCurrentExternalPort.Visible = true;

            lblLocalIP.Visible = true;
            lblLocalPort.Visible = true;
            txtCurrentLocalIp.Visible = true;
            txtCurrentLocalPort.Visible = true;
        }

        private void btnInfo2_Click(object sender, EventArgs e)
        {
            MessageBox.Show(LanguageString.TheChangesYouMakeOnThisPageAllowYouToChangeTheIPAndPortInBulk_, myDefs.MessageBoxCompanyName,
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormChangeCameraIpAndPort));
            this.txtCurrentLocalIp = new System.Windows.Forms.TextBox();
            this.txtCurrentLocalPort = new System.Windows.Forms.TextBox();
            this.txtCurrentExternalIP = new System.Windows.Forms.TextBox();
            this.txtCurrentExternalPort = new System.Windows.Forms.TextBox();
            this.lblLocalIP = new System.Windows.Forms.Label();
            this.grpChangeIP = new System.Windows.Forms.GroupBox();
            this.btnInfo2 = new System.Windows.Forms.Button();
            this.lblApplyDevices = new System.Windows.Forms.Label();
            this.cmbDevicesToBeApplied = new System.Windows.Forms.ComboBox();
            this.radioExternal = new System.Windows.Forms.RadioButton();
            this.radioExternalAndLocal = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.radioLocal = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblLocalPort = new System.Windows.Forms.Label();
            this.lblExternalIP = new System.Windows.Forms.Label();
            this.lblExternalPort = new System.Windows.Forms.Label();
            this.grpChangeIP.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtCurrentLocalIp
            // 
            this.txtCurrentLocalIp.Location = new System.Drawing.Point(69, 100);
            this.txtCurrentLocalIp.Margin = new System.Windows.Forms.Padding(2);
            this.txtCurrentLocalIp.Name = "txtCurrentLocalIp";
            this.txtCurrentLocalIp.Size = new System.Drawing.Size(140, 20);
            this.txtCurrentLocalIp.TabIndex = 0;
            // 
            // txtCurrentLocalPort
            // 
            this.txtCurrentLocalPort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCurrentLocalPort.Location = new System.Drawing.Point(289, 100);
            this.txtCurrentLocalPort.Margin = new System.Windows.Forms.Padding(2);
            this.txtCurrentLocalPort.Name = "txtCurrentLocalPort";
            this.txtCurrentLocalPort.Size = new System.Drawing.Size(69, 20);
            this.txtCurrentLocalPort.TabIndex = 1;
            // 
            // txtCurrentExternalIP
            // 
            this.txtCurrentExternalIP.Location = new System.Drawing.Point(70, 146);
            this.txtCurrentExternalIP.Margin = new System.Windows.Forms.Padding(2);
            this.txtCurrentExternalIP.Name = "txtCurrentExternalIP";
            this.txtCurrentExternalIP.Size = new System.Drawing.Size(139, 20);
            this.txtCurrentExternalIP.TabIndex = 2;
            this.txtCurrentExternalIP.Visible = false;
            // 
            // txtCurrentExternalPort
            // 
            this.txtCurrentExternalPort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCurrentExternalPort.Location = new System.Drawing.Point(289, 146);
            this.txtCurrentExternalPort.Margin = new System.Windows.Forms.Padding(2);
            this.txtCurrentExternalPort.Name = "txtCurrentExternalPort";
            this.txtCurrentExternalPort.Size = new System.Drawing.Size(69, 20);
            this.txtCurrentExternalPort.TabIndex = 3;
            this.txtCurrentExternalPort.Visible = false;
            // 
            // lblLocalIP
            // 
            this.lblLocalIP.BackColor = System.Drawing.Color.Transparent;
            this.lblLocalIP.Location = new System.Drawing.Point(4, 104);
            this.lblLocalIP.Margin = new System.Windows.Forms.Padding(2, 3, 2, 0);
            this.lblLocalIP.Name = "lblLocalIP";
            this.lblLocalIP.Size = new System.Drawing.Size(53, 31);
            this.lblLocalIP.TabIndex = 4;
            this.lblLocalIP.Text = "Local IP : ";
            // 
            // grpChangeIP
            // 
            this.grpChangeIP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpChangeIP.Controls.Add(this.btnInfo2);
            this.grpChangeIP.Controls.Add(this.lblApplyDevices);
            this.grpChangeIP.Controls.Add(this.cmbDevicesToBeApplied);
            this.grpChangeIP.Controls.Add(this.radioExternal);
            this.grpChangeIP.Controls.Add(this.radioExternalAndLocal);
            this.grpChangeIP.Controls.Add(this.label1);
            this.grpChangeIP.Controls.Add(this.radioLocal);
            this.grpChangeIP.Controls.Add(this.btnOK);
            this.grpChangeIP.Controls.Add(this.txtCurrentLocalPort);
            this.grpChangeIP.Controls.Add(this.lblLocalPort);
            this.grpChangeIP.Controls.Add(this.txtCurrentLocalIp);
            this.grpChangeIP.Controls.Add(this.lblLocalIP);
            this.grpChangeIP.Controls.Add(this.lblExternalIP);
            this.grpChangeIP.Controls.Add(this.lblExternalPort);
            this.grpChangeIP.Controls.Add(this.txtCurrentExternalPort);
            this.grpChangeIP.Controls.Add(this.txtCurrentExternalIP);
            this.grpChangeIP.Location = new System.Drawing.Point(9, 6);
            this.grpChangeIP.Margin = new System.Windows.Forms.Padding(2);
            this.grpChangeIP.Name = "grpChangeIP";
            this.grpChangeIP.Padding = new System.Windows.Forms.Padding(2);
            this.grpChangeIP.Size = new System.Drawing.Size(370, 216);
            this.grpChangeIP.TabIndex = 5;
            this.grpChangeIP.TabStop = false;
            this.grpChangeIP.Text = "Change Camera IP and Port";
            // 
            // btnInfo2
            // 
            this.btnInfo2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInfo2.FlatAppearance.BorderSize = 0;
            this.btnInfo2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInfo2.Image = global::PanelConfigurator.Properties.Resources.InfoButton;
            this.btnInfo2.Location = new System.Drawing.Point(350, 7);
            this.btnInfo2.Name = "btnInfo2";
            this.btnInfo2.Size = new System.Drawing.Size(18, 19);
            this.btnInfo2.TabIndex = 170;
            this.btnInfo2.UseVisualStyleBackColor = true;
            this.btnInfo2.Click += new System.EventHandler(this.btnInfo2_Click);
            // 
            // lblApplyDevices
            // 
            this.lblApplyDevices.BackColor = System.Drawing.Color.Transparent;
            this.lblApplyDevices.Location = new System.Drawing.Point(5, 53);
            this.lblApplyDevices.Name = "lblApplyDevices";
            this.lblApplyDevices.Size = new System.Drawing.Size(120, 39);
            this.lblApplyDevices.TabIndex = 12;
            this.lblApplyDevices.Text = "Devices To Be applied:";
            // 
            // cmbDevicesToBeApplied
            // 
            this.cmbDevicesToBeApplied.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDevicesToBeApplied.FormattingEnabled = true;
            this.cmbDevicesToBeApplied.Location = new System.Drawing.Point(129, 51);
            this.cmbDevicesToBeApplied.Name = "cmbDevicesToBeApplied";
            this.cmbDevicesToBeApplied.Size = new System.Drawing.Size(230, 21);
            this.cmbDevicesToBeApplied.TabIndex = 11;
            // 
            // radioExternal
            // 
            this.radioExternal.AutoSize = true;
            this.radioExternal.Location = new System.Drawing.Point(94, 17);
            this.radioExternal.Margin = new System.Windows.Forms.Padding(2);
            this.radioExternal.Name = "radioExternal";
            this.radioExternal.Size = new System.Drawing.Size(63, 17);
            this.radioExternal.TabIndex = 10;
            this.radioExternal.Text = "External";
            this.radioExternal.UseVisualStyleBackColor = true;
            this.radioExternal.CheckedChanged += new System.EventHandler(this.radioExternal_CheckedChanged);
            // 
            // radioExternalAndLocal
            // 
            this.radioExternalAndLocal.AutoSize = true;
            this.radioExternalAndLocal.Location = new System.Drawing.Point(181, 19);
            this.radioExternalAndLocal.Margin = new System.Windows.Forms.Padding(2);
            this.radioExternalAndLocal.Name = "radioExternalAndLocal";
            this.radioExternalAndLocal.Size = new System.Drawing.Size(113, 17);
            this.radioExternalAndLocal.TabIndex = 9;
            this.radioExternalAndLocal.Text = "Local and External";
            this.radioExternalAndLocal.UseVisualStyleBackColor = true;
            this.radioExternalAndLocal.CheckedChanged += new System.EventHandler(this.radioExternalAndLocal_CheckedChanged);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.DarkGray;
            this.label1.Location = new System.Drawing.Point(4, 41);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(355, 1);
            this.label1.TabIndex = 8;
            // 
            // radioLocal
            // 
            this.radioLocal.AutoSize = true;
            this.radioLocal.Checked = true;
            this.radioLocal.Location = new System.Drawing.Point(7, 19);
            this.radioLocal.Margin = new System.Windows.Forms.Padding(2);
            this.radioLocal.Name = "radioLocal";
            this.radioLocal.Size = new System.Drawing.Size(51, 17);
            this.radioLocal.TabIndex = 7;
            this.radioLocal.TabStop = true;
            this.radioLocal.Text = "Local";
            this.radioLocal.UseVisualStyleBackColor = true;
            this.radioLocal.CheckedChanged += new System.EventHandler(this.radioLocal_CheckedChanged);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(271, 186);
            this.btnOK.Margin = new System.Windows.Forms.Padding(2);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 22);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblLocalPort
            // 
            this.lblLocalPort.BackColor = System.Drawing.Color.Transparent;
            this.lblLocalPort.Location = new System.Drawing.Point(214, 101);
            this.lblLocalPort.Margin = new System.Windows.Forms.Padding(2, 3, 2, 0);
            this.lblLocalPort.Name = "lblLocalPort";
            this.lblLocalPort.Size = new System.Drawing.Size(63, 27);
            this.lblLocalPort.TabIndex = 5;
            this.lblLocalPort.Text = "Local Port : ";
            // 
            // lblExternalIP
            // 
            this.lblExternalIP.BackColor = System.Drawing.Color.Transparent;
            this.lblExternalIP.Location = new System.Drawing.Point(4, 149);
            this.lblExternalIP.Margin = new System.Windows.Forms.Padding(2, 3, 2, 0);
            this.lblExternalIP.Name = "lblExternalIP";
            this.lblExternalIP.Size = new System.Drawing.Size(64, 31);
            this.lblExternalIP.TabIndex = 4;
            this.lblExternalIP.Text = "External IP :";
            this.lblExternalIP.Visible = false;
            // 
            // lblExternalPort
            // 
            this.lblExternalPort.BackColor = System.Drawing.Color.Transparent;
            this.lblExternalPort.Location = new System.Drawing.Point(214, 148);
            this.lblExternalPort.Margin = new System.Windows.Forms.Padding(2, 3, 2, 0);
            this.lblExternalPort.Name = "lblExternalPort";
            this.lblExternalPort.Size = new System.Drawing.Size(74, 29);
            this.lblExternalPort.TabIndex = 5;
            this.lblExternalPort.Text = "External Port : ";
            this.lblExternalPort.Visible = false;
            // 
            // FormChangeCameraIpAndPort
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(388, 232);
            this.Controls.Add(this.grpChangeIP);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormChangeCameraIpAndPort";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Change Camera IP and Port";
            this.Load += new System.EventHandler(this.FormChangeCameraIpAndPort_Load);
            this.grpChangeIP.ResumeLayout(false);
            this.grpChangeIP.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
