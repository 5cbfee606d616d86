namespace PanelConfigurator.Views.FormNodeGeneral
{
    partial class FormNodeGeneral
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlGeneral = new System.Windows.Forms.Panel();
            this.btnNodeManagerForm = new System.Windows.Forms.Button();
            this.btnNodeRedWeb = new System.Windows.Forms.Button();
            this.btnNodeRedUI = new System.Windows.Forms.Button();
            this.btnAppInformations = new System.Windows.Forms.Button();
            this.btnFlowManager = new System.Windows.Forms.Button();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutPanel1.Controls.Add(this.btnNodeManagerForm);
            this.flowLayoutPanel1.Controls.Add(this.btnNodeRedWeb);
            this.flowLayoutPanel1.Controls.Add(this.btnNodeRedUI);
            this.flowLayoutPanel1.Controls.Add(this.btnAppInformations);
            this.flowLayoutPanel1.Controls.Add(this.btnFlowManager);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(7, 6);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1276, 80);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // pnlGeneral
            // 
            this.pnlGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlGeneral.BackColor = System.Drawing.Color.White;
            this.pnlGeneral.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlGeneral.Location = new System.Drawing.Point(7, 95);
            this.pnlGeneral.Name = "pnlGeneral";
            this.pnlGeneral.Size = new System.Drawing.Size(1276, 423);
            this.pnlGeneral.TabIndex = 1;
            // 
            // btnNodeManagerForm
            // 
            this.btnNodeManagerForm.BackColor = System.Drawing.Color.White;
            this.btnNodeManagerForm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNodeManagerForm.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnNodeManagerForm.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DodgerBlue;
            this.btnNodeManagerForm.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnNodeManagerForm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNodeManagerForm.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold);
            this.btnNodeManagerForm.ForeColor = System.Drawing.Color.Black;
            this.btnNodeManagerForm.Image = global::PanelConfigurator.Properties.Resources.nodes;
            this.btnNodeManagerForm.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnNodeManagerForm.Location = new System.Drawing.Point(3, 2);
            this.btnNodeManagerForm.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnNodeManagerForm.Name = "btnNodeManagerForm";
            this.btnNodeManagerForm.Size = new System.Drawing.Size(170, 71);
            this.btnNodeManagerForm.TabIndex = 34;
            this.btnNodeManagerForm.Text = "Node Manager ";
            this.btnNodeManagerForm.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnNodeManagerForm.UseVisualStyleBackColor = false;
            this.btnNodeManagerForm.Click += new System.EventHandler(this.btnRunningForm_Click);
            // 
            // btnNodeRedWeb
            // 
            this.btnNodeRedWeb.BackColor = System.Drawing.Color.White;
            this.btnNodeRedWeb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNodeRedWeb.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnNodeRedWeb.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DodgerBlue;
            this.btnNodeRedWeb.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnNodeRedWeb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNodeRedWeb.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold);
            this.btnNodeRedWeb.ForeColor = System.Drawing.Color.Black;
            this.btnNodeRedWeb.Image = global::PanelConfigurator.Properties.Resources.world_wide_web;
            this.btnNodeRedWeb.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnNodeRedWeb.Location = new System.Drawing.Point(179, 2);
            this.btnNodeRedWeb.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnNodeRedWeb.Name = "btnNodeRedWeb";
            this.btnNodeRedWeb.Size = new System.Drawing.Size(170, 71);
            this.btnNodeRedWeb.TabIndex = 32;
            this.btnNodeRedWeb.Text = "Node Web";
            this.btnNodeRedWeb.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnNodeRedWeb.UseVisualStyleBackColor = false;
            this.btnNodeRedWeb.Click += new System.EventHandler(this.btnNodeRedWeb_Click);
            // 
            // btnNodeRedUI
            // 
            this.btnNodeRedUI.BackColor = System.Drawing.Color.White;
            this.btnNodeRedUI.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNodeRedUI.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnNodeRedUI.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DodgerBlue;
            this.btnNodeRedUI.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnNodeRedUI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNodeRedUI.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold);
            this.btnNodeRedUI.ForeColor = System.Drawing.Color.Black;
            this.btnNodeRedUI.Image = global::PanelConfigurator.Properties.Resources.laptop;
            this.btnNodeRedUI.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnNodeRedUI.Location = new System.Drawing.Point(355, 2);
            this.btnNodeRedUI.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnNodeRedUI.Name = "btnNodeRedUI";
            this.btnNodeRedUI.Size = new System.Drawing.Size(204, 71);
            this.btnNodeRedUI.TabIndex = 37;
            this.btnNodeRedUI.Text = "Node Web UI";
            this.btnNodeRedUI.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnNodeRedUI.UseVisualStyleBackColor = false;
            this.btnNodeRedUI.Click += new System.EventHandler(this.btnNodeRedWebUI_Click);
            // 
            // btnAppInformations
            // 
            this.btnAppInformations.BackColor = System.Drawing.Color.White;
            this.btnAppInformations.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAppInformations.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnAppInformations.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DodgerBlue;
            this.btnAppInformations.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnAppInformations.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAppInformations.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold);
            this.btnAppInformations.ForeColor = System.Drawing.Color.Black;
            this.btnAppInformations.Image = global::PanelConfigurator.Properties.Resources.app;
            this.btnAppInformations.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnAppInformations.Location = new System.Drawing.Point(565, 2);
            this.btnAppInformations.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAppInformations.Name = "btnAppInformations";
            this.btnAppInformations.Size = new System.Drawing.Size(170, 71);
            this.btnAppInformations.TabIndex = 35;
            this.btnAppInformations.Text = "App Informations";
            this.btnAppInformations.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAppInformations.UseVisualStyleBackColor = false;
            this.btnAppInformations.Click += new System.EventHandler(this.btnAppInformations_Click);
            // 
            // btnFlowManager
            // 
            this.btnFlowManager.BackColor = System.Drawing.Color.White;
            this.btnFlowManager.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFlowManager.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnFlowManager.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DodgerBlue;
            this.btnFlowManager.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnFlowManager.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFlowManager.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold);
            this.btnFlowManager.ForeColor = System.Drawing.Color.Black;
            this.btnFlowManager.Image = global::PanelConfigurator.Properties.Resources.workflow;
            this.btnFlowManager.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnFlowManager.Location = new System.Drawing.Point(741, 2);
            this.btnFlowManager.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnFlowManager.Name = "btnFlowManager";
            this.btnFlowManager.Size = new System.Drawing.Size(170, 71);
            this.btnFlowManager.TabIndex = 36;
            this.btnFlowManager.Text = "Flow Manager";
            this.btnFlowManager.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnFlowManager.UseVisualStyleBackColor = false;
            this.btnFlowManager.Click += new System.EventHandler(this.btnFlowManager_Click);
            // 
            // FormNodeGeneral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1290, 525);
            this.Controls.Add(this.pnlGeneral);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "FormNodeGeneral";
            this.Text = "Node Map";
            this.Load += new System.EventHandler(this.GeneralForm_Load);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel pnlGeneral;

        public System.Windows.Forms.Button btnNodeManagerForm;
        public System.Windows.Forms.Button btnNodeRedWeb;
        public System.Windows.Forms.Button btnAppInformations;
        public System.Windows.Forms.Button btnFlowManager;
        public System.Windows.Forms.Button btnNodeRedUI;
    }
}
