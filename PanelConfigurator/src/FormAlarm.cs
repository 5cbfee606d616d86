/*
 * Builds the alarm window's control tree: a tab control holding Warning Object, Alarm Object and
 * Alarms pages, each with a toolbar of New, Save and Delete buttons, a thin divider line and a
 * docked editor control. The tab control's SelectedIndexChanged event and the form's Load event
 * are wired here. Layout stays suspended until every control is configured, then resumes once.
 */
using System.ComponentModel;
using nortalio.controls;

namespace PanelConfigurator
{
    partial class FormAlarm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Cleanup of the components container runs only on an explicit Dispose, and only after
            // InitializeComponent has created the container.
            if (disposing && (this.components != null))
            {
                // The container owns the tab control and the three navigators, because each was
                // constructed with it.
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TabsAlarms = new nortalio.controls.itFlatTabControl(this.components);
            this.tabAlarmWarningObject = new System.Windows.Forms.TabPage();
            this.itGroupLine2 = new nortalio.controls.itGroupLine();
            this.pnlAlarmWarningObject = new System.Windows.Forms.Panel();
            this.oAOWarningObject = new PanelConfigurator.uc.oAlarmObjects();
            this.bndngNavAlarmWarning = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnSBack = new System.Windows.Forms.ToolStripButton();
            this.btnNewWarningObject = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator61 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSaveWarningObject = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator62 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDeleteWarningObject = new System.Windows.Forms.ToolStripButton();
            this.tabAlarmObject = new System.Windows.Forms.TabPage();
            this.itGroupLine1 = new nortalio.controls.itGroupLine();
            this.pnlAlarmObjects = new System.Windows.Forms.Panel();
            this.oAOAlarmObject = new PanelConfigurator.uc.oAlarmObjects();
            this.bndngNavAlarmAlarm = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnNewAlarmObject = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSaveAlarmObject = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator60 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDeleteAlarmObject = new System.Windows.Forms.ToolStripButton();
            this.tabAlarm = new System.Windows.Forms.TabPage();
            this.itGroupLine3 = new nortalio.controls.itGroupLine();
            this.oAlarmMain = new PanelConfigurator.uc.oAlarm();
            this.bndngNavAlarmMain = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnNewAlarm = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator65 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSaveAlarm = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator66 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDeleteAlarm = new System.Windows.Forms.ToolStripButton();
            this.TabsAlarms.SuspendLayout();
            this.tabAlarmWarningObject.SuspendLayout();
            this.pnlAlarmWarningObject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bndngNavAlarmWarning)).BeginInit();
            this.bndngNavAlarmWarning.SuspendLayout();
            this.tabAlarmObject.SuspendLayout();
            this.pnlAlarmObjects.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bndngNavAlarmAlarm)).BeginInit();
            this.bndngNavAlarmAlarm.SuspendLayout();
            this.tabAlarm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bndngNavAlarmMain)).BeginInit();
            this.bndngNavAlarmMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabsAlarms
            // 
            this.TabsAlarms.Controls.Add(this.tabAlarmWarningObject);
            this.TabsAlarms.Controls.Add(this.tabAlarmObject);
            this.TabsAlarms.Controls.Add(this.tabAlarm);
            this.TabsAlarms.DefaultTabColor = System.Drawing.Color.WhiteSmoke;
            this.TabsAlarms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabsAlarms.Location = new System.Drawing.Point(0, 0);
            this.TabsAlarms.MyBackColor = System.Drawing.Color.WhiteSmoke;
            this.TabsAlarms.Name = "TabsAlarms";
            this.TabsAlarms.SelectedIndex = 0;
            this.TabsAlarms.SelectedTabColor = System.Drawing.Color.LightSkyBlue;
            this.TabsAlarms.Size = new System.Drawing.Size(1036, 676);
            this.TabsAlarms.TabIndex = 5;
            this.TabsAlarms.UseTabColors = true;
            this.TabsAlarms.SelectedIndexChanged += new System.EventHandler(this.TabsAlarms_SelectedIndexChanged);
            // 
            // tabAlarmWarningObject
            // 
            this.tabAlarmWarningObject.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabAlarmWarningObject.Controls.Add(this.itGroupLine2);
            this.tabAlarmWarningObject.Controls.Add(this.pnlAlarmWarningObject);
            this.tabAlarmWarningObject.Controls.Add(this.bndngNavAlarmWarning);
            this.tabAlarmWarningObject.Location = new System.Drawing.Point(4, 25);
            this.tabAlarmWarningObject.Name = "tabAlarmWarningObject";
            this.tabAlarmWarningObject.Padding = new System.Windows.Forms.Padding(3);
            this.tabAlarmWarningObject.Size = new System.Drawing.Size(1028, 647);
            this.tabAlarmWarningObject.TabIndex = 3;
            this.tabAlarmWarningObject.Tag = "Warning Object";
            this.tabAlarmWarningObject.Text = "Warning Object";
            // 
            // itGroupLine2
            // 
            this.itGroupLine2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.itGroupLine2.BackColor = System.Drawing.Color.DarkGray;
            this.itGroupLine2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.itGroupLine2.Location = new System.Drawing.Point(0, 37);
            this.itGroupLine2.Name = "itGroupLine2";
            this.itGroupLine2.Size = new System.Drawing.Size(1026, 1);
            this.itGroupLine2.TabIndex = 166;
            this.itGroupLine2.TextLeftMargin = 5;
            // 
            // pnlAlarmWarningObject
            // 
            this.pnlAlarmWarningObject.Controls.Add(this.oAOWarningObject);
            this.pnlAlarmWarningObject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAlarmWarningObject.Location = new System.Drawing.Point(3, 34);
            this.pnlAlarmWarningObject.Name = "pnlAlarmWarningObject";
            this.pnlAlarmWarningObject.Size = new System.Drawing.Size(1022, 610);
            this.pnlAlarmWarningObject.TabIndex = 119;
            // 
            // oAOWarningObject
            // 
            this.oAOWarningObject.BackColor = System.Drawing.Color.WhiteSmoke;
            this.oAOWarningObject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oAOWarningObject.Location = new System.Drawing.Point(0, 0);
            this.oAOWarningObject.Name = "oAOWarningObject";
            this.oAOWarningObject.Size = new System.Drawing.Size(1022, 610);
            this.oAOWarningObject.TabIndex = 0;
            // 
            // bndngNavAlarmWarning
            // 
            this.bndngNavAlarmWarning.AddNewItem = null;
            this.bndngNavAlarmWarning.BackColor = System.Drawing.Color.Transparent;
            this.bndngNavAlarmWarning.CountItem = null;
            this.bndngNavAlarmWarning.DeleteItem = null;
            this.bndngNavAlarmWarning.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bndngNavAlarmWarning.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSBack,
            this.btnNewWarningObject,
            this.toolStripSeparator61,
            this.btnSaveWarningObject,
            this.toolStripSeparator62,
            this.btnDeleteWarningObject});
            this.bndngNavAlarmWarning.Location = new System.Drawing.Point(3, 3);
            this.bndngNavAlarmWarning.MoveFirstItem = null;
            this.bndngNavAlarmWarning.MoveLastItem = null;
            this.bndngNavAlarmWarning.MoveNextItem = null;
            this.bndngNavAlarmWarning.MovePreviousItem = null;
            this.bndngNavAlarmWarning.Name = "bndngNavAlarmWarning";
            this.bndngNavAlarmWarning.PositionItem = null;
            this.bndngNavAlarmWarning.Size = new System.Drawing.Size(1022, 31);
            this.bndngNavAlarmWarning.TabIndex = 118;
            this.bndngNavAlarmWarning.Text = "bindingNavigator23";
            // 
            // btnSBack
            // 
            this.btnSBack.BackColor = System.Drawing.Color.Transparent;
            this.btnSBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSBack.Image = global::PanelConfigurator.Properties.Resources._00000Back;
            this.btnSBack.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSBack.Name = "btnSBack";
            this.btnSBack.Size = new System.Drawing.Size(95, 28);
            this.btnSBack.Tag = "Back [ESC]";
            this.btnSBack.Text = "Back [ESC]";
            this.btnSBack.ToolTipText = "Back [ESC]";
            this.btnSBack.Click += new System.EventHandler(this.btnSBack_Click);
            // 
            // btnNewWarningObject
            // 
            this.btnNewWarningObject.BackColor = System.Drawing.Color.Transparent;
            this.btnNewWarningObject.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnNewWarningObject.Image = global::PanelConfigurator.Properties.Resources._00000Add;
            this.btnNewWarningObject.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnNewWarningObject.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewWarningObject.Name = "btnNewWarningObject";
            this.btnNewWarningObject.Size = new System.Drawing.Size(83, 28);
            this.btnNewWarningObject.Tag = "New [F5]";
            this.btnNewWarningObject.Text = "New [F5]";
            this.btnNewWarningObject.ToolTipText = "Add New";
            this.btnNewWarningObject.Click += new System.EventHandler(this.btnNewWarningObject_Click);
            // 
            // toolStripSeparator61
            // 
            this.toolStripSeparator61.BackColor = System.Drawing.Color.Transparent;
            this.toolStripSeparator61.Name = "toolStripSeparator61";
            this.toolStripSeparator61.Size = new System.Drawing.Size(6, 31);
            // 
            // btnSaveWarningObject
            // 
            this.btnSaveWarningObject.BackColor = System.Drawing.Color.Transparent;
            this.btnSaveWarningObject.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnSaveWarningObject.Image = global::PanelConfigurator.Properties.Resources._0000SAve;
            this.btnSaveWarningObject.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSaveWarningObject.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveWarningObject.Name = "btnSaveWarningObject";
            this.btnSaveWarningObject.Size = new System.Drawing.Size(85, 28);
            this.btnSaveWarningObject.Tag = "Save [F2]";
            this.btnSaveWarningObject.Text = "Save [F2]";
            this.btnSaveWarningObject.ToolTipText = "Save";
            this.btnSaveWarningObject.Click += new System.EventHandler(this.btnSaveWarningObject_Click);
            // 
            // toolStripSeparator62
            // 
            this.toolStripSeparator62.BackColor = System.Drawing.Color.Transparent;
            this.toolStripSeparator62.Name = "toolStripSeparator62";
            this.toolStripSeparator62.Size = new System.Drawing.Size(6, 31);
            // 
            // btnDeleteWarningObject
            // 
            this.btnDeleteWarningObject.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteWarningObject.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnDeleteWarningObject.Image = global::PanelConfigurator.Properties.Resources._00001delete;
            this.btnDeleteWarningObject.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDeleteWarningObject.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteWarningObject.Name = "btnDeleteWarningObject";
            this.btnDeleteWarningObject.Size = new System.Drawing.Size(94, 28);
            this.btnDeleteWarningObject.Tag = "Delete [F8]";
            this.btnDeleteWarningObject.Text = "Delete [F8]";
            this.btnDeleteWarningObject.ToolTipText = "Delete";
            this.btnDeleteWarningObject.Click += new System.EventHandler(this.btnDeleteWarningObject_Click);
            // 
            // tabAlarmObject
            // 
            this.tabAlarmObject.Controls.Add(this.itGroupLine1);
            this.tabAlarmObject.Controls.Add(this.pnlAlarmObjects);
            this.tabAlarmObject.Controls.Add(this.bndngNavAlarmAlarm);
            this.tabAlarmObject.Location = new System.Drawing.Point(4, 25);
            this.tabAlarmObject.Name = "tabAlarmObject";
            this.tabAlarmObject.Padding = new System.Windows.Forms.Padding(3);
            this.tabAlarmObject.Size = new System.Drawing.Size(1028, 647);
            this.tabAlarmObject.TabIndex = 0;
            this.tabAlarmObject.Tag = "Alarm Object";
            this.tabAlarmObject.Text = "Alarm Object";
            this.tabAlarmObject.UseVisualStyleBackColor = true;
            // 
            // itGroupLine1
            // 
            this.itGroupLine1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.itGroupLine1.BackColor = System.Drawing.Color.DarkGray;
            this.itGroupLine1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.itGroupLine1.Location = new System.Drawing.Point(0, 36);
            this.itGroupLine1.Name = "itGroupLine1";
            this.itGroupLine1.Size = new System.Drawing.Size(1029, 1);
            this.itGroupLine1.TabIndex = 167;
            this.itGroupLine1.TextLeftMargin = 5;
            // 
            // pnlAlarmObjects
            // 
            this.pnlAlarmObjects.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlAlarmObjects.Controls.Add(this.oAOAlarmObject);
            this.pnlAlarmObjects.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAlarmObjects.Location = new System.Drawing.Point(3, 34);
            this.pnlAlarmObjects.Name = "pnlAlarmObjects";
            this.pnlAlarmObjects.Size = new System.Drawing.Size(1022, 610);
            this.pnlAlarmObjects.TabIndex = 119;
            // 
            // oAOAlarmObject
            // 
            this.oAOAlarmObject.BackColor = System.Drawing.Color.WhiteSmoke;
            this.oAOAlarmObject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oAOAlarmObject.Location = new System.Drawing.Point(0, 0);
            this.oAOAlarmObject.Name = "oAOAlarmObject";
            this.oAOAlarmObject.Size = new System.Drawing.Size(1022, 610);
            this.oAOAlarmObject.TabIndex = 0;
            // 
            // bndngNavAlarmAlarm
            // 
            this.bndngNavAlarmAlarm.AddNewItem = null;
            this.bndngNavAlarmAlarm.BackColor = System.Drawing.Color.Transparent;
            this.bndngNavAlarmAlarm.CountItem = null;
            this.bndngNavAlarmAlarm.DeleteItem = null;
            this.bndngNavAlarmAlarm.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bndngNavAlarmAlarm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNewAlarmObject,
            this.toolStripSeparator9,
            this.btnSaveAlarmObject,
            this.toolStripSeparator60,
            this.btnDeleteAlarmObject});
            this.bndngNavAlarmAlarm.Location = new System.Drawing.Point(3, 3);
            this.bndngNavAlarmAlarm.MoveFirstItem = null;
            this.bndngNavAlarmAlarm.MoveLastItem = null;
            this.bndngNavAlarmAlarm.MoveNextItem = null;
            this.bndngNavAlarmAlarm.MovePreviousItem = null;
            this.bndngNavAlarmAlarm.Name = "bndngNavAlarmAlarm";
            this.bndngNavAlarmAlarm.PositionItem = null;
            this.bndngNavAlarmAlarm.Size = new System.Drawing.Size(1022, 31);
            this.bndngNavAlarmAlarm.TabIndex = 118;
            this.bndngNavAlarmAlarm.Text = "bindingNavigator5";
            // 
            // btnNewAlarmObject
            // 
            this.btnNewAlarmObject.Image = global::PanelConfigurator.Properties.Resources._00000Add;
            this.btnNewAlarmObject.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnNewAlarmObject.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewAlarmObject.Name = "btnNewAlarmObject";
            this.btnNewAlarmObject.Size = new System.Drawing.Size(82, 28);
            this.btnNewAlarmObject.Tag = "New [F5]";
            this.btnNewAlarmObject.Text = "New [F5]";
            this.btnNewAlarmObject.ToolTipText = "Add New";
            this.btnNewAlarmObject.Click += new System.EventHandler(this.btnNewAlarmObject_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 31);
            // 
            // btnSaveAlarmObject
            // 
            this.btnSaveAlarmObject.Image = global::PanelConfigurator.Properties.Resources._0000SAve;
            this.btnSaveAlarmObject.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSaveAlarmObject.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveAlarmObject.Name = "btnSaveAlarmObject";
            this.btnSaveAlarmObject.Size = new System.Drawing.Size(82, 28);
            this.btnSaveAlarmObject.Tag = "Save [F2]";
            this.btnSaveAlarmObject.Text = "Save [F2]";
            this.btnSaveAlarmObject.ToolTipText = "Save";
            this.btnSaveAlarmObject.Click += new System.EventHandler(this.btnSaveAlarmObject_Click);
            // 
            // toolStripSeparator60
            // 
            this.toolStripSeparator60.Name = "toolStripSeparator60";
            this.toolStripSeparator60.Size = new System.Drawing.Size(6, 31);
            // 
            // btnDeleteAlarmObject
            // 
            this.btnDeleteAlarmObject.Image = global::PanelConfigurator.Properties.Resources._00001delete;
            this.btnDeleteAlarmObject.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDeleteAlarmObject.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteAlarmObject.Name = "btnDeleteAlarmObject";
            this.btnDeleteAlarmObject.Size = new System.Drawing.Size(91, 28);
            this.btnDeleteAlarmObject.Tag = "Delete [F8]";
            this.btnDeleteAlarmObject.Text = "Delete [F8]";
            this.btnDeleteAlarmObject.ToolTipText = "Delete";
            this.btnDeleteAlarmObject.Click += new System.EventHandler(this.btnDeleteAlarmObject_Click);
            // 
            // tabAlarm
            // 
            this.tabAlarm.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabAlarm.Controls.Add(this.itGroupLine3);
            this.tabAlarm.Controls.Add(this.oAlarmMain);
            this.tabAlarm.Controls.Add(this.bndngNavAlarmMain);
            this.tabAlarm.Location = new System.Drawing.Point(4, 25);
            this.tabAlarm.Name = "tabAlarm";
            this.tabAlarm.Padding = new System.Windows.Forms.Padding(3);
            this.tabAlarm.Size = new System.Drawing.Size(1028, 647);
            this.tabAlarm.TabIndex = 4;
            this.tabAlarm.Tag = "Alarms";
            this.tabAlarm.Text = "Alarms";
            // 
            // itGroupLine3
            // 
            this.itGroupLine3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.itGroupLine3.BackColor = System.Drawing.Color.DarkGray;
            this.itGroupLine3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.itGroupLine3.Location = new System.Drawing.Point(0, 36);
            this.itGroupLine3.Name = "itGroupLine3";
            this.itGroupLine3.Size = new System.Drawing.Size(1026, 1);
            this.itGroupLine3.TabIndex = 167;
            this.itGroupLine3.TextLeftMargin = 5;
            // 
            // oAlarmMain
            // 
            this.oAlarmMain.BackColor = System.Drawing.Color.WhiteSmoke;
            this.oAlarmMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oAlarmMain.Location = new System.Drawing.Point(3, 34);
            this.oAlarmMain.Name = "oAlarmMain";
            this.oAlarmMain.Size = new System.Drawing.Size(1022, 610);
            this.oAlarmMain.TabIndex = 121;
            // 
            // bndngNavAlarmMain
            // 
            this.bndngNavAlarmMain.AddNewItem = null;
            this.bndngNavAlarmMain.BackColor = System.Drawing.Color.Transparent;
            this.bndngNavAlarmMain.CountItem = null;
            this.bndngNavAlarmMain.DeleteItem = null;
            this.bndngNavAlarmMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bndngNavAlarmMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNewAlarm,
            this.toolStripSeparator65,
            this.btnSaveAlarm,
            this.toolStripSeparator66,
            this.btnDeleteAlarm});
            this.bndngNavAlarmMain.Location = new System.Drawing.Point(3, 3);
            this.bndngNavAlarmMain.MoveFirstItem = null;
            this.bndngNavAlarmMain.MoveLastItem = null;
            this.bndngNavAlarmMain.MoveNextItem = null;
            this.bndngNavAlarmMain.MovePreviousItem = null;
            this.bndngNavAlarmMain.Name = "bndngNavAlarmMain";
            this.bndngNavAlarmMain.PositionItem = null;
            this.bndngNavAlarmMain.Size = new System.Drawing.Size(1022, 31);
            this.bndngNavAlarmMain.TabIndex = 118;
            this.bndngNavAlarmMain.Text = "bindingNavigator25";
            // 
            // btnNewAlarm
            // 
            this.btnNewAlarm.Image = global::PanelConfigurator.Properties.Resources._00000Add;
            this.btnNewAlarm.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnNewAlarm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewAlarm.Name = "btnNewAlarm";
            this.btnNewAlarm.Size = new System.Drawing.Size(82, 28);
            this.btnNewAlarm.Tag = "New [F5]";
            this.btnNewAlarm.Text = "New [F5]";
            this.btnNewAlarm.ToolTipText = "Add New";
            this.btnNewAlarm.Click += new System.EventHandler(this.btnNewAlarm_Click);
            // 
            // toolStripSeparator65
            // 
            this.toolStripSeparator65.Name = "toolStripSeparator65";
            this.toolStripSeparator65.Size = new System.Drawing.Size(6, 31);
            // 
            // btnSaveAlarm
            // 
            this.btnSaveAlarm.Image = global::PanelConfigurator.Properties.Resources._0000SAve;
            this.btnSaveAlarm.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSaveAlarm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveAlarm.Name = "btnSaveAlarm";
            this.btnSaveAlarm.Size = new System.Drawing.Size(82, 28);
            this.btnSaveAlarm.Tag = "Save [F2]";
            this.btnSaveAlarm.Text = "Save [F2]";
            this.btnSaveAlarm.ToolTipText = "Save";
            this.btnSaveAlarm.Click += new System.EventHandler(this.btnSaveAlarm_Click);
            // 
            // toolStripSeparator66
            // 
            this.toolStripSeparator66.Name = "toolStripSeparator66";
            this.toolStripSeparator66.Size = new System.Drawing.Size(6, 31);
            // 
            // btnDeleteAlarm
            // 
            this.btnDeleteAlarm.Image = global::PanelConfigurator.Properties.Resources._00001delete;
            this.btnDeleteAlarm.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDeleteAlarm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteAlarm.Name = "btnDeleteAlarm";
            this.btnDeleteAlarm.Size = new System.Drawing.Size(91, 28);
            this.btnDeleteAlarm.Tag = "Delete [F8]";
            this.btnDeleteAlarm.Text = "Delete [F8]";
            this.btnDeleteAlarm.ToolTipText = "Delete";
            this.btnDeleteAlarm.Click += new System.EventHandler(this.btnDeleteAlarm_Click);
            // 
            // FormAlarm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1036, 676);
            this.Controls.Add(this.TabsAlarms);
            this.Name = "FormAlarm";
            this.Text = "Alarm";
            this.Load += new System.EventHandler(this.FormAlarm_Load);
            this.TabsAlarms.ResumeLayout(false);
            this.tabAlarmWarningObject.ResumeLayout(false);
            this.tabAlarmWarningObject.PerformLayout();
            this.pnlAlarmWarningObject.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bndngNavAlarmWarning)).EndInit();
            this.bndngNavAlarmWarning.ResumeLayout(false);
            this.bndngNavAlarmWarning.PerformLayout();
            this.tabAlarmObject.ResumeLayout(false);
            this.tabAlarmObject.PerformLayout();
            this.pnlAlarmObjects.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bndngNavAlarmAlarm)).EndInit();
            this.bndngNavAlarmAlarm.ResumeLayout(false);
            this.bndngNavAlarmAlarm.PerformLayout();
            this.tabAlarm.ResumeLayout(false);
            this.tabAlarm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bndngNavAlarmMain)).EndInit();
            this.bndngNavAlarmMain.ResumeLayout(false);
            this.bndngNavAlarmMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The selected tab decides which editor loads, and which toolbar button the Enter, F5 and
        /// Delete keys press.
        /// </summary>
        private itFlatTabControl TabsAlarms;
        private System.Windows.Forms.TabPage tabAlarmWarningObject;
        private System.Windows.Forms.Panel pnlAlarmWarningObject;
        /// <summary>
        /// Both object editors share this type and differ only by the BaseType set on a tab switch:
        /// 7004 here and 7003 for oAOAlarmObject.
        /// </summary>
        private uc.oAlarmObjects oAOWarningObject;
        private System.Windows.Forms.BindingNavigator bndngNavAlarmWarning;
        private System.Windows.Forms.ToolStripButton btnNewWarningObject;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator61;
        private System.Windows.Forms.ToolStripButton btnSaveWarningObject;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator62;
        private System.Windows.Forms.ToolStripButton btnDeleteWarningObject;
        private System.Windows.Forms.TabPage tabAlarmObject;
        private System.Windows.Forms.Panel pnlAlarmObjects;
        private uc.oAlarmObjects oAOAlarmObject;
        private System.Windows.Forms.BindingNavigator bndngNavAlarmAlarm;
        private System.Windows.Forms.ToolStripButton btnNewAlarmObject;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton btnSaveAlarmObject;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator60;
        private System.Windows.Forms.ToolStripButton btnDeleteAlarmObject;
        private System.Windows.Forms.TabPage tabAlarm;
        /// <summary>
        /// This editor is loaded without a BaseType.
        /// </summary>
        private uc.oAlarm oAlarmMain;
        private System.Windows.Forms.BindingNavigator bndngNavAlarmMain;
        private System.Windows.Forms.ToolStripButton btnNewAlarm;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator65;
        private System.Windows.Forms.ToolStripButton btnSaveAlarm;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator66;
        private System.Windows.Forms.ToolStripButton btnDeleteAlarm;
        /// <summary>
        /// This button sits only on the Warning Object toolbar, while Escape closes the form from
        /// any tab.
        /// </summary>
        private System.Windows.Forms.ToolStripButton btnSBack;
        private itGroupLine itGroupLine2;
        private itGroupLine itGroupLine1;
        private itGroupLine itGroupLine3;



    }
}
