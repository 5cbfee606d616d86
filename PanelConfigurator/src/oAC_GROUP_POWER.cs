/*
 * Builds a 250x58 bordered block with an ON button at the left edge (x 5), an OFF button at the
 * right (x 190) and a POWER label between them. The constructor builds this layout through
 * InitializeComponent, and Dispose releases the shared components container.
 */
using System;
using System.Windows.Forms;
using nortalio.controls;

namespace PanelConfigurator
{
    /// <summary>
    /// Panel block for an AC power group.
    /// </summary>
    public class oAC_GROUP_POWER : UserControl
    {
        /// <summary>
        /// Public label whose Tag and Text both start as "POWER".
        /// </summary>
        public Label lblName;
        private System.ComponentModel.IContainer components;
        public itButton btnON;
        public itButton btnOFF;
        
        public oAC_GROUP_POWER()
        {
            InitializeComponent();
        }

        private void oAC_GROUP_POWER_Load(object sender, System.EventArgs e)
        {
          
	    }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when disposing is true, before the base
            // class cleanup.
            if(disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.components = new System.ComponentModel.Container();
            this.lblName = new System.Windows.Forms.Label();
            this.btnON = new nortalio.controls.itButton(this.components);
            this.btnOFF = new nortalio.controls.itButton(this.components);
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblName.Location = new System.Drawing.Point(94, 24);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(52, 15);
            this.lblName.TabIndex = 8;
            this.lblName.Tag = "POWER";
            this.lblName.Text = "POWER";
            // 
            // btnON
            // 
            this.btnON.BackColor = System.Drawing.Color.Transparent;
            this.btnON.BackgroundImage = global::PanelConfigurator.Properties.Resources.ac_on_24;
            this.btnON.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnON.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnON.DefaultBackColor = System.Drawing.Color.Transparent;
            this.btnON.DefaultBorderColor = System.Drawing.Color.Silver;
            this.btnON.FocusedBackColor = System.Drawing.Color.Transparent;
            this.btnON.FocusedBorderColor = System.Drawing.Color.Black;
            this.btnON.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            this.btnON.Location = new System.Drawing.Point(5, 4);
            this.btnON.Name = "btnON";
            this.btnON.Size = new System.Drawing.Size(55, 50);
            this.btnON.TabIndex = 6;
            this.btnON.Tag = "0";
            this.btnON.Text = "ON";
            this.btnON.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // btnOFF
            // 
            this.btnOFF.BackColor = System.Drawing.Color.Transparent;
            this.btnOFF.BackgroundImage = global::PanelConfigurator.Properties.Resources.ac_off;
            this.btnOFF.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnOFF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOFF.DefaultBackColor = System.Drawing.Color.Transparent;
            this.btnOFF.DefaultBorderColor = System.Drawing.Color.Silver;
            this.btnOFF.DefaultForeColor = System.Drawing.Color.OrangeRed;
            this.btnOFF.FocusedBackColor = System.Drawing.Color.Transparent;
            this.btnOFF.FocusedBorderColor = System.Drawing.Color.Black;
            this.btnOFF.FocusedForeColor = System.Drawing.Color.OrangeRed;
            this.btnOFF.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            this.btnOFF.Location = new System.Drawing.Point(190, 4);
            this.btnOFF.Name = "btnOFF";
            this.btnOFF.Size = new System.Drawing.Size(55, 50);
            this.btnOFF.TabIndex = 7;
            this.btnOFF.Tag = "0";
            this.btnOFF.Text = "OFF";
            this.btnOFF.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // oAC_GROUP_POWER
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(255,224,192);
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.btnON);
            this.Controls.Add(this.btnOFF);
            this.Name = "oAC_GROUP_POWER";
            this.Size = new System.Drawing.Size(250, 58);
            this.Load += new System.EventHandler(this.oAC_GROUP_POWER_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
