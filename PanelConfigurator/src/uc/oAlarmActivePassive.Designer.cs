using PanelConfigurator.Services;
namespace PanelConfigurator.uc
{
    partial class oAlarmActivePassive
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.ComboBox cmbIOSetAdres1;
        private System.Windows.Forms.TextBox txtSetValue;
        private System.Windows.Forms.Label lblReadValue;
        private System.Windows.Forms.TextBox txtSetAdress;
        private System.Windows.Forms.Label lblReadAdress;
        private System.Windows.Forms.ComboBox cmbValueType;
        private System.Windows.Forms.Label lblValueType;
        private System.Windows.Forms.ComboBox cmbDeviceType;
        private System.Windows.Forms.Label lblDeviceType;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Panel panelReadValue;
        private nortalio.controls.itFlatTabControl itFlatTabControl2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private LanguageTable langTab;
        public System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.ComboBox cmbIOSetValue;
        private System.Windows.Forms.Panel pnlEIO;
        private System.Windows.Forms.Label metroLabel6;
        private System.Windows.Forms.ComboBox cmbEIOOutputFunc;
        private System.Windows.Forms.Label metroLabel5;
        private System.Windows.Forms.ComboBox cmbEIODevices;
        private System.Windows.Forms.Label lblEIOA1;
        private System.Windows.Forms.ComboBox cmbEIOA1;
        private System.Windows.Forms.ComboBox cmbKnxOneBıtValue;
        private System.Windows.Forms.Label lblIOReverseTime;
        private System.Windows.Forms.ComboBox cBoxIOReverseTime;
        private System.Windows.Forms.Button btnEsf;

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
            components = new System.ComponentModel.Container();
            panel7 = new System.Windows.Forms.Panel();
            itFlatTabControl2 = new nortalio.controls.itFlatTabControl(components);
            tabPage3 = new System.Windows.Forms.TabPage();
            btnEsf = new System.Windows.Forms.Button();
            lblIOReverseTime = new System.Windows.Forms.Label();
            cBoxIOReverseTime = new System.Windows.Forms.ComboBox();
            pnlEIO = new System.Windows.Forms.Panel();
            metroLabel6 = new System.Windows.Forms.Label();
            cmbEIOOutputFunc = new System.Windows.Forms.ComboBox();
            metroLabel5 = new System.Windows.Forms.Label();
            cmbEIODevices = new System.Windows.Forms.ComboBox();
            lblEIOA1 = new System.Windows.Forms.Label();
            cmbEIOA1 = new System.Windows.Forms.ComboBox();
            cmbIOSetAdres1 = new System.Windows.Forms.ComboBox();
            lblName = new System.Windows.Forms.Label();
            panelReadValue = new System.Windows.Forms.Panel();
            cmbKnxOneBıtValue = new System.Windows.Forms.ComboBox();
            cmbIOSetValue = new System.Windows.Forms.ComboBox();
            txtSetValue = new System.Windows.Forms.TextBox();
            lblReadValue = new System.Windows.Forms.Label();
            txtName = new System.Windows.Forms.TextBox();
            lblDeviceType = new System.Windows.Forms.Label();
            cmbDeviceType = new System.Windows.Forms.ComboBox();
            lblValueType = new System.Windows.Forms.Label();
            cmbValueType = new System.Windows.Forms.ComboBox();
            lblReadAdress = new System.Windows.Forms.Label();
            txtSetAdress = new System.Windows.Forms.TextBox();
            tabPage4 = new System.Windows.Forms.TabPage();
            langTab = new LanguageTable();
            panel7.SuspendLayout();
            itFlatTabControl2.SuspendLayout();
            tabPage3.SuspendLayout();
            pnlEIO.SuspendLayout();
            panelReadValue.SuspendLayout();
            tabPage4.SuspendLayout();
            SuspendLayout();
            // 
            // panel7
            // 
            panel7.BackColor = System.Drawing.Color.White;
            panel7.Controls.Add(itFlatTabControl2);
            panel7.Location = new System.Drawing.Point(0, 0);
            panel7.Name = "panel7";
            panel7.Size = new System.Drawing.Size(588, 534);
            panel7.TabIndex = 120;
            // 
            // itFlatTabControl2
            // 
            itFlatTabControl2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            itFlatTabControl2.Controls.Add(tabPage3);
            itFlatTabControl2.Controls.Add(tabPage4);
            itFlatTabControl2.DefaultTabColor = System.Drawing.Color.WhiteSmoke;
            itFlatTabControl2.Location = new System.Drawing.Point(0, 0);
            itFlatTabControl2.MyBackColor = System.Drawing.Color.WhiteSmoke;
            itFlatTabControl2.Name = "itFlatTabControl2";
            itFlatTabControl2.SelectedIndex = 0;
            itFlatTabControl2.SelectedTabColor = System.Drawing.Color.LightSkyBlue;
            itFlatTabControl2.Size = new System.Drawing.Size(585, 534);
            itFlatTabControl2.TabIndex = 108;
            itFlatTabControl2.UseTabColors = true;
            // 
            // tabPage3
            // 
            tabPage3.BackColor = System.Drawing.Color.WhiteSmoke;
            tabPage3.Controls.Add(btnEsf);
            tabPage3.Controls.Add(lblIOReverseTime);
            tabPage3.Controls.Add(cBoxIOReverseTime);
            tabPage3.Controls.Add(pnlEIO);
            tabPage3.Controls.Add(cmbIOSetAdres1);
            tabPage3.Controls.Add(lblName);
            tabPage3.Controls.Add(panelReadValue);
            tabPage3.Controls.Add(txtName);
            tabPage3.Controls.Add(lblDeviceType);
            tabPage3.Controls.Add(cmbDeviceType);
            tabPage3.Controls.Add(lblValueType);
            tabPage3.Controls.Add(cmbValueType);
            tabPage3.Controls.Add(lblReadAdress);
            tabPage3.Controls.Add(txtSetAdress);
            tabPage3.Location = new System.Drawing.Point(4, 25);
            tabPage3.Name = "tabPage3";
            tabPage3.Padding = new System.Windows.Forms.Padding(3);
            tabPage3.Size = new System.Drawing.Size(577, 505);
            tabPage3.TabIndex = 0;
            tabPage3.Tag = "General";
            tabPage3.Text = "General";
            tabPage3.Click += TabPage3_Click;
            // 
            // btnEsf
            // 
            btnEsf.Location = new System.Drawing.Point(451, 95);
            btnEsf.Name = "btnEsf";
            btnEsf.Size = new System.Drawing.Size(38, 24);
            btnEsf.TabIndex = 178;
            btnEsf.Text = "ESF";
            btnEsf.UseVisualStyleBackColor = true;
            btnEsf.Click += btnEsf_Click;
            // 
            // lblIOReverseTime
            // 
            lblIOReverseTime.AutoSize = true;
            lblIOReverseTime.Location = new System.Drawing.Point(14, 161);
            lblIOReverseTime.Name = "lblIOReverseTime";
            lblIOReverseTime.Size = new System.Drawing.Size(73, 13);
            lblIOReverseTime.TabIndex = 177;
            lblIOReverseTime.Tag = "Reverse Time";
            lblIOReverseTime.Text = "Reverse Time";
            // 
            // cBoxIOReverseTime
            // 
            cBoxIOReverseTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cBoxIOReverseTime.Font = new System.Drawing.Font("Verdana", 10.25F);
            cBoxIOReverseTime.ItemHeight = 17;
            cBoxIOReverseTime.Items.AddRange(new object[] { "NONE", "3", "5", "10", "15", "30", "45", "60", "120", "180", "300" });
            cBoxIOReverseTime.Location = new System.Drawing.Point(261, 162);
            cBoxIOReverseTime.Name = "cBoxIOReverseTime";
            cBoxIOReverseTime.Size = new System.Drawing.Size(228, 25);
            cBoxIOReverseTime.TabIndex = 4;
            // 
            // pnlEIO
            // 
            pnlEIO.Controls.Add(metroLabel6);
            pnlEIO.Controls.Add(cmbEIOOutputFunc);
            pnlEIO.Controls.Add(metroLabel5);
            pnlEIO.Controls.Add(cmbEIODevices);
            pnlEIO.Controls.Add(lblEIOA1);
            pnlEIO.Controls.Add(cmbEIOA1);
            pnlEIO.Location = new System.Drawing.Point(3, 278);
            pnlEIO.Name = "pnlEIO";
            pnlEIO.Size = new System.Drawing.Size(561, 87);
            pnlEIO.TabIndex = 175;
            // 
            // metroLabel6
            // 
            metroLabel6.AutoSize = true;
            metroLabel6.Location = new System.Drawing.Point(11, 35);
            metroLabel6.Name = "metroLabel6";
            metroLabel6.Size = new System.Drawing.Size(83, 13);
            metroLabel6.TabIndex = 96;
            metroLabel6.Tag = "Output Function";
            metroLabel6.Text = "Output Function";
            // 
            // cmbEIOOutputFunc
            // 
            cmbEIOOutputFunc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbEIOOutputFunc.Font = new System.Drawing.Font("Verdana", 9.75F);
            cmbEIOOutputFunc.ItemHeight = 17;
            cmbEIOOutputFunc.Location = new System.Drawing.Point(258, 30);
            cmbEIOOutputFunc.Name = "cmbEIOOutputFunc";
            cmbEIOOutputFunc.Size = new System.Drawing.Size(228, 24);
            cmbEIOOutputFunc.TabIndex = 8;
            cmbEIOOutputFunc.SelectedIndexChanged += cmbEIOOutputFunc_SelectedIndexChanged;
            cmbEIOOutputFunc.SelectionChangeCommitted += cmbEIOOutputFunc_SelectedIndexChanged;
            // 
            // metroLabel5
            // 
            metroLabel5.AutoSize = true;
            metroLabel5.Location = new System.Drawing.Point(11, 7);
            metroLabel5.Name = "metroLabel5";
            metroLabel5.Size = new System.Drawing.Size(67, 13);
            metroLabel5.TabIndex = 2;
            metroLabel5.Tag = "EIO Devices";
            metroLabel5.Text = "EIO Devices";
            // 
            // cmbEIODevices
            // 
            cmbEIODevices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbEIODevices.Font = new System.Drawing.Font("Verdana", 9.75F);
            cmbEIODevices.ItemHeight = 17;
            cmbEIODevices.Location = new System.Drawing.Point(258, 2);
            cmbEIODevices.Name = "cmbEIODevices";
            cmbEIODevices.Size = new System.Drawing.Size(228, 24);
            cmbEIODevices.TabIndex = 7;
            cmbEIODevices.SelectedIndexChanged += cmbEIODevices_SelectedIndexChanged;
            // 
            // lblEIOA1
            // 
            lblEIOA1.AutoSize = true;
            lblEIOA1.Location = new System.Drawing.Point(11, 64);
            lblEIOA1.Name = "lblEIOA1";
            lblEIOA1.Size = new System.Drawing.Size(64, 13);
            lblEIOA1.TabIndex = 89;
            lblEIOA1.Tag = "Set Address";
            lblEIOA1.Text = "Set Address";
            // 
            // cmbEIOA1
            // 
            cmbEIOA1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbEIOA1.Font = new System.Drawing.Font("Verdana", 9.75F);
            cmbEIOA1.ItemHeight = 17;
            cmbEIOA1.Location = new System.Drawing.Point(258, 59);
            cmbEIOA1.Name = "cmbEIOA1";
            cmbEIOA1.Size = new System.Drawing.Size(228, 24);
            cmbEIOA1.TabIndex = 9;
            // 
            // cmbIOSetAdres1
            // 
            cmbIOSetAdres1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbIOSetAdres1.Font = new System.Drawing.Font("Verdana", 10.25F);
            cmbIOSetAdres1.ItemHeight = 17;
            cmbIOSetAdres1.Location = new System.Drawing.Point(261, 247);
            cmbIOSetAdres1.Name = "cmbIOSetAdres1";
            cmbIOSetAdres1.Size = new System.Drawing.Size(228, 25);
            cmbIOSetAdres1.TabIndex = 6;
            // 
            // lblName
            // 
            lblName.AutoSize = true;
            lblName.Location = new System.Drawing.Point(14, 11);
            lblName.Name = "lblName";
            lblName.Size = new System.Drawing.Size(35, 13);
            lblName.TabIndex = 119;
            lblName.Tag = "Name";
            lblName.Text = "Name";
            // 
            // panelReadValue
            // 
            panelReadValue.Controls.Add(cmbKnxOneBıtValue);
            panelReadValue.Controls.Add(cmbIOSetValue);
            panelReadValue.Controls.Add(txtSetValue);
            panelReadValue.Controls.Add(lblReadValue);
            panelReadValue.Location = new System.Drawing.Point(7, 124);
            panelReadValue.Name = "panelReadValue";
            panelReadValue.Size = new System.Drawing.Size(557, 31);
            panelReadValue.TabIndex = 174;
            // 
            // cmbKnxOneBıtValue
            // 
            cmbKnxOneBıtValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbKnxOneBıtValue.Font = new System.Drawing.Font("Verdana", 10.25F);
            cmbKnxOneBıtValue.ItemHeight = 17;
            cmbKnxOneBıtValue.Location = new System.Drawing.Point(254, 3);
            cmbKnxOneBıtValue.Name = "cmbKnxOneBıtValue";
            cmbKnxOneBıtValue.Size = new System.Drawing.Size(228, 25);
            cmbKnxOneBıtValue.TabIndex = 3;
            // 
            // cmbIOSetValue
            // 
            cmbIOSetValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbIOSetValue.Font = new System.Drawing.Font("Verdana", 10.25F);
            cmbIOSetValue.ItemHeight = 17;
            cmbIOSetValue.Items.AddRange(new object[] { "0", "1" });
            cmbIOSetValue.Location = new System.Drawing.Point(254, 4);
            cmbIOSetValue.Name = "cmbIOSetValue";
            cmbIOSetValue.Size = new System.Drawing.Size(228, 25);
            cmbIOSetValue.TabIndex = 3;
            // 
            // txtSetValue
            // 
            txtSetValue.BackColor = System.Drawing.Color.White;
            txtSetValue.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            txtSetValue.Location = new System.Drawing.Point(254, 5);
            txtSetValue.Name = "txtSetValue";
            txtSetValue.Size = new System.Drawing.Size(228, 23);
            txtSetValue.TabIndex = 3;
            txtSetValue.Tag = "";
            // 
            // lblReadValue
            // 
            lblReadValue.AutoSize = true;
            lblReadValue.Location = new System.Drawing.Point(7, 7);
            lblReadValue.Name = "lblReadValue";
            lblReadValue.Size = new System.Drawing.Size(53, 13);
            lblReadValue.TabIndex = 144;
            lblReadValue.Tag = "Set Value";
            lblReadValue.Text = "Set Value";
            // 
            // txtName
            // 
            txtName.BackColor = System.Drawing.Color.White;
            txtName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            txtName.Location = new System.Drawing.Point(261, 6);
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(228, 23);
            txtName.TabIndex = 0;
            txtName.Tag = "";
            // 
            // lblDeviceType
            // 
            lblDeviceType.AutoSize = true;
            lblDeviceType.Location = new System.Drawing.Point(14, 71);
            lblDeviceType.Name = "lblDeviceType";
            lblDeviceType.Size = new System.Drawing.Size(73, 13);
            lblDeviceType.TabIndex = 122;
            lblDeviceType.Tag = "Devices Type";
            lblDeviceType.Text = "Devices Type";
            // 
            // cmbDeviceType
            // 
            cmbDeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbDeviceType.Font = new System.Drawing.Font("Verdana", 10.25F);
            cmbDeviceType.ItemHeight = 17;
            cmbDeviceType.Location = new System.Drawing.Point(261, 65);
            cmbDeviceType.Name = "cmbDeviceType";
            cmbDeviceType.Size = new System.Drawing.Size(228, 25);
            cmbDeviceType.TabIndex = 1;
            cmbDeviceType.SelectedIndexChanged += cmbDeviceType_SelectedIndexChanged;
            // 
            // lblValueType
            // 
            lblValueType.AutoSize = true;
            lblValueType.Location = new System.Drawing.Point(14, 193);
            lblValueType.Name = "lblValueType";
            lblValueType.Size = new System.Drawing.Size(61, 13);
            lblValueType.TabIndex = 135;
            lblValueType.Tag = "Value Type";
            lblValueType.Text = "Value Type";
            // 
            // cmbValueType
            // 
            cmbValueType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbValueType.Font = new System.Drawing.Font("Verdana", 10.25F);
            cmbValueType.ItemHeight = 17;
            cmbValueType.Location = new System.Drawing.Point(261, 193);
            cmbValueType.Name = "cmbValueType";
            cmbValueType.Size = new System.Drawing.Size(228, 25);
            cmbValueType.TabIndex = 5;
            cmbValueType.SelectedIndexChanged += cmbValueType_SelectedIndexChanged;
            // 
            // lblReadAdress
            // 
            lblReadAdress.AutoSize = true;
            lblReadAdress.Location = new System.Drawing.Point(14, 102);
            lblReadAdress.Name = "lblReadAdress";
            lblReadAdress.Size = new System.Drawing.Size(64, 13);
            lblReadAdress.TabIndex = 138;
            lblReadAdress.Tag = "Set Address";
            lblReadAdress.Text = "Set Address";
            // 
            // txtSetAdress
            // 
            txtSetAdress.BackColor = System.Drawing.Color.White;
            txtSetAdress.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            txtSetAdress.Location = new System.Drawing.Point(261, 96);
            txtSetAdress.Name = "txtSetAdress";
            txtSetAdress.Size = new System.Drawing.Size(186, 23);
            txtSetAdress.TabIndex = 2;
            txtSetAdress.Tag = "";
            // 
            // tabPage4
            // 
            tabPage4.Controls.Add(langTab);
            tabPage4.Location = new System.Drawing.Point(4, 25);
            tabPage4.Name = "tabPage4";
            tabPage4.Padding = new System.Windows.Forms.Padding(3);
            tabPage4.Size = new System.Drawing.Size(577, 505);
            tabPage4.TabIndex = 1;
            tabPage4.Tag = "Details";
            tabPage4.Text = "Details";
            tabPage4.UseVisualStyleBackColor = true;
            // 
            // langTab
            // 
            langTab.BackColor = System.Drawing.Color.Transparent;
            langTab.Dock = System.Windows.Forms.DockStyle.Fill;
            langTab.Location = new System.Drawing.Point(3, 3);
            langTab.Name = "langTab";
            langTab.Size = new System.Drawing.Size(571, 499);
            langTab.TabIndex = 6;
            // 
            // oAlarmActivePassive
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(panel7);
            Name = "oAlarmActivePassive";
            Size = new System.Drawing.Size(591, 537);
            panel7.ResumeLayout(false);
            itFlatTabControl2.ResumeLayout(false);
            tabPage3.ResumeLayout(false);
            tabPage3.PerformLayout();
            pnlEIO.ResumeLayout(false);
            pnlEIO.PerformLayout();
            panelReadValue.ResumeLayout(false);
            panelReadValue.PerformLayout();
            tabPage4.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
