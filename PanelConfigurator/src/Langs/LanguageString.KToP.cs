/*
 * Exposes localized interface texts as read-only static string properties. Each property fetches
 * its value on every read by passing a fixed literal key and resourceCulture to
 * ResourceManager.GetString. No getter keeps state of its own. The shared ResourceManager and
 * resourceCulture members of the class decide which translation comes back, so assigning
 * resourceCulture before a read changes the language of every later read. A key that is missing
 * from every culture on the fallback chain yields null rather than an exception, so callers that
 * format, measure or concatenate these texts must be ready for null.
 */
namespace PanelConfigurator.Langs {
    internal partial class LanguageString {
  
        /// <summary>
        /// Each getter passes a literal key that matches its property name exactly. The compiler
        /// never checks that literal against the resource entries, so a misspelled key still
        /// compiles and only shows up at run time as a null result.
        /// </summary>
        internal static string KeyboardAPKUninstalling {
            get {
                // The culture is resolved on every call. When resourceCulture is null,
                // ResourceManager.GetString uses the calling thread's CurrentUICulture. Two
                // threads with different UI cultures can therefore get different texts from this
                // same property at the same moment.
                return ResourceManager.GetString("KeyboardAPKUninstalling", resourceCulture);
            }
        }
        
        /// <summary>
        /// Renaming this property with a refactoring tool leaves the quoted key untouched, so the
        /// lookup keeps working. Changing the quoted key instead needs a resource entry with the
        /// new name in each culture that should supply the text; otherwise those cultures fall back
        /// or return null.
        /// </summary>
        internal static string KeyboardAPKUploading {
            get {
                return ResourceManager.GetString("KeyboardAPKUploading", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is separate from KeyboardAPKUploading, so the two texts can differ in any
        /// language. Editing the stored text of one entry never changes what the other property
        /// returns, even though the two names share a prefix.
        /// </summary>
        internal static string KeyboardAPKUploadingDoublePoint {
            get {
                return ResourceManager.GetString("KeyboardAPKUploadingDoublePoint", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property caches nothing, and every read goes back to ResourceManager.
        /// ResourceManager keeps the resource sets it has already loaded, so repeated reads stay
        /// cheap. A change of resourceCulture between two reads is still seen on the second read.
        /// </summary>
        internal static string KillingIoservice {
            get {
                return ResourceManager.GetString("KillingIoservice", resourceCulture);
            }
        }
        
        /// <summary>
        /// Short keys like this are matched as written. ResourceManager compares names
        /// case-sensitively unless its IgnoreCase property is set. An entry stored as "Knx" would
        /// therefore not be found here, and the getter would return null.
        /// </summary>
        internal static string KNX {
            get {
                return ResourceManager.GetString("KNX", resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter only supplies message text. The address check that decides when the message
        /// applies is done by whoever reads the property. A failed lookup gives null, so code that
        /// passes this value straight into a dialog or exception should allow for that.
        /// </summary>
        internal static string KNXAddressShouldNotBeEmpty {
            get {
                return ResourceManager.GetString("KNXAddressShouldNotBeEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        /// The result is a string like every other getter here. Nothing in this property produces a
        /// bool, so code that needs an enabled or disabled state cannot get it from this property.
        /// </summary>
        internal static string KNXEnabled {
            get {
                return ResourceManager.GetString("KNXEnabled", resourceCulture);
            }
        }
        
        /// <summary>
        /// If a specific culture such as fr-FR has no entry for this key, ResourceManager tries its
        /// parent culture fr and then the neutral resources before giving up. A partly translated
        /// set therefore still shows the neutral text instead of null.
        /// </summary>
        internal static string KNXOBJECTSDoubleClickToSet {
            get {
                return ResourceManager.GetString("KNXOBJECTSDoubleClickToSet", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property is internal, so only code in the same assembly can read it. Renaming or
        /// removing it can break callers compiled with this class, but never other assemblies.
        /// </summary>
        internal static string KNXPhysicalAddress {
            get {
                return ResourceManager.GetString("KNXPhysicalAddress", resourceCulture);
            }
        }
        
        /// <summary>
        /// Worked example: with resourceCulture set to tr-TR, GetString("KNXRWDelay", tr-TR)
        /// searches the tr-TR resources, then tr, then the neutral set. The first set that contains
        /// the key supplies the string. If none contains it, the property returns null.
        /// </summary>
        internal static string KNXRWDelay {
            get {
                return ResourceManager.GetString("KNXRWDelay", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading this property never changes the active language. Only assigning resourceCulture
        /// does, or changing the thread's UI culture while resourceCulture is null. After such a
        /// change, the next read of any getter in the class reflects the new choice.
        /// </summary>
        internal static string Language {
            get {
                return ResourceManager.GetString("Language", resourceCulture);
            }
        }
        
        internal static string LanguageSelect {
            get {
                return ResourceManager.GetString("LanguageSelect", resourceCulture);
            }
        }
        
        /// <summary>
        /// GetString throws InvalidOperationException if an entry under this key exists but is not
        /// a string, for example an embedded image. The getter therefore relies on every entry it
        /// names being string-typed.
        /// </summary>
        internal static string LanguagesFolderChecking {
            get {
                return ResourceManager.GetString("LanguagesFolderChecking", resourceCulture);
            }
        }
        
        internal static string LanguageSupport {
            get {
                return ResourceManager.GetString("LanguageSupport", resourceCulture);
            }
        }
        
        /// <summary>
        /// The result is a label text only. This getter formats no date, so any culture-specific
        /// date or time formatting of an actual value has to be done by the caller, independently
        /// of resourceCulture.
        /// </summary>
        internal static string LastChangedDate {
            get {
                return ResourceManager.GetString("LastChangedDate", resourceCulture);
            }
        }
        
        /// <summary>
        /// Latitude and Longitude are independent keys, each read on its own. The only thing that
        /// ties them together is the resourceCulture value in effect at the moment each one is
        /// accessed.
        /// </summary>
        internal static string Latitude {
            get {
                return ResourceManager.GetString("Latitude", resourceCulture);
            }
        }
        
        /// <summary>
        /// If ResourceManager cannot locate the neutral resources at all, GetString raises
        /// MissingManifestResourceException instead of returning null. That failure surfaces on the
        /// first read of any property in the class, this one included.
        /// </summary>
        internal static string LauncherAPKCouldNotUploaded {
            get {
                return ResourceManager.GetString("LauncherAPKCouldNotUploaded", resourceCulture);
            }
        }
        
        internal static string LauncherAPKFileNotSelected {
            get {
                return ResourceManager.GetString("LauncherAPKFileNotSelected", resourceCulture);
            }
        }
        
        /// <summary>
        /// LauncherAPKUploading and the DoublePoint variant below are separate entries. Each
        /// returns only its own stored text, and neither supplies a value when the other is
        /// missing.
        /// </summary>
        internal static string LauncherAPKUploading {
            get {
                return ResourceManager.GetString("LauncherAPKUploading", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys that share a long prefix get no partial matching. GetString compares whole names,
        /// so this key finds only an entry spelled exactly like this literal.
        /// </summary>
        internal static string LauncherAPKUploadingDoublePoint {
            get {
                return ResourceManager.GetString("LauncherAPKUploadingDoublePoint", resourceCulture);
            }
        }
        
        internal static string LauncherLogo {
            get {
                return ResourceManager.GetString("LauncherLogo", resourceCulture);
            }
        }
        
        /// <summary>
        /// LauncherTitle and LauncherTitleColor are separate lookups. Reading one never triggers or
        /// affects the other.
        /// </summary>
        internal static string LauncherTitle {
            get {
                return ResourceManager.GetString("LauncherTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// The value returned is a string from resources. This getter performs no conversion to a
        /// color or any other type, so any parsing of the text happens elsewhere and must cope with
        /// null.
        /// </summary>
        internal static string LauncherTitleColor {
            get {
                return ResourceManager.GetString("LauncherTitleColor", resourceCulture);
            }
        }
        
        internal static string Layout {
            get {
                return ResourceManager.GetString("Layout", resourceCulture);
            }
        }
        
        /// <summary>
        /// The keys lbl1 through lbl4 are looked up exactly as named, including the lowercase
        /// prefix. Each one is an independent entry. Adding a fifth would need both a new resource
        /// entry and a new getter of the same shape.
        /// </summary>
        internal static string lbl1 {
            get {
                return ResourceManager.GetString("lbl1", resourceCulture);
            }
        }
        
        internal static string lbl2 {
            get {
                return ResourceManager.GetString("lbl2", resourceCulture);
            }
        }
        
        internal static string lbl3 {
            get {
                return ResourceManager.GetString("lbl3", resourceCulture);
            }
        }
        
        internal static string lbl4 {
            get {
                return ResourceManager.GetString("lbl4", resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter begins a run of LeftAlt keys, and each differs from its neighbours only in
        /// trailing characters. If one of these getters is copied and its literal is left
        /// unchanged, it silently returns the neighbouring entry's text, and nothing at compile
        /// time reports it.
        /// </summary>
        internal static string LeftAltbRightclick {
            get {
                return ResourceManager.GetString("LeftAltbRightclick", resourceCulture);
            }
        }
        
        internal static string LeftAltc {
            get {
                return ResourceManager.GetString("LeftAltc", resourceCulture);
            }
        }
        
        internal static string LeftAltdown {
            get {
                return ResourceManager.GetString("LeftAltdown", resourceCulture);
            }
        }
        
        /// <summary>
        /// LeftAltF ends in a capital letter, while most neighbouring keys end in lowercase. Under
        /// the default case-sensitive lookup, the resource entry name must carry that same capital.
        /// </summary>
        internal static string LeftAltF {
            get {
                return ResourceManager.GetString("LeftAltF", resourceCulture);
            }
        }
        
        internal static string LeftAltg {
            get {
                return ResourceManager.GetString("LeftAltg", resourceCulture);
            }
        }
        
        internal static string LeftAlthMiddleclick {
            get {
                return ResourceManager.GetString("LeftAlthMiddleclick", resourceCulture);
            }
        }
        
        internal static string LeftAlti {
            get {
                return ResourceManager.GetString("LeftAlti", resourceCulture);
            }
        }
        
        internal static string LeftAltlef {
            get {
                return ResourceManager.GetString("LeftAltlef", resourceCulture);
            }
        }
        
        internal static string LeftAltm {
            get {
                return ResourceManager.GetString("LeftAltm", resourceCulture);
            }
        }
        
        /// <summary>
        /// LeftAltn5thclick and LeftAltnnDouble5thclick share a prefix but are different keys.
        /// Lookup matches whole names and never prefixes, so neither entry can stand in for the
        /// other when one is missing.
        /// </summary>
        internal static string LeftAltn5thclick {
            get {
                return ResourceManager.GetString("LeftAltn5thclick", resourceCulture);
            }
        }
        
        internal static string LeftAltnnDouble5thclick {
            get {
                return ResourceManager.GetString("LeftAltnnDouble5thclick", resourceCulture);
            }
        }
        
        internal static string LeftAlto {
            get {
                return ResourceManager.GetString("LeftAlto", resourceCulture);
            }
        }
        
        internal static string LeftAltp {
            get {
                return ResourceManager.GetString("LeftAltp", resourceCulture);
            }
        }
        
        internal static string LeftAltr {
            get {
                return ResourceManager.GetString("LeftAltr", resourceCulture);
            }
        }
        
        internal static string LeftAltright {
            get {
                return ResourceManager.GetString("LeftAltright", resourceCulture);
            }
        }
        
        internal static string LeftAlts4thclick {
            get {
                return ResourceManager.GetString("LeftAlts4thclick", resourceCulture);
            }
        }
        
        /// <summary>
        /// Casing inside the key matters here too. LeftAltShiftn, LeftAltShifto and LeftAltShiftv
        /// each need the capital S as written to be found under case-sensitive lookup.
        /// </summary>
        internal static string LeftAltShiftn {
            get {
                return ResourceManager.GetString("LeftAltShiftn", resourceCulture);
            }
        }
        
        internal static string LeftAltShifto {
            get {
                return ResourceManager.GetString("LeftAltShifto", resourceCulture);
            }
        }
        
        internal static string LeftAltShiftv {
            get {
                return ResourceManager.GetString("LeftAltShiftv", resourceCulture);
            }
        }
        
        /// <summary>
        /// LeftAltup and LeftAltdown are separate entries. Swapping their literals would swap the
        /// texts shown, and nothing at compile time would catch it.
        /// </summary>
        internal static string LeftAltup {
            get {
                return ResourceManager.GetString("LeftAltup", resourceCulture);
            }
        }
        
        internal static string LeftAltv {
            get {
                return ResourceManager.GetString("LeftAltv", resourceCulture);
            }
        }
        
        internal static string LeftAltwDoubleleftclick {
            get {
                return ResourceManager.GetString("LeftAltwDoubleleftclick", resourceCulture);
            }
        }
        
        internal static string LeftAltx {
            get {
                return ResourceManager.GetString("LeftAltx", resourceCulture);
            }
        }
        
        /// <summary>
        /// ResourceManager.GetString can safely be called from several threads at once. This static
        /// getter can therefore be read from background work as well as from the interface thread.
        /// When resourceCulture is null, the result follows the reading thread's UI culture.
        /// </summary>
        internal static string License {
            get {
                return ResourceManager.GetString("License", resourceCulture);
            }
        }
        
        internal static string LicenseId {
            get {
                return ResourceManager.GetString("LicenseId", resourceCulture);
            }
        }
        
        /// <summary>
        /// Mixed-case keys such as LIGHTINGBig are matched exactly. The suffix is part of the name,
        /// and the keys MESSAGEBig and MISSEDCALLSBig each have their own entry as well.
        /// </summary>
        internal static string LIGHTINGBig {
            get {
                return ResourceManager.GetString("LIGHTINGBig", resourceCulture);
            }
        }
        
        internal static string LimitExceeded {
            get {
                return ResourceManager.GetString("LimitExceeded", resourceCulture);
            }
        }
        
        internal static string List {
            get {
                return ResourceManager.GetString("List", resourceCulture);
            }
        }
        
        /// <summary>
        /// ListAlarm and ListJobs share the prefix of List but are unrelated entries. A missing
        /// translation for one falls back along its own culture chain without involving the others.
        /// </summary>
        internal static string ListAlarm {
            get {
                return ResourceManager.GetString("ListAlarm", resourceCulture);
            }
        }
        
        internal static string ListJobs {
            get {
                return ResourceManager.GetString("ListJobs", resourceCulture);
            }
        }
        
        /// <summary>
        /// Because every getter is static, the text can be read during startup or form
        /// construction. The first read in a given culture is the point where ResourceManager loads
        /// that culture's resource set. Later reads reuse the set already loaded.
        /// </summary>
        internal static string Load {
            get {
                return ResourceManager.GetString("Load", resourceCulture);
            }
        }
        
        internal static string LocalAddress {
            get {
                return ResourceManager.GetString("LocalAddress", resourceCulture);
            }
        }
        
        internal static string Localization {
            get {
                return ResourceManager.GetString("Localization", resourceCulture);
            }
        }
        
        internal static string LocalPort {
            get {
                return ResourceManager.GetString("LocalPort", resourceCulture);
            }
        }
        
        internal static string LocalServerAddress {
            get {
                return ResourceManager.GetString("LocalServerAddress", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getters are laid out in case-insensitive alphabetical order of their keys, as in
        /// Locate, Location and LocationCouldNotBeResolved. The order has no effect on lookup, so a
        /// new getter works wherever it is placed.
        /// </summary>
        internal static string Locate {
            get {
                return ResourceManager.GetString("Locate", resourceCulture);
            }
        }
        
        internal static string Location {
            get {
                return ResourceManager.GetString("Location", resourceCulture);
            }
        }
        
        internal static string LocationCouldNotBeResolved {
            get {
                return ResourceManager.GetString("LocationCouldNotBeResolved", resourceCulture);
            }
        }
        
        internal static string LocationError {
            get {
                return ResourceManager.GetString("LocationError", resourceCulture);
            }
        }
        
        internal static string LocationName {
            get {
                return ResourceManager.GetString("LocationName", resourceCulture);
            }
        }
        
        internal static string LocationOrder {
            get {
                return ResourceManager.GetString("LocationOrder", resourceCulture);
            }
        }
        
        internal static string Locations {
            get {
                return ResourceManager.GetString("Locations", resourceCulture);
            }
        }
        
        internal static string LocationSettings {
            get {
                return ResourceManager.GetString("LocationSettings", resourceCulture);
            }
        }
        
        internal static string LockScreen {
            get {
                return ResourceManager.GetString("LockScreen", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is all lowercase. Unless IgnoreCase is set on the manager, it matches only an
        /// entry spelled in lowercase, not one named "Log".
        /// </summary>
        internal static string log {
            get {
                return ResourceManager.GetString("log", resourceCulture);
            }
        }
        
        internal static string LogDisplayForAllProcessForResidance {
            get {
                return ResourceManager.GetString("LogDisplayForAllProcessForResidance", resourceCulture);
            }
        }
        
        /// <summary>
        /// If the entry exists but holds an empty string, GetString returns that empty string
        /// rather than null. A caller that tests only for null will treat the text as present.
        /// </summary>
        internal static string LogFileReceived {
            get {
                return ResourceManager.GetString("LogFileReceived", resourceCulture);
            }
        }
        
        internal static string Logic {
            get {
                return ResourceManager.GetString("Logic", resourceCulture);
            }
        }
        
        /// <summary>
        /// Worked example: with resourceCulture null and the thread's UI culture set to de-AT, a
        /// read here looks for this key in de-AT, then de, then the neutral resources. It returns
        /// the first match it finds, or null if no set has the key.
        /// </summary>
        internal static string LogicActionJobsEvents {
            get {
                return ResourceManager.GetString("LogicActionJobsEvents", resourceCulture);
            }
        }
        
        internal static string LogicActions {
            get {
                return ResourceManager.GetString("LogicActions", resourceCulture);
            }
        }
        
        internal static string LogicCombination {
            get {
                return ResourceManager.GetString("LogicCombination", resourceCulture);
            }
        }
        
        internal static string LogicCombinationId {
            get {
                return ResourceManager.GetString("LogicCombinationId", resourceCulture);
            }
        }
        
        internal static string LogicCondition {
            get {
                return ResourceManager.GetString("LogicCondition", resourceCulture);
            }
        }
        
        internal static string LogicConditions {
            get {
                return ResourceManager.GetString("LogicConditions", resourceCulture);
            }
        }
        
        internal static string LogicRules {
            get {
                return ResourceManager.GetString("LogicRules", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and the next differ by a single extra letter, and each getter reads its own
        /// entry. Text edited under one spelling is therefore never seen through the other
        /// property, so both entries need the same care in every culture.
        /// </summary>
        internal static string LogiDiagramMustHaveSingleLLogicCombinationOutput {
            get {
                return ResourceManager.GetString("LogiDiagramMustHaveSingleLLogicCombinationOutput", resourceCulture);
            }
        }
        
        /// <summary>
        /// The companion of the previous getter. Its literal has one fewer letter, and it resolves
        /// completely independently of that entry.
        /// </summary>
        internal static string LogiDiagramMustHaveSingleLogicCombinationOutput {
            get {
                return ResourceManager.GetString("LogiDiagramMustHaveSingleLogicCombinationOutput", resourceCulture);
            }
        }
        
        /// <summary>
        /// LogoFilesReceiving, LogoUploading and LogoUploadingDoublePoint are three unrelated
        /// lookups. Reading them in any order gives the same results, because none has side effects
        /// beyond resource loading.
        /// </summary>
        internal static string LogoFilesReceiving {
            get {
                return ResourceManager.GetString("LogoFilesReceiving", resourceCulture);
            }
        }
        
        internal static string LogoUploading {
            get {
                return ResourceManager.GetString("LogoUploading", resourceCulture);
            }
        }
        
        internal static string LogoUploadingDoublePoint {
            get {
                return ResourceManager.GetString("LogoUploadingDoublePoint", resourceCulture);
            }
        }
        
        internal static string LogSaving {
            get {
                return ResourceManager.GetString("LogSaving", resourceCulture);
            }
        }
        
        internal static string Longitude {
            get {
                return ResourceManager.GetString("Longitude", resourceCulture);
            }
        }
        
        internal static string Loop {
            get {
                return ResourceManager.GetString("Loop", resourceCulture);
            }
        }
        
        internal static string Mail {
            get {
                return ResourceManager.GetString("Mail", resourceCulture);
            }
        }
        
        internal static string MailMessage {
            get {
                return ResourceManager.GetString("MailMessage", resourceCulture);
            }
        }
        
        /// <summary>
        /// The MainForm_ prefix and its underscore are part of the key string itself. The resource
        /// entry must carry the same prefix, character for character, for the lookup to succeed.
        /// </summary>
        internal static string MainForm_CouldntTakenDefaultDatabase {
            get {
                return ResourceManager.GetString("MainForm_CouldntTakenDefaultDatabase", resourceCulture);
            }
        }
        
        internal static string MainForm_FlatDirectoryCouldntCreatePleaseChackFlatName {
            get {
                return ResourceManager.GetString("MainForm_FlatDirectoryCouldntCreatePleaseChackFlatName", resourceCulture);
            }
        }
        
        internal static string MainForm_SearchPanelInNetwork {
            get {
                return ResourceManager.GetString("MainForm_SearchPanelInNetwork", resourceCulture);
            }
        }
        
        internal static string Manuel {
            get {
                return ResourceManager.GetString("Manuel", resourceCulture);
            }
        }
        
        internal static string ManuelSetPointDevice {
            get {
                return ResourceManager.GetString("ManuelSetPointDevice", resourceCulture);
            }
        }
        
        internal static string ManuelSetPointStepDevice {
            get {
                return ResourceManager.GetString("ManuelSetPointStepDevice", resourceCulture);
            }
        }
        
        /// <summary>
        /// MasterCurrentHostName and MasterCurrentPassword return label texts from resources only.
        /// Neither property holds or reads a host name or a password value.
        /// </summary>
        internal static string MasterCurrentHostName {
            get {
                return ResourceManager.GetString("MasterCurrentHostName", resourceCulture);
            }
        }
        
        internal static string MasterCurrentPassword {
            get {
                return ResourceManager.GetString("MasterCurrentPassword", resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter only supplies the message. It checks nothing about any password, so the
        /// decision to show the text rests entirely with the caller.
        /// </summary>
        internal static string MasterPasswordCannotBeEmpty {
            get {
                return ResourceManager.GetString("MasterPasswordCannotBeEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        /// The 6 in this key name is part of the identifier only. The getter enforces no length and
        /// returns whatever text is stored, so if the length rule changes, the stored text must be
        /// updated separately in every culture that has it.
        /// </summary>
        internal static string MasterPasswordMustBAMinimumOf6Characters {
            get {
                return ResourceManager.GetString("MasterPasswordMustBAMinimumOf6Characters", resourceCulture);
            }
        }
        
        internal static string MaxConnectionLimit {
            get {
                return ResourceManager.GetString("MaxConnectionLimit", resourceCulture);
            }
        }
        
        /// <summary>
        /// The maximum and minimum set-point keys are spelled differently from each other, and each
        /// getter carries its own exact literal. Code that builds one key from the other by
        /// swapping Min and Max would not find the minimum entry, so both must be read through
        /// their own properties.
        /// </summary>
        internal static string MaxManualSetPointAdjustment {
            get {
                return ResourceManager.GetString("MaxManualSetPointAdjustment", resourceCulture);
            }
        }
        
        internal static string MaxValue {
            get {
                return ResourceManager.GetString("MaxValue", resourceCulture);
            }
        }
        
        internal static string Menu {
            get {
                return ResourceManager.GetString("Menu", resourceCulture);
            }
        }
        
        internal static string MenuFunctions {
            get {
                return ResourceManager.GetString("MenuFunctions", resourceCulture);
            }
        }
        
        internal static string MenuName {
            get {
                return ResourceManager.GetString("MenuName", resourceCulture);
            }
        }
        
        /// <summary>
        /// Message and MESSAGEBig are separate keys that differ in case and suffix. They return
        /// independently translated texts, and neither falls back to the other.
        /// </summary>
        internal static string Message {
            get {
                return ResourceManager.GetString("Message", resourceCulture);
            }
        }
        
        internal static string MESSAGEBig {
            get {
                return ResourceManager.GetString("MESSAGEBig", resourceCulture);
            }
        }
        
        internal static string MessageDbDelete {
            get {
                return ResourceManager.GetString("MessageDbDelete", resourceCulture);
            }
        }
        
        /// <summary>
        /// The long key is reproduced character for character. GetString makes no allowance for
        /// spelling, so the resource entry name must match this literal exactly.
        /// </summary>
        internal static string MigraitonFunctionsComplatedForAllResidance {
            get {
                return ResourceManager.GetString("MigraitonFunctionsComplatedForAllResidance", resourceCulture);
            }
        }
        
        internal static string MigrationOption {
            get {
                return ResourceManager.GetString("MigrationOption", resourceCulture);
            }
        }
        
        internal static string MinManuelSetPointAdjusment {
            get {
                return ResourceManager.GetString("MinManuelSetPointAdjusment", resourceCulture);
            }
        }
        
        internal static string Minute {
            get {
                return ResourceManager.GetString("Minute", resourceCulture);
            }
        }
        
        internal static string MinValue {
            get {
                return ResourceManager.GetString("MinValue", resourceCulture);
            }
        }
        
        internal static string Misc {
            get {
                return ResourceManager.GetString("Misc", resourceCulture);
            }
        }
        
        internal static string MissedCallFolderChecking {
            get {
                return ResourceManager.GetString("MissedCallFolderChecking", resourceCulture);
            }
        }
        
        internal static string MISSEDCALLSBig {
            get {
                return ResourceManager.GetString("MISSEDCALLSBig", resourceCulture);
            }
        }
        
        internal static string Model {
            get {
                return ResourceManager.GetString("Model", resourceCulture);
            }
        }
        
        internal static string Modes {
            get {
                return ResourceManager.GetString("Modes", resourceCulture);
            }
        }
        
        internal static string Month {
            get {
                return ResourceManager.GetString("Month", resourceCulture);
            }
        }
        
        /// <summary>
        /// Month and MonthOfDay are whole-name lookups. A read of Month never returns text stored
        /// under MonthOfDay, even though one key is a prefix of the other.
        /// </summary>
        internal static string MonthOfDay {
            get {
                return ResourceManager.GetString("MonthOfDay", resourceCulture);
            }
        }
        
        internal static string MoveAddress {
            get {
                return ResourceManager.GetString("MoveAddress", resourceCulture);
            }
        }
        
        internal static string MoveItems {
            get {
                return ResourceManager.GetString("MoveItems", resourceCulture);
            }
        }
        
        internal static string MP3 {
            get {
                return ResourceManager.GetString("MP3", resourceCulture);
            }
        }
        
        internal static string MultiLanguages {
            get {
                return ResourceManager.GetString("MultiLanguages", resourceCulture);
            }
        }
        
        internal static string MultipleDisconnect {
            get {
                return ResourceManager.GetString("MultipleDisconnect", resourceCulture);
            }
        }
        
        internal static string MUR {
            get {
                return ResourceManager.GetString("MUR", resourceCulture);
            }
        }
        
        internal static string MustBeIPEndGrowIPStart {
            get {
                return ResourceManager.GetString("MustBeIPEndGrowIPStart", resourceCulture);
            }
        }
        
        internal static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        
        internal static string NameDoublePoint {
            get {
                return ResourceManager.GetString("NameDoublePoint", resourceCulture);
            }
        }
        
        /// <summary>
        /// Despite its name, this property returns a resource string, not double.NaN. Numeric
        /// comparisons with NaN do not apply to its result.
        /// </summary>
        internal static string NaN {
            get {
                return ResourceManager.GetString("NaN", resourceCulture);
            }
        }
        
        internal static string Netmask {
            get {
                return ResourceManager.GetString("Netmask", resourceCulture);
            }
        }
        
        internal static string NetworkInterface {
            get {
                return ResourceManager.GetString("NetworkInterface", resourceCulture);
            }
        }
        
        internal static string NetworkInterfaceSave {
            get {
                return ResourceManager.GetString("NetworkInterfaceSave", resourceCulture);
            }
        }
        
        internal static string NetworkStabilityControl {
            get {
                return ResourceManager.GetString("NetworkStabilityControl", resourceCulture);
            }
        }
        
        /// <summary>
        /// New is a legal identifier because C# keywords are lowercase. A property named new would
        /// need the @ prefix, while the quoted key could stay the same.
        /// </summary>
        internal static string New {
            get {
                return ResourceManager.GetString("New", resourceCulture);
            }
        }
        
        internal static string NewContact {
            get {
                return ResourceManager.GetString("NewContact", resourceCulture);
            }
        }
        
        internal static string NewDiagram {
            get {
                return ResourceManager.GetString("NewDiagram", resourceCulture);
            }
        }
        
        internal static string NewF5 {
            get {
                return ResourceManager.GetString("NewF5", resourceCulture);
            }
        }
        
        internal static string NewIP {
            get {
                return ResourceManager.GetString("NewIP", resourceCulture);
            }
        }
        
        internal static string NewIPConfiguration {
            get {
                return ResourceManager.GetString("NewIPConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three NewIpSettings keys share a prefix but no state. Reading one never affects what
        /// the others return, and no order of reads is required.
        /// </summary>
        internal static string NewIpSettingsFailure {
            get {
                return ResourceManager.GetString("NewIpSettingsFailure", resourceCulture);
            }
        }
        
        internal static string NewIpSettingsSending {
            get {
                return ResourceManager.GetString("NewIpSettingsSending", resourceCulture);
            }
        }
        
        internal static string NewIpSettingsSendingDone {
            get {
                return ResourceManager.GetString("NewIpSettingsSendingDone", resourceCulture);
            }
        }
        
        internal static string NewPacketdirectoryOpen {
            get {
                return ResourceManager.GetString("NewPacketdirectoryOpen", resourceCulture);
            }
        }
        
        internal static string NewPassword {
            get {
                return ResourceManager.GetString("NewPassword", resourceCulture);
            }
        }
        
        /// <summary>
        /// This message and MasterPasswordMustBAMinimumOf6Characters are separate entries. Updating
        /// the text of one does not touch the other.
        /// </summary>
        internal static string NewPasswordMustBeAMinimumOf6Characters {
            get {
                return ResourceManager.GetString("NewPasswordMustBeAMinimumOf6Characters", resourceCulture);
            }
        }
        
        internal static string NewProject {
            get {
                return ResourceManager.GetString("NewProject", resourceCulture);
            }
        }
        
        internal static string NewsRssFeed {
            get {
                return ResourceManager.GetString("NewsRssFeed", resourceCulture);
            }
        }
        
        internal static string NewZone {
            get {
                return ResourceManager.GetString("NewZone", resourceCulture);
            }
        }
        
        internal static string NextProject {
            get {
                return ResourceManager.GetString("NextProject", resourceCulture);
            }
        }
        
        internal static string NoAccounts {
            get {
                return ResourceManager.GetString("NoAccounts", resourceCulture);
            }
        }
        
        internal static string NoAudioFileSelected {
            get {
                return ResourceManager.GetString("NoAudioFileSelected", resourceCulture);
            }
        }
        
        internal static string NoDataToExport {
            get {
                return ResourceManager.GetString("NoDataToExport", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Node getters from here on are a block of independent lookups. Each hits
        /// ResourceManager on every read, and the results depend only on the key and on the culture
        /// at that moment.
        /// </summary>
        internal static string NodeInstalling {
            get {
                return ResourceManager.GetString("NodeInstalling", resourceCulture);
            }
        }
        
        internal static string NodeManager {
            get {
                return ResourceManager.GetString("NodeManager", resourceCulture);
            }
        }
        
        internal static string NodeMustBeInstalledForThisProcess {
            get {
                return ResourceManager.GetString("NodeMustBeInstalledForThisProcess", resourceCulture);
            }
        }
        
        internal static string NodesThatNeedToBeLoaded {
            get {
                return ResourceManager.GetString("NodesThatNeedToBeLoaded", resourceCulture);
            }
        }
        
        internal static string NodesThatNeedToBeUpdated {
            get {
                return ResourceManager.GetString("NodesThatNeedToBeUpdated", resourceCulture);
            }
        }
        
        internal static string NodeSuccessfullyDeleted {
            get {
                return ResourceManager.GetString("NodeSuccessfullyDeleted", resourceCulture);
            }
        }
        
        internal static string NodeVersionOnTheDevice {
            get {
                return ResourceManager.GetString("NodeVersionOnTheDevice", resourceCulture);
            }
        }
        
        internal static string NoLogicCombinationOutput {
            get {
                return ResourceManager.GetString("NoLogicCombinationOutput", resourceCulture);
            }
        }
        
        internal static string None {
            get {
                return ResourceManager.GetString("None", resourceCulture);
            }
        }
        
        internal static string NoPrioritySelected {
            get {
                return ResourceManager.GetString("NoPrioritySelected", resourceCulture);
            }
        }
        
        internal static string Norwegian {
            get {
                return ResourceManager.GetString("Norwegian", resourceCulture);
            }
        }
        
        /// <summary>
        /// A key with no entry in any culture makes this getter return null, not the key name. Code
        /// that prints the value without checking would show nothing rather than a placeholder.
        /// </summary>
        internal static string NotAccessDevice {
            get {
                return ResourceManager.GetString("NotAccessDevice", resourceCulture);
            }
        }
        
        internal static string NotCreatingDirectory {
            get {
                return ResourceManager.GetString("NotCreatingDirectory", resourceCulture);
            }
        }
        
        /// <summary>
        /// Very long keys are looked up the same way as short ones. The literal and the resource
        /// entry still have to match exactly, so editing one means editing the other in the same
        /// way.
        /// </summary>
        internal static string NoteItOnlySavesAccordingToTheLAnguageYouSaveIntheItemSectionOnTheServicesPageHoweverWhenYouUpdateSavingCannotBePerformedAccodingToTheLanguageYouSelected {
            get {
                return ResourceManager.GetString("NoteItOnlySavesAccordingToTheLAnguageYouSaveIntheItemSectionOnTheServicesPageHoweverWhenYouUpdateSavingCannotBePerformedAccodingToTheLanguageYouSelected", resourceCulture);
            }
        }
        
        internal static string Notes {
            get {
                return ResourceManager.GetString("Notes", resourceCulture);
            }
        }
        
        internal static string Notification {
            get {
                return ResourceManager.GetString("Notification", resourceCulture);
            }
        }
        
        internal static string Notifications {
            get {
                return ResourceManager.GetString("Notifications", resourceCulture);
            }
        }
        
        internal static string NotificationType {
            get {
                return ResourceManager.GetString("NotificationType", resourceCulture);
            }
        }
        
        internal static string NoTypeSelected {
            get {
                return ResourceManager.GetString("NoTypeSelected", resourceCulture);
            }
        }
        
        internal static string Number {
            get {
                return ResourceManager.GetString("Number", resourceCulture);
            }
        }
        
        internal static string NumberOfDevicesConnectedViaSsh {
            get {
                return ResourceManager.GetString("NumberOfDevicesConnectedViaSsh", resourceCulture);
            }
        }
        
        internal static string ObjectType {
            get {
                return ResourceManager.GetString("ObjectType", resourceCulture);
            }
        }
        
        internal static string ObjectTypeError {
            get {
                return ResourceManager.GetString("ObjectTypeError", resourceCulture);
            }
        }
        
        internal static string ObjectTypes {
            get {
                return ResourceManager.GetString("ObjectTypes", resourceCulture);
            }
        }
        
        /// <summary>
        /// OFF and ON are uppercase keys. Under case-sensitive lookup they do not pick up entries
        /// named Off or On.
        /// </summary>
        internal static string OFF {
            get {
                return ResourceManager.GetString("OFF", resourceCulture);
            }
        }
        
        internal static string OffsetValue {
            get {
                return ResourceManager.GetString("OffsetValue", resourceCulture);
            }
        }
        
        /// <summary>
        /// OK and Ok_Little are distinct entries, so the two texts can differ in each culture. When
        /// one is missing, it does not fall back to the other.
        /// </summary>
        internal static string OK {
            get {
                return ResourceManager.GetString("OK", resourceCulture);
            }
        }
        
        internal static string Ok_Little {
            get {
                return ResourceManager.GetString("Ok_Little", resourceCulture);
            }
        }
        
        internal static string OldDbImportMigration {
            get {
                return ResourceManager.GetString("OldDbImportMigration", resourceCulture);
            }
        }
        
        internal static string OldNetworkSearchPage {
            get {
                return ResourceManager.GetString("OldNetworkSearchPage", resourceCulture);
            }
        }
        
        internal static string ON {
            get {
                return ResourceManager.GetString("ON", resourceCulture);
            }
        }
        
        /// <summary>
        /// The underscore in On_OffAddress and On_OffStatusAddress is part of both the identifier
        /// and the key. Removing it from only the property name would leave the lookup unchanged.
        /// </summary>
        internal static string On_OffAddress {
            get {
                return ResourceManager.GetString("On_OffAddress", resourceCulture);
            }
        }
        
        internal static string On_OffStatusAddress {
            get {
                return ResourceManager.GetString("On_OffStatusAddress", resourceCulture);
            }
        }
        
        internal static string OnlyDBMigration {
            get {
                return ResourceManager.GetString("OnlyDBMigration", resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter does not enforce the single-instance rule its key names. It only supplies
        /// the text, and any check that triggers it is done by the caller.
        /// </summary>
        internal static string OnlyOneInstanceOfLogicActionContainerIsAllowedOnDiagram {
            get {
                return ResourceManager.GetString("OnlyOneInstanceOfLogicActionContainerIsAllowedOnDiagram", resourceCulture);
            }
        }
        
        internal static string OnSelectedItems {
            get {
                return ResourceManager.GetString("OnSelectedItems", resourceCulture);
            }
        }
        
        internal static string OnStartUpValues {
            get {
                return ResourceManager.GetString("OnStartUpValues", resourceCulture);
            }
        }
        
        internal static string Open {
            get {
                return ResourceManager.GetString("Open", resourceCulture);
            }
        }
        
        internal static string OpenFolder {
            get {
                return ResourceManager.GetString("OpenFolder", resourceCulture);
            }
        }
        
        internal static string OpenNewUpdateInformations {
            get {
                return ResourceManager.GetString("OpenNewUpdateInformations", resourceCulture);
            }
        }
        
        internal static string OperatingCommandDevice {
            get {
                return ResourceManager.GetString("OperatingCommandDevice", resourceCulture);
            }
        }
        
        internal static string OperatingModeAfterReset {
            get {
                return ResourceManager.GetString("OperatingModeAfterReset", resourceCulture);
            }
        }
        
        internal static string OperatingModeDevice {
            get {
                return ResourceManager.GetString("OperatingModeDevice", resourceCulture);
            }
        }
        
        internal static string OperationModeViaObject {
            get {
                return ResourceManager.GetString("OperationModeViaObject", resourceCulture);
            }
        }
        
        internal static string Order {
            get {
                return ResourceManager.GetString("Order", resourceCulture);
            }
        }
        
        /// <summary>
        /// OUTPUT, OutputLittle and the other Output keys are distinct entries, separated by case
        /// and suffix. OUTPUT never returns the text stored under OutputLittle, even where the two
        /// read alike in some language.
        /// </summary>
        internal static string OUTPUT {
            get {
                return ResourceManager.GetString("OUTPUT", resourceCulture);
            }
        }
        
        internal static string OutputControl {
            get {
                return ResourceManager.GetString("OutputControl", resourceCulture);
            }
        }
        
        internal static string OutputFunction {
            get {
                return ResourceManager.GetString("OutputFunction", resourceCulture);
            }
        }
        
        internal static string OutputLittle {
            get {
                return ResourceManager.GetString("OutputLittle", resourceCulture);
            }
        }
        
        internal static string OutputStatus {
            get {
                return ResourceManager.GetString("OutputStatus", resourceCulture);
            }
        }
        
        internal static string OutputType {
            get {
                return ResourceManager.GetString("OutputType", resourceCulture);
            }
        }
        
        internal static string OutputTypes {
            get {
                return ResourceManager.GetString("OutputTypes", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read costs one dictionary-style lookup inside ResourceManager once the culture's
        /// set is loaded. Hot paths that read a text many times can keep the returned string in a
        /// local variable, but must re-read it after the culture changes.
        /// </summary>
        internal static string PageIsNotSaved {
            get {
                return ResourceManager.GetString("PageIsNotSaved", resourceCulture);
            }
        }
        
        internal static string PanelAPKInstalling {
            get {
                return ResourceManager.GetString("PanelAPKInstalling", resourceCulture);
            }
        }
        
        internal static string PanelAPKUninstalling {
            get {
                return ResourceManager.GetString("PanelAPKUninstalling", resourceCulture);
            }
        }
        
        internal static string PanelAPKUploadingDoublePoint {
            get {
                return ResourceManager.GetString("PanelAPKUploadingDoublePoint", resourceCulture);
            }
        }
        
        internal static string PanelCheckAndCreateFolder {
            get {
                return ResourceManager.GetString("PanelCheckAndCreateFolder", resourceCulture);
            }
        }
        
        /// <summary>
        /// PanelID keeps the capitalised ID as written. The lookup will not find an entry spelled
        /// PanelId unless the manager ignores case.
        /// </summary>
        internal static string PanelID {
            get {
                return ResourceManager.GetString("PanelID", resourceCulture);
            }
        }
        
        internal static string PanelLogo {
            get {
                return ResourceManager.GetString("PanelLogo", resourceCulture);
            }
        }
        
        internal static string PanelName {
            get {
                return ResourceManager.GetString("PanelName", resourceCulture);
            }
        }
        
        internal static string PanelPassword {
            get {
                return ResourceManager.GetString("PanelPassword", resourceCulture);
            }
        }
        
        /// <summary>
        /// This long key is another exact-match literal. Whatever text it holds, the getter passes
        /// it through unchanged, with no formatting or substitution.
        /// </summary>
        internal static string PanelPasswordFieldCannotBeEmptyPleaseSetTheNewPasswordWithSetPanelPasswordFromThePanelPasswordTab {
            get {
                return ResourceManager.GetString("PanelPasswordFieldCannotBeEmptyPleaseSetTheNewPasswordWithSetPanelPasswordFromThePanelPasswordTab", resourceCulture);
            }
        }
        
        internal static string PanelProperties {
            get {
                return ResourceManager.GetString("PanelProperties", resourceCulture);
            }
        }
        
        internal static string PanelServerUninstalling {
            get {
                return ResourceManager.GetString("PanelServerUninstalling", resourceCulture);
            }
        }
        
        internal static string PanelSetPassword {
            get {
                return ResourceManager.GetString("PanelSetPassword", resourceCulture);
            }
        }
        
        internal static string PanelTest {
            get {
                return ResourceManager.GetString("PanelTest", resourceCulture);
            }
        }
        
        internal static string PanelType {
            get {
                return ResourceManager.GetString("PanelType", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter runs no version read or any other I/O beyond resource loading. It returns
        /// only the stored text for this key.
        /// </summary>
        internal static string PanelTypeVersionReading {
            get {
                return ResourceManager.GetString("PanelTypeVersionReading", resourceCulture);
            }
        }
        
        internal static string PanelUIApkInstalling {
            get {
                return ResourceManager.GetString("PanelUIApkInstalling", resourceCulture);
            }
        }
        
        internal static string PanelUpload {
            get {
                return ResourceManager.GetString("PanelUpload", resourceCulture);
            }
        }
        
        internal static string Parameters {
            get {
                return ResourceManager.GetString("Parameters", resourceCulture);
            }
        }
        
        internal static string ParametersHeader {
            get {
                return ResourceManager.GetString("ParametersHeader", resourceCulture);
            }
        }
        
        /// <summary>
        /// Partition and PartitionId, like PartitionName further down, are separate entries. A
        /// shared prefix never makes one resolve to another.
        /// </summary>
        internal static string Partition {
            get {
                return ResourceManager.GetString("Partition", resourceCulture);
            }
        }
        
        internal static string PartitionId {
            get {
                return ResourceManager.GetString("PartitionId", resourceCulture);
            }
        }
        
        internal static string PartitionInAlarmSound {
            get {
                return ResourceManager.GetString("PartitionInAlarmSound", resourceCulture);
            }
        }
        
        /// <summary>
        /// The trailing ms belongs to the key. This entry is different from PartitionInAlarmSound,
        /// and each returns its own text.
        /// </summary>
        internal static string PartitionInAlarmSoundms {
            get {
                return ResourceManager.GetString("PartitionInAlarmSoundms", resourceCulture);
            }
        }
        
        internal static string PartitionInWarnSound {
            get {
                return ResourceManager.GetString("PartitionInWarnSound", resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter follows the same path as every other in the class. A new text needs only
        /// another getter of this shape, with a literal key that matches a resource entry of the
        /// same name.
        /// </summary>
        internal static string PartitionName {
            get {
                return ResourceManager.GetString("PartitionName", resourceCulture);
            }
        }
    }
}
