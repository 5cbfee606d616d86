using PanelConfigurator.Services;
namespace PanelConfigurator
{
    partial class FormLocations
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
            this.fpnlLocations = new nortalio.controls.itFormPanel();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.tabControlLocation = new nortalio.controls.itFlatTabControl(this.components);
            this.tabPageLocation = new System.Windows.Forms.TabPage();
            this.lblIcon = new System.Windows.Forms.Label();
            this.icbIconLoc = new ImagedComboBox();
            this.grpBoxLocationGeneral = new System.Windows.Forms.GroupBox();
            this.txtLocationName = new System.Windows.Forms.TextBox();
            this.lblLocationName = new System.Windows.Forms.Label();
            this.txtLocationOrder = new System.Windows.Forms.TextBox();
            this.lblLocationOrder = new System.Windows.Forms.Label();
            this.lblLocations = new System.Windows.Forms.Label();
            this.cbLocations = new System.Windows.Forms.ComboBox();
            this.icbIconSiteMan = new ImagedComboBox();
            this.tPageSiteManLang = new System.Windows.Forms.TabPage();
            this.languageTable = new LanguageTable();
            this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.tSeperatorFunction2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.tSeperatorFunction1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.fpnlLocations.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.tabControlLocation.SuspendLayout();
            this.tabPageLocation.SuspendLayout();
            this.grpBoxLocationGeneral.SuspendLayout();
            this.tPageSiteManLang.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
            this.bindingNavigator1.SuspendLayout();
            this.SuspendLayout();
            // 
            // fpnlLocations
            // 
            this.fpnlLocations.BackColor = System.Drawing.Color.WhiteSmoke;
            this.fpnlLocations.BorderBackColor = System.Drawing.Color.FromArgb(236, 238, 244);
            this.fpnlLocations.BorderColor = System.Drawing.Color.FromArgb(102, 110, 117);
            this.fpnlLocations.CaptionColorEnd = System.Drawing.Color.WhiteSmoke;
            this.fpnlLocations.CaptionColorSt = System.Drawing.Color.WhiteSmoke;
            this.fpnlLocations.CaptionFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.fpnlLocations.CaptionTextColor = System.Drawing.Color.FromArgb(63, 63, 70);
            this.fpnlLocations.Controls.Add(this.pnlMain);
            this.fpnlLocations.Controls.Add(this.bindingNavigator1);
            this.fpnlLocations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fpnlLocations.Icon = null;
            this.fpnlLocations.Location = new System.Drawing.Point(0, 0);
            this.fpnlLocations.Name = "fpnlLocations";
            this.fpnlLocations.ShowCloseButton = false;
            this.fpnlLocations.Size = new System.Drawing.Size(905, 720);
            this.fpnlLocations.TabIndex = 0;
            this.fpnlLocations.Tag = "LOCATIONS";
            this.fpnlLocations.Text = "LOCATIONS";
            this.fpnlLocations.ToolBarBackColor = System.Drawing.Color.FromArgb(150, 255, 255, 255);
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMain.Controls.Add(this.tabControlLocation);
            this.pnlMain.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.pnlMain.Location = new System.Drawing.Point(8, 67);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(889, 645);
            this.pnlMain.TabIndex = 1;
            // 
            // tabControlLocation
            // 
            this.tabControlLocation.Controls.Add(this.tabPageLocation);
            this.tabControlLocation.Controls.Add(this.tPageSiteManLang);
            this.tabControlLocation.DefaultTabColor = System.Drawing.Color.WhiteSmoke;
            this.tabControlLocation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlLocation.Location = new System.Drawing.Point(0, 0);
            this.tabControlLocation.MyBackColor = System.Drawing.Color.WhiteSmoke;
            this.tabControlLocation.Name = "tabControlLocation";
            this.tabControlLocation.SelectedIndex = 0;
            this.tabControlLocation.SelectedTabColor = System.Drawing.Color.LightSkyBlue;
            this.tabControlLocation.Size = new System.Drawing.Size(887, 643);
            this.tabControlLocation.TabIndex = 109;
            this.tabControlLocation.UseTabColors = true;
            // 
            // tabPageLocation
            // 
            this.tabPageLocation.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageLocation.Controls.Add(this.lblIcon);
            this.tabPageLocation.Controls.Add(this.icbIconLoc);
            this.tabPageLocation.Controls.Add(this.grpBoxLocationGeneral);
            this.tabPageLocation.Controls.Add(this.lblLocations);
            this.tabPageLocation.Controls.Add(this.cbLocations);
            this.tabPageLocation.Controls.Add(this.icbIconSiteMan);
            this.tabPageLocation.Location = new System.Drawing.Point(4, 25);
            this.tabPageLocation.Name = "tabPageLocation";
            this.tabPageLocation.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLocation.Size = new System.Drawing.Size(879, 614);
            this.tabPageLocation.TabIndex = 0;
            this.tabPageLocation.Tag = "General";
            this.tabPageLocation.Text = "General";
            // 
            // lblIcon
            // 
            this.lblIcon.AutoSize = true;
            this.lblIcon.Location = new System.Drawing.Point(9, 219);
            this.lblIcon.Name = "lblIcon";
            this.lblIcon.Size = new System.Drawing.Size(32, 13);
            this.lblIcon.TabIndex = 186;
            this.lblIcon.Text = "Icon";
            // 
            // icbIconLoc
            // 
            this.icbIconLoc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.icbIconLoc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.icbIconLoc.Font = new System.Drawing.Font("Verdana", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.icbIconLoc.FormattingEnabled = true;
            this.icbIconLoc.Location = new System.Drawing.Point(12, 236);
            this.icbIconLoc.Name = "icbIconLoc";
            this.icbIconLoc.Size = new System.Drawing.Size(83, 67);
            this.icbIconLoc.TabIndex = 3;
            // 
            // grpBoxLocationGeneral
            // 
            this.grpBoxLocationGeneral.BackColor = System.Drawing.Color.Transparent;
            this.grpBoxLocationGeneral.Controls.Add(this.txtLocationName);
            this.grpBoxLocationGeneral.Controls.Add(this.lblLocationName);
            this.grpBoxLocationGeneral.Controls.Add(this.txtLocationOrder);
            this.grpBoxLocationGeneral.Controls.Add(this.lblLocationOrder);
            this.grpBoxLocationGeneral.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.grpBoxLocationGeneral.Location = new System.Drawing.Point(9, 74);
            this.grpBoxLocationGeneral.Name = "grpBoxLocationGeneral";
            this.grpBoxLocationGeneral.Size = new System.Drawing.Size(838, 137);
            this.grpBoxLocationGeneral.TabIndex = 8;
            this.grpBoxLocationGeneral.TabStop = false;
            this.grpBoxLocationGeneral.Text = "General";
            // 
            // txtLocationName
            // 
            this.txtLocationName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtLocationName.Location = new System.Drawing.Point(19, 41);
            this.txtLocationName.MaxLength = 20;
            this.txtLocationName.Name = "txtLocationName";
            this.txtLocationName.Size = new System.Drawing.Size(800, 23);
            this.txtLocationName.TabIndex = 1;
            // 
            // lblLocationName
            // 
            this.lblLocationName.AutoSize = true;
            this.lblLocationName.Location = new System.Drawing.Point(16, 25);
            this.lblLocationName.Name = "lblLocationName";
            this.lblLocationName.Size = new System.Drawing.Size(91, 13);
            this.lblLocationName.TabIndex = 74;
            this.lblLocationName.Tag = "Location Name";
            this.lblLocationName.Text = "Location Name";
            // 
            // txtLocationOrder
            // 
            this.txtLocationOrder.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtLocationOrder.Location = new System.Drawing.Point(19, 88);
            this.txtLocationOrder.Name = "txtLocationOrder";
            this.txtLocationOrder.Size = new System.Drawing.Size(800, 23);
            this.txtLocationOrder.TabIndex = 2;
            // 
            // lblLocationOrder
            // 
            this.lblLocationOrder.AutoSize = true;
            this.lblLocationOrder.Location = new System.Drawing.Point(16, 72);
            this.lblLocationOrder.Name = "lblLocationOrder";
            this.lblLocationOrder.Size = new System.Drawing.Size(91, 13);
            this.lblLocationOrder.TabIndex = 5;
            this.lblLocationOrder.Tag = "Location Order";
            this.lblLocationOrder.Text = "Location Order";
            // 
            // lblLocations
            // 
            this.lblLocations.AutoSize = true;
            this.lblLocations.Location = new System.Drawing.Point(6, 13);
            this.lblLocations.Name = "lblLocations";
            this.lblLocations.Size = new System.Drawing.Size(60, 13);
            this.lblLocations.TabIndex = 7;
            this.lblLocations.Tag = "Locations";
            this.lblLocations.Text = "Locations";
            // 
            // cbLocations
            // 
            this.cbLocations.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLocations.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cbLocations.ItemHeight = 17;
            this.cbLocations.Location = new System.Drawing.Point(9, 29);
            this.cbLocations.Name = "cbLocations";
            this.cbLocations.Size = new System.Drawing.Size(838, 24);
            this.cbLocations.TabIndex = 0;
            this.cbLocations.SelectionChangeCommitted += new System.EventHandler(this.cbLocations_SelectionChangeCommitted);
            // 
            // icbIconSiteMan
            // 
            this.icbIconSiteMan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.icbIconSiteMan.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.icbIconSiteMan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.icbIconSiteMan.Font = new System.Drawing.Font("Verdana", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.icbIconSiteMan.FormattingEnabled = true;
            this.icbIconSiteMan.Location = new System.Drawing.Point(1443, 27);
            this.icbIconSiteMan.Name = "icbIconSiteMan";
            this.icbIconSiteMan.Size = new System.Drawing.Size(89, 67);
            this.icbIconSiteMan.TabIndex = 2;
            // 
            // tPageSiteManLang
            // 
            this.tPageSiteManLang.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tPageSiteManLang.Controls.Add(this.languageTable);
            this.tPageSiteManLang.Location = new System.Drawing.Point(4, 25);
            this.tPageSiteManLang.Name = "tPageSiteManLang";
            this.tPageSiteManLang.Padding = new System.Windows.Forms.Padding(3);
            this.tPageSiteManLang.Size = new System.Drawing.Size(879, 614);
            this.tPageSiteManLang.TabIndex = 1;
            this.tPageSiteManLang.Tag = "Details";
            this.tPageSiteManLang.Text = "Details";
            // 
            // languageTable
            // 
            this.languageTable.BackColor = System.Drawing.Color.Transparent;
            this.languageTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.languageTable.Location = new System.Drawing.Point(3, 3);
            this.languageTable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.languageTable.Name = "languageTable";
            this.languageTable.Size = new System.Drawing.Size(873, 608);
            this.languageTable.TabIndex = 6;
            // 
            // bindingNavigator1
            // 
            this.bindingNavigator1.AddNewItem = null;
            this.bindingNavigator1.BackColor = System.Drawing.Color.Transparent;
            this.bindingNavigator1.CountItem = null;
            this.bindingNavigator1.DeleteItem = null;
            this.bindingNavigator1.Dock = System.Windows.Forms.DockStyle.None;
            this.bindingNavigator1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bindingNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.tSeperatorFunction2,
            this.btnSave,
            this.tSeperatorFunction1,
            this.btnDelete});
            this.bindingNavigator1.Location = new System.Drawing.Point(9, 33);
            this.bindingNavigator1.MoveFirstItem = null;
            this.bindingNavigator1.MoveLastItem = null;
            this.bindingNavigator1.MoveNextItem = null;
            this.bindingNavigator1.MovePreviousItem = null;
            this.bindingNavigator1.Name = "bindingNavigator1";
            this.bindingNavigator1.PositionItem = null;
            this.bindingNavigator1.Size = new System.Drawing.Size(270, 31);
            this.bindingNavigator1.TabIndex = 0;
            this.bindingNavigator1.Text = "bndingNav";
            // 
            // btnNew
            // 
            this.btnNew.Image = global::PanelConfigurator.Properties.Resources._00000Add;
            this.btnNew.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(82, 28);
            this.btnNew.Tag = "New [F5]";
            this.btnNew.Text = "New [F5]";
            this.btnNew.ToolTipText = "Add New";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // tSeperatorFunction2
            // 
            this.tSeperatorFunction2.Name = "tSeperatorFunction2";
            this.tSeperatorFunction2.Size = new System.Drawing.Size(6, 31);
            // 
            // btnSave
            // 
            this.btnSave.Image = global::PanelConfigurator.Properties.Resources._0000SAve;
            this.btnSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(82, 28);
            this.btnSave.Tag = "Save [F2]";
            this.btnSave.Text = "Save [F2]";
            this.btnSave.ToolTipText = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tSeperatorFunction1
            // 
            this.tSeperatorFunction1.Name = "tSeperatorFunction1";
            this.tSeperatorFunction1.Size = new System.Drawing.Size(6, 31);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::PanelConfigurator.Properties.Resources._00001delete;
            this.btnDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(91, 28);
            this.btnDelete.Tag = "Delete [F8]";
            this.btnDelete.Text = "Delete [F8]";
            this.btnDelete.ToolTipText = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // FormLocations
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(905, 720);
            this.Controls.Add(this.fpnlLocations);
            this.KeyPreview = true;
            this.Name = "FormLocations";
            this.Tag = "LOCATIONS";
            this.Text = "Locations";
            this.Load += new System.EventHandler(this.frmLocations_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_KeyDown);
            this.fpnlLocations.ResumeLayout(false);
            this.fpnlLocations.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.tabControlLocation.ResumeLayout(false);
            this.tabPageLocation.ResumeLayout(false);
            this.tabPageLocation.PerformLayout();
            this.grpBoxLocationGeneral.ResumeLayout(false);
            this.grpBoxLocationGeneral.PerformLayout();
            this.tPageSiteManLang.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
            this.bindingNavigator1.ResumeLayout(false);
            this.bindingNavigator1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private nortalio.controls.itFormPanel fpnlLocations;
        private System.Windows.Forms.BindingNavigator bindingNavigator1;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripSeparator tSeperatorFunction1;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripSeparator tSeperatorFunction2;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.Panel pnlMain;
        private nortalio.controls.itFlatTabControl tabControlLocation;
        private System.Windows.Forms.TabPage tabPageLocation;
        private ImagedComboBox icbIconSiteMan;
        private System.Windows.Forms.TabPage tPageSiteManLang;
        private LanguageTable languageTable;
        private ImagedComboBox icbIconLoc;
        private System.Windows.Forms.GroupBox grpBoxLocationGeneral;
        private System.Windows.Forms.TextBox txtLocationName;
        private System.Windows.Forms.Label lblLocationName;
        private System.Windows.Forms.TextBox txtLocationOrder;
        private System.Windows.Forms.Label lblLocationOrder;
        private System.Windows.Forms.Label lblLocations;
        private System.Windows.Forms.ComboBox cbLocations;
        private System.Windows.Forms.Label lblIcon;
    }
}
