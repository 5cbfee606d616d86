namespace PanelConfigurator
{
    partial class FormSelectProduct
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
            this.panel6 = new System.Windows.Forms.Panel();
            this.panelProductform = new System.Windows.Forms.Panel();
            this.cmbProductForm = new System.Windows.Forms.ComboBox();
            this.lblProductForm = new System.Windows.Forms.Label();
            this.panelProductApp = new System.Windows.Forms.Panel();
            this.cmbProductDetail = new System.Windows.Forms.ComboBox();
            this.lblProductDetail = new System.Windows.Forms.Label();
            this.panelProductSize = new System.Windows.Forms.Panel();
            this.cmbProductSize = new System.Windows.Forms.ComboBox();
            this.lblProductSize = new System.Windows.Forms.Label();
            this.panelProduct = new System.Windows.Forms.Panel();
            this.cmbSelectProduct = new System.Windows.Forms.ComboBox();
            this.lblSelectProduct = new System.Windows.Forms.Label();
            this.panelProductName = new System.Windows.Forms.Panel();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblSelectProductName = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel6.SuspendLayout();
            this.panelProductform.SuspendLayout();
            this.panelProductApp.SuspendLayout();
            this.panelProductSize.SuspendLayout();
            this.panelProduct.SuspendLayout();
            this.panelProductName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel6
            // 
            this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel6.Controls.Add(this.panelProductform);
            this.panel6.Controls.Add(this.panelProductApp);
            this.panel6.Controls.Add(this.panelProductSize);
            this.panel6.Controls.Add(this.panelProduct);
            this.panel6.Controls.Add(this.panelProductName);
            this.panel6.Location = new System.Drawing.Point(214, 5);
            this.panel6.Margin = new System.Windows.Forms.Padding(4);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(838, 343);
            this.panel6.TabIndex = 193;
            // 
            // panelProductform
            // 
            this.panelProductform.Controls.Add(this.cmbProductForm);
            this.panelProductform.Controls.Add(this.lblProductForm);
            this.panelProductform.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelProductform.Location = new System.Drawing.Point(0, 277);
            this.panelProductform.Margin = new System.Windows.Forms.Padding(4);
            this.panelProductform.Name = "panelProductform";
            this.panelProductform.Size = new System.Drawing.Size(838, 66);
            this.panelProductform.TabIndex = 192;
            // 
            // cmbProductForm
            // 
            this.cmbProductForm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbProductForm.BackColor = System.Drawing.Color.Gainsboro;
            this.cmbProductForm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProductForm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbProductForm.FormattingEnabled = true;
            this.cmbProductForm.Location = new System.Drawing.Point(8, 25);
            this.cmbProductForm.Margin = new System.Windows.Forms.Padding(4);
            this.cmbProductForm.Name = "cmbProductForm";
            this.cmbProductForm.Size = new System.Drawing.Size(812, 24);
            this.cmbProductForm.TabIndex = 178;
            this.cmbProductForm.SelectedIndexChanged += new System.EventHandler(this.CmbProductForm_SelectedIndexChanged);
            // 
            // lblProductForm
            // 
            this.lblProductForm.BackColor = System.Drawing.Color.Transparent;
            this.lblProductForm.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblProductForm.Location = new System.Drawing.Point(4, 4);
            this.lblProductForm.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblProductForm.Name = "lblProductForm";
            this.lblProductForm.Size = new System.Drawing.Size(189, 17);
            this.lblProductForm.TabIndex = 177;
            this.lblProductForm.Tag = "Form";
            this.lblProductForm.Text = "Form";
            this.lblProductForm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelProductApp
            // 
            this.panelProductApp.Controls.Add(this.cmbProductDetail);
            this.panelProductApp.Controls.Add(this.lblProductDetail);
            this.panelProductApp.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelProductApp.Location = new System.Drawing.Point(0, 214);
            this.panelProductApp.Margin = new System.Windows.Forms.Padding(4);
            this.panelProductApp.Name = "panelProductApp";
            this.panelProductApp.Size = new System.Drawing.Size(838, 63);
            this.panelProductApp.TabIndex = 191;
            // 
            // cmbProductDetail
            // 
            this.cmbProductDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbProductDetail.BackColor = System.Drawing.Color.Gainsboro;
            this.cmbProductDetail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProductDetail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbProductDetail.FormattingEnabled = true;
            this.cmbProductDetail.Location = new System.Drawing.Point(8, 25);
            this.cmbProductDetail.Margin = new System.Windows.Forms.Padding(4);
            this.cmbProductDetail.Name = "cmbProductDetail";
            this.cmbProductDetail.Size = new System.Drawing.Size(812, 24);
            this.cmbProductDetail.TabIndex = 180;
            this.cmbProductDetail.SelectedIndexChanged += new System.EventHandler(this.CmbProductDetail_SelectedIndexChanged);
            // 
            // lblProductDetail
            // 
            this.lblProductDetail.BackColor = System.Drawing.Color.Transparent;
            this.lblProductDetail.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblProductDetail.Location = new System.Drawing.Point(4, 4);
            this.lblProductDetail.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblProductDetail.Name = "lblProductDetail";
            this.lblProductDetail.Size = new System.Drawing.Size(191, 17);
            this.lblProductDetail.TabIndex = 173;
            this.lblProductDetail.Tag = "UI App";
            this.lblProductDetail.Text = "UI App";
            this.lblProductDetail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelProductSize
            // 
            this.panelProductSize.Controls.Add(this.cmbProductSize);
            this.panelProductSize.Controls.Add(this.lblProductSize);
            this.panelProductSize.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelProductSize.Location = new System.Drawing.Point(0, 140);
            this.panelProductSize.Margin = new System.Windows.Forms.Padding(4);
            this.panelProductSize.Name = "panelProductSize";
            this.panelProductSize.Size = new System.Drawing.Size(838, 74);
            this.panelProductSize.TabIndex = 190;
            // 
            // cmbProductSize
            // 
            this.cmbProductSize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbProductSize.BackColor = System.Drawing.Color.Gainsboro;
            this.cmbProductSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProductSize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbProductSize.FormattingEnabled = true;
            this.cmbProductSize.Location = new System.Drawing.Point(8, 32);
            this.cmbProductSize.Margin = new System.Windows.Forms.Padding(4);
            this.cmbProductSize.Name = "cmbProductSize";
            this.cmbProductSize.Size = new System.Drawing.Size(812, 24);
            this.cmbProductSize.TabIndex = 179;
            this.cmbProductSize.SelectedIndexChanged += new System.EventHandler(this.CmbProductSize_SelectedIndexChanged);
            // 
            // lblProductSize
            // 
            this.lblProductSize.BackColor = System.Drawing.Color.Transparent;
            this.lblProductSize.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblProductSize.Location = new System.Drawing.Point(4, 4);
            this.lblProductSize.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblProductSize.Name = "lblProductSize";
            this.lblProductSize.Size = new System.Drawing.Size(192, 18);
            this.lblProductSize.TabIndex = 176;
            this.lblProductSize.Tag = "Model";
            this.lblProductSize.Text = "Model";
            this.lblProductSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelProduct
            // 
            this.panelProduct.Controls.Add(this.cmbSelectProduct);
            this.panelProduct.Controls.Add(this.lblSelectProduct);
            this.panelProduct.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelProduct.Location = new System.Drawing.Point(0, 65);
            this.panelProduct.Margin = new System.Windows.Forms.Padding(4);
            this.panelProduct.Name = "panelProduct";
            this.panelProduct.Size = new System.Drawing.Size(838, 75);
            this.panelProduct.TabIndex = 189;
            // 
            // cmbSelectProduct
            // 
            this.cmbSelectProduct.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSelectProduct.BackColor = System.Drawing.Color.Gainsboro;
            this.cmbSelectProduct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectProduct.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSelectProduct.FormattingEnabled = true;
            this.cmbSelectProduct.Location = new System.Drawing.Point(4, 32);
            this.cmbSelectProduct.Margin = new System.Windows.Forms.Padding(4);
            this.cmbSelectProduct.Name = "cmbSelectProduct";
            this.cmbSelectProduct.Size = new System.Drawing.Size(816, 24);
            this.cmbSelectProduct.TabIndex = 181;
            this.cmbSelectProduct.SelectedIndexChanged += new System.EventHandler(this.CmbSelectProduct_SelectedIndexChanged);
            // 
            // lblSelectProduct
            // 
            this.lblSelectProduct.BackColor = System.Drawing.Color.Transparent;
            this.lblSelectProduct.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblSelectProduct.Location = new System.Drawing.Point(4, 4);
            this.lblSelectProduct.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSelectProduct.Name = "lblSelectProduct";
            this.lblSelectProduct.Size = new System.Drawing.Size(189, 18);
            this.lblSelectProduct.TabIndex = 174;
            this.lblSelectProduct.Tag = "Type";
            this.lblSelectProduct.Text = "Type";
            this.lblSelectProduct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelProductName
            // 
            this.panelProductName.Controls.Add(this.txtName);
            this.panelProductName.Controls.Add(this.lblSelectProductName);
            this.panelProductName.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelProductName.Location = new System.Drawing.Point(0, 0);
            this.panelProductName.Margin = new System.Windows.Forms.Padding(4);
            this.panelProductName.Name = "panelProductName";
            this.panelProductName.Size = new System.Drawing.Size(838, 65);
            this.panelProductName.TabIndex = 188;
            // 
            // txtName
            // 
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.BackColor = System.Drawing.Color.Gainsboro;
            this.txtName.Location = new System.Drawing.Point(4, 25);
            this.txtName.Margin = new System.Windows.Forms.Padding(4);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(816, 22);
            this.txtName.TabIndex = 182;
            // 
            // lblSelectProductName
            // 
            this.lblSelectProductName.BackColor = System.Drawing.Color.Transparent;
            this.lblSelectProductName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblSelectProductName.Location = new System.Drawing.Point(4, 6);
            this.lblSelectProductName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSelectProductName.Name = "lblSelectProductName";
            this.lblSelectProductName.Size = new System.Drawing.Size(189, 16);
            this.lblSelectProductName.TabIndex = 175;
            this.lblSelectProductName.Tag = "Name";
            this.lblSelectProductName.Text = "Name:";
            this.lblSelectProductName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            this.button2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SkyBlue;
            this.button2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightBlue;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button2.Location = new System.Drawing.Point(760, 371);
            this.button2.Margin = new System.Windows.Forms.Padding(4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(264, 38);
            this.button2.TabIndex = 192;
            this.button2.Text = "Cancel";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.Button2_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            this.button1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SkyBlue;
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightBlue;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button1.Location = new System.Drawing.Point(502, 371);
            this.button1.Margin = new System.Windows.Forms.Padding(4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(249, 38);
            this.button1.TabIndex = 191;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::PanelConfigurator.Properties.Resources.install;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(3, 5);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(210, 332);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 194;
            this.pictureBox1.TabStop = false;
            // 
            // FormSelectProduct
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1056, 413);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.panel6);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FormSelectProduct";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Product Information";
            this.Load += new System.EventHandler(this.FormSelectProduct_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSelectProduct_KeyDown);
            this.panel6.ResumeLayout(false);
            this.panelProductform.ResumeLayout(false);
            this.panelProductApp.ResumeLayout(false);
            this.panelProductSize.ResumeLayout(false);
            this.panelProduct.ResumeLayout(false);
            this.panelProductName.ResumeLayout(false);
            this.panelProductName.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panelProductform;
        private System.Windows.Forms.ComboBox cmbProductForm;
        private System.Windows.Forms.Label lblProductForm;
        private System.Windows.Forms.Panel panelProductApp;
        private System.Windows.Forms.ComboBox cmbProductDetail;
        private System.Windows.Forms.Label lblProductDetail;
        private System.Windows.Forms.Panel panelProductSize;
        private System.Windows.Forms.ComboBox cmbProductSize;
        private System.Windows.Forms.Label lblProductSize;
        private System.Windows.Forms.Panel panelProduct;
        private System.Windows.Forms.ComboBox cmbSelectProduct;
        private System.Windows.Forms.Label lblSelectProduct;
        private System.Windows.Forms.Panel panelProductName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblSelectProductName;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button1;
    }
}
