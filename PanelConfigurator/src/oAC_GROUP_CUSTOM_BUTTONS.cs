/*
 * Builds a fixed 250x58 user control with a single-line border and a solid background colour,
 * holding one 55x50 custom button at (6,4). The constructor creates the layout through
 * InitializeComponent, and Dispose releases the components container.
 */
using System;
using System.Windows.Forms;
using nortalio.controls;

namespace PanelConfigurator
{
    /// <summary>
    /// Panel block for an AC custom buttons group.
    /// </summary>
    public class oAC_GROUP_CUSTOM_BUTTONS : UserControl
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Public so that containing code can reach the button. Its Tag starts as "0", and its text
        /// sits bottom-centre beneath a centred background image.
        /// </summary>
        public itButton btnCustom1;
        
        public oAC_GROUP_CUSTOM_BUTTONS()
        {
            InitializeComponent();
        }

        private void oAC_GROUP_CUSTOM_BUTTONS_Load(object sender, System.EventArgs e)
        {
          
	    }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit dispose; when disposing is false,
            // only the base cleanup runs.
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
            this.btnCustom1 = new nortalio.controls.itButton(this.components);
            this.SuspendLayout();
            // 
            // btnCustom1
            // 
            this.btnCustom1.BackColor = System.Drawing.Color.Transparent;
            this.btnCustom1.BackgroundImage = global::PanelConfigurator.Properties.Resources.theme_white_klima_1_24;
            this.btnCustom1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCustom1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCustom1.DefaultBackColor = System.Drawing.Color.Transparent;
            this.btnCustom1.DefaultBorderColor = System.Drawing.Color.Silver;
            this.btnCustom1.FocusedBackColor = System.Drawing.Color.Transparent;
            this.btnCustom1.FocusedBorderColor = System.Drawing.Color.Black;
            this.btnCustom1.Font = new System.Drawing.Font("Verdana", 6F);
            this.btnCustom1.Location = new System.Drawing.Point(6, 4);
            this.btnCustom1.Name = "btnCustom1";
            this.btnCustom1.Size = new System.Drawing.Size(55, 50);
            this.btnCustom1.TabIndex = 10;
            this.btnCustom1.Tag = "0";
            this.btnCustom1.Text = "Custom Button";
            this.btnCustom1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // oAC_GROUP_CUSTOM_BUTTONS
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(255,224,192);
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.btnCustom1);
            this.Name = "oAC_GROUP_CUSTOM_BUTTONS";
            this.Size = new System.Drawing.Size(250, 58);
            this.Load += new System.EventHandler(this.oAC_GROUP_CUSTOM_BUTTONS_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
