namespace PanelConfigurator.Views.DroidAtScreenShortKeys
{
    partial class FormRealTimeShortcutKey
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRealTimeShortcutKey));
            dgvRealTimeShortcutKey = new System.Windows.Forms.DataGridView();
            clmnShortcutDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            clmnShortcutKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)dgvRealTimeShortcutKey).BeginInit();
            SuspendLayout();
            // 
            // dgvRealTimeShortcutKey
            // 
            dgvRealTimeShortcutKey.AllowUserToAddRows = false;
            dgvRealTimeShortcutKey.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dgvRealTimeShortcutKey.BackgroundColor = System.Drawing.Color.White;
            dgvRealTimeShortcutKey.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvRealTimeShortcutKey.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { clmnShortcutDescription, clmnShortcutKey });
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvRealTimeShortcutKey.DefaultCellStyle = dataGridViewCellStyle1;
            dgvRealTimeShortcutKey.Location = new System.Drawing.Point(8, 8);
            dgvRealTimeShortcutKey.Name = "dgvRealTimeShortcutKey";
            dgvRealTimeShortcutKey.RowTemplate.Height = 26;
            dgvRealTimeShortcutKey.Size = new System.Drawing.Size(782, 434);
            dgvRealTimeShortcutKey.TabIndex = 0;
            // 
            // clmnShortcutDescription
            // 
            clmnShortcutDescription.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            clmnShortcutDescription.DefaultCellStyle = dataGridViewCellStyle2;
            clmnShortcutDescription.HeaderText = "Shortcut Description";
            clmnShortcutDescription.Name = "clmnShortcutDescription";
            // 
            // clmnShortcutKey
            // 
            clmnShortcutKey.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            clmnShortcutKey.DefaultCellStyle = dataGridViewCellStyle3;
            clmnShortcutKey.HeaderText = "Shortcut Key";
            clmnShortcutKey.Name = "clmnShortcutKey";
            // 
            // FormRealTimeShortcutKey
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(800, 450);
            Controls.Add(dgvRealTimeShortcutKey);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "FormRealTimeShortcutKey";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Real Time Shortcut Key";
            Load += RealTimeShortcutKey_Load;
            ((System.ComponentModel.ISupportInitialize)dgvRealTimeShortcutKey).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dgvRealTimeShortcutKey;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmnShortcutDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmnShortcutKey;
    }
}
