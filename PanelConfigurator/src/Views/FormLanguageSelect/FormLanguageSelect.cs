/*
 * Lets the user choose which languages are supported and which one is the default, writing each
 * change straight into Properties.Settings.Default as the controls change. On load it sets every
 * caption from LanguageString, checks the radio for the saved default code, sets each checkbox
 * from its saved flag, and only then sets loadCompleted. Each checkbox handler copies its state
 * into its setting and calls KeepDefaultTicked. Each radio handler passes its code, name and
 * paired checkbox to HandleLanguageSelection, which stores the code or refuses a default whose
 * language is unticked. Save writes the settings out after a Yes confirmation, while Close and
 * Escape only close the form.
 */
using System;
using System.Windows.Forms;
using PanelConfigurator.Langs;

namespace PanelConfigurator.Views.FormLanguageSelect
{
    public partial class FormLanguageSelect : Form
    {
        /// <summary>
        /// Stays false while FormLanguageSelect_Load assigns the controls, so KeepDefaultTicked
        /// ignores the CheckedChanged events those assignments raise. It becomes true only as the
        /// last step of loading.
        /// </summary>
        private bool loadCompleted;

        public FormLanguageSelect()
        {
            // The designer code starts with radioTurkish and every checkbox checked. It sets those
            // states before attaching the handlers, so no handler runs during construction.
            InitializeComponent();
        }

        private void FormLanguageSelect_Load(object sender, EventArgs e)
        {
            this.Text = LanguageString.LanguageSelect;
            btnClose.Text = LanguageString.Close;
            btnSave.Text = LanguageString.Save;

            groupBoxSupportedLanguages.Text = LanguageString.SupportedLanguages;
            groupBoxDefaultLanguage.Text = LanguageString.DefaultLanguage;

            // The saved default is a short code such as "de". Each case below checks the radio
            // whose handler passes the same code to HandleLanguageSelection.
            string selectedLanguage = Properties.Settings.Default.SelectedLanguage;
            // A code that matches no case, including null, leaves the designer default,
            // radioTurkish, checked.
            switch (selectedLanguage)
            {
                case "tr":
                    // Setting Checked here raises CheckedChanged, so HandleLanguageSelection runs
                    // during load. The checkboxes still hold their designer state (all ticked) at
                    // this point, so the handler stores the code again rather than rejecting it.
                    radioTurkish.Checked = true;
                    break;
                case "en":
                    radioEnglish.Checked = true;
                    break;
                case "ar":
                    radioArabic.Checked = true;
                    break;
                case "ru":
                    radioRussian.Checked = true;
                    break;
                case "az":
                    radioAzerb.Checked = true;
                    break;
                case "es":
                    radioSpanish.Checked = true;
                    break;
                case "de":
                    radioGerman.Checked = true;
                    break;
                case "fr":
                    radioFrench.Checked = true;
                    break;
                case "kk":
                    radioKazakh.Checked = true;
                    break;
                case "tk":
                    radioTurkmen.Checked = true;
                    break;
                case "fa":
                    radioPersian.Checked = true;
                    break;
                case "pl":
                    radioPolish.Checked = true;
                    break;
                case "hu":
                    radioHungarian.Checked = true;
                    break;
                case "nl":
                    radioDutch.Checked = true;
                    break;
                case "it":
                    radioItalian.Checked = true;
                    break;
                case "pt":
                    radioPortuques.Checked = true;
                    break;
                case "ro":
                    radioRomany.Checked = true;
                    break;
                case "hr":
                    radioCrotian.Checked = true;
                    break;
                case "cs":
                    radioCzech.Checked = true;
                    break;
                case "el":
                    radioGreek.Checked = true;
                    break;
                case "nb":
                    radioNorwegian.Checked = true;
                    break;
                case "fi":
                    radioFinnish.Checked = true;
                    break;
                case "sv":
                    radioSwedish.Checked = true;
                    break;
                case "zh":
                    radioChinese.Checked = true;
                    break;
                case "ja":
                    radioJapan.Checked = true;
                    break;
                case "he":
                    radioHebrew.Checked = true;
                    break;
            }
            // This must run after the switch. Running the radios first means a default whose
            // checkbox is saved as unticked is still selected, because the checkbox is ticked when
            // its radio is set. When this call later unticks that checkbox, KeepDefaultTicked does
            // not intervene, because loadCompleted is still false.
            ConfigureCheckBoxes();
            ConfigureRadioButtons();
            // Arms the rule in KeepDefaultTicked only after every programmatic Checked assignment
            // above has raised its event.
            loadCompleted = true;
        }

