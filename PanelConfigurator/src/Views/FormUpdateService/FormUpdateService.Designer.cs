using nortalio.controls;
using PanelConfigurator.Langs;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

namespace PanelConfigurator.Views.FormUpdateService
{
    public class FormUpdateService : Form
    {
        #region Fields (2) 

        private readonly ResidanceInfo _residanceInfo;
        private BindingNavigator bndngNavUpdateService;

        #endregion Fields 

        #region Constructors (1) 

        public FormUpdateService(ResidanceInfo residanceInfo)
        {
            _residanceInfo = residanceInfo;

            InitializeComponent();
        }

        #endregion Constructors 

        #region Methods (7) 
        
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //Load Update Service Data
        private void FormUpdateService_Load(object sender, EventArgs e)
        {

            FormUpdateService _FormUpdateServices = new FormUpdateService(ShitLib.getResidanceInfo());

            fillDgvUpdateServices();
            cleanUpdateServicesItems();
            
        }

        //Clean Update Service Input
        public void cleanUpdateServicesItems()
        {
            txtURLUpdateServices.Text = "";
            txtURLUpdateServices.Tag = "0";

        }
        
        //Fill Update Service List
        public void fillDgvUpdateServices()
        {
            try
            {
                //(Id[0], Value[1])
                string cmd = "select Id, Value from ResourcesUrl WHERE Type=1 order by Id";
                DataTable dt = myDefs.dbResidence.dtfill(cmd);
                dgvUpdateServices.DataSource = dt;
                dgvUpdateServices.Columns[1].Width = 400;
                dgvUpdateServices.Columns[0].Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(myFunc._(LanguageString.ThereIsAProblemFillingTheUpdateService) + ex.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        //Click Update Service in list and fill input
        private void dgvUpdateService_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            cleanUpdateServicesItems();
            int st = Convert.ToInt32(dgvUpdateServices.CurrentRow.Cells[0].Value);
            Fill_UpdateService_Items(st);
        }

        //Fill Update Service a input
        public void Fill_UpdateService_Items(int id)
        {
            try
            {
                //(Id[0], Value[1])
                txtURLUpdateServices.Tag = id;
                
                string cmd = "select * from ResourcesUrl where Id=" + id;
                DataTable dt = myDefs.dbResidence.dtfill(cmd);
                DataRow dr = dt.Rows[0];

                txtURLUpdateServices.Text = dr["Value"].ToString();
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(myFunc._(LanguageString.ErrorDoublePoint) + ex.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        
        //Save click
        private void btnSavUpdateServices_Click(object sender, EventArgs e)
        {
            //Check not empty
            int selectID = myFunc.getNumeric(txtURLUpdateServices.Tag.ToString());

            if (txtURLUpdateServices.Text.Length < 2)
            {
                MessageBox.Show(myFunc._(LanguageString.YouCouldNotAddWithoutName), LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            SQLiteConnection conn = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString);

            SQLiteTransaction sqltrn = null;
            SQLiteCommand command = null;
            try
            {
                //(Id[0], Value[1])
                conn.Open();
                sqltrn = conn.BeginTransaction();
                command = conn.CreateCommand();
                command.Transaction = sqltrn;

                //กรองว่ามี Id นี้ อยู่ในระบบแล้วหรือยัง?  ถ้ามีแล้วให้ทำการ อัพเดท แต่ถ้ายังไม่มีให้ ทำการ สร้าง;
                command.CommandText = "SELECT Id FROM ResourcesUrl WHERE Id =" + selectID;

                if (command.ExecuteScalar() != null)
                {
                    // ทำการ อัพเดท ข้อมูล เนื่องจาก มีข้อมูลอยู่ใน ระบบแล้ว
                    command.CommandText = " UPDATE ResourcesUrl Set Value = @Value  where Id=@Id";
                    command.Parameters.AddWithValue("@Id", selectID);
                }
                else
                {
                    // ทำการ เพิ่ม ข้อมูล เนื่องจาก ยังไม่มีข้อมูล อยู่ใน ฐานข้อมูล
                    command.CommandText = " INSERT INTO ResourcesUrl (Value, Type)  VALUES (@Value, 1)";
                }
                //URL, Type
                command.Parameters.AddWithValue("@Value", txtURLUpdateServices.Text);
                command.ExecuteNonQuery();

                sqltrn.Commit();
                fillDgvUpdateServices();
                cleanUpdateServicesItems();
            }
            catch (SQLiteException sqlexp)
            {
                MessageBox.Show(myFunc._(LanguageString.ThereIsAMistakeWhileAddingErrorMessage) + sqlexp.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (sqltrn != null)
                {
                    try
                    {
                        sqltrn.Rollback();
                    }
                    catch (SQLiteException sqlexp1)
                    {

                        MessageBox.Show(myFunc._(LanguageString.TransactionRollbackFailedErrorMessage) + sqlexp1.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        sqltrn.Dispose();
                    }
                }
            }
            finally
            {

                if (command != null)
                {

                    command.Dispose();
                }
                if (conn != null)
                {
                    conn.Dispose();
                }
            }
        }
     
        #endregion Methods 

        #region Windows Form Designer generated code (1) 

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
            this.bndngNavUpdateService = new System.Windows.Forms.BindingNavigator(this.components);
            this.tStripBtnBack7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator28 = new System.Windows.Forms.ToolStripSeparator();
            this.tStripBtnNew1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator29 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSaveUpdateServices = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator30 = new System.Windows.Forms.ToolStripSeparator();
            this.tStripBtnDel1 = new System.Windows.Forms.ToolStripButton();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.tabControlUpdateService = new nortalio.controls.itFlatTabControl(this.components);
            this.tPageUpdateServiceGeneral = new System.Windows.Forms.TabPage();
            this.lblUpdateServiceUrl = new System.Windows.Forms.Label();
            this.txtURLUpdateServices = new System.Windows.Forms.TextBox();
            this.gBoxUpdateServiceRight = new System.Windows.Forms.GroupBox();
            this.dgvUpdateServices = new System.Windows.Forms.DataGridView();
            this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.bndngNavUpdateService)).BeginInit();
            this.bndngNavUpdateService.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            this.tabControlUpdateService.SuspendLayout();
            this.tPageUpdateServiceGeneral.SuspendLayout();
            this.gBoxUpdateServiceRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUpdateServices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
            this.bindingNavigator1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bndngNavUpdateService
            // 
            this.bndngNavUpdateService.AddNewItem = null;
            this.bndngNavUpdateService.CountItem = null;
            this.bndngNavUpdateService.DeleteItem = null;
            this.bndngNavUpdateService.Dock = System.Windows.Forms.DockStyle.None;
            this.bndngNavUpdateService.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bndngNavUpdateService.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.bndngNavUpdateService.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tStripBtnBack7,
            this.toolStripSeparator28,
            this.tStripBtnNew1,
            this.toolStripSeparator29,
            this.btnSaveUpdateServices,
            this.toolStripSeparator30,
            this.tStripBtnDel1});
            this.bndngNavUpdateService.Location = new System.Drawing.Point(39, -125);
            this.bndngNavUpdateService.MoveFirstItem = null;
            this.bndngNavUpdateService.MoveLastItem = null;
            this.bndngNavUpdateService.MoveNextItem = null;
            this.bndngNavUpdateService.MovePreviousItem = null;
            this.bndngNavUpdateService.Name = "bndngNavUpdateService";
            this.bndngNavUpdateService.PositionItem = null;
            this.bndngNavUpdateService.Size = new System.Drawing.Size(194, 31);
            this.bndngNavUpdateService.TabIndex = 109;
            this.bndngNavUpdateService.Text = "bindingNavigator12";
            // 
            // tStripBtnBack7
            // 
            this.tStripBtnBack7.Image = global::PanelConfigurator.Properties.Resources._00000Back;
            this.tStripBtnBack7.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tStripBtnBack7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tStripBtnBack7.Name = "tStripBtnBack7";
            this.tStripBtnBack7.Size = new System.Drawing.Size(91, 28);
            this.tStripBtnBack7.Tag = "Back [ESC]";
            this.tStripBtnBack7.Text = "Back [ESC]";
            // 
            // toolStripSeparator28
            // 
            this.toolStripSeparator28.Name = "toolStripSeparator28";
            this.toolStripSeparator28.Size = new System.Drawing.Size(6, 31);
            // 
            // tStripBtnNew1
            // 
            this.tStripBtnNew1.Image = global::PanelConfigurator.Properties.Resources._00000Add;
            this.tStripBtnNew1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tStripBtnNew1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tStripBtnNew1.Name = "tStripBtnNew1";
            this.tStripBtnNew1.Size = new System.Drawing.Size(82, 28);
            this.tStripBtnNew1.Tag = "New [F5]";
            this.tStripBtnNew1.Text = "New [F5]";
            this.tStripBtnNew1.ToolTipText = "Add New";
            this.tStripBtnNew1.Visible = false;
            // 
            // toolStripSeparator29
            // 
            this.toolStripSeparator29.Name = "toolStripSeparator29";
            this.toolStripSeparator29.Size = new System.Drawing.Size(6, 31);
            // 
            // btnSaveUpdateServices
            // 
            this.btnSaveUpdateServices.Image = global::PanelConfigurator.Properties.Resources._0000SAve;
            this.btnSaveUpdateServices.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSaveUpdateServices.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveUpdateServices.Name = "btnSaveUpdateServices";
            this.btnSaveUpdateServices.Size = new System.Drawing.Size(82, 28);
            this.btnSaveUpdateServices.Tag = "Save [F2]";
            this.btnSaveUpdateServices.Text = "Save [F2]";
            this.btnSaveUpdateServices.ToolTipText = "Save [F2]";
            // 
            // toolStripSeparator30
            // 
            this.toolStripSeparator30.Name = "toolStripSeparator30";
            this.toolStripSeparator30.Size = new System.Drawing.Size(6, 31);
            // 
            // tStripBtnDel1
            // 
            this.tStripBtnDel1.Image = global::PanelConfigurator.Properties.Resources._00001delete;
            this.tStripBtnDel1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tStripBtnDel1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tStripBtnDel1.Name = "tStripBtnDel1";
            this.tStripBtnDel1.Size = new System.Drawing.Size(91, 28);
            this.tStripBtnDel1.Tag = "Delete [F8]";
            this.tStripBtnDel1.Text = "Delete [F8]";
            this.tStripBtnDel1.ToolTipText = "Delete [F8]";
            this.tStripBtnDel1.Visible = false;
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel12.ColumnCount = 2;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel12.Controls.Add(this.tabControlUpdateService, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.gBoxUpdateServiceRight, 1, 0);
            this.tableLayoutPanel12.Location = new System.Drawing.Point(3, 40);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 1;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel12.Size = new System.Drawing.Size(1326, 692);
            this.tableLayoutPanel12.TabIndex = 111;
            // 
            // tabControlUpdateService
            // 
            this.tabControlUpdateService.Controls.Add(this.tPageUpdateServiceGeneral);
            this.tabControlUpdateService.DefaultTabColor = System.Drawing.Color.WhiteSmoke;
            this.tabControlUpdateService.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlUpdateService.Location = new System.Drawing.Point(3, 3);
            this.tabControlUpdateService.MyBackColor = System.Drawing.Color.WhiteSmoke;
            this.tabControlUpdateService.Name = "tabControlUpdateService";
            this.tabControlUpdateService.SelectedIndex = 0;
            this.tabControlUpdateService.SelectedTabColor = System.Drawing.Color.LightSkyBlue;
            this.tabControlUpdateService.Size = new System.Drawing.Size(657, 686);
            this.tabControlUpdateService.TabIndex = 107;
            this.tabControlUpdateService.UseTabColors = true;
            // 
            // tPageUpdateServiceGeneral
            // 
            this.tPageUpdateServiceGeneral.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tPageUpdateServiceGeneral.Controls.Add(this.lblUpdateServiceUrl);
            this.tPageUpdateServiceGeneral.Controls.Add(this.txtURLUpdateServices);
            this.tPageUpdateServiceGeneral.Location = new System.Drawing.Point(4, 25);
            this.tPageUpdateServiceGeneral.Name = "tPageUpdateServiceGeneral";
            this.tPageUpdateServiceGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tPageUpdateServiceGeneral.Size = new System.Drawing.Size(649, 657);
            this.tPageUpdateServiceGeneral.TabIndex = 0;
            this.tPageUpdateServiceGeneral.Tag = "General";
            this.tPageUpdateServiceGeneral.Text = "General";
            // 
            // lblUpdateServiceUrl
            // 
            this.lblUpdateServiceUrl.AutoSize = true;
            this.lblUpdateServiceUrl.Location = new System.Drawing.Point(11, 15);
            this.lblUpdateServiceUrl.Name = "lblUpdateServiceUrl";
            this.lblUpdateServiceUrl.Size = new System.Drawing.Size(29, 13);
            this.lblUpdateServiceUrl.TabIndex = 83;
            this.lblUpdateServiceUrl.Tag = "URL";
            this.lblUpdateServiceUrl.Text = "URL";
            // 
            // txtURLUpdateServices
            // 
            this.txtURLUpdateServices.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtURLUpdateServices.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtURLUpdateServices.Location = new System.Drawing.Point(14, 31);
            this.txtURLUpdateServices.Name = "txtURLUpdateServices";
            this.txtURLUpdateServices.Size = new System.Drawing.Size(557, 23);
            this.txtURLUpdateServices.TabIndex = 84;
            // 
            // gBoxUpdateServiceRight
            // 
            this.gBoxUpdateServiceRight.Controls.Add(this.dgvUpdateServices);
            this.gBoxUpdateServiceRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gBoxUpdateServiceRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.gBoxUpdateServiceRight.Location = new System.Drawing.Point(666, 3);
            this.gBoxUpdateServiceRight.Name = "gBoxUpdateServiceRight";
            this.gBoxUpdateServiceRight.Size = new System.Drawing.Size(657, 686);
            this.gBoxUpdateServiceRight.TabIndex = 106;
            this.gBoxUpdateServiceRight.TabStop = false;
            this.gBoxUpdateServiceRight.Tag = "Preview";
            this.gBoxUpdateServiceRight.Text = "Preview";
            // 
            // dgvUpdateServices
            // 
            this.dgvUpdateServices.AllowUserToAddRows = false;
            this.dgvUpdateServices.AllowUserToDeleteRows = false;
            this.dgvUpdateServices.AllowUserToOrderColumns = true;
            this.dgvUpdateServices.AllowUserToResizeRows = false;
            this.dgvUpdateServices.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvUpdateServices.BackgroundColor = System.Drawing.Color.White;
            this.dgvUpdateServices.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvUpdateServices.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvUpdateServices.ColumnHeadersHeight = 29;
            this.dgvUpdateServices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvUpdateServices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvUpdateServices.EnableHeadersVisualStyles = false;
            this.dgvUpdateServices.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvUpdateServices.Location = new System.Drawing.Point(3, 17);
            this.dgvUpdateServices.Name = "dgvUpdateServices";
            this.dgvUpdateServices.ReadOnly = true;
            this.dgvUpdateServices.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvUpdateServices.RowHeadersVisible = false;
            this.dgvUpdateServices.RowHeadersWidth = 51;
            this.dgvUpdateServices.RowTemplate.Height = 25;
            this.dgvUpdateServices.Size = new System.Drawing.Size(651, 666);
            this.dgvUpdateServices.TabIndex = 0;
            // 
            // bindingNavigator1
            // 
            this.bindingNavigator1.AddNewItem = null;
            this.bindingNavigator1.BackColor = System.Drawing.Color.Transparent;
            this.bindingNavigator1.CountItem = null;
            this.bindingNavigator1.DeleteItem = null;
            this.bindingNavigator1.Dock = System.Windows.Forms.DockStyle.None;
            this.bindingNavigator1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bindingNavigator1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.bindingNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripButton2,
            this.toolStripSeparator2,
            this.toolStripButton3,
            this.toolStripSeparator3,
            this.toolStripButton4});
            this.bindingNavigator1.Location = new System.Drawing.Point(9, 9);
            this.bindingNavigator1.MoveFirstItem = null;
            this.bindingNavigator1.MoveLastItem = null;
            this.bindingNavigator1.MoveNextItem = null;
            this.bindingNavigator1.MovePreviousItem = null;
            this.bindingNavigator1.Name = "bindingNavigator1";
            this.bindingNavigator1.PositionItem = null;
            this.bindingNavigator1.Size = new System.Drawing.Size(194, 31);
            this.bindingNavigator1.TabIndex = 110;
            this.bindingNavigator1.Text = "bindingNavigator12";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.BackColor = System.Drawing.Color.Transparent;
            this.toolStripButton1.Image = global::PanelConfigurator.Properties.Resources._00000Back;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(91, 28);
            this.toolStripButton1.Tag = "Back [ESC]";
            this.toolStripButton1.Text = "Back [ESC]";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // The save buttons and the list were never joined to their handlers.
            this.btnSaveUpdateServices.Click += new System.EventHandler(this.btnSavUpdateServices_Click);
            this.toolStripButton3.Click += new System.EventHandler(this.btnSavUpdateServices_Click);
            this.dgvUpdateServices.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUpdateService_CellClick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.BackColor = System.Drawing.Color.Transparent;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.BackColor = System.Drawing.Color.Transparent;
            this.toolStripButton2.Image = global::PanelConfigurator.Properties.Resources._00000Add;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(82, 28);
            this.toolStripButton2.Tag = "New [F5]";
            this.toolStripButton2.Text = "New [F5]";
            this.toolStripButton2.ToolTipText = "Add New";
            this.toolStripButton2.Visible = false;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.BackColor = System.Drawing.Color.Transparent;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.BackColor = System.Drawing.Color.Transparent;
            this.toolStripButton3.Image = global::PanelConfigurator.Properties.Resources._0000SAve;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(82, 28);
            this.toolStripButton3.Tag = "Save [F2]";
            this.toolStripButton3.Text = "Save [F2]";
            this.toolStripButton3.ToolTipText = "Save [F2]";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.BackColor = System.Drawing.Color.Transparent;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.BackColor = System.Drawing.Color.Transparent;
            this.toolStripButton4.Image = global::PanelConfigurator.Properties.Resources._00001delete;
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(91, 28);
            this.toolStripButton4.Tag = "Delete [F8]";
            this.toolStripButton4.Text = "Delete [F8]";
            this.toolStripButton4.ToolTipText = "Delete [F8]";
            this.toolStripButton4.Visible = false;
            // 
            // FormUpdateService
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1341, 742);
            this.Controls.Add(this.tableLayoutPanel12);
            this.Controls.Add(this.bindingNavigator1);
            this.Controls.Add(this.bndngNavUpdateService);
            this.Name = "FormUpdateService";
            this.Text = "FormUpdateService";
            this.Load += new System.EventHandler(this.FormUpdateService_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bndngNavUpdateService)).EndInit();
            this.bndngNavUpdateService.ResumeLayout(false);
            this.bndngNavUpdateService.PerformLayout();
            this.tableLayoutPanel12.ResumeLayout(false);
            this.tabControlUpdateService.ResumeLayout(false);
            this.tPageUpdateServiceGeneral.ResumeLayout(false);
            this.tPageUpdateServiceGeneral.PerformLayout();
            this.gBoxUpdateServiceRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUpdateServices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
            this.bindingNavigator1.ResumeLayout(false);
            this.bindingNavigator1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Windows Form Designer generated code 

        private ToolStripButton tStripBtnBack7;
        private ToolStripSeparator toolStripSeparator28;
        private ToolStripButton tStripBtnNew1;
        private ToolStripSeparator toolStripSeparator29;
        private ToolStripButton btnSaveUpdateServices;
        private ToolStripSeparator toolStripSeparator30;
        private ToolStripButton tStripBtnDel1;
        private TableLayoutPanel tableLayoutPanel12;
        private itFlatTabControl tabControlUpdateService;
        private TabPage tPageUpdateServiceGeneral;
        private Label lblUpdateServiceUrl;
        private TextBox txtURLUpdateServices;
        private GroupBox gBoxUpdateServiceRight;
        private DataGridView dgvUpdateServices;
        private BindingNavigator bindingNavigator1;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton toolStripButton4;
    }
}
