namespace PanelConfigurator
{
    partial class FormGetInputOutputTest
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGetInputOutputTest));
            this.lstMessages = new System.Windows.Forms.ListBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gropOutputStatus = new System.Windows.Forms.GroupBox();
            this.btnOutput5 = new System.Windows.Forms.Button();
            this.btnOutput4 = new System.Windows.Forms.Button();
            this.btnOutput3 = new System.Windows.Forms.Button();
            this.btnOutput2 = new System.Windows.Forms.Button();
            this.btnOutput1 = new System.Windows.Forms.Button();
            this.btnOutput12 = new System.Windows.Forms.Button();
            this.btnOutput11 = new System.Windows.Forms.Button();
            this.btnOutput10 = new System.Windows.Forms.Button();
            this.btnOutput9 = new System.Windows.Forms.Button();
            this.btnOutput8 = new System.Windows.Forms.Button();
            this.btnOutput7 = new System.Windows.Forms.Button();
            this.btnOutput6 = new System.Windows.Forms.Button();
            this.grpInputStatus = new System.Windows.Forms.GroupBox();
            this.btnInput5 = new System.Windows.Forms.Button();
            this.btnInput4 = new System.Windows.Forms.Button();
            this.btnInput2 = new System.Windows.Forms.Button();
            this.btnInput1 = new System.Windows.Forms.Button();
            this.btnInput3 = new System.Windows.Forms.Button();
            this.btnInput10 = new System.Windows.Forms.Button();
            this.btnInput9 = new System.Windows.Forms.Button();
            this.btnInput8 = new System.Windows.Forms.Button();
            this.btnInput7 = new System.Windows.Forms.Button();
            this.btnInput6 = new System.Windows.Forms.Button();
            this.grpOutputControl = new System.Windows.Forms.GroupBox();
            this.lblOut5 = new System.Windows.Forms.Label();
            this.lblOut4 = new System.Windows.Forms.Label();
            this.flwOut5 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnOutOn5 = new System.Windows.Forms.Button();
            this.btnOutOff5 = new System.Windows.Forms.Button();
            this.flwOut4 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnOutOn4 = new System.Windows.Forms.Button();
            this.btnOutOff4 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.lblOut3 = new System.Windows.Forms.Label();
            this.lblOut2 = new System.Windows.Forms.Label();
            this.lblOut1 = new System.Windows.Forms.Label();
            this.flwOut1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnOutOn1 = new System.Windows.Forms.Button();
            this.btnOutOff1 = new System.Windows.Forms.Button();
            this.flwOut2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnOutOn2 = new System.Windows.Forms.Button();
            this.btnOutOff2 = new System.Windows.Forms.Button();
            this.flwOut3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnOutOn3 = new System.Windows.Forms.Button();
            this.btnOutOff3 = new System.Windows.Forms.Button();
            this.lblOut12 = new System.Windows.Forms.Label();
            this.flwOut12 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnOutOn12 = new System.Windows.Forms.Button();
            this.btnOutOff12 = new System.Windows.Forms.Button();
            this.lblOut11 = new System.Windows.Forms.Label();
            this.lblOut9 = new System.Windows.Forms.Label();
            this.lblOut10 = new System.Windows.Forms.Label();
            this.lblOut8 = new System.Windows.Forms.Label();
            this.lblOut7 = new System.Windows.Forms.Label();
            this.flwOut7 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnOutOn7 = new System.Windows.Forms.Button();
            this.btnOutOff7 = new System.Windows.Forms.Button();
            this.flwOut8 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnOutOn8 = new System.Windows.Forms.Button();
            this.btnOutOff8 = new System.Windows.Forms.Button();
            this.flwOut11 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnOutOn11 = new System.Windows.Forms.Button();
            this.btnOutOff11 = new System.Windows.Forms.Button();
            this.flwOut10 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnOutOn10 = new System.Windows.Forms.Button();
            this.btnOutOff10 = new System.Windows.Forms.Button();
            this.flwOut9 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnOutOn9 = new System.Windows.Forms.Button();
            this.btnOutOff9 = new System.Windows.Forms.Button();
            this.lblOut6 = new System.Windows.Forms.Label();
            this.flwOut6 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnOutOn6 = new System.Windows.Forms.Button();
            this.btnOutOff6 = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.line1 = new System.Windows.Forms.Label();
            this.btnAllOn = new System.Windows.Forms.Button();
            this.btnAllOff = new System.Windows.Forms.Button();
            this.panel2.SuspendLayout();
            this.gropOutputStatus.SuspendLayout();
            this.grpInputStatus.SuspendLayout();
            this.grpOutputControl.SuspendLayout();
            this.flwOut5.SuspendLayout();
            this.flwOut4.SuspendLayout();
            this.flwOut1.SuspendLayout();
            this.flwOut2.SuspendLayout();
            this.flwOut3.SuspendLayout();
            this.flwOut12.SuspendLayout();
            this.flwOut7.SuspendLayout();
            this.flwOut8.SuspendLayout();
            this.flwOut11.SuspendLayout();
            this.flwOut10.SuspendLayout();
            this.flwOut9.SuspendLayout();
            this.flwOut6.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstMessages
            // 
            this.lstMessages.FormattingEnabled = true;
            this.lstMessages.ItemHeight = 16;
            this.lstMessages.Location = new System.Drawing.Point(11, 55);
            this.lstMessages.Margin = new System.Windows.Forms.Padding(4);
            this.lstMessages.Name = "lstMessages";
            this.lstMessages.Size = new System.Drawing.Size(1275, 4);
            this.lstMessages.TabIndex = 7;
            this.lstMessages.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.gropOutputStatus);
            this.panel2.Controls.Add(this.grpInputStatus);
            this.panel2.Controls.Add(this.grpOutputControl);
            this.panel2.Cursor = System.Windows.Forms.Cursors.Default;
            this.panel2.Location = new System.Drawing.Point(9, 65);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1277, 555);
            this.panel2.TabIndex = 33;
            // 
            // gropOutputStatus
            // 
            this.gropOutputStatus.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gropOutputStatus.Controls.Add(this.btnOutput5);
            this.gropOutputStatus.Controls.Add(this.btnOutput4);
            this.gropOutputStatus.Controls.Add(this.btnOutput3);
            this.gropOutputStatus.Controls.Add(this.btnOutput2);
            this.gropOutputStatus.Controls.Add(this.btnOutput1);
            this.gropOutputStatus.Controls.Add(this.btnOutput12);
            this.gropOutputStatus.Controls.Add(this.btnOutput11);
            this.gropOutputStatus.Controls.Add(this.btnOutput10);
            this.gropOutputStatus.Controls.Add(this.btnOutput9);
            this.gropOutputStatus.Controls.Add(this.btnOutput8);
            this.gropOutputStatus.Controls.Add(this.btnOutput7);
            this.gropOutputStatus.Controls.Add(this.btnOutput6);
            this.gropOutputStatus.Location = new System.Drawing.Point(9, 9);
            this.gropOutputStatus.Margin = new System.Windows.Forms.Padding(4);
            this.gropOutputStatus.Name = "gropOutputStatus";
            this.gropOutputStatus.Padding = new System.Windows.Forms.Padding(4);
            this.gropOutputStatus.Size = new System.Drawing.Size(597, 251);
            this.gropOutputStatus.TabIndex = 47;
            this.gropOutputStatus.TabStop = false;
            this.gropOutputStatus.Text = "Output Status";
            // 
            // btnOutput5
            // 
            this.btnOutput5.BackColor = System.Drawing.Color.Transparent;
            this.btnOutput5.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOutput5.FlatAppearance.BorderSize = 0;
            this.btnOutput5.FlatAppearance.CheckedBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOutput5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOutput5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOutput5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutput5.Image = global::PanelConfigurator.Properties.Resources.OfButtons2;
            this.btnOutput5.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnOutput5.Location = new System.Drawing.Point(397, 23);
            this.btnOutput5.Margin = new System.Windows.Forms.Padding(4);
            this.btnOutput5.Name = "btnOutput5";
            this.btnOutput5.Size = new System.Drawing.Size(88, 100);
            this.btnOutput5.TabIndex = 46;
            this.btnOutput5.Text = "Output 5";
            this.btnOutput5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOutput5.UseVisualStyleBackColor = false;
            this.btnOutput5.Visible = false;
            // 
            // btnOutput4
            // 
            this.btnOutput4.BackColor = System.Drawing.Color.Transparent;
            this.btnOutput4.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOutput4.FlatAppearance.BorderSize = 0;
            this.btnOutput4.FlatAppearance.CheckedBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOutput4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOutput4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOutput4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutput4.Image = ((System.Drawing.Image)(resources.GetObject("btnOutput4.Image")));
            this.btnOutput4.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnOutput4.Location = new System.Drawing.Point(301, 23);
            this.btnOutput4.Margin = new System.Windows.Forms.Padding(4);
            this.btnOutput4.Name = "btnOutput4";
            this.btnOutput4.Size = new System.Drawing.Size(88, 100);
            this.btnOutput4.TabIndex = 45;
            this.btnOutput4.Text = "Output 4";
            this.btnOutput4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOutput4.UseVisualStyleBackColor = false;
            this.btnOutput4.Visible = false;
            // 
            // btnOutput3
            // 
            this.btnOutput3.BackColor = System.Drawing.Color.Transparent;
            this.btnOutput3.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOutput3.FlatAppearance.BorderSize = 0;
            this.btnOutput3.FlatAppearance.CheckedBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOutput3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOutput3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOutput3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutput3.Image = ((System.Drawing.Image)(resources.GetObject("btnOutput3.Image")));
            this.btnOutput3.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnOutput3.Location = new System.Drawing.Point(205, 23);
            this.btnOutput3.Margin = new System.Windows.Forms.Padding(4);
            this.btnOutput3.Name = "btnOutput3";
            this.btnOutput3.Size = new System.Drawing.Size(88, 100);
            this.btnOutput3.TabIndex = 44;
            this.btnOutput3.Text = "Output 3";
            this.btnOutput3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOutput3.UseVisualStyleBackColor = false;
            this.btnOutput3.Visible = false;
            // 
            // btnOutput2
            // 
            this.btnOutput2.BackColor = System.Drawing.Color.Transparent;
            this.btnOutput2.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOutput2.FlatAppearance.BorderSize = 0;
            this.btnOutput2.FlatAppearance.CheckedBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOutput2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOutput2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOutput2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutput2.Image = ((System.Drawing.Image)(resources.GetObject("btnOutput2.Image")));
            this.btnOutput2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnOutput2.Location = new System.Drawing.Point(109, 23);
            this.btnOutput2.Margin = new System.Windows.Forms.Padding(4);
            this.btnOutput2.Name = "btnOutput2";
            this.btnOutput2.Size = new System.Drawing.Size(88, 100);
            this.btnOutput2.TabIndex = 43;
            this.btnOutput2.Text = "Output 2";
            this.btnOutput2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOutput2.UseVisualStyleBackColor = false;
            this.btnOutput2.Visible = false;
            // 
            // btnOutput1
            // 
            this.btnOutput1.BackColor = System.Drawing.Color.Transparent;
            this.btnOutput1.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOutput1.FlatAppearance.BorderSize = 0;
            this.btnOutput1.FlatAppearance.CheckedBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOutput1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOutput1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOutput1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutput1.Image = ((System.Drawing.Image)(resources.GetObject("btnOutput1.Image")));
            this.btnOutput1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnOutput1.Location = new System.Drawing.Point(13, 23);
            this.btnOutput1.Margin = new System.Windows.Forms.Padding(4);
            this.btnOutput1.Name = "btnOutput1";
            this.btnOutput1.Size = new System.Drawing.Size(88, 100);
            this.btnOutput1.TabIndex = 33;
            this.btnOutput1.Text = "Output 1 ";
            this.btnOutput1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOutput1.UseVisualStyleBackColor = false;
            this.btnOutput1.Visible = false;
            // 
            // btnOutput12
            // 
            this.btnOutput12.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOutput12.FlatAppearance.BorderSize = 0;
            this.btnOutput12.FlatAppearance.CheckedBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOutput12.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOutput12.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOutput12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutput12.Image = global::PanelConfigurator.Properties.Resources.OfButtons2;
            this.btnOutput12.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnOutput12.Location = new System.Drawing.Point(493, 140);
            this.btnOutput12.Margin = new System.Windows.Forms.Padding(4);
            this.btnOutput12.Name = "btnOutput12";
            this.btnOutput12.Size = new System.Drawing.Size(88, 100);
            this.btnOutput12.TabIndex = 53;
            this.btnOutput12.Text = "Output 12";
            this.btnOutput12.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOutput12.UseVisualStyleBackColor = true;
            this.btnOutput12.Visible = false;
            // 
            // btnOutput11
            // 
            this.btnOutput11.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOutput11.FlatAppearance.BorderSize = 0;
            this.btnOutput11.FlatAppearance.CheckedBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOutput11.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOutput11.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOutput11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutput11.Image = global::PanelConfigurator.Properties.Resources.OfButtons2;
            this.btnOutput11.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnOutput11.Location = new System.Drawing.Point(397, 140);
            this.btnOutput11.Margin = new System.Windows.Forms.Padding(4);
            this.btnOutput11.Name = "btnOutput11";
            this.btnOutput11.Size = new System.Drawing.Size(88, 100);
            this.btnOutput11.TabIndex = 52;
            this.btnOutput11.Text = "Output 11";
            this.btnOutput11.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOutput11.UseVisualStyleBackColor = true;
            this.btnOutput11.Visible = false;
            // 
            // btnOutput10
            // 
            this.btnOutput10.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOutput10.FlatAppearance.BorderSize = 0;
            this.btnOutput10.FlatAppearance.CheckedBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOutput10.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOutput10.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOutput10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutput10.Image = ((System.Drawing.Image)(resources.GetObject("btnOutput10.Image")));
            this.btnOutput10.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnOutput10.Location = new System.Drawing.Point(301, 140);
            this.btnOutput10.Margin = new System.Windows.Forms.Padding(4);
            this.btnOutput10.Name = "btnOutput10";
            this.btnOutput10.Size = new System.Drawing.Size(88, 100);
            this.btnOutput10.TabIndex = 51;
            this.btnOutput10.Text = "Output 10";
            this.btnOutput10.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOutput10.UseVisualStyleBackColor = true;
            this.btnOutput10.Visible = false;
            // 
            // btnOutput9
            // 
            this.btnOutput9.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOutput9.FlatAppearance.BorderSize = 0;
            this.btnOutput9.FlatAppearance.CheckedBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOutput9.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOutput9.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOutput9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutput9.Image = ((System.Drawing.Image)(resources.GetObject("btnOutput9.Image")));
            this.btnOutput9.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnOutput9.Location = new System.Drawing.Point(205, 140);
            this.btnOutput9.Margin = new System.Windows.Forms.Padding(4);
            this.btnOutput9.Name = "btnOutput9";
            this.btnOutput9.Size = new System.Drawing.Size(88, 100);
            this.btnOutput9.TabIndex = 50;
            this.btnOutput9.Text = "Output 9";
            this.btnOutput9.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOutput9.UseVisualStyleBackColor = true;
            this.btnOutput9.Visible = false;
            // 
            // btnOutput8
            // 
            this.btnOutput8.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOutput8.FlatAppearance.BorderSize = 0;
            this.btnOutput8.FlatAppearance.CheckedBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOutput8.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOutput8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOutput8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutput8.Image = ((System.Drawing.Image)(resources.GetObject("btnOutput8.Image")));
            this.btnOutput8.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnOutput8.Location = new System.Drawing.Point(109, 140);
            this.btnOutput8.Margin = new System.Windows.Forms.Padding(4);
            this.btnOutput8.Name = "btnOutput8";
            this.btnOutput8.Size = new System.Drawing.Size(88, 100);
            this.btnOutput8.TabIndex = 49;
            this.btnOutput8.Text = "Output 8";
            this.btnOutput8.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOutput8.UseVisualStyleBackColor = true;
            this.btnOutput8.Visible = false;
            // 
            // btnOutput7
            // 
            this.btnOutput7.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOutput7.FlatAppearance.BorderSize = 0;
            this.btnOutput7.FlatAppearance.CheckedBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOutput7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOutput7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOutput7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutput7.Image = ((System.Drawing.Image)(resources.GetObject("btnOutput7.Image")));
            this.btnOutput7.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnOutput7.Location = new System.Drawing.Point(13, 140);
            this.btnOutput7.Margin = new System.Windows.Forms.Padding(4);
            this.btnOutput7.Name = "btnOutput7";
            this.btnOutput7.Size = new System.Drawing.Size(88, 100);
            this.btnOutput7.TabIndex = 48;
            this.btnOutput7.Text = "Output 7 ";
            this.btnOutput7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOutput7.UseVisualStyleBackColor = true;
            this.btnOutput7.Visible = false;
            // 
            // btnOutput6
            // 
            this.btnOutput6.BackColor = System.Drawing.Color.Transparent;
            this.btnOutput6.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOutput6.FlatAppearance.BorderSize = 0;
            this.btnOutput6.FlatAppearance.CheckedBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOutput6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOutput6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOutput6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutput6.Image = global::PanelConfigurator.Properties.Resources.OfButtons2;
            this.btnOutput6.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnOutput6.Location = new System.Drawing.Point(493, 23);
            this.btnOutput6.Margin = new System.Windows.Forms.Padding(4);
            this.btnOutput6.Name = "btnOutput6";
            this.btnOutput6.Size = new System.Drawing.Size(88, 100);
            this.btnOutput6.TabIndex = 47;
            this.btnOutput6.Text = "Output 6";
            this.btnOutput6.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOutput6.UseVisualStyleBackColor = false;
            this.btnOutput6.Visible = false;
            // 
            // grpInputStatus
            // 
            this.grpInputStatus.BackColor = System.Drawing.Color.WhiteSmoke;
            this.grpInputStatus.Controls.Add(this.btnInput5);
            this.grpInputStatus.Controls.Add(this.btnInput4);
            this.grpInputStatus.Controls.Add(this.btnInput2);
            this.grpInputStatus.Controls.Add(this.btnInput1);
            this.grpInputStatus.Controls.Add(this.btnInput3);
            this.grpInputStatus.Controls.Add(this.btnInput10);
            this.grpInputStatus.Controls.Add(this.btnInput9);
            this.grpInputStatus.Controls.Add(this.btnInput8);
            this.grpInputStatus.Controls.Add(this.btnInput7);
            this.grpInputStatus.Controls.Add(this.btnInput6);
            this.grpInputStatus.Location = new System.Drawing.Point(9, 266);
            this.grpInputStatus.Margin = new System.Windows.Forms.Padding(4);
            this.grpInputStatus.Name = "grpInputStatus";
            this.grpInputStatus.Padding = new System.Windows.Forms.Padding(4);
            this.grpInputStatus.Size = new System.Drawing.Size(597, 268);
            this.grpInputStatus.TabIndex = 34;
            this.grpInputStatus.TabStop = false;
            this.grpInputStatus.Text = "Input Status";
            // 
            // btnInput5
            // 
            this.btnInput5.BackColor = System.Drawing.Color.Transparent;
            this.btnInput5.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnInput5.FlatAppearance.BorderSize = 0;
            this.btnInput5.FlatAppearance.CheckedBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnInput5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnInput5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnInput5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInput5.Image = global::PanelConfigurator.Properties.Resources.OfButtons2;
            this.btnInput5.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnInput5.Location = new System.Drawing.Point(388, 37);
            this.btnInput5.Margin = new System.Windows.Forms.Padding(4);
            this.btnInput5.Name = "btnInput5";
            this.btnInput5.Size = new System.Drawing.Size(88, 100);
            this.btnInput5.TabIndex = 46;
            this.btnInput5.Text = "Input 5";
            this.btnInput5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnInput5.UseVisualStyleBackColor = false;
            this.btnInput5.Visible = false;
            // 
            // btnInput4
            // 
            this.btnInput4.BackColor = System.Drawing.Color.Transparent;
            this.btnInput4.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnInput4.FlatAppearance.BorderSize = 0;
            this.btnInput4.FlatAppearance.CheckedBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnInput4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnInput4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnInput4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInput4.Image = ((System.Drawing.Image)(resources.GetObject("btnInput4.Image")));
            this.btnInput4.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnInput4.Location = new System.Drawing.Point(292, 37);
            this.btnInput4.Margin = new System.Windows.Forms.Padding(4);
            this.btnInput4.Name = "btnInput4";
            this.btnInput4.Size = new System.Drawing.Size(88, 100);
            this.btnInput4.TabIndex = 45;
            this.btnInput4.Text = "Input 4";
            this.btnInput4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnInput4.UseVisualStyleBackColor = false;
            this.btnInput4.Visible = false;
            // 
            // btnInput2
            // 
            this.btnInput2.BackColor = System.Drawing.Color.Transparent;
            this.btnInput2.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnInput2.FlatAppearance.BorderSize = 0;
            this.btnInput2.FlatAppearance.CheckedBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnInput2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnInput2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnInput2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInput2.Image = ((System.Drawing.Image)(resources.GetObject("btnInput2.Image")));
            this.btnInput2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnInput2.Location = new System.Drawing.Point(100, 37);
            this.btnInput2.Margin = new System.Windows.Forms.Padding(4);
            this.btnInput2.Name = "btnInput2";
            this.btnInput2.Size = new System.Drawing.Size(88, 100);
            this.btnInput2.TabIndex = 43;
            this.btnInput2.Text = "Input 2";
            this.btnInput2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnInput2.UseVisualStyleBackColor = false;
            this.btnInput2.Visible = false;
            // 
            // btnInput1
            // 
            this.btnInput1.BackColor = System.Drawing.Color.Transparent;
            this.btnInput1.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnInput1.FlatAppearance.BorderSize = 0;
            this.btnInput1.FlatAppearance.CheckedBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnInput1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnInput1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnInput1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInput1.Image = ((System.Drawing.Image)(resources.GetObject("btnInput1.Image")));
            this.btnInput1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnInput1.Location = new System.Drawing.Point(4, 37);
            this.btnInput1.Margin = new System.Windows.Forms.Padding(4);
            this.btnInput1.Name = "btnInput1";
            this.btnInput1.Size = new System.Drawing.Size(88, 100);
            this.btnInput1.TabIndex = 33;
            this.btnInput1.Text = "Input 1";
            this.btnInput1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnInput1.UseVisualStyleBackColor = false;
            this.btnInput1.Visible = false;
            // 
            // btnInput3
            // 
            this.btnInput3.BackColor = System.Drawing.Color.Transparent;
            this.btnInput3.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnInput3.FlatAppearance.BorderSize = 0;
            this.btnInput3.FlatAppearance.CheckedBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnInput3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnInput3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnInput3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInput3.Image = ((System.Drawing.Image)(resources.GetObject("btnInput3.Image")));
            this.btnInput3.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnInput3.Location = new System.Drawing.Point(196, 37);
            this.btnInput3.Margin = new System.Windows.Forms.Padding(4);
            this.btnInput3.Name = "btnInput3";
            this.btnInput3.Size = new System.Drawing.Size(88, 100);
            this.btnInput3.TabIndex = 44;
            this.btnInput3.Text = "Input 3";
            this.btnInput3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnInput3.UseVisualStyleBackColor = false;
            this.btnInput3.Visible = false;
            // 
            // btnInput10
            // 
            this.btnInput10.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnInput10.FlatAppearance.BorderSize = 0;
            this.btnInput10.FlatAppearance.CheckedBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnInput10.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnInput10.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnInput10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInput10.Image = ((System.Drawing.Image)(resources.GetObject("btnInput10.Image")));
            this.btnInput10.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnInput10.Location = new System.Drawing.Point(292, 153);
            this.btnInput10.Margin = new System.Windows.Forms.Padding(4);
            this.btnInput10.Name = "btnInput10";
            this.btnInput10.Size = new System.Drawing.Size(88, 100);
            this.btnInput10.TabIndex = 51;
            this.btnInput10.Text = "Input 10";
            this.btnInput10.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnInput10.UseVisualStyleBackColor = true;
            this.btnInput10.Visible = false;
            // 
            // btnInput9
            // 
            this.btnInput9.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnInput9.FlatAppearance.BorderSize = 0;
            this.btnInput9.FlatAppearance.CheckedBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnInput9.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnInput9.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnInput9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInput9.Image = ((System.Drawing.Image)(resources.GetObject("btnInput9.Image")));
            this.btnInput9.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnInput9.Location = new System.Drawing.Point(196, 151);
            this.btnInput9.Margin = new System.Windows.Forms.Padding(4);
            this.btnInput9.Name = "btnInput9";
            this.btnInput9.Size = new System.Drawing.Size(88, 100);
            this.btnInput9.TabIndex = 50;
            this.btnInput9.Text = "Input 9";
            this.btnInput9.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnInput9.UseVisualStyleBackColor = true;
            this.btnInput9.Visible = false;
            // 
            // btnInput8
            // 
            this.btnInput8.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnInput8.FlatAppearance.BorderSize = 0;
            this.btnInput8.FlatAppearance.CheckedBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnInput8.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnInput8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnInput8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInput8.Image = ((System.Drawing.Image)(resources.GetObject("btnInput8.Image")));
            this.btnInput8.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnInput8.Location = new System.Drawing.Point(100, 151);
            this.btnInput8.Margin = new System.Windows.Forms.Padding(4);
            this.btnInput8.Name = "btnInput8";
            this.btnInput8.Size = new System.Drawing.Size(88, 100);
            this.btnInput8.TabIndex = 49;
            this.btnInput8.Text = "Input 8";
            this.btnInput8.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnInput8.UseVisualStyleBackColor = true;
            this.btnInput8.Visible = false;
            // 
            // btnInput7
            // 
            this.btnInput7.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnInput7.FlatAppearance.BorderSize = 0;
            this.btnInput7.FlatAppearance.CheckedBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnInput7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnInput7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnInput7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInput7.Image = ((System.Drawing.Image)(resources.GetObject("btnInput7.Image")));
            this.btnInput7.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnInput7.Location = new System.Drawing.Point(4, 153);
            this.btnInput7.Margin = new System.Windows.Forms.Padding(4);
            this.btnInput7.Name = "btnInput7";
            this.btnInput7.Size = new System.Drawing.Size(88, 100);
            this.btnInput7.TabIndex = 48;
            this.btnInput7.Text = "Input 7";
            this.btnInput7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnInput7.UseVisualStyleBackColor = true;
            this.btnInput7.Visible = false;
            // 
            // btnInput6
            // 
            this.btnInput6.BackColor = System.Drawing.Color.Transparent;
            this.btnInput6.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnInput6.FlatAppearance.BorderSize = 0;
            this.btnInput6.FlatAppearance.CheckedBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnInput6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnInput6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnInput6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInput6.Image = global::PanelConfigurator.Properties.Resources.OfButtons2;
            this.btnInput6.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnInput6.Location = new System.Drawing.Point(484, 38);
            this.btnInput6.Margin = new System.Windows.Forms.Padding(4);
            this.btnInput6.Name = "btnInput6";
            this.btnInput6.Size = new System.Drawing.Size(88, 98);
            this.btnInput6.TabIndex = 47;
            this.btnInput6.Text = "Input 6";
            this.btnInput6.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnInput6.UseVisualStyleBackColor = false;
            this.btnInput6.Visible = false;
            // 
            // grpOutputControl
            // 
            this.grpOutputControl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.grpOutputControl.Controls.Add(this.lblOut5);
            this.grpOutputControl.Controls.Add(this.lblOut4);
            this.grpOutputControl.Controls.Add(this.flwOut5);
            this.grpOutputControl.Controls.Add(this.flwOut4);
            this.grpOutputControl.Controls.Add(this.lblOut3);
            this.grpOutputControl.Controls.Add(this.lblOut2);
            this.grpOutputControl.Controls.Add(this.lblOut1);
            this.grpOutputControl.Controls.Add(this.flwOut1);
            this.grpOutputControl.Controls.Add(this.flwOut2);
            this.grpOutputControl.Controls.Add(this.flwOut3);
            this.grpOutputControl.Controls.Add(this.lblOut12);
            this.grpOutputControl.Controls.Add(this.flwOut12);
            this.grpOutputControl.Controls.Add(this.lblOut11);
            this.grpOutputControl.Controls.Add(this.lblOut9);
            this.grpOutputControl.Controls.Add(this.lblOut10);
            this.grpOutputControl.Controls.Add(this.lblOut8);
            this.grpOutputControl.Controls.Add(this.lblOut7);
            this.grpOutputControl.Controls.Add(this.flwOut7);
            this.grpOutputControl.Controls.Add(this.flwOut8);
            this.grpOutputControl.Controls.Add(this.flwOut11);
            this.grpOutputControl.Controls.Add(this.flwOut10);
            this.grpOutputControl.Controls.Add(this.flwOut9);
            this.grpOutputControl.Controls.Add(this.lblOut6);
            this.grpOutputControl.Controls.Add(this.flwOut6);
            this.grpOutputControl.Location = new System.Drawing.Point(632, 9);
            this.grpOutputControl.Margin = new System.Windows.Forms.Padding(4);
            this.grpOutputControl.Name = "grpOutputControl";
            this.grpOutputControl.Padding = new System.Windows.Forms.Padding(4);
            this.grpOutputControl.Size = new System.Drawing.Size(621, 526);
            this.grpOutputControl.TabIndex = 33;
            this.grpOutputControl.TabStop = false;
            this.grpOutputControl.Text = "Output Control";
            // 
            // lblOut5
            // 
            this.lblOut5.AutoSize = true;
            this.lblOut5.Location = new System.Drawing.Point(424, 192);
            this.lblOut5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOut5.Name = "lblOut5";
            this.lblOut5.Size = new System.Drawing.Size(63, 17);
            this.lblOut5.TabIndex = 17;
            this.lblOut5.Text = "Output 5";
            this.lblOut5.Visible = false;
            // 
            // lblOut4
            // 
            this.lblOut4.AutoSize = true;
            this.lblOut4.Location = new System.Drawing.Point(329, 192);
            this.lblOut4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOut4.Name = "lblOut4";
            this.lblOut4.Size = new System.Drawing.Size(63, 17);
            this.lblOut4.TabIndex = 15;
            this.lblOut4.Text = "Output 4";
            this.lblOut4.Visible = false;
            // 
            // flwOut5
            // 
            this.flwOut5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flwOut5.Controls.Add(this.btnOutOn5);
            this.flwOut5.Controls.Add(this.btnOutOff5);
            this.flwOut5.Location = new System.Drawing.Point(421, 42);
            this.flwOut5.Margin = new System.Windows.Forms.Padding(4);
            this.flwOut5.Name = "flwOut5";
            this.flwOut5.Size = new System.Drawing.Size(73, 140);
            this.flwOut5.TabIndex = 12;
            this.flwOut5.Visible = false;
            // 
            // btnOutOn5
            // 
            this.btnOutOn5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOutOn5.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnOutOn5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutOn5.Location = new System.Drawing.Point(5, 4);
            this.btnOutOn5.Margin = new System.Windows.Forms.Padding(5, 4, 4, 4);
            this.btnOutOn5.Name = "btnOutOn5";
            this.btnOutOn5.Size = new System.Drawing.Size(60, 60);
            this.btnOutOn5.TabIndex = 0;
            this.btnOutOn5.Text = "On";
            this.btnOutOn5.UseVisualStyleBackColor = true;
            this.btnOutOn5.Click += new System.EventHandler(this.btnOutOn5_Click);
            // 
            // btnOutOff5
            // 
            this.btnOutOff5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOutOff5.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnOutOff5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutOff5.Location = new System.Drawing.Point(5, 72);
            this.btnOutOff5.Margin = new System.Windows.Forms.Padding(5, 4, 4, 4);
            this.btnOutOff5.Name = "btnOutOff5";
            this.btnOutOff5.Size = new System.Drawing.Size(60, 60);
            this.btnOutOff5.TabIndex = 1;
            this.btnOutOff5.Text = "Off";
            this.btnOutOff5.UseVisualStyleBackColor = true;
            this.btnOutOff5.Click += new System.EventHandler(this.btnOutOff5_Click);
            // 
            // flwOut4
            // 
            this.flwOut4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flwOut4.Controls.Add(this.btnOutOn4);
            this.flwOut4.Controls.Add(this.btnOutOff4);
            this.flwOut4.Controls.Add(this.button1);
            this.flwOut4.Location = new System.Drawing.Point(325, 42);
            this.flwOut4.Margin = new System.Windows.Forms.Padding(4);
            this.flwOut4.Name = "flwOut4";
            this.flwOut4.Size = new System.Drawing.Size(73, 140);
            this.flwOut4.TabIndex = 12;
            this.flwOut4.Visible = false;
            // 
            // btnOutOn4
            // 
            this.btnOutOn4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOutOn4.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnOutOn4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutOn4.Location = new System.Drawing.Point(5, 4);
            this.btnOutOn4.Margin = new System.Windows.Forms.Padding(5, 4, 4, 4);
            this.btnOutOn4.Name = "btnOutOn4";
            this.btnOutOn4.Size = new System.Drawing.Size(60, 60);
            this.btnOutOn4.TabIndex = 0;
            this.btnOutOn4.Text = "On";
            this.btnOutOn4.UseVisualStyleBackColor = true;
            this.btnOutOn4.Click += new System.EventHandler(this.btnOutOn4_Click);
            // 
            // btnOutOff4
            // 
            this.btnOutOff4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOutOff4.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnOutOff4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutOff4.Location = new System.Drawing.Point(5, 72);
            this.btnOutOff4.Margin = new System.Windows.Forms.Padding(5, 4, 4, 4);
            this.btnOutOff4.Name = "btnOutOff4";
            this.btnOutOff4.Size = new System.Drawing.Size(60, 60);
            this.btnOutOff4.TabIndex = 1;
            this.btnOutOff4.Text = "Off";
            this.btnOutOff4.UseVisualStyleBackColor = true;
            this.btnOutOff4.Click += new System.EventHandler(this.btnOutOff4_Click);
            // 
            // button1
            // 
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(5, 140);
            this.button1.Margin = new System.Windows.Forms.Padding(5, 4, 4, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(67, 64);
            this.button1.TabIndex = 0;
            this.button1.Text = "On";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.btnOutOn6_Click);
            // 
            // lblOut3
            // 
            this.lblOut3.AutoSize = true;
            this.lblOut3.Location = new System.Drawing.Point(227, 192);
            this.lblOut3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOut3.Name = "lblOut3";
            this.lblOut3.Size = new System.Drawing.Size(63, 17);
            this.lblOut3.TabIndex = 16;
            this.lblOut3.Text = "Output 3";
            // 
            // lblOut2
            // 
            this.lblOut2.AutoSize = true;
            this.lblOut2.Location = new System.Drawing.Point(127, 192);
            this.lblOut2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOut2.Name = "lblOut2";
            this.lblOut2.Size = new System.Drawing.Size(63, 17);
            this.lblOut2.TabIndex = 14;
            this.lblOut2.Text = "Output 2";
            // 
            // lblOut1
            // 
            this.lblOut1.AutoSize = true;
            this.lblOut1.Location = new System.Drawing.Point(29, 192);
            this.lblOut1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOut1.Name = "lblOut1";
            this.lblOut1.Size = new System.Drawing.Size(63, 17);
            this.lblOut1.TabIndex = 13;
            this.lblOut1.Text = "Output 1";
            // 
            // flwOut1
            // 
            this.flwOut1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flwOut1.Controls.Add(this.btnOutOn1);
            this.flwOut1.Controls.Add(this.btnOutOff1);
            this.flwOut1.Location = new System.Drawing.Point(24, 42);
            this.flwOut1.Margin = new System.Windows.Forms.Padding(4);
            this.flwOut1.Name = "flwOut1";
            this.flwOut1.Size = new System.Drawing.Size(73, 140);
            this.flwOut1.TabIndex = 10;
            this.flwOut1.Visible = false;
            // 
            // btnOutOn1
            // 
            this.btnOutOn1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOutOn1.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnOutOn1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutOn1.Location = new System.Drawing.Point(5, 4);
            this.btnOutOn1.Margin = new System.Windows.Forms.Padding(5, 4, 4, 4);
            this.btnOutOn1.Name = "btnOutOn1";
            this.btnOutOn1.Size = new System.Drawing.Size(60, 60);
            this.btnOutOn1.TabIndex = 0;
            this.btnOutOn1.Text = "On";
            this.btnOutOn1.UseVisualStyleBackColor = true;
            this.btnOutOn1.Click += new System.EventHandler(this.btnOutOn1_Click_1);
            // 
            // btnOutOff1
            // 
            this.btnOutOff1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOutOff1.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnOutOff1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutOff1.Location = new System.Drawing.Point(5, 72);
            this.btnOutOff1.Margin = new System.Windows.Forms.Padding(5, 4, 4, 4);
            this.btnOutOff1.Name = "btnOutOff1";
            this.btnOutOff1.Size = new System.Drawing.Size(60, 60);
            this.btnOutOff1.TabIndex = 1;
            this.btnOutOff1.Text = "Off";
            this.btnOutOff1.UseVisualStyleBackColor = true;
            this.btnOutOff1.Click += new System.EventHandler(this.btnOutOff1_Click);
            // 
            // flwOut2
            // 
            this.flwOut2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flwOut2.Controls.Add(this.btnOutOn2);
            this.flwOut2.Controls.Add(this.btnOutOff2);
            this.flwOut2.Location = new System.Drawing.Point(123, 42);
            this.flwOut2.Margin = new System.Windows.Forms.Padding(4);
            this.flwOut2.Name = "flwOut2";
            this.flwOut2.Size = new System.Drawing.Size(73, 140);
            this.flwOut2.TabIndex = 11;
            this.flwOut2.Visible = false;
            // 
            // btnOutOn2
            // 
            this.btnOutOn2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOutOn2.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnOutOn2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutOn2.Location = new System.Drawing.Point(5, 4);
            this.btnOutOn2.Margin = new System.Windows.Forms.Padding(5, 4, 4, 4);
            this.btnOutOn2.Name = "btnOutOn2";
            this.btnOutOn2.Size = new System.Drawing.Size(60, 60);
            this.btnOutOn2.TabIndex = 0;
            this.btnOutOn2.Text = "On";
            this.btnOutOn2.UseVisualStyleBackColor = true;
            this.btnOutOn2.Click += new System.EventHandler(this.btnOutOn2_Click);
            // 
            // btnOutOff2
            // 
            this.btnOutOff2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOutOff2.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnOutOff2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutOff2.Location = new System.Drawing.Point(5, 72);
            this.btnOutOff2.Margin = new System.Windows.Forms.Padding(5, 4, 4, 4);
            this.btnOutOff2.Name = "btnOutOff2";
            this.btnOutOff2.Size = new System.Drawing.Size(60, 60);
            this.btnOutOff2.TabIndex = 1;
            this.btnOutOff2.Text = "Off";
            this.btnOutOff2.UseVisualStyleBackColor = true;
            this.btnOutOff2.Click += new System.EventHandler(this.btnOutOff2_Click);
            // 
            // flwOut3
            // 
            this.flwOut3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flwOut3.Controls.Add(this.btnOutOn3);
            this.flwOut3.Controls.Add(this.btnOutOff3);
            this.flwOut3.Location = new System.Drawing.Point(223, 42);
            this.flwOut3.Margin = new System.Windows.Forms.Padding(4);
            this.flwOut3.Name = "flwOut3";
            this.flwOut3.Size = new System.Drawing.Size(73, 140);
            this.flwOut3.TabIndex = 12;
            this.flwOut3.Visible = false;
            // 
            // btnOutOn3
            // 
            this.btnOutOn3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOutOn3.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnOutOn3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutOn3.Location = new System.Drawing.Point(5, 4);
            this.btnOutOn3.Margin = new System.Windows.Forms.Padding(5, 4, 4, 4);
            this.btnOutOn3.Name = "btnOutOn3";
            this.btnOutOn3.Size = new System.Drawing.Size(60, 60);
            this.btnOutOn3.TabIndex = 0;
            this.btnOutOn3.Text = "On";
            this.btnOutOn3.UseVisualStyleBackColor = true;
            this.btnOutOn3.Click += new System.EventHandler(this.btnOutOn3_Click);
            // 
            // btnOutOff3
            // 
            this.btnOutOff3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOutOff3.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnOutOff3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutOff3.Location = new System.Drawing.Point(5, 72);
            this.btnOutOff3.Margin = new System.Windows.Forms.Padding(5, 4, 4, 4);
            this.btnOutOff3.Name = "btnOutOff3";
            this.btnOutOff3.Size = new System.Drawing.Size(60, 60);
            this.btnOutOff3.TabIndex = 1;
            this.btnOutOff3.Text = "Off";
            this.btnOutOff3.UseVisualStyleBackColor = true;
            this.btnOutOff3.Click += new System.EventHandler(this.btnOutOff3_Click);
            // 
            // lblOut12
            // 
            this.lblOut12.AutoSize = true;
            this.lblOut12.Location = new System.Drawing.Point(529, 437);
            this.lblOut12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOut12.Name = "lblOut12";
            this.lblOut12.Size = new System.Drawing.Size(71, 17);
            this.lblOut12.TabIndex = 31;
            this.lblOut12.Text = "Output 12";
            this.lblOut12.Visible = false;
            // 
            // flwOut12
            // 
            this.flwOut12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flwOut12.Controls.Add(this.btnOutOn12);
            this.flwOut12.Controls.Add(this.btnOutOff12);
            this.flwOut12.Location = new System.Drawing.Point(524, 287);
            this.flwOut12.Margin = new System.Windows.Forms.Padding(4);
            this.flwOut12.Name = "flwOut12";
            this.flwOut12.Size = new System.Drawing.Size(71, 140);
            this.flwOut12.TabIndex = 30;
            this.flwOut12.Visible = false;
            // 
            // btnOutOn12
            // 
            this.btnOutOn12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOutOn12.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnOutOn12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutOn12.Location = new System.Drawing.Point(5, 4);
            this.btnOutOn12.Margin = new System.Windows.Forms.Padding(5, 4, 4, 4);
            this.btnOutOn12.Name = "btnOutOn12";
            this.btnOutOn12.Size = new System.Drawing.Size(60, 60);
            this.btnOutOn12.TabIndex = 0;
            this.btnOutOn12.Text = "On";
            this.btnOutOn12.UseVisualStyleBackColor = true;
            this.btnOutOn12.Click += new System.EventHandler(this.btnOutOn12_Click);
            // 
            // btnOutOff12
            // 
            this.btnOutOff12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOutOff12.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnOutOff12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutOff12.Location = new System.Drawing.Point(5, 72);
            this.btnOutOff12.Margin = new System.Windows.Forms.Padding(5, 4, 4, 4);
            this.btnOutOff12.Name = "btnOutOff12";
            this.btnOutOff12.Size = new System.Drawing.Size(60, 60);
            this.btnOutOff12.TabIndex = 1;
            this.btnOutOff12.Text = "Off";
            this.btnOutOff12.UseVisualStyleBackColor = true;
            this.btnOutOff12.Click += new System.EventHandler(this.btnOutOff12_Click);
            // 
            // lblOut11
            // 
            this.lblOut11.AutoSize = true;
            this.lblOut11.Location = new System.Drawing.Point(427, 437);
            this.lblOut11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOut11.Name = "lblOut11";
            this.lblOut11.Size = new System.Drawing.Size(71, 17);
            this.lblOut11.TabIndex = 29;
            this.lblOut11.Text = "Output 11";
            this.lblOut11.Visible = false;
            // 
            // lblOut9
            // 
            this.lblOut9.AutoSize = true;
            this.lblOut9.Location = new System.Drawing.Point(227, 437);
            this.lblOut9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOut9.Name = "lblOut9";
            this.lblOut9.Size = new System.Drawing.Size(63, 17);
            this.lblOut9.TabIndex = 28;
            this.lblOut9.Text = "Output 9";
            this.lblOut9.Visible = false;
            // 
            // lblOut10
            // 
            this.lblOut10.AutoSize = true;
            this.lblOut10.Location = new System.Drawing.Point(329, 437);
            this.lblOut10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOut10.Name = "lblOut10";
            this.lblOut10.Size = new System.Drawing.Size(71, 17);
            this.lblOut10.TabIndex = 27;
            this.lblOut10.Text = "Output 10";
            this.lblOut10.Visible = false;
            // 
            // lblOut8
            // 
            this.lblOut8.AutoSize = true;
            this.lblOut8.Location = new System.Drawing.Point(127, 437);
            this.lblOut8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOut8.Name = "lblOut8";
            this.lblOut8.Size = new System.Drawing.Size(63, 17);
            this.lblOut8.TabIndex = 26;
            this.lblOut8.Text = "Output 8";
            this.lblOut8.Visible = false;
            // 
            // lblOut7
            // 
            this.lblOut7.AutoSize = true;
            this.lblOut7.Location = new System.Drawing.Point(29, 437);
            this.lblOut7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOut7.Name = "lblOut7";
            this.lblOut7.Size = new System.Drawing.Size(63, 17);
            this.lblOut7.TabIndex = 25;
            this.lblOut7.Text = "Output 7";
            this.lblOut7.Visible = false;
            // 
            // flwOut7
            // 
            this.flwOut7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flwOut7.Controls.Add(this.btnOutOn7);
            this.flwOut7.Controls.Add(this.btnOutOff7);
            this.flwOut7.Location = new System.Drawing.Point(24, 287);
            this.flwOut7.Margin = new System.Windows.Forms.Padding(4);
            this.flwOut7.Name = "flwOut7";
            this.flwOut7.Size = new System.Drawing.Size(71, 140);
            this.flwOut7.TabIndex = 20;
            this.flwOut7.Visible = false;
            // 
            // btnOutOn7
            // 
            this.btnOutOn7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOutOn7.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnOutOn7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutOn7.Location = new System.Drawing.Point(5, 4);
            this.btnOutOn7.Margin = new System.Windows.Forms.Padding(5, 4, 4, 4);
            this.btnOutOn7.Name = "btnOutOn7";
            this.btnOutOn7.Size = new System.Drawing.Size(60, 60);
            this.btnOutOn7.TabIndex = 0;
            this.btnOutOn7.Text = "On";
            this.btnOutOn7.UseVisualStyleBackColor = true;
            this.btnOutOn7.Click += new System.EventHandler(this.btnOutOn7_Click);
            // 
            // btnOutOff7
            // 
            this.btnOutOff7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOutOff7.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnOutOff7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutOff7.Location = new System.Drawing.Point(5, 72);
            this.btnOutOff7.Margin = new System.Windows.Forms.Padding(5, 4, 4, 4);
            this.btnOutOff7.Name = "btnOutOff7";
            this.btnOutOff7.Size = new System.Drawing.Size(60, 60);
            this.btnOutOff7.TabIndex = 1;
            this.btnOutOff7.Text = "Off";
            this.btnOutOff7.UseVisualStyleBackColor = true;
            this.btnOutOff7.Click += new System.EventHandler(this.btnOutOff7_Click);
            // 
            // flwOut8
            // 
            this.flwOut8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flwOut8.Controls.Add(this.btnOutOn8);
            this.flwOut8.Controls.Add(this.btnOutOff8);
            this.flwOut8.Location = new System.Drawing.Point(123, 287);
            this.flwOut8.Margin = new System.Windows.Forms.Padding(4);
            this.flwOut8.Name = "flwOut8";
            this.flwOut8.Size = new System.Drawing.Size(71, 140);
            this.flwOut8.TabIndex = 21;
            this.flwOut8.Visible = false;
            // 
            // btnOutOn8
            // 
            this.btnOutOn8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOutOn8.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnOutOn8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutOn8.Location = new System.Drawing.Point(5, 4);
            this.btnOutOn8.Margin = new System.Windows.Forms.Padding(5, 4, 4, 4);
            this.btnOutOn8.Name = "btnOutOn8";
            this.btnOutOn8.Size = new System.Drawing.Size(60, 60);
            this.btnOutOn8.TabIndex = 0;
            this.btnOutOn8.Text = "On";
            this.btnOutOn8.UseVisualStyleBackColor = true;
            this.btnOutOn8.Click += new System.EventHandler(this.btnOutOn8_Click);
            // 
            // btnOutOff8
            // 
            this.btnOutOff8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOutOff8.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnOutOff8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutOff8.Location = new System.Drawing.Point(5, 72);
            this.btnOutOff8.Margin = new System.Windows.Forms.Padding(5, 4, 4, 4);
            this.btnOutOff8.Name = "btnOutOff8";
            this.btnOutOff8.Size = new System.Drawing.Size(60, 60);
            this.btnOutOff8.TabIndex = 1;
            this.btnOutOff8.Text = "Off";
            this.btnOutOff8.UseVisualStyleBackColor = true;
            this.btnOutOff8.Click += new System.EventHandler(this.btnOutOff8_Click);
            // 
            // flwOut11
            // 
            this.flwOut11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flwOut11.Controls.Add(this.btnOutOn11);
            this.flwOut11.Controls.Add(this.btnOutOff11);
            this.flwOut11.Location = new System.Drawing.Point(421, 287);
            this.flwOut11.Margin = new System.Windows.Forms.Padding(4);
            this.flwOut11.Name = "flwOut11";
            this.flwOut11.Size = new System.Drawing.Size(71, 140);
            this.flwOut11.TabIndex = 22;
            this.flwOut11.Visible = false;
            // 
            // btnOutOn11
            // 
            this.btnOutOn11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOutOn11.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnOutOn11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutOn11.Location = new System.Drawing.Point(5, 4);
            this.btnOutOn11.Margin = new System.Windows.Forms.Padding(5, 4, 4, 4);
            this.btnOutOn11.Name = "btnOutOn11";
            this.btnOutOn11.Size = new System.Drawing.Size(60, 60);
            this.btnOutOn11.TabIndex = 0;
            this.btnOutOn11.Text = "On";
            this.btnOutOn11.UseVisualStyleBackColor = true;
            this.btnOutOn11.Click += new System.EventHandler(this.btnOutOn11_Click);
            // 
            // btnOutOff11
            // 
            this.btnOutOff11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOutOff11.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnOutOff11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutOff11.Location = new System.Drawing.Point(5, 72);
            this.btnOutOff11.Margin = new System.Windows.Forms.Padding(5, 4, 4, 4);
            this.btnOutOff11.Name = "btnOutOff11";
            this.btnOutOff11.Size = new System.Drawing.Size(60, 60);
            this.btnOutOff11.TabIndex = 1;
            this.btnOutOff11.Text = "Off";
            this.btnOutOff11.UseVisualStyleBackColor = true;
            this.btnOutOff11.Click += new System.EventHandler(this.btnOutOff11_Click);
            // 
            // flwOut10
            // 
            this.flwOut10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flwOut10.Controls.Add(this.btnOutOn10);
            this.flwOut10.Controls.Add(this.btnOutOff10);
            this.flwOut10.Location = new System.Drawing.Point(325, 287);
            this.flwOut10.Margin = new System.Windows.Forms.Padding(4);
            this.flwOut10.Name = "flwOut10";
            this.flwOut10.Size = new System.Drawing.Size(71, 140);
            this.flwOut10.TabIndex = 23;
            this.flwOut10.Visible = false;
            // 
            // btnOutOn10
            // 
            this.btnOutOn10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOutOn10.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnOutOn10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutOn10.Location = new System.Drawing.Point(5, 4);
            this.btnOutOn10.Margin = new System.Windows.Forms.Padding(5, 4, 4, 4);
            this.btnOutOn10.Name = "btnOutOn10";
            this.btnOutOn10.Size = new System.Drawing.Size(60, 60);
            this.btnOutOn10.TabIndex = 0;
            this.btnOutOn10.Text = "On";
            this.btnOutOn10.UseVisualStyleBackColor = true;
            this.btnOutOn10.Click += new System.EventHandler(this.btnOutOn10_Click);
            // 
            // btnOutOff10
            // 
            this.btnOutOff10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOutOff10.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnOutOff10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutOff10.Location = new System.Drawing.Point(5, 72);
            this.btnOutOff10.Margin = new System.Windows.Forms.Padding(5, 4, 4, 4);
            this.btnOutOff10.Name = "btnOutOff10";
            this.btnOutOff10.Size = new System.Drawing.Size(60, 60);
            this.btnOutOff10.TabIndex = 1;
            this.btnOutOff10.Text = "Off";
            this.btnOutOff10.UseVisualStyleBackColor = true;
            this.btnOutOff10.Click += new System.EventHandler(this.btnOutOff10_Click);
            // 
            // flwOut9
            // 
            this.flwOut9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flwOut9.Controls.Add(this.btnOutOn9);
            this.flwOut9.Controls.Add(this.btnOutOff9);
            this.flwOut9.Location = new System.Drawing.Point(223, 287);
            this.flwOut9.Margin = new System.Windows.Forms.Padding(4);
            this.flwOut9.Name = "flwOut9";
            this.flwOut9.Size = new System.Drawing.Size(71, 140);
            this.flwOut9.TabIndex = 24;
            this.flwOut9.Visible = false;
            // 
            // btnOutOn9
            // 
            this.btnOutOn9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOutOn9.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnOutOn9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutOn9.Location = new System.Drawing.Point(5, 4);
            this.btnOutOn9.Margin = new System.Windows.Forms.Padding(5, 4, 4, 4);
            this.btnOutOn9.Name = "btnOutOn9";
            this.btnOutOn9.Size = new System.Drawing.Size(60, 60);
            this.btnOutOn9.TabIndex = 0;
            this.btnOutOn9.Text = "On";
            this.btnOutOn9.UseVisualStyleBackColor = true;
            this.btnOutOn9.Click += new System.EventHandler(this.btnOutOn9_Click);
            // 
            // btnOutOff9
            // 
            this.btnOutOff9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOutOff9.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnOutOff9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutOff9.Location = new System.Drawing.Point(5, 72);
            this.btnOutOff9.Margin = new System.Windows.Forms.Padding(5, 4, 4, 4);
            this.btnOutOff9.Name = "btnOutOff9";
            this.btnOutOff9.Size = new System.Drawing.Size(60, 60);
            this.btnOutOff9.TabIndex = 1;
            this.btnOutOff9.Text = "Off";
            this.btnOutOff9.UseVisualStyleBackColor = true;
            this.btnOutOff9.Click += new System.EventHandler(this.btnOutOff9_Click);
            // 
            // lblOut6
            // 
            this.lblOut6.AutoSize = true;
            this.lblOut6.Location = new System.Drawing.Point(527, 192);
            this.lblOut6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOut6.Name = "lblOut6";
            this.lblOut6.Size = new System.Drawing.Size(63, 17);
            this.lblOut6.TabIndex = 19;
            this.lblOut6.Text = "Output 6";
            this.lblOut6.Visible = false;
            // 
            // flwOut6
            // 
            this.flwOut6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flwOut6.Controls.Add(this.btnOutOn6);
            this.flwOut6.Controls.Add(this.btnOutOff6);
            this.flwOut6.Location = new System.Drawing.Point(524, 42);
            this.flwOut6.Margin = new System.Windows.Forms.Padding(4);
            this.flwOut6.Name = "flwOut6";
            this.flwOut6.Size = new System.Drawing.Size(73, 140);
            this.flwOut6.TabIndex = 18;
            this.flwOut6.Visible = false;
            // 
            // btnOutOn6
            // 
            this.btnOutOn6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOutOn6.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnOutOn6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutOn6.Location = new System.Drawing.Point(5, 4);
            this.btnOutOn6.Margin = new System.Windows.Forms.Padding(5, 4, 4, 4);
            this.btnOutOn6.Name = "btnOutOn6";
            this.btnOutOn6.Size = new System.Drawing.Size(60, 60);
            this.btnOutOn6.TabIndex = 0;
            this.btnOutOn6.Text = "On";
            this.btnOutOn6.UseVisualStyleBackColor = true;
            this.btnOutOn6.Click += new System.EventHandler(this.btnOutOn6_Click);
            // 
            // btnOutOff6
            // 
            this.btnOutOff6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOutOff6.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnOutOff6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutOff6.Location = new System.Drawing.Point(5, 72);
            this.btnOutOff6.Margin = new System.Windows.Forms.Padding(5, 4, 4, 4);
            this.btnOutOff6.Name = "btnOutOff6";
            this.btnOutOff6.Size = new System.Drawing.Size(60, 60);
            this.btnOutOff6.TabIndex = 1;
            this.btnOutOff6.Text = "Off";
            this.btnOutOff6.UseVisualStyleBackColor = true;
            this.btnOutOff6.Click += new System.EventHandler(this.btnOutOff6_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutPanel1.Controls.Add(this.line1);
            this.flowLayoutPanel1.Controls.Add(this.btnAllOn);
            this.flowLayoutPanel1.Controls.Add(this.btnAllOff);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(11, 9);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1275, 41);
            this.flowLayoutPanel1.TabIndex = 35;
            // 
            // line1
            // 
            this.line1.BackColor = System.Drawing.Color.LightGray;
            this.line1.Location = new System.Drawing.Point(0, 3);
            this.line1.Margin = new System.Windows.Forms.Padding(0, 3, 4, 0);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(1, 32);
            this.line1.TabIndex = 36;
            // 
            // btnAllOn
            // 
            this.btnAllOn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAllOn.Image = global::PanelConfigurator.Properties.Resources.switchOn32;
            this.btnAllOn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAllOn.Location = new System.Drawing.Point(8, 5);
            this.btnAllOn.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.btnAllOn.Name = "btnAllOn";
            this.btnAllOn.Size = new System.Drawing.Size(101, 29);
            this.btnAllOn.TabIndex = 37;
            this.btnAllOn.Text = "All On";
            this.btnAllOn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAllOn.UseVisualStyleBackColor = true;
            this.btnAllOn.Click += new System.EventHandler(this.btnAllOn_Click);
            // 
            // btnAllOff
            // 
            this.btnAllOff.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAllOff.Image = global::PanelConfigurator.Properties.Resources.switchOff32;
            this.btnAllOff.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAllOff.Location = new System.Drawing.Point(115, 5);
            this.btnAllOff.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.btnAllOff.Name = "btnAllOff";
            this.btnAllOff.Size = new System.Drawing.Size(104, 29);
            this.btnAllOff.TabIndex = 38;
            this.btnAllOff.Text = "All Off";
            this.btnAllOff.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAllOff.UseVisualStyleBackColor = true;
            this.btnAllOff.Click += new System.EventHandler(this.btnAllOff_Click);
            // 
            // FormGetInputOutputTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1299, 626);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lstMessages);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "FormGetInputOutputTest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "I/O";
            this.Load += new System.EventHandler(this.GetIOPage_Load);
            this.panel2.ResumeLayout(false);
            this.gropOutputStatus.ResumeLayout(false);
            this.grpInputStatus.ResumeLayout(false);
            this.grpOutputControl.ResumeLayout(false);
            this.grpOutputControl.PerformLayout();
            this.flwOut5.ResumeLayout(false);
            this.flwOut4.ResumeLayout(false);
            this.flwOut1.ResumeLayout(false);
            this.flwOut2.ResumeLayout(false);
            this.flwOut3.ResumeLayout(false);
            this.flwOut12.ResumeLayout(false);
            this.flwOut7.ResumeLayout(false);
            this.flwOut8.ResumeLayout(false);
            this.flwOut11.ResumeLayout(false);
            this.flwOut10.ResumeLayout(false);
            this.flwOut9.ResumeLayout(false);
            this.flwOut6.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ListBox lstMessages;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox grpInputStatus;
        private System.Windows.Forms.GroupBox grpOutputControl;
        private System.Windows.Forms.Button btnInput5;
        private System.Windows.Forms.Button btnInput4;
        private System.Windows.Forms.GroupBox gropOutputStatus;
        private System.Windows.Forms.Button btnOutput5;
        private System.Windows.Forms.Button btnOutput4;
        private System.Windows.Forms.Label lblOut5;
        private System.Windows.Forms.Label lblOut4;
        private System.Windows.Forms.Button btnOutOn1;
        private System.Windows.Forms.Button btnOutOff1;
        private System.Windows.Forms.Button btnOutOn2;
        private System.Windows.Forms.Button btnOutOff2;
        private System.Windows.Forms.FlowLayoutPanel flwOut5;
        private System.Windows.Forms.Button btnOutOn5;
        private System.Windows.Forms.Button btnOutOff5;
        private System.Windows.Forms.FlowLayoutPanel flwOut4;
        private System.Windows.Forms.Button btnOutOn4;
        private System.Windows.Forms.Button btnOutOff4;
        private System.Windows.Forms.Button btnOutOn3;
        private System.Windows.Forms.Button btnOutOff3;
        private System.Windows.Forms.Button btnInput3;
        private System.Windows.Forms.Button btnInput2;
        private System.Windows.Forms.Button btnInput1;
        private System.Windows.Forms.Button btnOutput3;
        private System.Windows.Forms.Button btnOutput2;
        private System.Windows.Forms.Button btnOutput1;
        private System.Windows.Forms.Label lblOut3;
        private System.Windows.Forms.Label lblOut2;
        private System.Windows.Forms.Label lblOut1;
        private System.Windows.Forms.FlowLayoutPanel flwOut1;
        private System.Windows.Forms.FlowLayoutPanel flwOut2;
        private System.Windows.Forms.FlowLayoutPanel flwOut3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnOutput6;
        private System.Windows.Forms.Button btnInput6;
        private System.Windows.Forms.Button btnOutput10;
        private System.Windows.Forms.Button btnOutput9;
        private System.Windows.Forms.Button btnOutput8;
        private System.Windows.Forms.Button btnOutput7;
        private System.Windows.Forms.Button btnInput10;
        private System.Windows.Forms.Button btnInput9;
        private System.Windows.Forms.Button btnInput8;
        private System.Windows.Forms.Button btnInput7;
        private System.Windows.Forms.Label lblOut9;
        private System.Windows.Forms.Label lblOut10;
        private System.Windows.Forms.Label lblOut8;
        private System.Windows.Forms.Label lblOut7;
        private System.Windows.Forms.FlowLayoutPanel flwOut7;
        private System.Windows.Forms.Button btnOutOn7;
        private System.Windows.Forms.Button btnOutOff7;
        private System.Windows.Forms.FlowLayoutPanel flwOut8;
        private System.Windows.Forms.Button btnOutOn8;
        private System.Windows.Forms.Button btnOutOff8;
        private System.Windows.Forms.FlowLayoutPanel flwOut10;
        private System.Windows.Forms.Button btnOutOn10;
        private System.Windows.Forms.Button btnOutOff10;
        private System.Windows.Forms.FlowLayoutPanel flwOut9;
        private System.Windows.Forms.Button btnOutOn9;
        private System.Windows.Forms.Button btnOutOff9;
        private System.Windows.Forms.Label lblOut6;
        private System.Windows.Forms.FlowLayoutPanel flwOut6;
        private System.Windows.Forms.Button btnOutOn6;
        private System.Windows.Forms.Button btnOutOff6;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnOutput12;
        private System.Windows.Forms.Button btnOutput11;
        private System.Windows.Forms.Label lblOut12;
        private System.Windows.Forms.FlowLayoutPanel flwOut12;
        private System.Windows.Forms.Button btnOutOn12;
        private System.Windows.Forms.Button btnOutOff12;
        private System.Windows.Forms.Label lblOut11;
        private System.Windows.Forms.FlowLayoutPanel flwOut11;
        private System.Windows.Forms.Button btnOutOn11;
        private System.Windows.Forms.Button btnOutOff11;
        private System.Windows.Forms.Label line1;
        private System.Windows.Forms.Button btnAllOn;
        private System.Windows.Forms.Button btnAllOff;
    }
}