        /// <summary>
        /// Sets only the localized captions of the default-language radios. It has no effect on
        /// which radio is checked.
        /// </summary>
        private void ConfigureRadioButtons()
        {
            radioTurkish.Text = LanguageString.Turkish;            
            radioEnglish.Text = LanguageString.English;
            radioArabic.Text = LanguageString.Arabic;
            radioRussian.Text = LanguageString.Russian;
            radioAzerb.Text = LanguageString.Azerb;
            radioSpanish.Text = LanguageString.Spanish;
            radioGerman.Text = LanguageString.German;
            radioFrench.Text = LanguageString.French;
            radioKazakh.Text = LanguageString.Kazakh;
            radioTurkmen.Text = LanguageString.Turkmen;
            radioPersian.Text = LanguageString.Persian;
            radioPolish.Text = LanguageString.Polish;
            radioHungarian.Text = LanguageString.Hungarian;
            radioDutch.Text = LanguageString.Dutch;
            radioItalian.Text = LanguageString.Italian;
            radioPortuques.Text = LanguageString.Portuques;
            radioRomany.Text = LanguageString.Romany;
            radioCrotian.Text = LanguageString.Croatian;
            radioCzech.Text = LanguageString.Czech;
            radioGreek.Text = LanguageString.Greeek;
            radioNorwegian.Text = LanguageString.Norwegian;
            radioFinnish.Text = LanguageString.Finnish;
            radioSwedish.Text = LanguageString.Swedish;
            radioChinese.Text = LanguageString.Chinese;
            radioJapan.Text = LanguageString.Japan;
            radioHebrew.Text = LanguageString.Hebrew;
        }
        /// <summary>
        /// Sets the localized captions, then loads each supported-language flag.
        /// </summary>
        private void ConfigureCheckBoxes()
        {
            chkTurkish.Text = LanguageString.Turkish;
            chkEnglish.Text = LanguageString.English;
            chkArabic.Text = LanguageString.Arabic;
            chkRussian.Text = LanguageString.Russian;
            chkAzerb.Text = LanguageString.Azerb;
            chkSpanish.Text = LanguageString.Spanish;
            chkGerman.Text = LanguageString.German;
            chkFrench.Text = LanguageString.French;
            chkKazakh.Text = LanguageString.Kazakh;
            chkTurkmen.Text = LanguageString.Turkmen;
            chkPersian.Text = LanguageString.Persian;
            chkPolish.Text = LanguageString.Polish;
            chkHungarian.Text = LanguageString.Hungarian;
            chkDutch.Text = LanguageString.Dutch;
            chkItalian.Text = LanguageString.Italian;
            chkPortuques.Text = LanguageString.Portuques;
            chkRomany.Text = LanguageString.Romany;
            chkCrotian.Text = LanguageString.Croatian;
            chkCzech.Text = LanguageString.Czech;
            chkGreek.Text = LanguageString.Greeek;
            chkNorwegian.Text = LanguageString.Norwegian;
            chkFinnish.Text = LanguageString.Finnish;
            chkSwedish.Text = LanguageString.Swedish;
            chkChinese.Text = LanguageString.Chinese;
            chkJapan.Text = LanguageString.Japan;
            chkHebrew.Text = LanguageString.Hebrew;

            // Each of these assignments can raise CheckedChanged. The handler writes the same
            // value back to the setting it was just read from, and its KeepDefaultTicked call does
            // nothing, because loadCompleted is not yet set.
            chkTurkish.Checked = Properties.Settings.Default.selectTurkish;
            chkEnglish.Checked = Properties.Settings.Default.selectEnglish;
            chkArabic.Checked = Properties.Settings.Default.selectArabic;
            chkRussian.Checked = Properties.Settings.Default.selectRussian;
            chkAzerb.Checked = Properties.Settings.Default.selectAzerb;
            chkSpanish.Checked = Properties.Settings.Default.selectSpanish;
            chkGerman.Checked = Properties.Settings.Default.selectGerman;
            chkFrench.Checked = Properties.Settings.Default.selectFrench;
            chkKazakh.Checked = Properties.Settings.Default.selectKazakh;
            chkTurkmen.Checked = Properties.Settings.Default.selectTurkmen;
            chkPersian.Checked = Properties.Settings.Default.selectPersian;
            chkPolish.Checked = Properties.Settings.Default.selectPolish;
            chkHungarian.Checked = Properties.Settings.Default.selectHungarian;
            chkDutch.Checked = Properties.Settings.Default.selectDutch;
            chkItalian.Checked = Properties.Settings.Default.selectItalian;
            chkPortuques.Checked = Properties.Settings.Default.selectPortuquese;
            chkRomany.Checked = Properties.Settings.Default.selectRomany;
            chkCrotian.Checked = Properties.Settings.Default.selectCrotian;
            chkCzech.Checked = Properties.Settings.Default.selectCzech;
            chkGreek.Checked = Properties.Settings.Default.selectGreek;
            chkNorwegian.Checked = Properties.Settings.Default.selectNorwegian;
            chkFinnish.Checked = Properties.Settings.Default.selectFinnish;
            chkSwedish.Checked = Properties.Settings.Default.selectSwedish;
            chkChinese.Checked = Properties.Settings.Default.selectChinese;
            chkJapan.Checked = Properties.Settings.Default.selectJapan;
            chkHebrew.Checked = Properties.Settings.Default.selectHebrew;
        }
        /// <summary>
        /// All edits are already in Properties.Settings.Default in memory. This only confirms and
        /// persists them.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Answering No does nothing. The form stays open and the in-memory edits remain.
            if (MessageBox.Show(myFunc._(LanguageString.AreYouSureToSaveChanges), LanguageString.Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Save writes out every setting changed by the handlers since they were last
                // saved, not only the ones changed in this form.
                Properties.Settings.Default.Save();
                // Closing only after a successful Yes means a save triggered with F2 also closes
                // the form.
                this.Close();                
            }
        }

