namespace PanelConfigurator
{
    partial class oSipAccount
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingNavigator22 = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator58 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator59 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.txtServerIp = new System.Windows.Forms.TextBox();
            this.metroLabel41 = new System.Windows.Forms.Label();
            this.txtUsername = new System.Windows.Forms.TextBox();
            this.metroLabel43 = new System.Windows.Forms.Label();
            this.txtDisplayName = new System.Windows.Forms.TextBox();
            this.metroLabel1 = new System.Windows.Forms.Label();
            this.metroLabel39 = new System.Windows.Forms.Label();
            this.pnlSipAccount = new System.Windows.Forms.Panel();
            this.txtPassword = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator22)).BeginInit();
            this.bindingNavigator22.SuspendLayout();
            this.groupBox19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.pnlSipAccount.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingNavigator22
            // 
            this.bindingNavigator22.AddNewItem = null;
            this.bindingNavigator22.BackColor = System.Drawing.Color.Transparent;
            this.bindingNavigator22.CountItem = null;
            this.bindingNavigator22.DeleteItem = null;
            this.bindingNavigator22.Dock = System.Windows.Forms.DockStyle.None;
            this.bindingNavigator22.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bindingNavigator22.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.bindingNavigator22.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.btnNew,
            this.toolStripSeparator58,
            this.btnSave,
            this.toolStripSeparator59,
            this.btnDelete});
            this.bindingNavigator22.Location = new System.Drawing.Point(0, 0);
            this.bindingNavigator22.MoveFirstItem = null;
            this.bindingNavigator22.MoveLastItem = null;
            this.bindingNavigator22.MoveNextItem = null;
            this.bindingNavigator22.MovePreviousItem = null;
            this.bindingNavigator22.Name = "bindingNavigator22";
            this.bindingNavigator22.PositionItem = null;
            this.bindingNavigator22.Size = new System.Drawing.Size(439, 31);
            this.bindingNavigator22.TabIndex = 106;
            this.bindingNavigator22.Text = "bindingNavigator22";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.BackColor = System.Drawing.Color.Transparent;
            this.toolStripButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.toolStripButton1.Image = global::PanelConfigurator.Properties.Resources._00000Back;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(113, 28);
            this.toolStripButton1.Tag = "Back [ESC]";
            this.toolStripButton1.Text = "Back [ESC]";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.Transparent;
            this.btnNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnNew.Image = global::PanelConfigurator.Properties.Resources._00000Add;
            this.btnNew.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(95, 28);
            this.btnNew.Tag = "New [F5]";
            this.btnNew.Text = "New [F5]";
            this.btnNew.ToolTipText = "Add New";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // toolStripSeparator58
            // 
            this.toolStripSeparator58.BackColor = System.Drawing.Color.Transparent;
            this.toolStripSeparator58.Name = "toolStripSeparator58";
            this.toolStripSeparator58.Size = new System.Drawing.Size(6, 31);
            this.toolStripSeparator58.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnSave.Image = global::PanelConfigurator.Properties.Resources._0000SAve;
            this.btnSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 28);
            this.btnSave.Tag = "Save [Enter]";
            this.btnSave.Text = "Save [Enter]";
            this.btnSave.ToolTipText = "Save [Enter]";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // toolStripSeparator59
            // 
            this.toolStripSeparator59.BackColor = System.Drawing.Color.Transparent;
            this.toolStripSeparator59.Name = "toolStripSeparator59";
            this.toolStripSeparator59.Size = new System.Drawing.Size(6, 31);
            this.toolStripSeparator59.Visible = false;
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnDelete.Image = global::PanelConfigurator.Properties.Resources._00001delete;
            this.btnDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(112, 28);
            this.btnDelete.Tag = "Delete [Del]";
            this.btnDelete.Text = "Delete [Del]";
            this.btnDelete.ToolTipText = "Delete [Del]";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // groupBox19
            // 
            this.groupBox19.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox19.BackColor = System.Drawing.Color.Transparent;
            this.groupBox19.Controls.Add(this.dgvList);
            this.groupBox19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.groupBox19.Location = new System.Drawing.Point(483, 15);
            this.groupBox19.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox19.Size = new System.Drawing.Size(1457, 967);
            this.groupBox19.TabIndex = 110;
            this.groupBox19.TabStop = false;
            this.groupBox19.Tag = "List";
            this.groupBox19.Text = "List";
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AllowUserToOrderColumns = true;
            this.dgvList.AllowUserToResizeRows = false;
            this.dgvList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvList.BackgroundColor = System.Drawing.Color.White;
            this.dgvList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvList.ColumnHeadersHeight = 29;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.EnableHeadersVisualStyles = false;
            this.dgvList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvList.Location = new System.Drawing.Point(4, 21);
            this.dgvList.Margin = new System.Windows.Forms.Padding(4);
            this.dgvList.MultiSelect = false;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersWidth = 51;
            this.dgvList.RowTemplate.Height = 25;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(1449, 942);
            this.dgvList.TabIndex = 0;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            this.dgvList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvList_CellFormatting);
            // 
            // txtServerIp
            // 
            this.txtServerIp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtServerIp.Location = new System.Drawing.Point(27, 38);
            this.txtServerIp.Margin = new System.Windows.Forms.Padding(4);
            this.txtServerIp.Name = "txtServerIp";
            this.txtServerIp.Size = new System.Drawing.Size(433, 26);
            this.txtServerIp.TabIndex = 0;
            // 
            // metroLabel41
            // 
            this.metroLabel41.AutoSize = true;
            this.metroLabel41.BackColor = System.Drawing.Color.Transparent;
            this.metroLabel41.Location = new System.Drawing.Point(23, 75);
            this.metroLabel41.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel41.Name = "metroLabel41";
            this.metroLabel41.Size = new System.Drawing.Size(73, 17);
            this.metroLabel41.TabIndex = 141;
            this.metroLabel41.Tag = "Username";
            this.metroLabel41.Text = "Username";
            // 
            // txtUsername
            // 
            this.txtUsername.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtUsername.Location = new System.Drawing.Point(27, 95);
            this.txtUsername.Margin = new System.Windows.Forms.Padding(4);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(433, 26);
            this.txtUsername.TabIndex = 1;
            // 
            // metroLabel43
            // 
            this.metroLabel43.AutoSize = true;
            this.metroLabel43.BackColor = System.Drawing.Color.Transparent;
            this.metroLabel43.Location = new System.Drawing.Point(23, 132);
            this.metroLabel43.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel43.Name = "metroLabel43";
            this.metroLabel43.Size = new System.Drawing.Size(69, 17);
            this.metroLabel43.TabIndex = 143;
            this.metroLabel43.Tag = "Password";
            this.metroLabel43.Text = "Password";
            // 
            // txtDisplayName
            // 
            this.txtDisplayName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtDisplayName.Location = new System.Drawing.Point(28, 225);
            this.txtDisplayName.Margin = new System.Windows.Forms.Padding(4);
            this.txtDisplayName.Name = "txtDisplayName";
            this.txtDisplayName.Size = new System.Drawing.Size(433, 26);
            this.txtDisplayName.TabIndex = 3;
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.BackColor = System.Drawing.Color.Transparent;
            this.metroLabel1.Location = new System.Drawing.Point(24, 205);
            this.metroLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(95, 17);
            this.metroLabel1.TabIndex = 146;
            this.metroLabel1.Tag = "Display Name";
            this.metroLabel1.Text = "Display Name";
            // 
            // metroLabel39
            // 
            this.metroLabel39.AutoSize = true;
            this.metroLabel39.BackColor = System.Drawing.Color.Transparent;
            this.metroLabel39.Location = new System.Drawing.Point(23, 18);
            this.metroLabel39.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel39.Name = "metroLabel39";
            this.metroLabel39.Size = new System.Drawing.Size(138, 17);
            this.metroLabel39.TabIndex = 139;
            this.metroLabel39.Tag = "SIP Server Ip Adress";
            this.metroLabel39.Text = "SIP Server Ip Adress";
            // 
            // pnlSipAccount
            // 
            this.pnlSipAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSipAccount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSipAccount.Controls.Add(this.txtPassword);
            this.pnlSipAccount.Controls.Add(this.metroLabel39);
            this.pnlSipAccount.Controls.Add(this.metroLabel41);
            this.pnlSipAccount.Controls.Add(this.metroLabel1);
            this.pnlSipAccount.Controls.Add(this.txtServerIp);
            this.pnlSipAccount.Controls.Add(this.txtUsername);
            this.pnlSipAccount.Controls.Add(this.txtDisplayName);
            this.pnlSipAccount.Controls.Add(this.metroLabel43);
            this.pnlSipAccount.Controls.Add(this.groupBox19);
            this.pnlSipAccount.Location = new System.Drawing.Point(4, 42);
            this.pnlSipAccount.Margin = new System.Windows.Forms.Padding(4);
            this.pnlSipAccount.Name = "pnlSipAccount";
            this.pnlSipAccount.Size = new System.Drawing.Size(1950, 998);
            this.pnlSipAccount.TabIndex = 147;
            // 
            // txtPassword
            // 
            this.txtPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtPassword.Location = new System.Drawing.Point(27, 162);
            this.txtPassword.Margin = new System.Windows.Forms.Padding(4);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(433, 26);
            this.txtPassword.TabIndex = 2;
            // 
            // oSipAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.pnlSipAccount);
            this.Controls.Add(this.bindingNavigator22);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "oSipAccount";
            this.Size = new System.Drawing.Size(1964, 1044);
            this.Load += new System.EventHandler(this.oSipAccount_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.oSipAccount_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator22)).EndInit();
            this.bindingNavigator22.ResumeLayout(false);
            this.bindingNavigator22.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.pnlSipAccount.ResumeLayout(false);
            this.pnlSipAccount.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingNavigator bindingNavigator22;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator58;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator59;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.TextBox txtServerIp;
        private System.Windows.Forms.Label metroLabel41;
        private System.Windows.Forms.TextBox txtUsername;
        private System.Windows.Forms.Label metroLabel43;
        private System.Windows.Forms.TextBox txtDisplayName;
        private System.Windows.Forms.Label metroLabel1;
        private System.Windows.Forms.Label metroLabel39;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.Panel pnlSipAccount;
        private System.Windows.Forms.TextBox txtPassword;
    }
}
