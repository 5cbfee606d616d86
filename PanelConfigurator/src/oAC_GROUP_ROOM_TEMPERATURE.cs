/*
 * Builds a 250x58 bordered block showing a ROOM TEMPERATURE caption above a 55x30 button whose
 * text starts as "20 C". The constructor builds both controls through InitializeComponent.
 */
using System;
using System.Windows.Forms;
using nortalio.controls;

namespace PanelConfigurator
{
    /// <summary>
    /// Panel block for an AC room temperature group.
    /// </summary>
    public class oAC_GROUP_ROOM_TEMPERATURE : UserControl
    {
        public Label lblName;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Public button with no background image and a silver border in both the default and
        /// focused states; it starts with Tag "0".
        /// </summary>
        public itButton btnTempValue;
        public oAC_GROUP_ROOM_TEMPERATURE()
        {
            InitializeComponent();
        }

        private void oAC_GROUP_ROOM_TEMPERATURE_Load(object sender, System.EventArgs e)
        {
          
	    }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only an explicit dispose releases the components container, while base cleanup runs
            // in both cases.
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
            this.btnTempValue = new nortalio.controls.itButton(this.components);
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblName.Location = new System.Drawing.Point(79, 7);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(139, 15);
            this.lblName.TabIndex = 8;
            this.lblName.Tag = "ROOM TEMPERATURE";
            this.lblName.Text = "ROOM TEMPERATURE";
            // 
            // btnTempValue
            // 
            this.btnTempValue.BackColor = System.Drawing.Color.Transparent;
            this.btnTempValue.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnTempValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTempValue.DefaultBackColor = System.Drawing.Color.Transparent;
            this.btnTempValue.DefaultBorderColor = System.Drawing.Color.Silver;
            this.btnTempValue.FocusedBackColor = System.Drawing.Color.Transparent;
            this.btnTempValue.FocusedBorderColor = System.Drawing.Color.Silver;
            this.btnTempValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            this.btnTempValue.Location = new System.Drawing.Point(97, 21);
            this.btnTempValue.Name = "btnTempValue";
            this.btnTempValue.Size = new System.Drawing.Size(55, 30);
            this.btnTempValue.TabIndex = 10;
            this.btnTempValue.Tag = "0";
            this.btnTempValue.Text = "20 C";
            // 
            // oAC_GROUP_ROOM_TEMPERATURE
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.btnTempValue);
            this.Controls.Add(this.lblName);
            this.Name = "oAC_GROUP_ROOM_TEMPERATURE";
            this.Size = new System.Drawing.Size(250, 58);
            this.Load += new System.EventHandler(this.oAC_GROUP_ROOM_TEMPERATURE_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