        /// <summary>
        /// Every checkbox handler below follows the same two steps. First it copies the box's state
        /// into its own setting. Then it asks KeepDefaultTicked to undo the change if the box
        /// belongs to the current default. The write happens first, so an undone untick briefly
        /// stores false before the re-tick stores true again.
        /// </summary>
        private void chkTurkish_CheckedChanged(object sender, EventArgs e) { Properties.Settings.Default.selectTurkish = chkTurkish.Checked; KeepDefaultTicked(chkTurkish, radioTurkish, LanguageString.Turkish); }
        private void chkEnglish_CheckedChanged(object sender, EventArgs e) { Properties.Settings.Default.selectEnglish = chkEnglish.Checked; KeepDefaultTicked(chkEnglish, radioEnglish, LanguageString.English); }
        private void chkArabic_CheckedChanged(object sender, EventArgs e) { Properties.Settings.Default.selectArabic = chkArabic.Checked; KeepDefaultTicked(chkArabic, radioArabic, LanguageString.Arabic); }
        private void chkRussian_CheckedChanged(object sender, EventArgs e) { Properties.Settings.Default.selectRussian = chkRussian.Checked; KeepDefaultTicked(chkRussian, radioRussian, LanguageString.Russian); }
        private void chkAzerb_CheckedChanged(object sender, EventArgs e) { Properties.Settings.Default.selectAzerb = chkAzerb.Checked; KeepDefaultTicked(chkAzerb, radioAzerb, LanguageString.Azerb); }
        private void chkSpanish_CheckedChanged(object sender, EventArgs e) { Properties.Settings.Default.selectSpanish = chkSpanish.Checked; KeepDefaultTicked(chkSpanish, radioSpanish, LanguageString.Spanish); }
        private void chkGerman_CheckedChanged(object sender, EventArgs e) { Properties.Settings.Default.selectGerman = chkGerman.Checked; KeepDefaultTicked(chkGerman, radioGerman, LanguageString.German); }
        private void chkFrench_CheckedChanged(object sender, EventArgs e) { Properties.Settings.Default.selectFrench = chkFrench.Checked; KeepDefaultTicked(chkFrench, radioFrench, LanguageString.French); }
        private void chkKazakh_CheckedChanged(object sender, EventArgs e) { Properties.Settings.Default.selectKazakh = chkKazakh.Checked; KeepDefaultTicked(chkKazakh, radioKazakh, LanguageString.Kazakh); }
        private void chkTurkmen_CheckedChanged(object sender, EventArgs e) { Properties.Settings.Default.selectTurkmen = chkTurkmen.Checked; KeepDefaultTicked(chkTurkmen, radioTurkmen, LanguageString.Turkmen); }
        private void chkPersian_CheckedChanged(object sender, EventArgs e) { Properties.Settings.Default.selectPersian = chkPersian.Checked; KeepDefaultTicked(chkPersian, radioPersian, LanguageString.Persian); }
        private void chkPolish_CheckedChanged(object sender, EventArgs e) { Properties.Settings.Default.selectPolish = chkPolish.Checked; KeepDefaultTicked(chkPolish, radioPolish, LanguageString.Polish); }
        private void chkHungarian_CheckedChanged(object sender, EventArgs e) { Properties.Settings.Default.selectHungarian = chkHungarian.Checked; KeepDefaultTicked(chkHungarian, radioHungarian, LanguageString.Hungarian); }
        private void chkDutch_CheckedChanged(object sender, EventArgs e) { Properties.Settings.Default.selectDutch = chkDutch.Checked; KeepDefaultTicked(chkDutch, radioDutch, LanguageString.Dutch); }
        private void chkItalian_CheckedChanged(object sender, EventArgs e) { Properties.Settings.Default.selectItalian = chkItalian.Checked; KeepDefaultTicked(chkItalian, radioItalian, LanguageString.Italian); }
        /// <summary>
        /// Here the setting is selectPortuquese while the controls are named Portuques. The pairing
        /// is kept exactly as written.
        /// </summary>
        private void chkPortuques_CheckedChanged(object sender, EventArgs e) { Properties.Settings.Default.selectPortuquese = chkPortuques.Checked; KeepDefaultTicked(chkPortuques, radioPortuques, LanguageString.Portuques); }
        private void chkRomany_CheckedChanged(object sender, EventArgs e) { Properties.Settings.Default.selectRomany = chkRomany.Checked; KeepDefaultTicked(chkRomany, radioRomany, LanguageString.Romany); }
        private void chkCrotian_CheckedChanged(object sender, EventArgs e) { Properties.Settings.Default.selectCrotian = chkCrotian.Checked; KeepDefaultTicked(chkCrotian, radioCrotian, LanguageString.Croatian); }
        private void chkCzech_CheckedChanged(object sender, EventArgs e) { Properties.Settings.Default.selectCzech = chkCzech.Checked; KeepDefaultTicked(chkCzech, radioCzech, LanguageString.Czech); }
        private void chkGreek_CheckedChanged(object sender, EventArgs e) { Properties.Settings.Default.selectGreek = chkGreek.Checked; KeepDefaultTicked(chkGreek, radioGreek, LanguageString.Greeek); }
        private void chkNorwegian_CheckedChanged(object sender, EventArgs e) { Properties.Settings.Default.selectNorwegian = chkNorwegian.Checked; KeepDefaultTicked(chkNorwegian, radioNorwegian, LanguageString.Norwegian); }
        private void chkFinnish_CheckedChanged(object sender, EventArgs e) { Properties.Settings.Default.selectFinnish = chkFinnish.Checked; KeepDefaultTicked(chkFinnish, radioFinnish, LanguageString.Finnish); }
        private void chkSwedish_CheckedChanged(object sender, EventArgs e) { Properties.Settings.Default.selectSwedish = chkSwedish.Checked; KeepDefaultTicked(chkSwedish, radioSwedish, LanguageString.Swedish); }
        private void chkChinese_CheckedChanged(object sender, EventArgs e) { Properties.Settings.Default.selectChinese = chkChinese.Checked; KeepDefaultTicked(chkChinese, radioChinese, LanguageString.Chinese); }
        private void chkJapan_CheckedChanged(object sender, EventArgs e) { Properties.Settings.Default.selectJapan = chkJapan.Checked; KeepDefaultTicked(chkJapan, radioJapan, LanguageString.Japan); }
        private void chkHebrew_CheckedChanged(object sender, EventArgs e) { Properties.Settings.Default.selectHebrew = chkHebrew.Checked; KeepDefaultTicked(chkHebrew, radioHebrew, LanguageString.Hebrew); }

