using System;
using System.Drawing;
using System.Windows.Forms;
using PanelConfigurator.Enums;
using PanelConfigurator.Langs;
using PanelConfigurator.Properties;

namespace PanelConfigurator.Views.FormApplicationInformationPage
{
    public class FormApplicationInformationPage : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormApplicationInformationPage()
        {
            InitializeComponent();
        }

        // The guide opens in the desktop's viewer: Windows' shell, or xdg-open, which Mono's own
        // shell execute does not reach.
        private void btnOpenPDF_Click(object sender, EventArgs e)
        {
            if (Settings.Default.Lang == LanguageEnum.tk.ToString())
            {
                string path = myDefs.LOCAL_PATH.ProjectsGuidesPath + "ApplicationInformation.pdf";
                System.Diagnostics.Process.Start(Environment.OSVersion.Platform == PlatformID.Unix ? "xdg-open" : path, Environment.OSVersion.Platform == PlatformID.Unix ? "\"" + path + "\"" : "");

            }
            else
            {
                string path = myDefs.LOCAL_PATH.ProjectsGuidesPath + "ApplicationInformationEN.pdf";
                System.Diagnostics.Process.Start(Environment.OSVersion.Platform == PlatformID.Unix ? "xdg-open" : path, Environment.OSVersion.Platform == PlatformID.Unix ? "\"" + path + "\"" : "");

            }
        }

        private void checkDontShowItAgain_CheckedChanged(object sender, EventArgs e)
        {
            if (checkDontShowItAgain.Checked==true)
            {
                Settings.Default.ShowUpdateCheck = false;
                Settings.Default.Save();
            }
            else
            {
                Settings.Default.ShowUpdateCheck = true;
                Settings.Default.Save();

            }
        }

        private void FormApplicationInformationPage_Load(object sender, EventArgs e)
        {
            btnOpenPDF.Text= LanguageString.OpenNewUpdateInformations;
            checkDontShowItAgain.Text=LanguageString.DontShowUntilNextUpdate;
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormApplicationInformationPage));
            this.checkDontShowItAgain = new System.Windows.Forms.CheckBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.pnlMAanFrame = new System.Windows.Forms.Panel();
            this.btnOpenPDF = new System.Windows.Forms.Button();
            this.pnlMAanFrame.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkDontShowItAgain
            // 
            this.checkDontShowItAgain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkDontShowItAgain.AutoSize = true;
            this.checkDontShowItAgain.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.checkDontShowItAgain.Location = new System.Drawing.Point(12, 113);
            this.checkDontShowItAgain.Name = "checkDontShowItAgain";
            this.checkDontShowItAgain.Size = new System.Drawing.Size(188, 19);
            this.checkDontShowItAgain.TabIndex = 1;
            this.checkDontShowItAgain.Text = "Don\'t Show Until Next Update";
            this.checkDontShowItAgain.UseVisualStyleBackColor = true;
            this.checkDontShowItAgain.CheckedChanged += new System.EventHandler(this.checkDontShowItAgain_CheckedChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(337, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // pnlMAanFrame
            // 
            this.pnlMAanFrame.AllowDrop = true;
            this.pnlMAanFrame.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMAanFrame.AutoScroll = true;
            this.pnlMAanFrame.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMAanFrame.Controls.Add(this.btnOpenPDF);
            this.pnlMAanFrame.Location = new System.Drawing.Point(12, 12);
            this.pnlMAanFrame.Name = "pnlMAanFrame";
            this.pnlMAanFrame.Size = new System.Drawing.Size(313, 95);
            this.pnlMAanFrame.TabIndex = 3;
            // 
            // btnOpenPDF
            // 
            this.btnOpenPDF.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenPDF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOpenPDF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpenPDF.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnOpenPDF.Image = global::PanelConfigurator.Properties.Resources.pdf;
            this.btnOpenPDF.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOpenPDF.Location = new System.Drawing.Point(13, 14);
            this.btnOpenPDF.Name = "btnOpenPDF";
            this.btnOpenPDF.Size = new System.Drawing.Size(280, 69);
            this.btnOpenPDF.TabIndex = 1;
            this.btnOpenPDF.Text = "Open New Update Informations";
            this.btnOpenPDF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOpenPDF.UseVisualStyleBackColor = true;
            this.btnOpenPDF.Click += new System.EventHandler(this.btnOpenPDF_Click);
            // 
            // FormApplicationInformationPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(337, 136);
            this.Controls.Add(this.pnlMAanFrame);
            this.Controls.Add(this.checkDontShowItAgain);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormApplicationInformationPage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Application Update Information";
            this.Load += new System.EventHandler(this.FormApplicationInformationPage_Load);
            this.pnlMAanFrame.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        
        private CheckBox checkDontShowItAgain;
        private MenuStrip menuStrip1;
        private Panel pnlMAanFrame;
        private Button btnOpenPDF;
    }
}
