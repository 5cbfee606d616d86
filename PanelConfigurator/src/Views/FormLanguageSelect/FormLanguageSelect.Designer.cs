namespace PanelConfigurator.Views.FormLanguageSelect
{
    partial class FormLanguageSelect
    {
        private System.Windows.Forms.Label metroLabel6;
        private System.Windows.Forms.Label metroLabel4;
        private System.Windows.Forms.Label metroLabel5;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Panel pnlLanguageSelect;
        private System.Windows.Forms.CheckBox chkTurkish;
        private System.Windows.Forms.CheckBox chkSwedish;
        private System.Windows.Forms.CheckBox chkChinese;
        private System.Windows.Forms.CheckBox chkJapan;
        private System.Windows.Forms.CheckBox chkHebrew;
        private System.Windows.Forms.CheckBox chkFinnish;
        private System.Windows.Forms.CheckBox chkNorwegian;
        private System.Windows.Forms.CheckBox chkGreek;
        private System.Windows.Forms.CheckBox chkCzech;
        private System.Windows.Forms.CheckBox chkCrotian;
        private System.Windows.Forms.CheckBox chkRomany;
        private System.Windows.Forms.CheckBox chkPortuques;
        private System.Windows.Forms.CheckBox chkItalian;
        private System.Windows.Forms.CheckBox chkDutch;
        private System.Windows.Forms.CheckBox chkHungarian;
        private System.Windows.Forms.CheckBox chkPolish;
        private System.Windows.Forms.CheckBox chkPersian;
        private System.Windows.Forms.CheckBox chkTurkmen;
        private System.Windows.Forms.CheckBox chkKazakh;
        private System.Windows.Forms.CheckBox chkFrench;
        private System.Windows.Forms.CheckBox chkGerman;
        private System.Windows.Forms.CheckBox chkSpanish;
        private System.Windows.Forms.CheckBox chkAzerb;
        private System.Windows.Forms.CheckBox chkRussian;
        private System.Windows.Forms.CheckBox chkArabic;
        private System.Windows.Forms.CheckBox chkEnglish;
        private nortalio.controls.itGroupLine itGroupLine2;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlLanguageItems;
        private System.Windows.Forms.BindingNavigator miniToolStrip;
        private System.Windows.Forms.GroupBox groupBoxDefaultLanguage;
        private System.Windows.Forms.GroupBox groupBoxSupportedLanguages;
        private nortalio.controls.itGroupLine itGroupLine1;
        private System.Windows.Forms.RadioButton radioChinese;
        private System.Windows.Forms.RadioButton radioSwedish;
        private System.Windows.Forms.RadioButton radioFinnish;
        private System.Windows.Forms.RadioButton radioNorwegian;
        private System.Windows.Forms.RadioButton radioGreek;
        private System.Windows.Forms.RadioButton radioCzech;
        private System.Windows.Forms.RadioButton radioCrotian;
        private System.Windows.Forms.RadioButton radioRomany;
        private System.Windows.Forms.RadioButton radioPortuques;
        private System.Windows.Forms.RadioButton radioItalian;
        private System.Windows.Forms.RadioButton radioDutch;
        private System.Windows.Forms.RadioButton radioHungarian;
        private System.Windows.Forms.RadioButton radioPolish;
        private System.Windows.Forms.RadioButton radioHebrew;
        private System.Windows.Forms.RadioButton radioJapan;
        private System.Windows.Forms.RadioButton radioPersian;
        private System.Windows.Forms.RadioButton radioTurkmen;
        private System.Windows.Forms.RadioButton radioKazakh;
        private System.Windows.Forms.RadioButton radioFrench;
        private System.Windows.Forms.RadioButton radioGerman;
        private System.Windows.Forms.RadioButton radioSpanish;
        private System.Windows.Forms.RadioButton radioAzerb;
        private System.Windows.Forms.RadioButton radioRussian;
        private System.Windows.Forms.RadioButton radioArabic;
        private System.Windows.Forms.RadioButton radioEnglish;
        private System.Windows.Forms.RadioButton radioTurkish;
        private System.Windows.Forms.Button btnDefaultLanguages;
        private System.Windows.Forms.Button btnSupportedLanguages;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLanguageSelect));
            this.metroLabel6 = new System.Windows.Forms.Label();
            this.metroLabel4 = new System.Windows.Forms.Label();
            this.metroLabel5 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.pnlLanguageSelect = new System.Windows.Forms.Panel();
            this.pnlLanguageItems = new System.Windows.Forms.Panel();
            this.groupBoxDefaultLanguage = new System.Windows.Forms.GroupBox();
            this.btnDefaultLanguages = new System.Windows.Forms.Button();
            this.itGroupLine1 = new nortalio.controls.itGroupLine();
            this.radioChinese = new System.Windows.Forms.RadioButton();
            this.radioSwedish = new System.Windows.Forms.RadioButton();
            this.radioFinnish = new System.Windows.Forms.RadioButton();
            this.radioNorwegian = new System.Windows.Forms.RadioButton();
            this.radioGreek = new System.Windows.Forms.RadioButton();
            this.radioCzech = new System.Windows.Forms.RadioButton();
            this.radioCrotian = new System.Windows.Forms.RadioButton();
            this.radioRomany = new System.Windows.Forms.RadioButton();
            this.radioPortuques = new System.Windows.Forms.RadioButton();
            this.radioItalian = new System.Windows.Forms.RadioButton();
            this.radioDutch = new System.Windows.Forms.RadioButton();
            this.radioHungarian = new System.Windows.Forms.RadioButton();
            this.radioPolish = new System.Windows.Forms.RadioButton();
            this.radioHebrew = new System.Windows.Forms.RadioButton();
            this.radioJapan = new System.Windows.Forms.RadioButton();
            this.radioPersian = new System.Windows.Forms.RadioButton();
            this.radioTurkmen = new System.Windows.Forms.RadioButton();
            this.radioKazakh = new System.Windows.Forms.RadioButton();
            this.radioFrench = new System.Windows.Forms.RadioButton();
            this.radioGerman = new System.Windows.Forms.RadioButton();
            this.radioSpanish = new System.Windows.Forms.RadioButton();
            this.radioAzerb = new System.Windows.Forms.RadioButton();
            this.radioRussian = new System.Windows.Forms.RadioButton();
            this.radioArabic = new System.Windows.Forms.RadioButton();
            this.radioEnglish = new System.Windows.Forms.RadioButton();
            this.radioTurkish = new System.Windows.Forms.RadioButton();
            this.groupBoxSupportedLanguages = new System.Windows.Forms.GroupBox();
            this.btnSupportedLanguages = new System.Windows.Forms.Button();
            this.chkTurkish = new System.Windows.Forms.CheckBox();
            this.chkItalian = new System.Windows.Forms.CheckBox();
            this.chkHebrew = new System.Windows.Forms.CheckBox();
            this.chkDutch = new System.Windows.Forms.CheckBox();
            this.chkPortuques = new System.Windows.Forms.CheckBox();
            this.chkHungarian = new System.Windows.Forms.CheckBox();
            this.itGroupLine2 = new nortalio.controls.itGroupLine();
            this.chkRomany = new System.Windows.Forms.CheckBox();
            this.chkEnglish = new System.Windows.Forms.CheckBox();
            this.chkPolish = new System.Windows.Forms.CheckBox();
            this.chkArabic = new System.Windows.Forms.CheckBox();
            this.chkCrotian = new System.Windows.Forms.CheckBox();
            this.chkSwedish = new System.Windows.Forms.CheckBox();
            this.chkPersian = new System.Windows.Forms.CheckBox();
            this.chkRussian = new System.Windows.Forms.CheckBox();
            this.chkCzech = new System.Windows.Forms.CheckBox();
            this.chkChinese = new System.Windows.Forms.CheckBox();
            this.chkTurkmen = new System.Windows.Forms.CheckBox();
            this.chkAzerb = new System.Windows.Forms.CheckBox();
            this.chkGreek = new System.Windows.Forms.CheckBox();
            this.chkJapan = new System.Windows.Forms.CheckBox();
            this.chkKazakh = new System.Windows.Forms.CheckBox();
            this.chkSpanish = new System.Windows.Forms.CheckBox();
            this.chkNorwegian = new System.Windows.Forms.CheckBox();
            this.chkGerman = new System.Windows.Forms.CheckBox();
            this.chkFrench = new System.Windows.Forms.CheckBox();
            this.chkFinnish = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.miniToolStrip = new System.Windows.Forms.BindingNavigator(this.components);
            this.pnlLanguageSelect.SuspendLayout();
            this.pnlLanguageItems.SuspendLayout();
            this.groupBoxDefaultLanguage.SuspendLayout();
            this.groupBoxSupportedLanguages.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.miniToolStrip)).BeginInit();
            this.SuspendLayout();
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.Location = new System.Drawing.Point(371, -23);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(37, 13);
            this.metroLabel6.TabIndex = 127;
            this.metroLabel6.Text = "Arabic";
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(371, -46);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(41, 13);
            this.metroLabel4.TabIndex = 126;
            this.metroLabel4.Text = "English";
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.Location = new System.Drawing.Point(371, -70);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(42, 13);
            this.metroLabel5.TabIndex = 125;
            this.metroLabel5.Text = "Turkish";
            // 
            // btnSave
            // 
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Location = new System.Drawing.Point(190, 11);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(166, 31);
            this.btnSave.TabIndex = 175;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // pnlLanguageSelect
            // 
            this.pnlLanguageSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlLanguageSelect.AutoScroll = true;
            this.pnlLanguageSelect.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlLanguageSelect.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLanguageSelect.Controls.Add(this.pnlLanguageItems);
            this.pnlLanguageSelect.Location = new System.Drawing.Point(3, 12);
            this.pnlLanguageSelect.Name = "pnlLanguageSelect";
            this.pnlLanguageSelect.Size = new System.Drawing.Size(887, 666);
            this.pnlLanguageSelect.TabIndex = 182;
            this.pnlLanguageSelect.Tag = " ";
            // 
            // pnlLanguageItems
            // 
            this.pnlLanguageItems.Anchor = ((System.Windows.Forms.AnchorStyles)(((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlLanguageItems.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLanguageItems.Controls.Add(this.groupBoxDefaultLanguage);
            this.pnlLanguageItems.Controls.Add(this.groupBoxSupportedLanguages);
            this.pnlLanguageItems.Controls.Add(this.panel1);
            this.pnlLanguageItems.Location = new System.Drawing.Point(6, 3);
            this.pnlLanguageItems.Name = "pnlLanguageItems";
            this.pnlLanguageItems.Size = new System.Drawing.Size(873, 653);
            this.pnlLanguageItems.TabIndex = 212;
            // 
            // groupBoxDefaultLanguage
            // 
            this.groupBoxDefaultLanguage.Controls.Add(this.btnDefaultLanguages);
            this.groupBoxDefaultLanguage.Controls.Add(this.itGroupLine1);
            this.groupBoxDefaultLanguage.Controls.Add(this.radioChinese);
            this.groupBoxDefaultLanguage.Controls.Add(this.radioSwedish);
            this.groupBoxDefaultLanguage.Controls.Add(this.radioFinnish);
            this.groupBoxDefaultLanguage.Controls.Add(this.radioNorwegian);
            this.groupBoxDefaultLanguage.Controls.Add(this.radioGreek);
            this.groupBoxDefaultLanguage.Controls.Add(this.radioCzech);
            this.groupBoxDefaultLanguage.Controls.Add(this.radioCrotian);
            this.groupBoxDefaultLanguage.Controls.Add(this.radioRomany);
            this.groupBoxDefaultLanguage.Controls.Add(this.radioPortuques);
            this.groupBoxDefaultLanguage.Controls.Add(this.radioItalian);
            this.groupBoxDefaultLanguage.Controls.Add(this.radioDutch);
            this.groupBoxDefaultLanguage.Controls.Add(this.radioHungarian);
            this.groupBoxDefaultLanguage.Controls.Add(this.radioPolish);
            this.groupBoxDefaultLanguage.Controls.Add(this.radioHebrew);
            this.groupBoxDefaultLanguage.Controls.Add(this.radioJapan);
            this.groupBoxDefaultLanguage.Controls.Add(this.radioPersian);
            this.groupBoxDefaultLanguage.Controls.Add(this.radioTurkmen);
            this.groupBoxDefaultLanguage.Controls.Add(this.radioKazakh);
            this.groupBoxDefaultLanguage.Controls.Add(this.radioFrench);
            this.groupBoxDefaultLanguage.Controls.Add(this.radioGerman);
            this.groupBoxDefaultLanguage.Controls.Add(this.radioSpanish);
            this.groupBoxDefaultLanguage.Controls.Add(this.radioAzerb);
            this.groupBoxDefaultLanguage.Controls.Add(this.radioRussian);
            this.groupBoxDefaultLanguage.Controls.Add(this.radioArabic);
            this.groupBoxDefaultLanguage.Controls.Add(this.radioEnglish);
            this.groupBoxDefaultLanguage.Controls.Add(this.radioTurkish);
            this.groupBoxDefaultLanguage.Location = new System.Drawing.Point(465, 26);
            this.groupBoxDefaultLanguage.Name = "groupBoxDefaultLanguage";
            this.groupBoxDefaultLanguage.Size = new System.Drawing.Size(383, 508);
            this.groupBoxDefaultLanguage.TabIndex = 214;
            this.groupBoxDefaultLanguage.TabStop = false;
            this.groupBoxDefaultLanguage.Text = "Default Language";
            // 
            // btnDefaultLanguages
            // 
            this.btnDefaultLanguages.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDefaultLanguages.FlatAppearance.BorderSize = 0;
            this.btnDefaultLanguages.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDefaultLanguages.Image = global::PanelConfigurator.Properties.Resources.InfoButton;
            this.btnDefaultLanguages.Location = new System.Drawing.Point(363, 7);
            this.btnDefaultLanguages.Name = "btnDefaultLanguages";
            this.btnDefaultLanguages.Size = new System.Drawing.Size(18, 19);
            this.btnDefaultLanguages.TabIndex = 210;
            this.btnDefaultLanguages.UseVisualStyleBackColor = true;
            this.btnDefaultLanguages.Click += new System.EventHandler(this.btnDefaultLanguages_Click);
            // 
            // itGroupLine1
            // 
            this.itGroupLine1.BackColor = System.Drawing.Color.DarkGray;
            this.itGroupLine1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.itGroupLine1.Location = new System.Drawing.Point(165, 25);
            this.itGroupLine1.Name = "itGroupLine1";
            this.itGroupLine1.Size = new System.Drawing.Size(1, 445);
            this.itGroupLine1.TabIndex = 210;
            this.itGroupLine1.TextLeftMargin = 5;
            // 
            // radioChinese
            // 
            this.radioChinese.AutoSize = true;
            this.radioChinese.Location = new System.Drawing.Point(185, 453);
            this.radioChinese.Name = "radioChinese";
            this.radioChinese.Size = new System.Drawing.Size(63, 17);
            this.radioChinese.TabIndex = 25;
            this.radioChinese.Tag = "zh";
            this.radioChinese.Text = "Chinese";
            this.radioChinese.UseVisualStyleBackColor = true;
            this.radioChinese.CheckedChanged += new System.EventHandler(this.radioChinese_CheckedChanged);
            // 
            // radioSwedish
            // 
            this.radioSwedish.AutoSize = true;
            this.radioSwedish.Location = new System.Drawing.Point(185, 418);
            this.radioSwedish.Name = "radioSwedish";
            this.radioSwedish.Size = new System.Drawing.Size(65, 17);
            this.radioSwedish.TabIndex = 24;
            this.radioSwedish.Tag = "sv";
            this.radioSwedish.Text = "Swedish";
            this.radioSwedish.UseVisualStyleBackColor = true;
            this.radioSwedish.CheckedChanged += new System.EventHandler(this.radioSwedish_CheckedChanged);
            // 
            // radioFinnish
            // 
            this.radioFinnish.AutoSize = true;
            this.radioFinnish.Location = new System.Drawing.Point(185, 384);
            this.radioFinnish.Name = "radioFinnish";
            this.radioFinnish.Size = new System.Drawing.Size(58, 17);
            this.radioFinnish.TabIndex = 23;
            this.radioFinnish.Tag = "fi";
            this.radioFinnish.Text = "Finnish";
            this.radioFinnish.UseVisualStyleBackColor = true;
            this.radioFinnish.CheckedChanged += new System.EventHandler(this.radioFinnish_CheckedChanged);
            // 
            // radioNorwegian
            // 
            this.radioNorwegian.AutoSize = true;
            this.radioNorwegian.Location = new System.Drawing.Point(185, 344);
            this.radioNorwegian.Name = "radioNorwegian";
            this.radioNorwegian.Size = new System.Drawing.Size(76, 17);
            this.radioNorwegian.TabIndex = 22;
            this.radioNorwegian.Tag = "nb";
            this.radioNorwegian.Text = "Norwegian";
            this.radioNorwegian.UseVisualStyleBackColor = true;
            this.radioNorwegian.CheckedChanged += new System.EventHandler(this.radioNorwegian_CheckedChanged);
            // 
            // radioGreek
            // 
            this.radioGreek.AutoSize = true;
            this.radioGreek.Location = new System.Drawing.Point(185, 312);
            this.radioGreek.Name = "radioGreek";
            this.radioGreek.Size = new System.Drawing.Size(54, 17);
            this.radioGreek.TabIndex = 21;
            this.radioGreek.Tag = "el";
            this.radioGreek.Text = "Greek";
            this.radioGreek.UseVisualStyleBackColor = true;
            this.radioGreek.CheckedChanged += new System.EventHandler(this.radioGreek_CheckedChanged);
            // 
            // radioCzech
            // 
            this.radioCzech.AutoSize = true;
            this.radioCzech.Location = new System.Drawing.Point(185, 274);
            this.radioCzech.Name = "radioCzech";
            this.radioCzech.Size = new System.Drawing.Size(55, 17);
            this.radioCzech.TabIndex = 20;
            this.radioCzech.Tag = "cs";
            this.radioCzech.Text = "Czech";
            this.radioCzech.UseVisualStyleBackColor = true;
            this.radioCzech.CheckedChanged += new System.EventHandler(this.radioCzech_CheckedChanged);
            // 
            // radioCrotian
            // 
            this.radioCrotian.AutoSize = true;
            this.radioCrotian.Location = new System.Drawing.Point(185, 240);
            this.radioCrotian.Name = "radioCrotian";
            this.radioCrotian.Size = new System.Drawing.Size(58, 17);
            this.radioCrotian.TabIndex = 19;
            this.radioCrotian.Tag = "hr";
            this.radioCrotian.Text = "Crotian";
            this.radioCrotian.UseVisualStyleBackColor = true;
            this.radioCrotian.CheckedChanged += new System.EventHandler(this.radioCrotian_CheckedChanged);
            // 
            // radioRomany
            // 
            this.radioRomany.AutoSize = true;
            this.radioRomany.Location = new System.Drawing.Point(185, 204);
            this.radioRomany.Name = "radioRomany";
            this.radioRomany.Size = new System.Drawing.Size(64, 17);
            this.radioRomany.TabIndex = 18;
            this.radioRomany.Tag = "ro";
            this.radioRomany.Text = "Romany";
            this.radioRomany.UseVisualStyleBackColor = true;
            this.radioRomany.CheckedChanged += new System.EventHandler(this.radioRomany_CheckedChanged);
            // 
            // radioPortuques
            // 
            this.radioPortuques.AutoSize = true;
            this.radioPortuques.Location = new System.Drawing.Point(185, 168);
            this.radioPortuques.Name = "radioPortuques";
            this.radioPortuques.Size = new System.Drawing.Size(73, 17);
            this.radioPortuques.TabIndex = 17;
            this.radioPortuques.Tag = "pt";
            this.radioPortuques.Text = "Portuques";
            this.radioPortuques.UseVisualStyleBackColor = true;
            this.radioPortuques.CheckedChanged += new System.EventHandler(this.radioPortuques_CheckedChanged);
            // 
            // radioItalian
            // 
            this.radioItalian.AutoSize = true;
            this.radioItalian.Location = new System.Drawing.Point(185, 132);
            this.radioItalian.Name = "radioItalian";
            this.radioItalian.Size = new System.Drawing.Size(53, 17);
            this.radioItalian.TabIndex = 16;
            this.radioItalian.Tag = "it";
            this.radioItalian.Text = "Italian";
            this.radioItalian.UseVisualStyleBackColor = true;
            this.radioItalian.CheckedChanged += new System.EventHandler(this.radioItalian_CheckedChanged);
            // 
            // radioDutch
            // 
            this.radioDutch.AutoSize = true;
            this.radioDutch.Location = new System.Drawing.Point(185, 100);
            this.radioDutch.Name = "radioDutch";
            this.radioDutch.Size = new System.Drawing.Size(54, 17);
            this.radioDutch.TabIndex = 15;
            this.radioDutch.Tag = "nl";
            this.radioDutch.Text = "Dutch";
            this.radioDutch.UseVisualStyleBackColor = true;
            this.radioDutch.CheckedChanged += new System.EventHandler(this.radioDutch_CheckedChanged);
            // 
            // radioHungarian
            // 
            this.radioHungarian.AutoSize = true;
            this.radioHungarian.Location = new System.Drawing.Point(185, 62);
            this.radioHungarian.Name = "radioHungarian";
            this.radioHungarian.Size = new System.Drawing.Size(74, 17);
            this.radioHungarian.TabIndex = 14;
            this.radioHungarian.Tag = "hu";
            this.radioHungarian.Text = "Hungarian";
            this.radioHungarian.UseVisualStyleBackColor = true;
            this.radioHungarian.CheckedChanged += new System.EventHandler(this.radioHungarian_CheckedChanged);
            // 
            // radioPolish
            // 
            this.radioPolish.AutoSize = true;
            this.radioPolish.Location = new System.Drawing.Point(185, 27);
            this.radioPolish.Name = "radioPolish";
            this.radioPolish.Size = new System.Drawing.Size(53, 17);
            this.radioPolish.TabIndex = 13;
            this.radioPolish.Tag = "pl";
            this.radioPolish.Text = "Polish";
            this.radioPolish.UseVisualStyleBackColor = true;
            this.radioPolish.CheckedChanged += new System.EventHandler(this.radioPolish_CheckedChanged);
            // 
            // radioHebrew
            // 
            this.radioHebrew.AutoSize = true;
            this.radioHebrew.Location = new System.Drawing.Point(17, 453);
            this.radioHebrew.Name = "radioHebrew";
            this.radioHebrew.Size = new System.Drawing.Size(62, 17);
            this.radioHebrew.TabIndex = 12;
            this.radioHebrew.Text = "Hebrew";
            this.radioHebrew.UseVisualStyleBackColor = true;
            this.radioHebrew.CheckedChanged += new System.EventHandler(this.radioHebrew_CheckedChanged);
            // 
            // radioJapan
            // 
            this.radioJapan.AutoSize = true;
            this.radioJapan.Location = new System.Drawing.Point(17, 418);
            this.radioJapan.Name = "radioJapan";
            this.radioJapan.Size = new System.Drawing.Size(54, 17);
            this.radioJapan.TabIndex = 11;
            this.radioJapan.Tag = "ja";
            this.radioJapan.Text = "Japan";
            this.radioJapan.UseVisualStyleBackColor = true;
            this.radioJapan.CheckedChanged += new System.EventHandler(this.radioJapan_CheckedChanged);
            // 
            // radioPersian
            // 
            this.radioPersian.AutoSize = true;
            this.radioPersian.Location = new System.Drawing.Point(17, 384);
            this.radioPersian.Name = "radioPersian";
            this.radioPersian.Size = new System.Drawing.Size(60, 17);
            this.radioPersian.TabIndex = 10;
            this.radioPersian.Tag = "fa";
            this.radioPersian.Text = "Persian";
            this.radioPersian.UseVisualStyleBackColor = true;
            this.radioPersian.CheckedChanged += new System.EventHandler(this.radioPersian_CheckedChanged);
            // 
            // radioTurkmen
            // 
            this.radioTurkmen.AutoSize = true;
            this.radioTurkmen.Location = new System.Drawing.Point(17, 348);
            this.radioTurkmen.Name = "radioTurkmen";
            this.radioTurkmen.Size = new System.Drawing.Size(67, 17);
            this.radioTurkmen.TabIndex = 9;
            this.radioTurkmen.Tag = "tk";
            this.radioTurkmen.Text = "Turkmen";
            this.radioTurkmen.UseVisualStyleBackColor = true;
            this.radioTurkmen.CheckedChanged += new System.EventHandler(this.radioTurkmen_CheckedChanged);
            // 
            // radioKazakh
            // 
            this.radioKazakh.AutoSize = true;
            this.radioKazakh.Location = new System.Drawing.Point(17, 312);
            this.radioKazakh.Name = "radioKazakh";
            this.radioKazakh.Size = new System.Drawing.Size(61, 17);
            this.radioKazakh.TabIndex = 8;
            this.radioKazakh.Tag = "kk";
            this.radioKazakh.Text = "Kazakh";
            this.radioKazakh.UseVisualStyleBackColor = true;
            this.radioKazakh.CheckedChanged += new System.EventHandler(this.radioKazakh_CheckedChanged);
            // 
            // radioFrench
            // 
            this.radioFrench.AutoSize = true;
            this.radioFrench.Location = new System.Drawing.Point(17, 276);
            this.radioFrench.Name = "radioFrench";
            this.radioFrench.Size = new System.Drawing.Size(58, 17);
            this.radioFrench.TabIndex = 7;
            this.radioFrench.Tag = "fr";
            this.radioFrench.Text = "French";
            this.radioFrench.UseVisualStyleBackColor = true;
            this.radioFrench.CheckedChanged += new System.EventHandler(this.radioFrench_CheckedChanged);
            // 
            // radioGerman
            // 
            this.radioGerman.AutoSize = true;
            this.radioGerman.Location = new System.Drawing.Point(17, 240);
            this.radioGerman.Name = "radioGerman";
            this.radioGerman.Size = new System.Drawing.Size(62, 17);
            this.radioGerman.TabIndex = 6;
            this.radioGerman.Tag = "de";
            this.radioGerman.Text = "German";
            this.radioGerman.UseVisualStyleBackColor = true;
            this.radioGerman.CheckedChanged += new System.EventHandler(this.radioGerman_CheckedChanged);
            // 
            // radioSpanish
            // 
            this.radioSpanish.AutoSize = true;
            this.radioSpanish.Location = new System.Drawing.Point(17, 204);
            this.radioSpanish.Name = "radioSpanish";
            this.radioSpanish.Size = new System.Drawing.Size(63, 17);
            this.radioSpanish.TabIndex = 5;
            this.radioSpanish.Tag = "es";
            this.radioSpanish.Text = "Spanish";
            this.radioSpanish.UseVisualStyleBackColor = true;
            this.radioSpanish.CheckedChanged += new System.EventHandler(this.radioSpanish_CheckedChanged);
            // 
            // radioAzerb
            // 
            this.radioAzerb.AutoSize = true;
            this.radioAzerb.Location = new System.Drawing.Point(17, 168);
            this.radioAzerb.Name = "radioAzerb";
            this.radioAzerb.Size = new System.Drawing.Size(52, 17);
            this.radioAzerb.TabIndex = 4;
            this.radioAzerb.Tag = "az";
            this.radioAzerb.Text = "Azerb";
            this.radioAzerb.UseVisualStyleBackColor = true;
            this.radioAzerb.CheckedChanged += new System.EventHandler(this.radioAzerb_CheckedChanged);
            // 
            // radioRussian
            // 
            this.radioRussian.AutoSize = true;
            this.radioRussian.Location = new System.Drawing.Point(17, 132);
            this.radioRussian.Name = "radioRussian";
            this.radioRussian.Size = new System.Drawing.Size(63, 17);
            this.radioRussian.TabIndex = 3;
            this.radioRussian.Tag = "ru";
            this.radioRussian.Text = "Russian";
            this.radioRussian.UseVisualStyleBackColor = true;
            this.radioRussian.CheckedChanged += new System.EventHandler(this.radioRussian_CheckedChanged);
            // 
            // radioArabic
            // 
            this.radioArabic.AutoSize = true;
            this.radioArabic.Location = new System.Drawing.Point(17, 100);
            this.radioArabic.Name = "radioArabic";
            this.radioArabic.Size = new System.Drawing.Size(55, 17);
            this.radioArabic.TabIndex = 2;
            this.radioArabic.Tag = "ar";
            this.radioArabic.Text = "Arabic";
            this.radioArabic.UseVisualStyleBackColor = true;
            this.radioArabic.CheckedChanged += new System.EventHandler(this.radioArabic_CheckedChanged);
            // 
            // radioEnglish
            // 
            this.radioEnglish.AutoSize = true;
            this.radioEnglish.Location = new System.Drawing.Point(17, 62);
            this.radioEnglish.Name = "radioEnglish";
            this.radioEnglish.Size = new System.Drawing.Size(59, 17);
            this.radioEnglish.TabIndex = 1;
            this.radioEnglish.Tag = "en";
            this.radioEnglish.Text = "English";
            this.radioEnglish.UseVisualStyleBackColor = true;
            this.radioEnglish.CheckedChanged += new System.EventHandler(this.radioEnglish_CheckedChanged);
            // 
            // radioTurkish
            // 
            this.radioTurkish.AutoSize = true;
            this.radioTurkish.Checked = true;
            this.radioTurkish.Location = new System.Drawing.Point(17, 27);
            this.radioTurkish.Name = "radioTurkish";
            this.radioTurkish.Size = new System.Drawing.Size(60, 17);
            this.radioTurkish.TabIndex = 0;
            this.radioTurkish.TabStop = true;
            this.radioTurkish.Tag = "tr";
            this.radioTurkish.Text = "Turkish";
            this.radioTurkish.UseVisualStyleBackColor = true;
            this.radioTurkish.CheckedChanged += new System.EventHandler(this.radioTurkish_CheckedChanged);
            // 
            // groupBoxSupportedLanguages
            // 
            this.groupBoxSupportedLanguages.Controls.Add(this.btnSupportedLanguages);
            this.groupBoxSupportedLanguages.Controls.Add(this.chkTurkish);
            this.groupBoxSupportedLanguages.Controls.Add(this.chkItalian);
            this.groupBoxSupportedLanguages.Controls.Add(this.chkHebrew);
            this.groupBoxSupportedLanguages.Controls.Add(this.chkDutch);
            this.groupBoxSupportedLanguages.Controls.Add(this.chkPortuques);
            this.groupBoxSupportedLanguages.Controls.Add(this.chkHungarian);
            this.groupBoxSupportedLanguages.Controls.Add(this.itGroupLine2);
            this.groupBoxSupportedLanguages.Controls.Add(this.chkRomany);
            this.groupBoxSupportedLanguages.Controls.Add(this.chkEnglish);
            this.groupBoxSupportedLanguages.Controls.Add(this.chkPolish);
            this.groupBoxSupportedLanguages.Controls.Add(this.chkArabic);
            this.groupBoxSupportedLanguages.Controls.Add(this.chkCrotian);
            this.groupBoxSupportedLanguages.Controls.Add(this.chkSwedish);
            this.groupBoxSupportedLanguages.Controls.Add(this.chkPersian);
            this.groupBoxSupportedLanguages.Controls.Add(this.chkRussian);
            this.groupBoxSupportedLanguages.Controls.Add(this.chkCzech);
            this.groupBoxSupportedLanguages.Controls.Add(this.chkChinese);
            this.groupBoxSupportedLanguages.Controls.Add(this.chkTurkmen);
            this.groupBoxSupportedLanguages.Controls.Add(this.chkAzerb);
            this.groupBoxSupportedLanguages.Controls.Add(this.chkGreek);
            this.groupBoxSupportedLanguages.Controls.Add(this.chkJapan);
            this.groupBoxSupportedLanguages.Controls.Add(this.chkKazakh);
            this.groupBoxSupportedLanguages.Controls.Add(this.chkSpanish);
            this.groupBoxSupportedLanguages.Controls.Add(this.chkNorwegian);
            this.groupBoxSupportedLanguages.Controls.Add(this.chkGerman);
            this.groupBoxSupportedLanguages.Controls.Add(this.chkFrench);
            this.groupBoxSupportedLanguages.Controls.Add(this.chkFinnish);
            this.groupBoxSupportedLanguages.Location = new System.Drawing.Point(16, 26);
            this.groupBoxSupportedLanguages.Name = "groupBoxSupportedLanguages";
            this.groupBoxSupportedLanguages.Size = new System.Drawing.Size(383, 508);
            this.groupBoxSupportedLanguages.TabIndex = 213;
            this.groupBoxSupportedLanguages.TabStop = false;
            this.groupBoxSupportedLanguages.Text = "Supported Languages";
            // 
            // btnSupportedLanguages
            // 
            this.btnSupportedLanguages.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSupportedLanguages.FlatAppearance.BorderSize = 0;
            this.btnSupportedLanguages.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSupportedLanguages.Image = global::PanelConfigurator.Properties.Resources.InfoButton;
            this.btnSupportedLanguages.Location = new System.Drawing.Point(363, 7);
            this.btnSupportedLanguages.Name = "btnSupportedLanguages";
            this.btnSupportedLanguages.Size = new System.Drawing.Size(18, 19);
            this.btnSupportedLanguages.TabIndex = 183;
            this.btnSupportedLanguages.UseVisualStyleBackColor = true;
            this.btnSupportedLanguages.Click += new System.EventHandler(this.btnSupportedLanguages_Click);
            // 
            // chkTurkish
            // 
            this.chkTurkish.AutoSize = true;
            this.chkTurkish.Checked = true;
            this.chkTurkish.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTurkish.Location = new System.Drawing.Point(19, 28);
            this.chkTurkish.Name = "chkTurkish";
            this.chkTurkish.Size = new System.Drawing.Size(61, 17);
            this.chkTurkish.TabIndex = 182;
            this.chkTurkish.Tag = " ";
            this.chkTurkish.Text = "Turkish";
            this.chkTurkish.UseVisualStyleBackColor = true;
            this.chkTurkish.CheckedChanged += new System.EventHandler(this.chkTurkish_CheckedChanged);
            // 
            // chkItalian
            // 
            this.chkItalian.AutoSize = true;
            this.chkItalian.Checked = true;
            this.chkItalian.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkItalian.Location = new System.Drawing.Point(185, 133);
            this.chkItalian.Name = "chkItalian";
            this.chkItalian.Size = new System.Drawing.Size(54, 17);
            this.chkItalian.TabIndex = 196;
            this.chkItalian.Tag = " ";
            this.chkItalian.Text = "Italian";
            this.chkItalian.UseVisualStyleBackColor = true;
            this.chkItalian.CheckedChanged += new System.EventHandler(this.chkItalian_CheckedChanged);
            // 
            // chkHebrew
            // 
            this.chkHebrew.AutoSize = true;
            this.chkHebrew.Checked = true;
            this.chkHebrew.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHebrew.Location = new System.Drawing.Point(19, 455);
            this.chkHebrew.Name = "chkHebrew";
            this.chkHebrew.Size = new System.Drawing.Size(63, 17);
            this.chkHebrew.TabIndex = 204;
            this.chkHebrew.Tag = " ";
            this.chkHebrew.Text = "Hebrew";
            this.chkHebrew.UseVisualStyleBackColor = true;
            this.chkHebrew.CheckedChanged += new System.EventHandler(this.chkHebrew_CheckedChanged);
            // 
            // chkDutch
            // 
            this.chkDutch.AutoSize = true;
            this.chkDutch.Checked = true;
            this.chkDutch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDutch.Location = new System.Drawing.Point(185, 101);
            this.chkDutch.Name = "chkDutch";
            this.chkDutch.Size = new System.Drawing.Size(55, 17);
            this.chkDutch.TabIndex = 195;
            this.chkDutch.Tag = " ";
            this.chkDutch.Text = "Dutch";
            this.chkDutch.UseVisualStyleBackColor = true;
            this.chkDutch.CheckedChanged += new System.EventHandler(this.chkDutch_CheckedChanged);
            // 
            // chkPortuques
            // 
            this.chkPortuques.AutoSize = true;
            this.chkPortuques.Checked = true;
            this.chkPortuques.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPortuques.Location = new System.Drawing.Point(185, 169);
            this.chkPortuques.Name = "chkPortuques";
            this.chkPortuques.Size = new System.Drawing.Size(74, 17);
            this.chkPortuques.TabIndex = 197;
            this.chkPortuques.Tag = " ";
            this.chkPortuques.Text = "Portuques";
            this.chkPortuques.UseVisualStyleBackColor = true;
            this.chkPortuques.CheckedChanged += new System.EventHandler(this.chkPortuques_CheckedChanged);
            // 
            // chkHungarian
            // 
            this.chkHungarian.AutoSize = true;
            this.chkHungarian.Checked = true;
            this.chkHungarian.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHungarian.Location = new System.Drawing.Point(185, 63);
            this.chkHungarian.Name = "chkHungarian";
            this.chkHungarian.Size = new System.Drawing.Size(75, 17);
            this.chkHungarian.TabIndex = 194;
            this.chkHungarian.Tag = " ";
            this.chkHungarian.Text = "Hungarian";
            this.chkHungarian.UseVisualStyleBackColor = true;
            this.chkHungarian.CheckedChanged += new System.EventHandler(this.chkHungarian_CheckedChanged);
            // 
            // itGroupLine2
            // 
            this.itGroupLine2.BackColor = System.Drawing.Color.DarkGray;
            this.itGroupLine2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.itGroupLine2.Location = new System.Drawing.Point(166, 25);
            this.itGroupLine2.Name = "itGroupLine2";
            this.itGroupLine2.Size = new System.Drawing.Size(1, 445);
            this.itGroupLine2.TabIndex = 209;
            this.itGroupLine2.TextLeftMargin = 5;
            // 
            // chkRomany
            // 
            this.chkRomany.AutoSize = true;
            this.chkRomany.Checked = true;
            this.chkRomany.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRomany.Location = new System.Drawing.Point(185, 205);
            this.chkRomany.Name = "chkRomany";
            this.chkRomany.Size = new System.Drawing.Size(65, 17);
            this.chkRomany.TabIndex = 198;
            this.chkRomany.Tag = " ";
            this.chkRomany.Text = "Romany";
            this.chkRomany.UseVisualStyleBackColor = true;
            this.chkRomany.CheckedChanged += new System.EventHandler(this.chkRomany_CheckedChanged);
            // 
            // chkEnglish
            // 
            this.chkEnglish.AutoSize = true;
            this.chkEnglish.Checked = true;
            this.chkEnglish.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEnglish.Location = new System.Drawing.Point(19, 63);
            this.chkEnglish.Name = "chkEnglish";
            this.chkEnglish.Size = new System.Drawing.Size(60, 17);
            this.chkEnglish.TabIndex = 183;
            this.chkEnglish.Tag = " ";
            this.chkEnglish.Text = "English";
            this.chkEnglish.UseVisualStyleBackColor = true;
            this.chkEnglish.CheckedChanged += new System.EventHandler(this.chkEnglish_CheckedChanged);
            // 
            // chkPolish
            // 
            this.chkPolish.AutoSize = true;
            this.chkPolish.Checked = true;
            this.chkPolish.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPolish.Location = new System.Drawing.Point(185, 28);
            this.chkPolish.Name = "chkPolish";
            this.chkPolish.Size = new System.Drawing.Size(54, 17);
            this.chkPolish.TabIndex = 193;
            this.chkPolish.Tag = " ";
            this.chkPolish.Text = "Polish";
            this.chkPolish.UseVisualStyleBackColor = true;
            this.chkPolish.CheckedChanged += new System.EventHandler(this.chkPolish_CheckedChanged);
            // 
            // chkArabic
            // 
            this.chkArabic.AutoSize = true;
            this.chkArabic.Checked = true;
            this.chkArabic.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkArabic.Location = new System.Drawing.Point(19, 101);
            this.chkArabic.Name = "chkArabic";
            this.chkArabic.Size = new System.Drawing.Size(56, 17);
            this.chkArabic.TabIndex = 184;
            this.chkArabic.Tag = " ";
            this.chkArabic.Text = "Arabic";
            this.chkArabic.UseVisualStyleBackColor = true;
            this.chkArabic.CheckedChanged += new System.EventHandler(this.chkArabic_CheckedChanged);
            // 
            // chkCrotian
            // 
            this.chkCrotian.AutoSize = true;
            this.chkCrotian.Checked = true;
            this.chkCrotian.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCrotian.Location = new System.Drawing.Point(185, 241);
            this.chkCrotian.Name = "chkCrotian";
            this.chkCrotian.Size = new System.Drawing.Size(59, 17);
            this.chkCrotian.TabIndex = 199;
            this.chkCrotian.Tag = " ";
            this.chkCrotian.Text = "Crotian";
            this.chkCrotian.UseVisualStyleBackColor = true;
            this.chkCrotian.CheckedChanged += new System.EventHandler(this.chkCrotian_CheckedChanged);
            // 
            // chkSwedish
            // 
            this.chkSwedish.AutoSize = true;
            this.chkSwedish.Checked = true;
            this.chkSwedish.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSwedish.Location = new System.Drawing.Point(185, 419);
            this.chkSwedish.Name = "chkSwedish";
            this.chkSwedish.Size = new System.Drawing.Size(66, 17);
            this.chkSwedish.TabIndex = 207;
            this.chkSwedish.Tag = " ";
            this.chkSwedish.Text = "Swedish";
            this.chkSwedish.UseVisualStyleBackColor = true;
            this.chkSwedish.CheckedChanged += new System.EventHandler(this.chkSwedish_CheckedChanged);
            // 
            // chkPersian
            // 
            this.chkPersian.AutoSize = true;
            this.chkPersian.Checked = true;
            this.chkPersian.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPersian.Location = new System.Drawing.Point(19, 385);
            this.chkPersian.Name = "chkPersian";
            this.chkPersian.Size = new System.Drawing.Size(61, 17);
            this.chkPersian.TabIndex = 192;
            this.chkPersian.Tag = " ";
            this.chkPersian.Text = "Persian";
            this.chkPersian.UseVisualStyleBackColor = true;
            this.chkPersian.CheckedChanged += new System.EventHandler(this.chkPersian_CheckedChanged);
            // 
            // chkRussian
            // 
            this.chkRussian.AutoSize = true;
            this.chkRussian.Checked = true;
            this.chkRussian.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRussian.Location = new System.Drawing.Point(19, 133);
            this.chkRussian.Name = "chkRussian";
            this.chkRussian.Size = new System.Drawing.Size(64, 17);
            this.chkRussian.TabIndex = 185;
            this.chkRussian.Tag = " ";
            this.chkRussian.Text = "Russian";
            this.chkRussian.UseVisualStyleBackColor = true;
            this.chkRussian.CheckedChanged += new System.EventHandler(this.chkRussian_CheckedChanged);
            // 
            // chkCzech
            // 
            this.chkCzech.AutoSize = true;
            this.chkCzech.Checked = true;
            this.chkCzech.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCzech.Location = new System.Drawing.Point(185, 277);
            this.chkCzech.Name = "chkCzech";
            this.chkCzech.Size = new System.Drawing.Size(56, 17);
            this.chkCzech.TabIndex = 200;
            this.chkCzech.Tag = " ";
            this.chkCzech.Text = "Czech";
            this.chkCzech.UseVisualStyleBackColor = true;
            this.chkCzech.CheckedChanged += new System.EventHandler(this.chkCzech_CheckedChanged);
            // 
            // chkChinese
            // 
            this.chkChinese.AutoSize = true;
            this.chkChinese.Checked = true;
            this.chkChinese.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkChinese.Location = new System.Drawing.Point(185, 455);
            this.chkChinese.Name = "chkChinese";
            this.chkChinese.Size = new System.Drawing.Size(64, 17);
            this.chkChinese.TabIndex = 206;
            this.chkChinese.Tag = " ";
            this.chkChinese.Text = "Chinese";
            this.chkChinese.UseVisualStyleBackColor = true;
            this.chkChinese.CheckedChanged += new System.EventHandler(this.chkChinese_CheckedChanged);
            // 
            // chkTurkmen
            // 
            this.chkTurkmen.AutoSize = true;
            this.chkTurkmen.Checked = true;
            this.chkTurkmen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTurkmen.Location = new System.Drawing.Point(19, 349);
            this.chkTurkmen.Name = "chkTurkmen";
            this.chkTurkmen.Size = new System.Drawing.Size(68, 17);
            this.chkTurkmen.TabIndex = 191;
            this.chkTurkmen.Tag = " ";
            this.chkTurkmen.Text = "Turkmen";
            this.chkTurkmen.UseVisualStyleBackColor = true;
            this.chkTurkmen.CheckedChanged += new System.EventHandler(this.chkTurkmen_CheckedChanged);
            // 
            // chkAzerb
            // 
            this.chkAzerb.AutoSize = true;
            this.chkAzerb.Checked = true;
            this.chkAzerb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAzerb.Location = new System.Drawing.Point(19, 169);
            this.chkAzerb.Name = "chkAzerb";
            this.chkAzerb.Size = new System.Drawing.Size(53, 17);
            this.chkAzerb.TabIndex = 186;
            this.chkAzerb.Tag = " ";
            this.chkAzerb.Text = "Azerb";
            this.chkAzerb.UseVisualStyleBackColor = true;
            this.chkAzerb.CheckedChanged += new System.EventHandler(this.chkAzerb_CheckedChanged);
            // 
            // chkGreek
            // 
            this.chkGreek.AutoSize = true;
            this.chkGreek.Checked = true;
            this.chkGreek.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGreek.Location = new System.Drawing.Point(185, 313);
            this.chkGreek.Name = "chkGreek";
            this.chkGreek.Size = new System.Drawing.Size(55, 17);
            this.chkGreek.TabIndex = 201;
            this.chkGreek.Tag = " ";
            this.chkGreek.Text = "Greek";
            this.chkGreek.UseVisualStyleBackColor = true;
            this.chkGreek.CheckedChanged += new System.EventHandler(this.chkGreek_CheckedChanged);
            // 
            // chkJapan
            // 
            this.chkJapan.AutoSize = true;
            this.chkJapan.Checked = true;
            this.chkJapan.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkJapan.Location = new System.Drawing.Point(19, 419);
            this.chkJapan.Name = "chkJapan";
            this.chkJapan.Size = new System.Drawing.Size(55, 17);
            this.chkJapan.TabIndex = 205;
            this.chkJapan.Tag = " ";
            this.chkJapan.Text = "Japan";
            this.chkJapan.UseVisualStyleBackColor = true;
            this.chkJapan.CheckedChanged += new System.EventHandler(this.chkJapan_CheckedChanged);
            // 
            // chkKazakh
            // 
            this.chkKazakh.AutoSize = true;
            this.chkKazakh.Checked = true;
            this.chkKazakh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkKazakh.Location = new System.Drawing.Point(19, 313);
            this.chkKazakh.Name = "chkKazakh";
            this.chkKazakh.Size = new System.Drawing.Size(62, 17);
            this.chkKazakh.TabIndex = 190;
            this.chkKazakh.Tag = " ";
            this.chkKazakh.Text = "Kazakh";
            this.chkKazakh.UseVisualStyleBackColor = true;
            this.chkKazakh.CheckedChanged += new System.EventHandler(this.chkKazakh_CheckedChanged);
            // 
            // chkSpanish
            // 
            this.chkSpanish.AutoSize = true;
            this.chkSpanish.Checked = true;
            this.chkSpanish.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSpanish.Location = new System.Drawing.Point(19, 205);
            this.chkSpanish.Name = "chkSpanish";
            this.chkSpanish.Size = new System.Drawing.Size(64, 17);
            this.chkSpanish.TabIndex = 187;
            this.chkSpanish.Tag = " ";
            this.chkSpanish.Text = "Spanish";
            this.chkSpanish.UseVisualStyleBackColor = true;
            this.chkSpanish.CheckedChanged += new System.EventHandler(this.chkSpanish_CheckedChanged);
            // 
            // chkNorwegian
            // 
            this.chkNorwegian.AutoSize = true;
            this.chkNorwegian.Checked = true;
            this.chkNorwegian.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNorwegian.Location = new System.Drawing.Point(185, 349);
            this.chkNorwegian.Name = "chkNorwegian";
            this.chkNorwegian.Size = new System.Drawing.Size(77, 17);
            this.chkNorwegian.TabIndex = 202;
            this.chkNorwegian.Tag = " ";
            this.chkNorwegian.Text = "Norwegian";
            this.chkNorwegian.UseVisualStyleBackColor = true;
            this.chkNorwegian.CheckedChanged += new System.EventHandler(this.chkNorwegian_CheckedChanged);
            // 
            // chkGerman
            // 
            this.chkGerman.AutoSize = true;
            this.chkGerman.Checked = true;
            this.chkGerman.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGerman.Location = new System.Drawing.Point(19, 241);
            this.chkGerman.Name = "chkGerman";
            this.chkGerman.Size = new System.Drawing.Size(63, 17);
            this.chkGerman.TabIndex = 188;
            this.chkGerman.Tag = " ";
            this.chkGerman.Text = "German";
            this.chkGerman.UseVisualStyleBackColor = true;
            this.chkGerman.CheckedChanged += new System.EventHandler(this.chkGerman_CheckedChanged);
            // 
            // chkFrench
            // 
            this.chkFrench.AutoSize = true;
            this.chkFrench.Checked = true;
            this.chkFrench.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFrench.Location = new System.Drawing.Point(19, 277);
            this.chkFrench.Name = "chkFrench";
            this.chkFrench.Size = new System.Drawing.Size(59, 17);
            this.chkFrench.TabIndex = 189;
            this.chkFrench.Tag = " ";
            this.chkFrench.Text = "French";
            this.chkFrench.UseVisualStyleBackColor = true;
            this.chkFrench.CheckedChanged += new System.EventHandler(this.chkFrench_CheckedChanged);
            // 
            // chkFinnish
            // 
            this.chkFinnish.AutoSize = true;
            this.chkFinnish.Checked = true;
            this.chkFinnish.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFinnish.Location = new System.Drawing.Point(185, 385);
            this.chkFinnish.Name = "chkFinnish";
            this.chkFinnish.Size = new System.Drawing.Size(59, 17);
            this.chkFinnish.TabIndex = 203;
            this.chkFinnish.Tag = " ";
            this.chkFinnish.Text = "Finnish";
            this.chkFinnish.UseVisualStyleBackColor = true;
            this.chkFinnish.CheckedChanged += new System.EventHandler(this.chkFinnish_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Location = new System.Drawing.Point(493, 570);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(365, 45);
            this.panel1.TabIndex = 211;
            // 
            // btnClose
            // 
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Location = new System.Drawing.Point(10, 11);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(166, 31);
            this.btnClose.TabIndex = 210;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // miniToolStrip
            // 
            this.miniToolStrip.AccessibleName = "New item selection";
            this.miniToolStrip.AccessibleRole = System.Windows.Forms.AccessibleRole.ButtonDropDown;
            this.miniToolStrip.AddNewItem = null;
            this.miniToolStrip.AutoSize = false;
            this.miniToolStrip.BackColor = System.Drawing.Color.WhiteSmoke;
            this.miniToolStrip.CanOverflow = false;
            this.miniToolStrip.CountItem = null;
            this.miniToolStrip.DeleteItem = null;
            this.miniToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.miniToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.miniToolStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.miniToolStrip.Location = new System.Drawing.Point(185, 6);
            this.miniToolStrip.MoveFirstItem = null;
            this.miniToolStrip.MoveLastItem = null;
            this.miniToolStrip.MoveNextItem = null;
            this.miniToolStrip.MovePreviousItem = null;
            this.miniToolStrip.Name = "miniToolStrip";
            this.miniToolStrip.PositionItem = null;
            this.miniToolStrip.Size = new System.Drawing.Size(188, 31);
            this.miniToolStrip.TabIndex = 208;
            // 
            // FormLanguageSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(895, 681);
            this.Controls.Add(this.pnlLanguageSelect);
            this.Controls.Add(this.metroLabel6);
            this.Controls.Add(this.metroLabel4);
            this.Controls.Add(this.metroLabel5);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormLanguageSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Language Select";
            this.Load += new System.EventHandler(this.FormLanguageSelect_Load);
            this.pnlLanguageSelect.ResumeLayout(false);
            this.pnlLanguageItems.ResumeLayout(false);
            this.groupBoxDefaultLanguage.ResumeLayout(false);
            this.groupBoxDefaultLanguage.PerformLayout();
            this.groupBoxSupportedLanguages.ResumeLayout(false);
            this.groupBoxSupportedLanguages.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.miniToolStrip)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
