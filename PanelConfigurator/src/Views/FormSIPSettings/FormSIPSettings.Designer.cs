namespace PanelConfigurator.Views.FormSIPSettings
{
    partial class FormSIPSettings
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SipSettingsAccounts = new oSipAccount();
            this.bindingNavigator22 = new System.Windows.Forms.BindingNavigator(this.components);
            this.bndngNavBack = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnBack = new System.Windows.Forms.ToolStripButton();
            this.itGroupLine1 = new nortalio.controls.itGroupLine();
            this.SipSettingsAccounts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bndngNavBack)).BeginInit();
            this.bndngNavBack.SuspendLayout();
            this.SuspendLayout();
            // 
            // SipSettingsAccounts
            // 
            this.SipSettingsAccounts.BackColor = System.Drawing.Color.WhiteSmoke;
            this.SipSettingsAccounts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SipSettingsAccounts.Controls.Add(this.bindingNavigator22);
            this.SipSettingsAccounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SipSettingsAccounts.Location = new System.Drawing.Point(0, 0);
            this.SipSettingsAccounts.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.SipSettingsAccounts.Name = "SipSettingsAccounts";
            this.SipSettingsAccounts.Size = new System.Drawing.Size(1310, 629);
            this.SipSettingsAccounts.TabIndex = 133;
            // 
            // bindingNavigator22
            // 
            this.bindingNavigator22.AddNewItem = null;
            this.bindingNavigator22.BackColor = System.Drawing.Color.FromArgb(244, 244, 247);
            this.bindingNavigator22.CountItem = null;
            this.bindingNavigator22.DeleteItem = null;
            this.bindingNavigator22.Dock = System.Windows.Forms.DockStyle.None;
            this.bindingNavigator22.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bindingNavigator22.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.bindingNavigator22.Location = new System.Drawing.Point(0, 0);
            this.bindingNavigator22.MoveFirstItem = null;
            this.bindingNavigator22.MoveLastItem = null;
            this.bindingNavigator22.MoveNextItem = null;
            this.bindingNavigator22.MovePreviousItem = null;
            this.bindingNavigator22.Name = "bindingNavigator22";
            this.bindingNavigator22.PositionItem = null;
            this.bindingNavigator22.Size = new System.Drawing.Size(102, 25);
            this.bindingNavigator22.TabIndex = 106;
            this.bindingNavigator22.Text = "bindingNavigator22";
            // 
            // bndngNavBack
            // 
            this.bndngNavBack.AddNewItem = null;
            this.bndngNavBack.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bndngNavBack.CountItem = null;
            this.bndngNavBack.DeleteItem = null;
            this.bndngNavBack.Dock = System.Windows.Forms.DockStyle.None;
            this.bndngNavBack.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bndngNavBack.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.bndngNavBack.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnBack});
            this.bndngNavBack.Location = new System.Drawing.Point(0, 1);
            this.bndngNavBack.MoveFirstItem = null;
            this.bndngNavBack.MoveLastItem = null;
            this.bndngNavBack.MoveNextItem = null;
            this.bndngNavBack.MovePreviousItem = null;
            this.bndngNavBack.Name = "bndngNavBack";
            this.bndngNavBack.PositionItem = null;
            this.bndngNavBack.Size = new System.Drawing.Size(110, 31);
            this.bndngNavBack.TabIndex = 134;
            this.bndngNavBack.Text = "bindingNavigator11";
            // 
            // btnBack
            // 
            this.btnBack.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnBack.Image = global::PanelConfigurator.Properties.Resources._00000Back;
            this.btnBack.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(107, 28);
            this.btnBack.Tag = "Back [ESC]";
            this.btnBack.Text = "Back [ESC]";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // itGroupLine1
            // 
            this.itGroupLine1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.itGroupLine1.BackColor = System.Drawing.Color.DarkGray;
            this.itGroupLine1.ForeColor = System.Drawing.Color.FromArgb(63, 63, 70);
            this.itGroupLine1.Location = new System.Drawing.Point(0, 43);
            this.itGroupLine1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.itGroupLine1.Name = "itGroupLine1";
            this.itGroupLine1.Size = new System.Drawing.Size(1309, 1);
            this.itGroupLine1.TabIndex = 168;
            this.itGroupLine1.TextLeftMargin = 5;
            // 
            // FormSIPSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1310, 629);
            this.Controls.Add(this.itGroupLine1);
            this.Controls.Add(this.bndngNavBack);
            this.Controls.Add(this.SipSettingsAccounts);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "FormSIPSettings";
            this.Text = "SIP Settings";
            this.Load += new System.EventHandler(this.FormSIPSettings_Load);
            this.SipSettingsAccounts.ResumeLayout(false);
            this.SipSettingsAccounts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bndngNavBack)).EndInit();
            this.bndngNavBack.ResumeLayout(false);
            this.bndngNavBack.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.BindingNavigator bindingNavigator22;
        private System.Windows.Forms.BindingNavigator bndngNavBack;
        private System.Windows.Forms.ToolStripButton btnBack;
        private nortalio.controls.itGroupLine itGroupLine1;
    }
}
