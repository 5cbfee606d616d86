/*
 * Stores per-user application settings through ApplicationSettingsBase. Each property reads and
 * writes the base indexer this["Name"]: on first access that loads the user's stored value, and
 * otherwise falls back to the DefaultSettingValue text converted to the property type.
 * Settings.Default is one shared, synchronized instance, and a set only changes it in memory until
 * Save is called on it. The settings are a culture tag, a language code, an update-check switch
 * and a set of independent per-language flags.
 */
namespace PanelConfigurator.Properties
{
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Created once, when the type is first used. ApplicationSettingsBase.Synchronized wraps it
        /// so the indexer is locked, which lets several threads read and write settings on the same
        /// object.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        /// <summary>
        /// Every caller gets the same object, so a value set through Default in one place is seen
        /// by all others without reloading.
        /// </summary>
        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// User-scoped means the value is kept per Windows user and may be written at run time; an
        /// application-scoped setting would be read-only here. With nothing stored yet, the string
        /// "en-US" becomes the value.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("en-US")]
        public string Lang
        {
            // The indexer key must match the property name exactly, since the setting is
            // registered under the property's name. A key with no matching property makes the
            // indexer throw SettingsPropertyNotFoundException. Renaming the property also renames
            // the stored setting, so values saved under the old name are no longer read.
            get { return ((string)(this["Lang"])); }
            set { this["Lang"] = value; }
        }

        /// <summary>
        /// A separate entry from Lang, defaulting to the two-letter "en" rather than the culture
        /// tag "en-US". Nothing in this class keeps the two in step when one is set.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("en")]
        public string SelectedLanguage
        {
            get { return ((string)(this["SelectedLanguage"])); }
            set { this["SelectedLanguage"] = value; }
        }

        /// <summary>
        /// The text "True" is converted to the bool true on first read when no user value exists.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ShowUpdateCheck
        {
            // The indexer returns object, and the unboxing cast works because the property is
            // declared bool, so the stored value is converted to bool before it is returned.
            get { return ((bool)(this["ShowUpdateCheck"])); }
            set { this["ShowUpdateCheck"] = value; }
        }

        /// <summary>
        /// Each select flag is its own stored bool, and nothing here makes them exclusive. For a
        /// fresh user, selectEnglish and selectTurkish both read true and every other flag reads
        /// false. Code that picks a language from these flags will see two set.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool selectArabic
        {
            get { return ((bool)(this["selectArabic"])); }
            set { this["selectArabic"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool selectAzerb
        {
            get { return ((bool)(this["selectAzerb"])); }
            set { this["selectAzerb"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool selectChinese
        {
            get { return ((bool)(this["selectChinese"])); }
            set { this["selectChinese"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool selectCrotian
        {
            get { return ((bool)(this["selectCrotian"])); }
            set { this["selectCrotian"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool selectCzech
        {
            get { return ((bool)(this["selectCzech"])); }
            set { this["selectCzech"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool selectDutch
        {
            get { return ((bool)(this["selectDutch"])); }
            set { this["selectDutch"] = value; }
        }

        /// <summary>
        /// One of the two flags whose default is "True", so it reads true until a user value is
        /// saved.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool selectEnglish
        {
            get { return ((bool)(this["selectEnglish"])); }
            set { this["selectEnglish"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool selectFinnish
        {
            get { return ((bool)(this["selectFinnish"])); }
            set { this["selectFinnish"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool selectFrench
        {
            get { return ((bool)(this["selectFrench"])); }
            set { this["selectFrench"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool selectGerman
        {
            get { return ((bool)(this["selectGerman"])); }
            set { this["selectGerman"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool selectGreek
        {
            get { return ((bool)(this["selectGreek"])); }
            set { this["selectGreek"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool selectHebrew
        {
            get { return ((bool)(this["selectHebrew"])); }
            set { this["selectHebrew"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool selectHungarian
        {
            get { return ((bool)(this["selectHungarian"])); }
            set { this["selectHungarian"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool selectItalian
        {
            get { return ((bool)(this["selectItalian"])); }
            set { this["selectItalian"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool selectJapan
        {
            get { return ((bool)(this["selectJapan"])); }
            set { this["selectJapan"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool selectKazakh
        {
            get { return ((bool)(this["selectKazakh"])); }
            set { this["selectKazakh"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool selectNorwegian
        {
            get { return ((bool)(this["selectNorwegian"])); }
            set { this["selectNorwegian"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool selectPersian
        {
            get { return ((bool)(this["selectPersian"])); }
            set { this["selectPersian"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool selectPolish
        {
            get { return ((bool)(this["selectPolish"])); }
            set { this["selectPolish"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool selectPortuquese
        {
            get { return ((bool)(this["selectPortuquese"])); }
            // The key repeats the property name letter for letter, "selectPortuquese", so the
            // spelling must stay identical in both places.
            set { this["selectPortuquese"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool selectRomany
        {
            get { return ((bool)(this["selectRomany"])); }
            set { this["selectRomany"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool selectRussian
        {
            get { return ((bool)(this["selectRussian"])); }
            set { this["selectRussian"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool selectSpanish
        {
            get { return ((bool)(this["selectSpanish"])); }
            set { this["selectSpanish"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool selectSwedish
        {
            get { return ((bool)(this["selectSwedish"])); }
            set { this["selectSwedish"] = value; }
        }

        /// <summary>
        /// The second flag whose default is "True", true together with selectEnglish on a new
        /// profile.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool selectTurkish
        {
            get { return ((bool)(this["selectTurkish"])); }
            set { this["selectTurkish"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool selectTurkmen
        {
            get { return ((bool)(this["selectTurkmen"])); }
            // Like every other setter, this only changes the in-memory value;
            // Settings.Default.Save() must run for it to be read back in a later session.
            set { this["selectTurkmen"] = value; }
        }
    }
}