        /// <summary>
        /// Enforces that the language chosen as default stays ticked as supported. Example: with
        /// radioGerman checked after load, unticking chkGerman shows the message and sets
        /// chkGerman.Checked back to true. That re-raises chkGerman_CheckedChanged, which stores
        /// true again and then passes this check, because the box is now ticked.
        /// </summary>
        private void KeepDefaultTicked(CheckBox checkBox, RadioButton radio, string languageName)
        {
            // All three conditions are needed. loadCompleted skips load-time assignments.
            // Requiring the box to be unticked lets ticking through. radio.Checked limits the rule
            // to the current default.
            if (loadCompleted && !checkBox.Checked && radio.Checked)
            {
                MessageBox.Show(LanguageString.PleaseMarkTheVisibleLanguageOfTheSelectedLanguageAsSelected + " " + languageName);
                // Re-ticking runs this method again through the checkbox handler. The second call
                // stops at the checked-box test, so there is no loop.
                checkBox.Checked = true;
            }
        }

        /// <summary>
        /// Escape is consumed by returning true after closing, so it goes no further. F2 clicks
        /// Save, which shows its Yes/No prompt, but the key still falls through to the base
        /// handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }
            if (keyData == Keys.F2)
            {
                btnSave.PerformClick();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Closes without calling Save. Any toggles made here stay in Properties.Settings.Default
        /// in memory, but are not written out.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        
        /// <summary>
        /// Called for both the radio being checked and the one being unchecked in the group. The
        /// first branch does not look at the radio's own state, so both handlers can write their
        /// codes. The stored value is the one from whichever handler runs last. The e parameter is
        /// passed through but not read.
        /// </summary>
        private void HandleLanguageSelection(object sender, EventArgs e, string languageCode, string languageName, CheckBox checkBox)
        {
            // When the paired language is ticked as supported, the radio's code becomes the
            // default in memory. Example: clicking radioFrench with chkFrench ticked stores "fr".
            if (checkBox.Checked)
            {
                Properties.Settings.Default.SelectedLanguage = languageCode;
            }
            else if (((RadioButton)sender).Checked)
            {
                // The radio was checked while its language is unticked, so the user is told to
                // tick it first and the check is reverted. Reverting raises CheckedChanged again
                // with the radio unchecked and the box still unticked, so neither branch runs on
                // that second pass. This can leave the group with no radio checked.
                MessageBox.Show(LanguageString.PleaseMarkTheVisibleLanguageOfTheSelectedLanguageAsSelected + " " + languageName);
                ((RadioButton)sender).Checked = false;
            }
        }

        /// <summary>
        /// Each radio handler maps one radio to its language code, localized name and paired
        /// checkbox, then hands off to HandleLanguageSelection. The codes here must match the cases
        /// in FormLanguageSelect_Load, or a saved default would not be shown as checked on the next
        /// load.
        /// </summary>
        private void radioTurkish_CheckedChanged(object sender, EventArgs e) => HandleLanguageSelection(sender, e, "tr", LanguageString.Turkish, chkTurkish);
        private void radioEnglish_CheckedChanged(object sender, EventArgs e) => HandleLanguageSelection(sender, e, "en", LanguageString.English, chkEnglish);
        private void radioArabic_CheckedChanged(object sender, EventArgs e) => HandleLanguageSelection(sender, e, "ar", LanguageString.Arabic, chkArabic);
        private void radioRussian_CheckedChanged(object sender, EventArgs e) => HandleLanguageSelection(sender, e, "ru", LanguageString.Russian, chkRussian);
        private void radioAzerb_CheckedChanged(object sender, EventArgs e) => HandleLanguageSelection(sender, e, "az", LanguageString.Azerb, chkAzerb);
        private void radioSpanish_CheckedChanged(object sender, EventArgs e) => HandleLanguageSelection(sender, e, "es", LanguageString.Spanish, chkSpanish);
        private void radioGerman_CheckedChanged(object sender, EventArgs e) => HandleLanguageSelection(sender, e, "de", LanguageString.German, chkGerman);
        private void radioFrench_CheckedChanged(object sender, EventArgs e) => HandleLanguageSelection(sender, e, "fr", LanguageString.French, chkFrench);
        private void radioKazakh_CheckedChanged(object sender, EventArgs e) => HandleLanguageSelection(sender, e, "kk", LanguageString.Kazakh, chkKazakh);
        private void radioTurkmen_CheckedChanged(object sender, EventArgs e) => HandleLanguageSelection(sender, e, "tk", LanguageString.Turkmen, chkTurkmen);
        private void radioPersian_CheckedChanged(object sender, EventArgs e) => HandleLanguageSelection(sender, e, "fa", LanguageString.Persian, chkPersian);
        private void radioPolish_CheckedChanged(object sender, EventArgs e) => HandleLanguageSelection(sender, e, "pl", LanguageString.Polish, chkPolish);
        private void radioHungarian_CheckedChanged(object sender, EventArgs e) => HandleLanguageSelection(sender, e, "hu", LanguageString.Hungarian, chkHungarian);
        private void radioDutch_CheckedChanged(object sender, EventArgs e) => HandleLanguageSelection(sender, e, "nl", LanguageString.Dutch, chkDutch);
        private void radioItalian_CheckedChanged(object sender, EventArgs e) => HandleLanguageSelection(sender, e, "it", LanguageString.Italian, chkItalian);
        private void radioPortuques_CheckedChanged(object sender, EventArgs e) => HandleLanguageSelection(sender, e, "pt", LanguageString.Portuques, chkPortuques);
        private void radioRomany_CheckedChanged(object sender, EventArgs e) => HandleLanguageSelection(sender, e, "ro", LanguageString.Romany, chkRomany);
        private void radioCrotian_CheckedChanged(object sender, EventArgs e) => HandleLanguageSelection(sender, e, "hr", LanguageString.Croatian, chkCrotian);
        private void radioCzech_CheckedChanged(object sender, EventArgs e) => HandleLanguageSelection(sender, e, "cs", LanguageString.Czech, chkCzech);
        private void radioGreek_CheckedChanged(object sender, EventArgs e) => HandleLanguageSelection(sender, e, "el", LanguageString.Greeek, chkGreek);
        private void radioNorwegian_CheckedChanged(object sender, EventArgs e) => HandleLanguageSelection(sender, e, "nb", LanguageString.Norwegian, chkNorwegian);
        private void radioFinnish_CheckedChanged(object sender, EventArgs e) => HandleLanguageSelection(sender, e, "fi", LanguageString.Finnish, chkFinnish);
        private void radioSwedish_CheckedChanged(object sender, EventArgs e) => HandleLanguageSelection(sender, e, "sv", LanguageString.Swedish, chkSwedish);
        private void radioChinese_CheckedChanged(object sender, EventArgs e) => HandleLanguageSelection(sender, e, "zh", LanguageString.Chinese, chkChinese);
        private void radioJapan_CheckedChanged(object sender, EventArgs e) => HandleLanguageSelection(sender, e, "ja", LanguageString.Japan, chkJapan);
        /// <summary>
        /// Hebrew is passed the code "he", which also matches its case in the load switch.
        /// </summary>
        private void radioHebrew_CheckedChanged(object sender, EventArgs e) => HandleLanguageSelection(sender, e, "he", LanguageString.Hebrew, chkHebrew);

        /// <summary>
        /// Shows two localized help texts about the default language, separated by a blank line. It
        /// changes no state.
        /// </summary>
        private void btnDefaultLanguages_Click(object sender, EventArgs e)
        {
            MessageBox.Show(LanguageString.DefaultLAnguageWithTheLAnguageYouSelectHereWhenYouMakeAnyAdditionsToThePages + "\n\n" + LanguageString.NoteItOnlySavesAccordingToTheLAnguageYouSaveIntheItemSectionOnTheServicesPageHoweverWhenYouUpdateSavingCannotBePerformedAccodingToTheLanguageYouSelected, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Shows localized help text about the supported languages only. Settings and controls are
        /// left as they are.
        /// </summary>
        private void btnSupportedLanguages_Click(object sender, EventArgs e)
        {
            MessageBox.Show(LanguageString.SupportedLanguagesTheLanguagesYouSelectHereAreTheLanguagesThatWillAppearInTheDetailsSectionOfThePages, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
