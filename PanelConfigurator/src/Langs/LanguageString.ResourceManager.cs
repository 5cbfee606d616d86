/*
 * Gives typed, culture-aware access to the LanguageString resource strings. Each static property
 * looks up the key equal to its own name through one shared ResourceManager and passes in the
 * culture held in resourceCulture. The manager is created on first use from the embedded resource
 * base name and then reused for every lookup. Setting Culture changes the language of every later
 * read from any property; while it is null, lookups follow the calling thread's CurrentUICulture.
 * Nothing is cached per property, so each read repeats the lookup, and text already copied into a
 * control keeps the language it was read in.
 */
namespace PanelConfigurator.Langs {
    
    
    /// <summary>
    ///   The generated head of the strongly-typed resource class (the resource file is
    ///   LanguageString.resx beside it), and the properties missing from the other three slices.
    /// </summary>
    internal partial class LanguageString {
        
        /// <summary>
        /// Shared by every property of the class. It stays null until ResourceManager is first
        /// read, so loading the type does not probe for resources.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Null by default. GetString treats a null culture as the calling thread's
        /// CurrentUICulture, so two threads with different UI cultures can read different text from
        /// the same property while this stays unset.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// Every member is static, so no instance is needed to read a string; the internal
        /// constructor keeps creation inside this assembly.
        /// </summary>
        internal LanguageString() {
        }
        
        /// <summary>
        /// Creates the manager on first access and returns the same one afterwards. The base name
        /// must equal the manifest name of the embedded LanguageString resources. If it does not,
        /// creation still succeeds and the first GetString throws MissingManifestResourceException
        /// instead. Two threads arriving together before the field is set can each build a manager;
        /// the field keeps the last one written, and both read the same resources.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // ReferenceEquals tests the reference itself, so no equality overload can take
                // part in the null check.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The manager is built in a local and published with one assignment, so a
                    // reader never sees a half-set field; satellite assemblies for other cultures
                    // are searched relative to this type's assembly.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PanelConfigurator.Langs.LanguageString", typeof(LanguageString).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        /// Every getter passes resourceCulture into its lookup, so one assignment here switches the
        /// whole class. For example, after Culture = new CultureInfo("tr-TR"), Save is looked for
        /// in the tr-TR resources, then tr, then the neutral resources in the main assembly.
        /// Setting it back to null returns to per-thread CurrentUICulture.
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// The key is a literal, independent of the property name. Renaming the property keeps the
        /// lookup working, but changing the literal without a matching resource entry makes the
        /// getter return null, because GetString returns null when no resource set in the fallback
        /// chain holds the key.
        /// </summary>
        internal static string ABORT {
            get {
                return ResourceManager.GetString("ABORT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys match with case as written: ResourceManager.IgnoreCase is false unless set, so an
        /// entry spelled accmode would not answer this getter.
        /// </summary>
        internal static string ACCMode {
            get {
                return ResourceManager.GetString("ACCMode", resourceCulture);
            }
        }
        
        /// <summary>
        /// The manager keeps a resource set per culture after its first use, so repeated reads like
        /// this one cost a dictionary lookup, not a file load.
        /// </summary>
        internal static string ACFunctionGroups {
            get {
                return ResourceManager.GetString("ACFunctionGroups", resourceCulture);
            }
        }
        
        /// <summary>
        /// If the entry under this key is not a string, GetString throws InvalidOperationException
        /// rather than returning it.
        /// </summary>
        internal static string ActionType {
            get {
                return ResourceManager.GetString("ActionType", resourceCulture);
            }
        }
        
        /// <summary>
        /// Active and ActiveValue are separate entries; neither is built from the other, so
        /// translating one leaves the other unchanged.
        /// </summary>
        internal static string Active {
            get {
                return ResourceManager.GetString("Active", resourceCulture);
            }
        }
        
        internal static string ActiveValue {
            get {
                return ResourceManager.GetString("ActiveValue", resourceCulture);
            }
        }
        
        internal static string Address {
            get {
                return ResourceManager.GetString("Address", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each culture can hold a different text for this key; a culture with no entry for it
        /// falls back one level at a time until the neutral resources answer.
        /// </summary>
        internal static string AdvertisementFileReceiving {
            get {
                return ResourceManager.GetString("AdvertisementFileReceiving", resourceCulture);
            }
        }
        
        internal static string AdvertisementUploading {
            get {
                return ResourceManager.GetString("AdvertisementUploading", resourceCulture);
            }
        }
        
        /// <summary>
        /// DoublePoint keys are stored on their own. No suffix is appended in code, so
        /// AdvertisementUploading and this key each need their own entry in every culture that
        /// should translate both.
        /// </summary>
        internal static string AdvertisementUploadingDoublePoint {
            get {
                return ResourceManager.GetString("AdvertisementUploadingDoublePoint", resourceCulture);
            }
        }
        
        internal static string AlarmMp3Uploading {
            get {
                return ResourceManager.GetString("AlarmMp3Uploading", resourceCulture);
            }
        }
        
        internal static string AlarmMp3UploadingDoublePoint {
            get {
                return ResourceManager.GetString("AlarmMp3UploadingDoublePoint", resourceCulture);
            }
        }
        
        /// <summary>
        /// AlarmObject and AlarmWarningObjectsBig are unrelated lookups; the longer name does not
        /// extend the shorter one.
        /// </summary>
        internal static string AlarmObject {
            get {
                return ResourceManager.GetString("AlarmObject", resourceCulture);
            }
        }
        
        internal static string AlarmPassword {
            get {
                return ResourceManager.GetString("AlarmPassword", resourceCulture);
            }
        }
        
        internal static string Alarms {
            get {
                return ResourceManager.GetString("Alarms", resourceCulture);
            }
        }
        
        /// <summary>
        /// Big in the name is only part of the key; the lookup is the same as for any other
        /// property.
        /// </summary>
        internal static string AlarmWarningObjectsBig {
            get {
                return ResourceManager.GetString("AlarmWarningObjectsBig", resourceCulture);
            }
        }
        
        internal static string AllDatasReceiving {
            get {
                return ResourceManager.GetString("AllDatasReceiving", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each property returns a new lookup result; callers that compare the text should use
        /// string equality, not references.
        /// </summary>
        internal static string AllDevices {
            get {
                return ResourceManager.GetString("AllDevices", resourceCulture);
            }
        }
        
        internal static string AllOff {
            get {
                return ResourceManager.GetString("AllOff", resourceCulture);
            }
        }
        
        internal static string AllOn {
            get {
                return ResourceManager.GetString("AllOn", resourceCulture);
            }
        }
        
        /// <summary>
        /// A missing key yields null. MessageBox.Show accepts null text and shows an empty message,
        /// so a missing entry appears as a blank box rather than an exception.
        /// </summary>
        internal static string AnErrorOccurred {
            get {
                return ResourceManager.GetString("AnErrorOccurred", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter takes no arguments and does no formatting; any error code shown with this
        /// text has to be appended by the caller.
        /// </summary>
        internal static string AnErrorOccurredWhileUploadingTheFileErrorCode {
            get {
                return ResourceManager.GetString("AnErrorOccurredWhileUploadingTheFileErrorCode", resourceCulture);
            }
        }
        
        /// <summary>
        /// The capitals are part of the key, so ANNOUNCEMENTBig and a key spelled AnnouncementBig
        /// would be two different entries.
        /// </summary>
        internal static string ANNOUNCEMENTBig {
            get {
                return ResourceManager.GetString("ANNOUNCEMENTBig", resourceCulture);
            }
        }
        
        /// <summary>
        /// Read like every other key, through resourceCulture at the moment of the call.
        /// </summary>
        internal static string APPLY {
            get {
                return ResourceManager.GetString("APPLY", resourceCulture);
            }
        }
        
        /// <summary>
        /// The language names are localised strings themselves, so a list built from them shows
        /// each language's name in the current culture.
        /// </summary>
        internal static string Arabic {
            get {
                return ResourceManager.GetString("Arabic", resourceCulture);
            }
        }
        
        /// <summary>
        /// Question text only; the answer comes from whatever dialog shows it, such as
        /// MsgSoru.Goster.
        /// </summary>
        internal static string AreYouSureToAbortDownloading {
            get {
                return ResourceManager.GetString("AreYouSureToAbortDownloading", resourceCulture);
            }
        }
        
        internal static string AreYouSureToSaveChanges {
            get {
                return ResourceManager.GetString("AreYouSureToSaveChanges", resourceCulture);
            }
        }
        
        internal static string AreYouSureWantToExecuteThis {
            get {
                return ResourceManager.GetString("AreYouSureWantToExecuteThis", resourceCulture);
            }
        }
        
        internal static string AutoRefresh {
            get {
                return ResourceManager.GetString("AutoRefresh", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is taken as written; the getter adds nothing to it.
        /// </summary>
        internal static string Azerb {
            get {
                return ResourceManager.GetString("Azerb", resourceCulture);
            }
        }
        
        /// <summary>
        /// BackEsc, DeleteDel and SaveEnter are separate entries from Cancel, Delete and Save;
        /// nothing here derives one from another.
        /// </summary>
        internal static string BackEsc {
            get {
                return ResourceManager.GetString("BackEsc", resourceCulture);
            }
        }
        
        internal static string BateryStartCharging {
            get {
                return ResourceManager.GetString("BateryStartCharging", resourceCulture);
            }
        }
        
        /// <summary>
        /// BlockFlatName and BlockName are looked up independently and can be translated
        /// differently.
        /// </summary>
        internal static string BlockFlatName {
            get {
                return ResourceManager.GetString("BlockFlatName", resourceCulture);
            }
        }
        
        internal static string BlockName {
            get {
                return ResourceManager.GetString("BlockName", resourceCulture);
            }
        }
        
        /// <summary>
        /// Read fresh on each access, so a button captioned with it keeps its old text after a
        /// culture change until the caption is set again.
        /// </summary>
        internal static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        internal static string ChangesSavedSuccessfully {
            get {
                return ResourceManager.GetString("ChangesSavedSuccessfully", resourceCulture);
            }
        }
        
        internal static string CheckConfigFile {
            get {
                return ResourceManager.GetString("CheckConfigFile", resourceCulture);
            }
        }
        
        internal static string CheckDSC {
            get {
                return ResourceManager.GetString("CheckDSC", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key only supplies display text; the culture that lookups use is chosen through
        /// Culture, and this property plays no part in that.
        /// </summary>
        internal static string Chinese {
            get {
                return ResourceManager.GetString("Chinese", resourceCulture);
            }
        }
        
        internal static string Choose {
            get {
                return ResourceManager.GetString("Choose", resourceCulture);
            }
        }
        
        /// <summary>
        /// CleanigUp and CleaningUpPelvevelAppsData are distinct keys, matched exactly as spelled.
        /// </summary>
        internal static string CleanigUp {
            get {
                return ResourceManager.GetString("CleanigUp", resourceCulture);
            }
        }
        
        internal static string CleaningUpPelvevelAppsData {
            get {
                return ResourceManager.GetString("CleaningUpPelvevelAppsData", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ClickOn keys are six independent entries; each needs its own translation.
        /// </summary>
        internal static string ClickOnAPPSWITCH {
            get {
                return ResourceManager.GetString("ClickOnAPPSWITCH", resourceCulture);
            }
        }
        
        internal static string ClickOnBACK {
            get {
                return ResourceManager.GetString("ClickOnBACK", resourceCulture);
            }
        }
        
        internal static string ClickOnHOME {
            get {
                return ResourceManager.GetString("ClickOnHOME", resourceCulture);
            }
        }
        
        internal static string ClickOnMENUUnlockScreen {
            get {
                return ResourceManager.GetString("ClickOnMENUUnlockScreen", resourceCulture);
            }
        }
        
        internal static string ClickOnVOLUMEDOWN {
            get {
                return ResourceManager.GetString("ClickOnVOLUMEDOWN", resourceCulture);
            }
        }
        
        internal static string ClickOnVOLUMEUP {
            get {
                return ResourceManager.GetString("ClickOnVOLUMEUP", resourceCulture);
            }
        }
        
        internal static string ClientName {
            get {
                return ResourceManager.GetString("ClientName", resourceCulture);
            }
        }
        
        internal static string ClientPackageName {
            get {
                return ResourceManager.GetString("ClientPackageName", resourceCulture);
            }
        }
        
        /// <summary>
        /// Inside any Form, a bare Close names the form's own method, so form code must write
        /// LanguageString.Close to get this text, as the handlers do by qualifying every string in
        /// full.
        /// </summary>
        internal static string Close {
            get {
                return ResourceManager.GetString("Close", resourceCulture);
            }
        }
        
        internal static string CloudConfiguration {
            get {
                return ResourceManager.GetString("CloudConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        /// The returned text is shown as is; deciding which cloud fields are blank is left to the
        /// caller.
        /// </summary>
        internal static string CloudFieldsCannotBeLeftBlank {
            get {
                return ResourceManager.GetString("CloudFieldsCannotBeLeftBlank", resourceCulture);
            }
        }
        
        internal static string CloudHostAccessToken {
            get {
                return ResourceManager.GetString("CloudHostAccessToken", resourceCulture);
            }
        }
        
        internal static string CloudHostClientPort {
            get {
                return ResourceManager.GetString("CloudHostClientPort", resourceCulture);
            }
        }
        
        internal static string CloudHostServerPort {
            get {
                return ResourceManager.GetString("CloudHostServerPort", resourceCulture);
            }
        }
        
        internal static string CollapsePanels {
            get {
                return ResourceManager.GetString("CollapsePanels", resourceCulture);
            }
        }
        
        /// <summary>
        /// The DoublePoint ending is part of this key too, so it is stored apart from any plain
        /// ResidanceName text.
        /// </summary>
        internal static string ComplatedResidanceNameDoublePoint {
            get {
                return ResourceManager.GetString("ComplatedResidanceNameDoublePoint", resourceCulture);
            }
        }
        
        /// <summary>
        /// ConfgiFileReceiving and ConfigfileReceiving are two keys, each with its own entry; the
        /// exact spelling decides which one is read.
        /// </summary>
        internal static string ConfgiFileReceiving {
            get {
                return ResourceManager.GetString("ConfgiFileReceiving", resourceCulture);
            }
        }
        
        internal static string ConfigCouldnotUploaded {
            get {
                return ResourceManager.GetString("ConfigCouldnotUploaded", resourceCulture);
            }
        }
        
        internal static string ConfigfileReceiving {
            get {
                return ResourceManager.GetString("ConfigfileReceiving", resourceCulture);
            }
        }
        
        internal static string ConfigFileUploading {
            get {
                return ResourceManager.GetString("ConfigFileUploading", resourceCulture);
            }
        }
        
        /// <summary>
        /// Stored apart from ConfigFileUploading; translating one does not change the other.
        /// </summary>
        internal static string ConfigUploadingDoublePoint {
            get {
                return ResourceManager.GetString("ConfigUploadingDoublePoint", resourceCulture);
            }
        }
        
        internal static string ConnectedDeviceIpAddress {
            get {
                return ResourceManager.GetString("ConnectedDeviceIpAddress", resourceCulture);
            }
        }
        
        internal static string Connecting {
            get {
                return ResourceManager.GetString("Connecting", resourceCulture);
            }
        }
        
        internal static string ConnectionError {
            get {
                return ResourceManager.GetString("ConnectionError", resourceCulture);
            }
        }
        
        internal static string Consierge {
            get {
                return ResourceManager.GetString("Consierge", resourceCulture);
            }
        }
        
        internal static string ContentShellInstalling {
            get {
                return ResourceManager.GetString("ContentShellInstalling", resourceCulture);
            }
        }
        
        internal static string ContentShellUploading {
            get {
                return ResourceManager.GetString("ContentShellUploading", resourceCulture);
            }
        }
        
        internal static string ContentShellUploadingDoublePoint {
            get {
                return ResourceManager.GetString("ContentShellUploadingDoublePoint", resourceCulture);
            }
        }
        
        /// <summary>
        /// Control.Controls is the child collection of every form and control, so form code has to
        /// write LanguageString.Controls to reach this text rather than the collection.
        /// </summary>
        internal static string Controls {
            get {
                return ResourceManager.GetString("Controls", resourceCulture);
            }
        }
        
        internal static string CoolOpenDevice {
            get {
                return ResourceManager.GetString("CoolOpenDevice", resourceCulture);
            }
        }
        
        internal static string CoolValue {
            get {
                return ResourceManager.GetString("CoolValue", resourceCulture);
            }
        }
        
        /// <summary>
        /// Copied and CopyToClipboard are independent entries, as is CutToClipboard.
        /// </summary>
        internal static string Copied {
            get {
                return ResourceManager.GetString("Copied", resourceCulture);
            }
        }
        
        internal static string CopyToClipboard {
            get {
                return ResourceManager.GetString("CopyToClipboard", resourceCulture);
            }
        }
        
        internal static string CouldNotAccessACDevicesErrorMessage {
            get {
                return ResourceManager.GetString("CouldNotAccessACDevicesErrorMessage", resourceCulture);
            }
        }
        
        internal static string CouldNotAccessControl {
            get {
                return ResourceManager.GetString("CouldNotAccessControl", resourceCulture);
            }
        }
        
        internal static string CouldNotAccessDeviceTypes {
            get {
                return ResourceManager.GetString("CouldNotAccessDeviceTypes", resourceCulture);
            }
        }
        
        /// <summary>
        /// The mixed capitals in the key must match the resource entry exactly for the lookup to
        /// succeed.
        /// </summary>
        internal static string CouldNotAccessEIODevicesErrorMEssage {
            get {
                return ResourceManager.GetString("CouldNotAccessEIODevicesErrorMEssage", resourceCulture);
            }
        }
        
        internal static string CouldNotConnected {
            get {
                return ResourceManager.GetString("CouldNotConnected", resourceCulture);
            }
        }
        
        internal static string CouldNotConnectedResifanceName {
            get {
                return ResourceManager.GetString("CouldNotConnectedResifanceName", resourceCulture);
            }
        }
        
        internal static string CpuInfoReceived {
            get {
                return ResourceManager.GetString("CpuInfoReceived", resourceCulture);
            }
        }
        
        internal static string Creating {
            get {
                return ResourceManager.GetString("Creating", resourceCulture);
            }
        }
        
        internal static string Croatian {
            get {
                return ResourceManager.GetString("Croatian", resourceCulture);
            }
        }
        
        /// <summary>
        /// Plain text; it is not tied to any exception type, and formatting the exception into it
        /// is left to the caller.
        /// </summary>
        internal static string CryptographicExceptionError {
            get {
                return ResourceManager.GetString("CryptographicExceptionError", resourceCulture);
            }
        }
        
        internal static string CsipAPKCouldNotUploaded {
            get {
                return ResourceManager.GetString("CsipAPKCouldNotUploaded", resourceCulture);
            }
        }
        
        internal static string CsipAPKDownloading {
            get {
                return ResourceManager.GetString("CsipAPKDownloading", resourceCulture);
            }
        }
        
        internal static string Ctrlclickandmove {
            get {
                return ResourceManager.GetString("Ctrlclickandmove", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display text only; the address itself comes from each list item's
        /// projectServer.CurrentIP.
        /// </summary>
        internal static string CurrentIP {
            get {
                return ResourceManager.GetString("CurrentIP", resourceCulture);
            }
        }
        
        internal static string CurrentlyLoadedNodes {
            get {
                return ResourceManager.GetString("CurrentlyLoadedNodes", resourceCulture);
            }
        }
        
        /// <summary>
        /// Upper-case and Big are part of the key, as with the other Big entries.
        /// </summary>
        internal static string CURTAINBig {
            get {
                return ResourceManager.GetString("CURTAINBig", resourceCulture);
            }
        }
        
        internal static string CustomButtonCount {
            get {
                return ResourceManager.GetString("CustomButtonCount", resourceCulture);
            }
        }
        
        internal static string CustomSelection {
            get {
                return ResourceManager.GetString("CustomSelection", resourceCulture);
            }
        }
        
        internal static string CutToClipboard {
            get {
                return ResourceManager.GetString("CutToClipboard", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every language name here, it follows the current culture, not the language it
        /// names.
        /// </summary>
        internal static string Czech {
            get {
                return ResourceManager.GetString("Czech", resourceCulture);
            }
        }
        
        internal static string DatabaseCouldNotUploaded {
            get {
                return ResourceManager.GetString("DatabaseCouldNotUploaded", resourceCulture);
            }
        }
        
        internal static string DatabaseFileReceiving {
            get {
                return ResourceManager.GetString("DatabaseFileReceiving", resourceCulture);
            }
        }
        
        internal static string DatabaseSending {
            get {
                return ResourceManager.GetString("DatabaseSending", resourceCulture);
            }
        }
        
        internal static string DataExportedSuccessfully {
            get {
                return ResourceManager.GetString("DataExportedSuccessfully", resourceCulture);
            }
        }
        
        internal static string DataImportedSuccessfully {
            get {
                return ResourceManager.GetString("DataImportedSuccessfully", resourceCulture);
            }
        }
        
        internal static string DBBackUp {
            get {
                return ResourceManager.GetString("DBBackUp", resourceCulture);
            }
        }
        
        internal static string DefaultLanguage {
            get {
                return ResourceManager.GetString("DefaultLanguage", resourceCulture);
            }
        }
        
        /// <summary>
        /// Long keys need no special handling; the name is passed to GetString in full.
        /// </summary>
        internal static string DefaultLAnguageWithTheLAnguageYouSelectHereWhenYouMakeAnyAdditionsToThePages {
            get {
                return ResourceManager.GetString("DefaultLAnguageWithTheLAnguageYouSelectHereWhenYouMakeAnyAdditionsToThePages", resourceCulture);
            }
        }
        
        internal static string DefineEditActive {
            get {
                return ResourceManager.GetString("DefineEditActive", resourceCulture);
            }
        }
        
        internal static string DefineEditPassive {
            get {
                return ResourceManager.GetString("DefineEditPassive", resourceCulture);
            }
        }
        
        internal static string DelayTime {
            get {
                return ResourceManager.GetString("DelayTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// Delete, DeleteDel, DeleteResourcesFiles and DeleteSelected are four independent lookups.
        /// </summary>
        internal static string Delete {
            get {
                return ResourceManager.GetString("Delete", resourceCulture);
            }
        }
        
        /// <summary>
        /// The underscores are part of both the identifier and the key; the same form is used for
        /// UPDATE_OPERATION_COMPLETED.
        /// </summary>
        internal static string DELETE_OPERATION_COMPLETED {
            get {
                return ResourceManager.GetString("DELETE_OPERATION_COMPLETED", resourceCulture);
            }
        }
        
        internal static string DeleteDel {
            get {
                return ResourceManager.GetString("DeleteDel", resourceCulture);
            }
        }
        
        internal static string DeleteResourcesFiles {
            get {
                return ResourceManager.GetString("DeleteResourcesFiles", resourceCulture);
            }
        }
        
        internal static string DeleteSelected {
            get {
                return ResourceManager.GetString("DeleteSelected", resourceCulture);
            }
        }
        
        internal static string Details {
            get {
                return ResourceManager.GetString("Details", resourceCulture);
            }
        }
        
        internal static string DeviceDeleted {
            get {
                return ResourceManager.GetString("DeviceDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        /// The whole sentence is the key, so rewording the message in the resources still needs
        /// this literal to stay the same.
        /// </summary>
        internal static string DeviceIdCannotBeNullOrEmptyPleaseYouNeedToGetTheIDWithGetDeviceIdBeforeSettingThePanelID {
            get {
                return ResourceManager.GetString("DeviceIdCannotBeNullOrEmptyPleaseYouNeedToGetTheIDWithGetDeviceIdBeforeSettingThePanelID", resourceCulture);
            }
        }
        
        internal static string DeviceIdNoSet {
            get {
                return ResourceManager.GetString("DeviceIdNoSet", resourceCulture);
            }
        }
        
        internal static string DevicesType {
            get {
                return ResourceManager.GetString("DevicesType", resourceCulture);
            }
        }
        
        internal static string DeviceType {
            get {
                return ResourceManager.GetString("DeviceType", resourceCulture);
            }
        }
        
        internal static string DidnotFindDeviceId {
            get {
                return ResourceManager.GetString("DidnotFindDeviceId", resourceCulture);
            }
        }
        
        internal static string DidNotFindLanguageItemId {
            get {
                return ResourceManager.GetString("DidNotFindLanguageItemId", resourceCulture);
            }
        }
        
        /// <summary>
        /// DidnTFindLogicActionId and DidntFindLogicRuleId differ in case as well as wording; each
        /// must match its own entry exactly.
        /// </summary>
        internal static string DidnTFindLogicActionId {
            get {
                return ResourceManager.GetString("DidnTFindLogicActionId", resourceCulture);
            }
        }
        
        internal static string DidntFindLogicRuleId {
            get {
                return ResourceManager.GetString("DidntFindLogicRuleId", resourceCulture);
            }
        }
        
        internal static string DirectoryDoesntContainsSpace {
            get {
                return ResourceManager.GetString("DirectoryDoesntContainsSpace", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returned unchanged; callers joining it with a value add any separator themselves.
        /// </summary>
        internal static string DisplayName {
            get {
                return ResourceManager.GetString("DisplayName", resourceCulture);
            }
        }
        
        internal static string DNS {
            get {
                return ResourceManager.GetString("DNS", resourceCulture);
            }
        }
        
        internal static string DontShowUntilNextUpdate {
            get {
                return ResourceManager.GetString("DontShowUntilNextUpdate", resourceCulture);
            }
        }
        
        internal static string DoorBellFileReceiving {
            get {
                return ResourceManager.GetString("DoorBellFileReceiving", resourceCulture);
            }
        }
        
        internal static string DoorBellUploading {
            get {
                return ResourceManager.GetString("DoorBellUploading", resourceCulture);
            }
        }
        
        internal static string DoorBellUploadingDoublePoint {
            get {
                return ResourceManager.GetString("DoorBellUploadingDoublePoint", resourceCulture);
            }
        }
        
        /// <summary>
        /// The DoYouWantTo keys are separate entries even where the wording overlaps.
        /// </summary>
        internal static string DoYouWantToDelete {
            get {
                return ResourceManager.GetString("DoYouWantToDelete", resourceCulture);
            }
        }
        
        internal static string DoYouWantToDeleteAccount {
            get {
                return ResourceManager.GetString("DoYouWantToDeleteAccount", resourceCulture);
            }
        }
        
        internal static string DoYouWantToDeleteControl {
            get {
                return ResourceManager.GetString("DoYouWantToDeleteControl", resourceCulture);
            }
        }
        
        internal static string DoYouWantToDeleteDoorAction {
            get {
                return ResourceManager.GetString("DoYouWantToDeleteDoorAction", resourceCulture);
            }
        }
        
        internal static string DoYouWantToDeleteLocationAllControlAndAirconditionsItemsWillBeRemoved {
            get {
                return ResourceManager.GetString("DoYouWantToDeleteLocationAllControlAndAirconditionsItemsWillBeRemoved", resourceCulture);
            }
        }
        
        internal static string DoYouWantToDeleteScenarioAllControlItemsWillBeRemoved {
            get {
                return ResourceManager.GetString("DoYouWantToDeleteScenarioAllControlItemsWillBeRemoved", resourceCulture);
            }
        }
        
        internal static string DoYouWantToDeleteSelected {
            get {
                return ResourceManager.GetString("DoYouWantToDeleteSelected", resourceCulture);
            }
        }
        
        internal static string DoYouWantToDeleteSelectedControl {
            get {
                return ResourceManager.GetString("DoYouWantToDeleteSelectedControl", resourceCulture);
            }
        }
        
        internal static string DoYouWantToDeleteStartupDevice {
            get {
                return ResourceManager.GetString("DoYouWantToDeleteStartupDevice", resourceCulture);
            }
        }
        
        internal static string DoYouWantToMoveSelectedItems {
            get {
                return ResourceManager.GetString("DoYouWantToMoveSelectedItems", resourceCulture);
            }
        }
        
        /// <summary>
        /// A single message string; whether DSC is enabled is decided by the caller, not here.
        /// </summary>
        internal static string DscIsNotEnabledEnableDSCFromSettingsFirst {
            get {
                return ResourceManager.GetString("DscIsNotEnabledEnableDSCFromSettingsFirst", resourceCulture);
            }
        }
        
        internal static string Dutch {
            get {
                return ResourceManager.GetString("Dutch", resourceCulture);
            }
        }
        
        internal static string EditPanelPropertiestoSet {
            get {
                return ResourceManager.GetString("EditPanelPropertiestoSet", resourceCulture);
            }
        }
        
        internal static string EIO {
            get {
                return ResourceManager.GetString("EIO", resourceCulture);
            }
        }
        
        internal static string EIODevices {
            get {
                return ResourceManager.GetString("EIODevices", resourceCulture);
            }
        }
        
        internal static string Elapsed {
            get {
                return ResourceManager.GetString("Elapsed", resourceCulture);
            }
        }
        
        /// <summary>
        /// The underscore and the spelling after it are part of the key as written.
        /// </summary>
        internal static string Enable_disableFPSSounterOnStdout {
            get {
                return ResourceManager.GetString("Enable_disableFPSSounterOnStdout", resourceCulture);
            }
        }
        
        internal static string English {
            get {
                return ResourceManager.GetString("English", resourceCulture);
            }
        }
        
        internal static string EnsuringStartupScriptManager {
            get {
                return ResourceManager.GetString("EnsuringStartupScriptManager", resourceCulture);
            }
        }
        
        /// <summary>
        /// Used as the message-box caption when the external IP is blank, in both btnSave_Click and
        /// radiExternal_CheckedChanged.
        /// </summary>
        internal static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        /// <summary>
        /// Placed in the log line between the red-background colour code and the reset code,
        /// followed by a space and the exception text, in btnSave_Click and btnDelete_Click.
        /// </summary>
        internal static string ErrorDoublePoint {
            get {
                return ResourceManager.GetString("ErrorDoublePoint", resourceCulture);
            }
        }
        
        internal static string ErrorDownloadingFile {
            get {
                return ResourceManager.GetString("ErrorDownloadingFile", resourceCulture);
            }
        }
        
        internal static string ErrorSendingMessage {
            get {
                return ResourceManager.GetString("ErrorSendingMessage", resourceCulture);
            }
        }
        
        internal static string ErrorUploadingFile {
            get {
                return ResourceManager.GetString("ErrorUploadingFile", resourceCulture);
            }
        }
        
        internal static string ErrorWhileFillingAIRConditionsErrorMessage {
            get {
                return ResourceManager.GetString("ErrorWhileFillingAIRConditionsErrorMessage", resourceCulture);
            }
        }
        
        internal static string ErrorWhileFillingConsiergeServicesErrorMessage {
            get {
                return ResourceManager.GetString("ErrorWhileFillingConsiergeServicesErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        /// PassiveValue is stored apart from ActiveValue, so the two can be translated separately.
        /// </summary>
        internal static string PassiveValue {
            get {
                return ResourceManager.GetString("PassiveValue", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label text only; no password value passes through this class.
        /// </summary>
        internal static string Password {
            get {
                return ResourceManager.GetString("Password", resourceCulture);
            }
        }
        
        internal static string Persian {
            get {
                return ResourceManager.GetString("Persian", resourceCulture);
            }
        }
        
        internal static string PinchToZoom {
            get {
                return ResourceManager.GetString("PinchToZoom", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four PlaseInputValid keys share a prefix, but each is its own entry.
        /// </summary>
        internal static string PlaseInputValidDNS {
            get {
                return ResourceManager.GetString("PlaseInputValidDNS", resourceCulture);
            }
        }
        
        internal static string PlaseInputValidGateway {
            get {
                return ResourceManager.GetString("PlaseInputValidGateway", resourceCulture);
            }
        }
        
        /// <summary>
        /// Shown in the warning label by txtExternalIpAddress_TextChanged whenever the trimmed,
        /// non-blank text fails the IPv4 pattern.
        /// </summary>
        internal static string PlaseInputValidIP {
            get {
                return ResourceManager.GetString("PlaseInputValidIP", resourceCulture);
            }
        }
        
        internal static string PlaseInputValidNetmask {
            get {
                return ResourceManager.GetString("PlaseInputValidNetmask", resourceCulture);
            }
        }
        
        internal static string PleaseASelectLocation {
            get {
                return ResourceManager.GetString("PleaseASelectLocation", resourceCulture);
            }
        }
        
        internal static string PleaseAssignIpToThePanels {
            get {
                return ResourceManager.GetString("PleaseAssignIpToThePanels", resourceCulture);
            }
        }
        
        /// <summary>
        /// Shown by btnDelete_Click when the local option is not checked, before the database is
        /// touched.
        /// </summary>
        internal static string PleaseCheckTheLocalOption {
            get {
                return ResourceManager.GetString("PleaseCheckTheLocalOption", resourceCulture);
            }
        }
        
        internal static string PleaseEnterAlarmPasswordTime {
            get {
                return ResourceManager.GetString("PleaseEnterAlarmPasswordTime", resourceCulture);
            }
        }
        
        internal static string PleaseEnterAProjectName {
            get {
                return ResourceManager.GetString("PleaseEnterAProjectName", resourceCulture);
            }
        }
        
        internal static string PleaseEnterDelayTime {
            get {
                return ResourceManager.GetString("PleaseEnterDelayTime", resourceCulture);
            }
        }
        
        internal static string PleaseFillInAllTheRequiredFields {
            get {
                return ResourceManager.GetString("PleaseFillInAllTheRequiredFields", resourceCulture);
            }
        }
        
        internal static string PleaseFirstClickNewORSelectAction {
            get {
                return ResourceManager.GetString("PleaseFirstClickNewORSelectAction", resourceCulture);
            }
        }
        
        internal static string PleaseFirstSAVEDAlarm {
            get {
                return ResourceManager.GetString("PleaseFirstSAVEDAlarm", resourceCulture);
            }
        }
        
        internal static string PleaseFirstSavedGroup {
            get {
                return ResourceManager.GetString("PleaseFirstSavedGroup", resourceCulture);
            }
        }
        
        internal static string PleaseInputAdress {
            get {
                return ResourceManager.GetString("PleaseInputAdress", resourceCulture);
            }
        }
        
        /// <summary>
        /// The number in the name belongs to the key; this getter checks no port value.
        /// </summary>
        internal static string PleaseInputValidPortYouMustEnterBiggerThan1024 {
            get {
                return ResourceManager.GetString("PleaseInputValidPortYouMustEnterBiggerThan1024", resourceCulture);
            }
        }
        
        internal static string PleaseInputValidPortYouMustEnterLowerThan32766 {
            get {
                return ResourceManager.GetString("PleaseInputValidPortYouMustEnterLowerThan32766", resourceCulture);
            }
        }
        
        internal static string PleaseMarkTheVisibleLanguageOfTheSelectedLanguageAsSelected {
            get {
                return ResourceManager.GetString("PleaseMarkTheVisibleLanguageOfTheSelectedLanguageAsSelected", resourceCulture);
            }
        }
        
        internal static string PleaseSelectAControl {
            get {
                return ResourceManager.GetString("PleaseSelectAControl", resourceCulture);
            }
        }
        
        internal static string PleaseSelectAItemWithClick {
            get {
                return ResourceManager.GetString("PleaseSelectAItemWithClick", resourceCulture);
            }
        }
        
        internal static string PleaseSelectAnAirCondition {
            get {
                return ResourceManager.GetString("PleaseSelectAnAirCondition", resourceCulture);
            }
        }
        
        internal static string PleaseSelectAService {
            get {
                return ResourceManager.GetString("PleaseSelectAService", resourceCulture);
            }
        }
        
        internal static string PleaseSelectAServiceItem {
            get {
                return ResourceManager.GetString("PleaseSelectAServiceItem", resourceCulture);
            }
        }
        
        internal static string PleaseSelectAtLeastItem {
            get {
                return ResourceManager.GetString("PleaseSelectAtLeastItem", resourceCulture);
            }
        }
        
        internal static string PleaseSelectEIODevice {
            get {
                return ResourceManager.GetString("PleaseSelectEIODevice", resourceCulture);
            }
        }
        
        internal static string PleaseSelectIcon {
            get {
                return ResourceManager.GetString("PleaseSelectIcon", resourceCulture);
            }
        }
        
        /// <summary>
        /// Shown by the QR, screenshot, LED and node-manager handlers whenever the list selection
        /// is not exactly one item.
        /// </summary>
        internal static string PleaseSelectOnlyOneItemForThisAction {
            get {
                return ResourceManager.GetString("PleaseSelectOnlyOneItemForThisAction", resourceCulture);
            }
        }
        
        internal static string PleaseSelectSingleItem {
            get {
                return ResourceManager.GetString("PleaseSelectSingleItem", resourceCulture);
            }
        }
        
        internal static string PleaseSelectTheCloudActiveCheckbox {
            get {
                return ResourceManager.GetString("PleaseSelectTheCloudActiveCheckbox", resourceCulture);
            }
        }
        
        internal static string PleaseSelectType {
            get {
                return ResourceManager.GetString("PleaseSelectType", resourceCulture);
            }
        }
        
        internal static string PleaseSelectValueType {
            get {
                return ResourceManager.GetString("PleaseSelectValueType", resourceCulture);
            }
        }
        
        /// <summary>
        /// Warning text only; nothing here opens or checks a port.
        /// </summary>
        internal static string PleaseTakeSafetyPrecautionsWhenOpeningThePortToTheOutside {
            get {
                return ResourceManager.GetString("PleaseTakeSafetyPrecautionsWhenOpeningThePortToTheOutside", resourceCulture);
            }
        }
        
        /// <summary>
        /// PleaseWaiting, ProcessPleaseWait and ProcessPleaseWaiting are three separate keys, so
        /// changing one leaves the others as they were.
        /// </summary>
        internal static string PleaseWaiting {
            get {
                return ResourceManager.GetString("PleaseWaiting", resourceCulture);
            }
        }
        
        internal static string Polish {
            get {
                return ResourceManager.GetString("Polish", resourceCulture);
            }
        }
        
        internal static string Portuques {
            get {
                return ResourceManager.GetString("Portuques", resourceCulture);
            }
        }
        
        internal static string Preview {
            get {
                return ResourceManager.GetString("Preview", resourceCulture);
            }
        }
        
        internal static string Process {
            get {
                return ResourceManager.GetString("Process", resourceCulture);
            }
        }
        
        internal static string ProcessContinuePleaseWait {
            get {
                return ResourceManager.GetString("ProcessContinuePleaseWait", resourceCulture);
            }
        }
        
        internal static string ProcessPassNotWarning {
            get {
                return ResourceManager.GetString("ProcessPassNotWarning", resourceCulture);
            }
        }
        
        internal static string ProcessPleaseWait {
            get {
                return ResourceManager.GetString("ProcessPleaseWait", resourceCulture);
            }
        }
        
        internal static string ProcessPleaseWaiting {
            get {
                return ResourceManager.GetString("ProcessPleaseWaiting", resourceCulture);
            }
        }
        
        internal static string ProcessTime {
            get {
                return ResourceManager.GetString("ProcessTime", resourceCulture);
            }
        }
        
        internal static string ProjectPanelPRocessesService {
            get {
                return ResourceManager.GetString("ProjectPanelPRocessesService", resourceCulture);
            }
        }
        
        /// <summary>
        /// The underscore splits the key into a prefix and a name, but the lookup treats the whole
        /// string as one key.
        /// </summary>
        internal static string PrompDBUpdate_DBVersionUpdateComplated {
            get {
                return ResourceManager.GetString("PrompDBUpdate_DBVersionUpdateComplated", resourceCulture);
            }
        }
        
        internal static string PrompDBUpdate_DBVersionUpdateStarting {
            get {
                return ResourceManager.GetString("PrompDBUpdate_DBVersionUpdateStarting", resourceCulture);
            }
        }
        
        /// <summary>
        /// Used as the title of the QR login window opened by QRConnectToolStripMenuItem_Click.
        /// </summary>
        internal static string QRLogin {
            get {
                return ResourceManager.GetString("QRLogin", resourceCulture);
            }
        }
        
        internal static string Question {
            get {
                return ResourceManager.GetString("Question", resourceCulture);
            }
        }
        
        internal static string RandomPasswordGenerator {
            get {
                return ResourceManager.GetString("RandomPasswordGenerator", resourceCulture);
            }
        }
        
        internal static string ReadAddress {
            get {
                return ResourceManager.GetString("ReadAddress", resourceCulture);
            }
        }
        
        internal static string ReadingMACInfo {
            get {
                return ResourceManager.GetString("ReadingMACInfo", resourceCulture);
            }
        }
        
        internal static string ReadingPanelVersion {
            get {
                return ResourceManager.GetString("ReadingPanelVersion", resourceCulture);
            }
        }
        
        internal static string ReadValue {
            get {
                return ResourceManager.GetString("ReadValue", resourceCulture);
            }
        }
        
        internal static string RealValue {
            get {
                return ResourceManager.GetString("RealValue", resourceCulture);
            }
        }
        
        internal static string RebootingPanel {
            get {
                return ResourceManager.GetString("RebootingPanel", resourceCulture);
            }
        }
        
        /// <summary>
        /// Inside a control or form, Refresh names the redraw method, so form code has to qualify
        /// this property to read it.
        /// </summary>
        internal static string Refresh {
            get {
                return ResourceManager.GetString("Refresh", resourceCulture);
            }
        }
        
        internal static string RemoteAddress {
            get {
                return ResourceManager.GetString("RemoteAddress", resourceCulture);
            }
        }
        
        internal static string RemoteServerAddress {
            get {
                return ResourceManager.GetString("RemoteServerAddress", resourceCulture);
            }
        }
        
        internal static string RemoveAdvertisementFile {
            get {
                return ResourceManager.GetString("RemoveAdvertisementFile", resourceCulture);
            }
        }
        
        internal static string RemoveAdvertisementTempfile {
            get {
                return ResourceManager.GetString("RemoveAdvertisementTempfile", resourceCulture);
            }
        }
        
        internal static string RemoveAlarmMp3file {
            get {
                return ResourceManager.GetString("RemoveAlarmMp3file", resourceCulture);
            }
        }
        
        internal static string RemoveAlarmMp3Tempfile {
            get {
                return ResourceManager.GetString("RemoveAlarmMp3Tempfile", resourceCulture);
            }
        }
        
        internal static string RemoveAlrmMp3Uploading {
            get {
                return ResourceManager.GetString("RemoveAlrmMp3Uploading", resourceCulture);
            }
        }
        
        internal static string RemoveAlrmMp3UploadingDoublePoint {
            get {
                return ResourceManager.GetString("RemoveAlrmMp3UploadingDoublePoint", resourceCulture);
            }
        }
        
        internal static string RemoveAPKTempfile {
            get {
                return ResourceManager.GetString("RemoveAPKTempfile", resourceCulture);
            }
        }
        
        /// <summary>
        /// RemoveDoorbelFile and RemoveDoorBellFile are two keys that differ in spelling and case;
        /// each getter reads only its own entry.
        /// </summary>
        internal static string RemoveDoorbelFile {
            get {
                return ResourceManager.GetString("RemoveDoorbelFile", resourceCulture);
            }
        }
        
        internal static string RemoveDoorBellFile {
            get {
                return ResourceManager.GetString("RemoveDoorBellFile", resourceCulture);
            }
        }
        
        internal static string RemoveDoorBellTempfile {
            get {
                return ResourceManager.GetString("RemoveDoorBellTempfile", resourceCulture);
            }
        }
        
        internal static string RemoveLogoFile {
            get {
                return ResourceManager.GetString("RemoveLogoFile", resourceCulture);
            }
        }
        
        internal static string RemovePelvevelTestAPKTempfile {
            get {
                return ResourceManager.GetString("RemovePelvevelTestAPKTempfile", resourceCulture);
            }
        }
        
        /// <summary>
        /// RemoveSettingJson and RemoveSettingsJson likewise read two separate entries.
        /// </summary>
        internal static string RemoveSettingJson {
            get {
                return ResourceManager.GetString("RemoveSettingJson", resourceCulture);
            }
        }
        
        internal static string RemoveSettingsJson {
            get {
                return ResourceManager.GetString("RemoveSettingsJson", resourceCulture);
            }
        }
        
        internal static string RemoveSipRingFiles {
            get {
                return ResourceManager.GetString("RemoveSipRingFiles", resourceCulture);
            }
        }
        
        internal static string RemoveSipSetFiles {
            get {
                return ResourceManager.GetString("RemoveSipSetFiles", resourceCulture);
            }
        }
        
        internal static string RemoveTempOffset {
            get {
                return ResourceManager.GetString("RemoveTempOffset", resourceCulture);
            }
        }
        
        internal static string RemoveTempOffsetCFG {
            get {
                return ResourceManager.GetString("RemoveTempOffsetCFG", resourceCulture);
            }
        }
        
        internal static string RemoveUIAPKTempfile {
            get {
                return ResourceManager.GetString("RemoveUIAPKTempfile", resourceCulture);
            }
        }
        
        internal static string RemoveWallpaperFile {
            get {
                return ResourceManager.GetString("RemoveWallpaperFile", resourceCulture);
            }
        }
        
        internal static string RemoveWallpaperTempfile {
            get {
                return ResourceManager.GetString("RemoveWallpaperTempfile", resourceCulture);
            }
        }
        
        internal static string RemovingAdvertisementFile {
            get {
                return ResourceManager.GetString("RemovingAdvertisementFile", resourceCulture);
            }
        }
        
        internal static string RemovingAdvertisementFileDoublePoint {
            get {
                return ResourceManager.GetString("RemovingAdvertisementFileDoublePoint", resourceCulture);
            }
        }
        
        internal static string RemovingAlarmMp3Fİle {
            get {
                return ResourceManager.GetString("RemovingAlarmMp3Fİle", resourceCulture);
            }
        }
        
        internal static string RemovingDoorBellFile {
            get {
                return ResourceManager.GetString("RemovingDoorBellFile", resourceCulture);
            }
        }
        
        internal static string RemovingLogoFile {
            get {
                return ResourceManager.GetString("RemovingLogoFile", resourceCulture);
            }
        }
        
        internal static string RemovingSipRingFile {
            get {
                return ResourceManager.GetString("RemovingSipRingFile", resourceCulture);
            }
        }
        
        internal static string RemovingSipSetFile {
            get {
                return ResourceManager.GetString("RemovingSipSetFile", resourceCulture);
            }
        }
        
        internal static string RemovingTempFile {
            get {
                return ResourceManager.GetString("RemovingTempFile", resourceCulture);
            }
        }
        
        internal static string RemovingUserManual {
            get {
                return ResourceManager.GetString("RemovingUserManual", resourceCulture);
            }
        }
        
        internal static string RemovingWallpaperFile {
            get {
                return ResourceManager.GetString("RemovingWallpaperFile", resourceCulture);
            }
        }
        
        /// <summary>
        /// Stored apart from ComplatedResidanceNameDoublePoint, so the two can be translated
        /// separately.
        /// </summary>
        internal static string ResidanceName {
            get {
                return ResourceManager.GetString("ResidanceName", resourceCulture);
            }
        }
        
        internal static string ResidancePanelInfo {
            get {
                return ResourceManager.GetString("ResidancePanelInfo", resourceCulture);
            }
        }
        
        internal static string ResizeWindowToPixelPerfect {
            get {
                return ResourceManager.GetString("ResizeWindowToPixelPerfect", resourceCulture);
            }
        }
        
        internal static string ResizeWindowToRemoveBlackBorders {
            get {
                return ResourceManager.GetString("ResizeWindowToRemoveBlackBorders", resourceCulture);
            }
        }
        
        internal static string RestartingClientApk {
            get {
                return ResourceManager.GetString("RestartingClientApk", resourceCulture);
            }
        }
        
        internal static string RestartingPanel {
            get {
                return ResourceManager.GetString("RestartingPanel", resourceCulture);
            }
        }
        
        internal static string RestartingPanelAPK {
            get {
                return ResourceManager.GetString("RestartingPanelAPK", resourceCulture);
            }
        }
        
        internal static string RestartingServerAPK {
            get {
                return ResourceManager.GetString("RestartingServerAPK", resourceCulture);
            }
        }
        
        /// <summary>
        /// RetryingDueToError and RetryingDueTotimeout are independent entries; the differing
        /// capitals belong to each key.
        /// </summary>
        internal static string RetryingDueToError {
            get {
                return ResourceManager.GetString("RetryingDueToError", resourceCulture);
            }
        }
        
        internal static string RetryingDueTotimeout {
            get {
                return ResourceManager.GetString("RetryingDueTotimeout", resourceCulture);
            }
        }
        
        internal static string ReverseTime {
            get {
                return ResourceManager.GetString("ReverseTime", resourceCulture);
            }
        }
        
        internal static string Romany {
            get {
                return ResourceManager.GetString("Romany", resourceCulture);
            }
        }
        
        internal static string RotateDeviceScreen {
            get {
                return ResourceManager.GetString("RotateDeviceScreen", resourceCulture);
            }
        }
        
        internal static string RotateDisplayLeft {
            get {
                return ResourceManager.GetString("RotateDisplayLeft", resourceCulture);
            }
        }
        
        internal static string RotateDisplayRight {
            get {
                return ResourceManager.GetString("RotateDisplayRight", resourceCulture);
            }
        }
        
        internal static string RunningSQLScript {
            get {
                return ResourceManager.GetString("RunningSQLScript", resourceCulture);
            }
        }
        
        internal static string RunSelectedProcesses {
            get {
                return ResourceManager.GetString("RunSelectedProcesses", resourceCulture);
            }
        }
        
        internal static string RunTime {
            get {
                return ResourceManager.GetString("RunTime", resourceCulture);
            }
        }
        
        internal static string Russian {
            get {
                return ResourceManager.GetString("Russian", resourceCulture);
            }
        }
        
        /// <summary>
        /// Stored apart from SaveEnter; each has its own entry.
        /// </summary>
        internal static string Save {
            get {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }
        
        internal static string SaveEnter {
            get {
                return ResourceManager.GetString("SaveEnter", resourceCulture);
            }
        }
        
        internal static string ScenarioName {
            get {
                return ResourceManager.GetString("ScenarioName", resourceCulture);
            }
        }
        
        internal static string ScenarioOrder {
            get {
                return ResourceManager.GetString("ScenarioOrder", resourceCulture);
            }
        }
        
        internal static string Scenarios {
            get {
                return ResourceManager.GetString("Scenarios", resourceCulture);
            }
        }
        
        /// <summary>
        /// SCENARIOSBIG, Scenarios and ScenarioName are three independent lookups; case and suffix
        /// both tell them apart.
        /// </summary>
        internal static string SCENARIOSBIG {
            get {
                return ResourceManager.GetString("SCENARIOSBIG", resourceCulture);
            }
        }
        
        internal static string ScenarioVisibility {
            get {
                return ResourceManager.GetString("ScenarioVisibility", resourceCulture);
            }
        }
        
        internal static string Seconds {
            get {
                return ResourceManager.GetString("Seconds", resourceCulture);
            }
        }
        
        internal static string Security {
            get {
                return ResourceManager.GetString("Security", resourceCulture);
            }
        }
        
        internal static string SelectACFunctionGroup {
            get {
                return ResourceManager.GetString("SelectACFunctionGroup", resourceCulture);
            }
        }
        
        internal static string SelectAddress {
            get {
                return ResourceManager.GetString("SelectAddress", resourceCulture);
            }
        }
        
        internal static string SelectALL {
            get {
                return ResourceManager.GetString("SelectALL", resourceCulture);
            }
        }
        
        internal static string SelectAllAndDelete {
            get {
                return ResourceManager.GetString("SelectAllAndDelete", resourceCulture);
            }
        }
        
        internal static string SelectControlSource {
            get {
                return ResourceManager.GetString("SelectControlSource", resourceCulture);
            }
        }
        
        internal static string SelectDevice {
            get {
                return ResourceManager.GetString("SelectDevice", resourceCulture);
            }
        }
        
        internal static string SelectedDevices {
            get {
                return ResourceManager.GetString("SelectedDevices", resourceCulture);
            }
        }
        
        internal static string SelectFIRMWAREFilesFolder {
            get {
                return ResourceManager.GetString("SelectFIRMWAREFilesFolder", resourceCulture);
            }
        }
        
        internal static string SelectProjectLogOutputFolder {
            get {
                return ResourceManager.GetString("SelectProjectLogOutputFolder", resourceCulture);
            }
        }
        
        internal static string SelectReverseTime {
            get {
                return ResourceManager.GetString("SelectReverseTime", resourceCulture);
            }
        }
        
        internal static string SelectToNotInstalled {
            get {
                return ResourceManager.GetString("SelectToNotInstalled", resourceCulture);
            }
        }
        
        internal static string SelectToUpdate {
            get {
                return ResourceManager.GetString("SelectToUpdate", resourceCulture);
            }
        }
        
        internal static string SelectWarningItemType {
            get {
                return ResourceManager.GetString("SelectWarningItemType", resourceCulture);
            }
        }
        
        internal static string Sequential {
            get {
                return ResourceManager.GetString("Sequential", resourceCulture);
            }
        }
        
        /// <summary>
        /// ServerAPKCouldNorUploaded and ServerAPKCouldNotUploaded are two keys; callers get
        /// whichever entry matches the name they use.
        /// </summary>
        internal static string ServerAPKCouldNorUploaded {
            get {
                return ResourceManager.GetString("ServerAPKCouldNorUploaded", resourceCulture);
            }
        }
        
        internal static string ServerAPKCouldNotUploaded {
            get {
                return ResourceManager.GetString("ServerAPKCouldNotUploaded", resourceCulture);
            }
        }
        
        internal static string ServerAPKFileNotSelected {
            get {
                return ResourceManager.GetString("ServerAPKFileNotSelected", resourceCulture);
            }
        }
        
        internal static string ServerAPKUploading {
            get {
                return ResourceManager.GetString("ServerAPKUploading", resourceCulture);
            }
        }
        
        internal static string ServerDBFilePath {
            get {
                return ResourceManager.GetString("ServerDBFilePath", resourceCulture);
            }
        }
        
        internal static string ServerIP {
            get {
                return ResourceManager.GetString("ServerIP", resourceCulture);
            }
        }
        
        internal static string ServerLanguageUploadingDoublePoint {
            get {
                return ResourceManager.GetString("ServerLanguageUploadingDoublePoint", resourceCulture);
            }
        }
        
        internal static string ServerMode {
            get {
                return ResourceManager.GetString("ServerMode", resourceCulture);
            }
        }
        
        internal static string ServerName {
            get {
                return ResourceManager.GetString("ServerName", resourceCulture);
            }
        }
        
        internal static string ServerPackageName {
            get {
                return ResourceManager.GetString("ServerPackageName", resourceCulture);
            }
        }
        
        internal static string ServerPort {
            get {
                return ResourceManager.GetString("ServerPort", resourceCulture);
            }
        }
        
        internal static string Services {
            get {
                return ResourceManager.GetString("Services", resourceCulture);
            }
        }
        
        internal static string SetAddress {
            get {
                return ResourceManager.GetString("SetAddress", resourceCulture);
            }
        }
        
        internal static string SetValue {
            get {
                return ResourceManager.GetString("SetValue", resourceCulture);
            }
        }
        
        internal static string ShelllCommandError {
            get {
                return ResourceManager.GetString("ShelllCommandError", resourceCulture);
            }
        }
        
        internal static string ShortcutDescription {
            get {
                return ResourceManager.GetString("ShortcutDescription", resourceCulture);
            }
        }
        
        internal static string ShortcutKey {
            get {
                return ResourceManager.GetString("ShortcutKey", resourceCulture);
            }
        }
        
        /// <summary>
        /// Control.Show is a method on every form, so form code must qualify this property as
        /// LanguageString.Show.
        /// </summary>
        internal static string Show {
            get {
                return ResourceManager.GetString("Show", resourceCulture);
            }
        }
        
        internal static string ShowPassword {
            get {
                return ResourceManager.GetString("ShowPassword", resourceCulture);
            }
        }
        
        internal static string SHUTTERBig {
            get {
                return ResourceManager.GetString("SHUTTERBig", resourceCulture);
            }
        }
        
        internal static string SIPAPKFileNotSelected {
            get {
                return ResourceManager.GetString("SIPAPKFileNotSelected", resourceCulture);
            }
        }
        
        internal static string SIPApkUninstalling {
            get {
                return ResourceManager.GetString("SIPApkUninstalling", resourceCulture);
            }
        }
        
        internal static string SIPApkUploading {
            get {
                return ResourceManager.GetString("SIPApkUploading", resourceCulture);
            }
        }
        
        internal static string SIPApkUploadingDoublePoint {
            get {
                return ResourceManager.GetString("SIPApkUploadingDoublePoint", resourceCulture);
            }
        }
        
        internal static string SipConfigAccountsIsEmpty {
            get {
                return ResourceManager.GetString("SipConfigAccountsIsEmpty", resourceCulture);
            }
        }
        
        internal static string SipConfigFileUninstalling {
            get {
                return ResourceManager.GetString("SipConfigFileUninstalling", resourceCulture);
            }
        }
        
        internal static string SipConfigFleUploaded {
            get {
                return ResourceManager.GetString("SipConfigFleUploaded", resourceCulture);
            }
        }
        
        internal static string SipConfigFleUploading {
            get {
                return ResourceManager.GetString("SipConfigFleUploading", resourceCulture);
            }
        }
        
        internal static string SipConfigUploading {
            get {
                return ResourceManager.GetString("SipConfigUploading", resourceCulture);
            }
        }
        
        internal static string SipInstalling {
            get {
                return ResourceManager.GetString("SipInstalling", resourceCulture);
            }
        }
        
        internal static string SIPPacketRemove {
            get {
                return ResourceManager.GetString("SIPPacketRemove", resourceCulture);
            }
        }
        
        internal static string SIPPacketStarting {
            get {
                return ResourceManager.GetString("SIPPacketStarting", resourceCulture);
            }
        }
        
        internal static string SIPPacketUninstalling {
            get {
                return ResourceManager.GetString("SIPPacketUninstalling", resourceCulture);
            }
        }
        
        internal static string SipRingBellmp3Uploading {
            get {
                return ResourceManager.GetString("SipRingBellmp3Uploading", resourceCulture);
            }
        }
        
        /// <summary>
        /// The spelling of the key, including CoublePoint, is what the lookup must match.
        /// </summary>
        internal static string SIPRingBellmp3UploadingCoublePoint {
            get {
                return ResourceManager.GetString("SIPRingBellmp3UploadingCoublePoint", resourceCulture);
            }
        }
        
        internal static string SipRingBellSetUploading {
            get {
                return ResourceManager.GetString("SipRingBellSetUploading", resourceCulture);
            }
        }
        
        internal static string SIPRingBellSetUploadingDoublePoint {
            get {
                return ResourceManager.GetString("SIPRingBellSetUploadingDoublePoint", resourceCulture);
            }
        }
        
        internal static string SIPServerIpAdress {
            get {
                return ResourceManager.GetString("SIPServerIpAdress", resourceCulture);
            }
        }
        
        internal static string SIPSettingsCouldNotUploaded {
            get {
                return ResourceManager.GetString("SIPSettingsCouldNotUploaded", resourceCulture);
            }
        }
        
        internal static string SIPStarting {
            get {
                return ResourceManager.GetString("SIPStarting", resourceCulture);
            }
        }
        
        internal static string SIPStopping {
            get {
                return ResourceManager.GetString("SIPStopping", resourceCulture);
            }
        }
        
        /// <summary>
        /// Status text only; which file is skipped is not part of it unless the caller appends the
        /// name.
        /// </summary>
        internal static string SkippingFile {
            get {
                return ResourceManager.GetString("SkippingFile", resourceCulture);
            }
        }
        
        internal static string SomethingWentWrong {
            get {
                return ResourceManager.GetString("SomethingWentWrong", resourceCulture);
            }
        }
        
        internal static string Sound {
            get {
                return ResourceManager.GetString("Sound", resourceCulture);
            }
        }
        
        internal static string Spanish {
            get {
                return ResourceManager.GetString("Spanish", resourceCulture);
            }
        }
        
        internal static string StatusAddress {
            get {
                return ResourceManager.GetString("StatusAddress", resourceCulture);
            }
        }
        
        internal static string StopAddress {
            get {
                return ResourceManager.GetString("StopAddress", resourceCulture);
            }
        }
        
        internal static string Success {
            get {
                return ResourceManager.GetString("Success", resourceCulture);
            }
        }
        
        internal static string Successful {
            get {
                return ResourceManager.GetString("Successful", resourceCulture);
            }
        }
        
        internal static string SupportedLanguages {
            get {
                return ResourceManager.GetString("SupportedLanguages", resourceCulture);
            }
        }
        
        internal static string SupportedLanguagesTheLanguagesYouSelectHereAreTheLanguagesThatWillAppearInTheDetailsSectionOfThePages {
            get {
                return ResourceManager.GetString("SupportedLanguagesTheLanguagesYouSelectHereAreTheLanguagesThatWillAppearInTheDetailsSectionOfThePages", resourceCulture);
            }
        }
        
        internal static string Swedish {
            get {
                return ResourceManager.GetString("Swedish", resourceCulture);
            }
        }
        
        internal static string SwitchFullscreenMode {
            get {
                return ResourceManager.GetString("SwitchFullscreenMode", resourceCulture);
            }
        }
        
        internal static string SwitchGAddress {
            get {
                return ResourceManager.GetString("SwitchGAddress", resourceCulture);
            }
        }
        
        internal static string SwitchOVer {
            get {
                return ResourceManager.GetString("SwitchOVer", resourceCulture);
            }
        }
        
        internal static string SynchronizeClipboardsAndPaste {
            get {
                return ResourceManager.GetString("SynchronizeClipboardsAndPaste", resourceCulture);
            }
        }
        
        /// <summary>
        /// The dotless ı is part of the key; in the ordinal order used here it sorts after the
        /// ASCII-only names, which is why this property follows SynchronizeClipboardsAndPaste.
        /// </summary>
        internal static string SıpConfigFileReceiving {
            get {
                return ResourceManager.GetString("SıpConfigFileReceiving", resourceCulture);
            }
        }
        
        internal static string TaskCancelledDueToTimeout {
            get {
                return ResourceManager.GetString("TaskCancelledDueToTimeout", resourceCulture);
            }
        }
        
        /// <summary>
        /// The trailing underscore belongs to the key and must be present in the resource entry.
        /// </summary>
        internal static string TheChangesYouMakeOnThisPageAllowYouToChangeTheIPAndPortInBulk_ {
            get {
                return ResourceManager.GetString("TheChangesYouMakeOnThisPageAllowYouToChangeTheIPAndPortInBulk_", resourceCulture);
            }
        }
        
        internal static string TheConnectionHasNotBeenEstablishedYet {
            get {
                return ResourceManager.GetString("TheConnectionHasNotBeenEstablishedYet", resourceCulture);
            }
        }
        
        internal static string TheFileCouldNotBeRead {
            get {
                return ResourceManager.GetString("TheFileCouldNotBeRead", resourceCulture);
            }
        }
        
        internal static string TheFileHasBeenInstalledSccessfully {
            get {
                return ResourceManager.GetString("TheFileHasBeenInstalledSccessfully", resourceCulture);
            }
        }
        
        internal static string ThemeFilesReceiving {
            get {
                return ResourceManager.GetString("ThemeFilesReceiving", resourceCulture);
            }
        }
        
        internal static string ThemesUploading {
            get {
                return ResourceManager.GetString("ThemesUploading", resourceCulture);
            }
        }
        
        internal static string ThemesUploadingDoublePoint {
            get {
                return ResourceManager.GetString("ThemesUploadingDoublePoint", resourceCulture);
            }
        }
        
        internal static string TheNodeToBeUpdatedIsAlreadyUpToDate {
            get {
                return ResourceManager.GetString("TheNodeToBeUpdatedIsAlreadyUpToDate", resourceCulture);
            }
        }
        
        /// <summary>
        /// Long error keys like this one behave like short ones: a single dictionary lookup in the
        /// current culture's set.
        /// </summary>
        internal static string ThereisaMistakeWhileAddingControlChecktheParametersErrorMessage {
            get {
                return ResourceManager.GetString("ThereisaMistakeWhileAddingControlChecktheParametersErrorMessage", resourceCulture);
            }
        }
        
        internal static string ThereIsAMistakeWhileAddingErrorMessage {
            get {
                return ResourceManager.GetString("ThereIsAMistakeWhileAddingErrorMessage", resourceCulture);
            }
        }
        
        internal static string ThereIsAMistakeWhileDeletingAccountErrorMessage {
            get {
                return ResourceManager.GetString("ThereIsAMistakeWhileDeletingAccountErrorMessage", resourceCulture);
            }
        }
        
        internal static string ThereIsAmistakeWhiledeletingErrorMessage {
            get {
                return ResourceManager.GetString("ThereIsAmistakeWhiledeletingErrorMessage", resourceCulture);
            }
        }
        
        internal static string ThereIsAMistakeWhileDeletingLocationErrorMessage {
            get {
                return ResourceManager.GetString("ThereIsAMistakeWhileDeletingLocationErrorMessage", resourceCulture);
            }
        }
        
        internal static string ThereIsAProblem {
            get {
                return ResourceManager.GetString("ThereIsAProblem", resourceCulture);
            }
        }
        
        internal static string ThereIsAProblemFillingDevicesItem {
            get {
                return ResourceManager.GetString("ThereIsAProblemFillingDevicesItem", resourceCulture);
            }
        }
        
        internal static string ThereIsAProblemFillingLogicCombinationItem {
            get {
                return ResourceManager.GetString("ThereIsAProblemFillingLogicCombinationItem", resourceCulture);
            }
        }
        
        internal static string ThereIsAProblemFillingLogicRules {
            get {
                return ResourceManager.GetString("ThereIsAProblemFillingLogicRules", resourceCulture);
            }
        }
        
        internal static string ThereIsAProblemFillingLogicRulesItem {
            get {
                return ResourceManager.GetString("ThereIsAProblemFillingLogicRulesItem", resourceCulture);
            }
        }
        
        internal static string ThereIsAProblemFillingServicesItem {
            get {
                return ResourceManager.GetString("ThereIsAProblemFillingServicesItem", resourceCulture);
            }
        }
        
        internal static string ThereIsAProblemFillingSipConfigDgv {
            get {
                return ResourceManager.GetString("ThereIsAProblemFillingSipConfigDgv", resourceCulture);
            }
        }
        
        internal static string ThereIsAProblemFillingTheAlarmItems {
            get {
                return ResourceManager.GetString("ThereIsAProblemFillingTheAlarmItems", resourceCulture);
            }
        }
        
        internal static string ThereIsAPRoblemFillingTheControls {
            get {
                return ResourceManager.GetString("ThereIsAPRoblemFillingTheControls", resourceCulture);
            }
        }
        
        internal static string ThereIsAProblemFillingTheDoorActions {
            get {
                return ResourceManager.GetString("ThereIsAProblemFillingTheDoorActions", resourceCulture);
            }
        }
        
        internal static string ThereIsAProblemFillingTheLogicCombination {
            get {
                return ResourceManager.GetString("ThereIsAProblemFillingTheLogicCombination", resourceCulture);
            }
        }
        
        internal static string ThereIsAProblemFillingTheScenarioDevices {
            get {
                return ResourceManager.GetString("ThereIsAProblemFillingTheScenarioDevices", resourceCulture);
            }
        }
        
        internal static string ThereIsAProblemFillingTheScenarioDevicesItem {
            get {
                return ResourceManager.GetString("ThereIsAProblemFillingTheScenarioDevicesItem", resourceCulture);
            }
        }
        
        internal static string ThereIsAProblemFillingTheScenarioErrorMessage {
            get {
                return ResourceManager.GetString("ThereIsAProblemFillingTheScenarioErrorMessage", resourceCulture);
            }
        }
        
        internal static string ThereIsAProblemFillingTheSiteManagement {
            get {
                return ResourceManager.GetString("ThereIsAProblemFillingTheSiteManagement", resourceCulture);
            }
        }
        
        internal static string ThereIsAProblemFillingTheUpdateService {
            get {
                return ResourceManager.GetString("ThereIsAProblemFillingTheUpdateService", resourceCulture);
            }
        }
        
        internal static string ThereIsAProblemUpdateActPasDevFunc {
            get {
                return ResourceManager.GetString("ThereIsAProblemUpdateActPasDevFunc", resourceCulture);
            }
        }
        
        internal static string ThereIsMistaleWhileAddingCheckTheParametersErrorMessage {
            get {
                return ResourceManager.GetString("ThereIsMistaleWhileAddingCheckTheParametersErrorMessage", resourceCulture);
            }
        }
        
        internal static string TheValueToBeCopiedIsEmptyPleaseEnterAValueInTheRelevantField {
            get {
                return ResourceManager.GetString("TheValueToBeCopiedIsEmptyPleaseEnterAValueInTheRelevantField", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved through resourceCulture like every other key; assigning it to a form's Text
        /// copies the current value and does not update it later.
        /// </summary>
        internal static string Title {
            get {
                return ResourceManager.GetString("Title", resourceCulture);
            }
        }
        
        internal static string TokenCouldNotBeReceivedErrorCode {
            get {
                return ResourceManager.GetString("TokenCouldNotBeReceivedErrorCode", resourceCulture);
            }
        }
        
        internal static string TotalPRocessingTimeFoublPoint {
            get {
                return ResourceManager.GetString("TotalPRocessingTimeFoublPoint", resourceCulture);
            }
        }
        
        internal static string TransactionRollbackFailedErrorMessage {
            get {
                return ResourceManager.GetString("TransactionRollbackFailedErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        /// A translation does not need every key: if a culture's resources lack this entry, only
        /// this lookup falls back to the parent or neutral resources, and the other keys still come
        /// from the culture.
        /// </summary>
        internal static string Turkish {
            get {
                return ResourceManager.GetString("Turkish", resourceCulture);
            }
        }
        
        internal static string Turkmen {
            get {
                return ResourceManager.GetString("Turkmen", resourceCulture);
            }
        }
        
        internal static string TurnDeviceScreenOffKeepMirroring {
            get {
                return ResourceManager.GetString("TurnDeviceScreenOffKeepMirroring", resourceCulture);
            }
        }
        
        internal static string TurnDeviceScreenOn {
            get {
                return ResourceManager.GetString("TurnDeviceScreenOn", resourceCulture);
            }
        }
        
        /// <summary>
        /// Inside this class a bare Type means this property rather than System.Type, so code here
        /// that needs the reflection type has to write System.Type.
        /// </summary>
        internal static string Type {
            get {
                return ResourceManager.GetString("Type", resourceCulture);
            }
        }
        
        internal static string UIAPKCouldNotUploaded {
            get {
                return ResourceManager.GetString("UIAPKCouldNotUploaded", resourceCulture);
            }
        }
        
        internal static string UIAPKFileNotSelected {
            get {
                return ResourceManager.GetString("UIAPKFileNotSelected", resourceCulture);
            }
        }
        
        internal static string UIAPKUninstalling {
            get {
                return ResourceManager.GetString("UIAPKUninstalling", resourceCulture);
            }
        }
        
        internal static string UIAPKUploading {
            get {
                return ResourceManager.GetString("UIAPKUploading", resourceCulture);
            }
        }
        
        internal static string UIAPKUploadingDoublePoint {
            get {
                return ResourceManager.GetString("UIAPKUploadingDoublePoint", resourceCulture);
            }
        }
        
        internal static string UIApp {
            get {
                return ResourceManager.GetString("UIApp", resourceCulture);
            }
        }
        
        internal static string UIMode {
            get {
                return ResourceManager.GetString("UIMode", resourceCulture);
            }
        }
        
        internal static string UndefinedPanelTypeinVersionErrorType {
            get {
                return ResourceManager.GetString("UndefinedPanelTypeinVersionErrorType", resourceCulture);
            }
        }
        
        internal static string UninstallILauncher {
            get {
                return ResourceManager.GetString("UninstallILauncher", resourceCulture);
            }
        }
        
        internal static string UninstallPelvevelMiniUI {
            get {
                return ResourceManager.GetString("UninstallPelvevelMiniUI", resourceCulture);
            }
        }
        
        internal static string UninstallPelvevelPanelUI {
            get {
                return ResourceManager.GetString("UninstallPelvevelPanelUI", resourceCulture);
            }
        }
        
        internal static string UninstallPelvevelProLauncher {
            get {
                return ResourceManager.GetString("UninstallPelvevelProLauncher", resourceCulture);
            }
        }
        
        internal static string UninstallPelvevelTouchUI {
            get {
                return ResourceManager.GetString("UninstallPelvevelTouchUI", resourceCulture);
            }
        }
        
        internal static string UninstallServerApp {
            get {
                return ResourceManager.GetString("UninstallServerApp", resourceCulture);
            }
        }
        
        internal static string UninstallTestProApp {
            get {
                return ResourceManager.GetString("UninstallTestProApp", resourceCulture);
            }
        }
        
        internal static string UninstallWebBrowser {
            get {
                return ResourceManager.GetString("UninstallWebBrowser", resourceCulture);
            }
        }
        
        /// <summary>
        /// Control.Update is the repaint method of every form, so form code has to reach this text
        /// as LanguageString.Update.
        /// </summary>
        internal static string Update {
            get {
                return ResourceManager.GetString("Update", resourceCulture);
            }
        }
        
        /// <summary>
        /// Paired in style with DELETE_OPERATION_COMPLETED, but looked up on its own.
        /// </summary>
        internal static string UPDATE_OPERATION_COMPLETED {
            get {
                return ResourceManager.GetString("UPDATE_OPERATION_COMPLETED", resourceCulture);
            }
        }
        
        internal static string UpdateCannotBeMadeBecaUseThereIsNoInstalledNode {
            get {
                return ResourceManager.GetString("UpdateCannotBeMadeBecaUseThereIsNoInstalledNode", resourceCulture);
            }
        }
        
        internal static string UpDownStatusAddress {
            get {
                return ResourceManager.GetString("UpDownStatusAddress", resourceCulture);
            }
        }
        
        internal static string UploadCompressedManualFile {
            get {
                return ResourceManager.GetString("UploadCompressedManualFile", resourceCulture);
            }
        }
        
        /// <summary>
        /// UploadingSipRingBellmp3Files and UploadingSIPRingBelMp3Files are two keys differing in
        /// case and spelling; each reads only its own entry.
        /// </summary>
        internal static string UploadingSipRingBellmp3Files {
            get {
                return ResourceManager.GetString("UploadingSipRingBellmp3Files", resourceCulture);
            }
        }
        
        internal static string UploadingSIPRingBelMp3Files {
            get {
                return ResourceManager.GetString("UploadingSIPRingBelMp3Files", resourceCulture);
            }
        }
        
        internal static string UPNotResolved {
            get {
                return ResourceManager.GetString("UPNotResolved", resourceCulture);
            }
        }
        
        internal static string UptimeReceived {
            get {
                return ResourceManager.GetString("UptimeReceived", resourceCulture);
            }
        }
        
        internal static string URL {
            get {
                return ResourceManager.GetString("URL", resourceCulture);
            }
        }
        
        internal static string URLAddress {
            get {
                return ResourceManager.GetString("URLAddress", resourceCulture);
            }
        }
        
        internal static string UrlPassword {
            get {
                return ResourceManager.GetString("UrlPassword", resourceCulture);
            }
        }
        
        internal static string UrlUserName {
            get {
                return ResourceManager.GetString("UrlUserName", resourceCulture);
            }
        }
        
        internal static string UserManuelReloading {
            get {
                return ResourceManager.GetString("UserManuelReloading", resourceCulture);
            }
        }
        
        internal static string UserName {
            get {
                return ResourceManager.GetString("UserName", resourceCulture);
            }
        }
        
        internal static string UsersManuelFilesUploading {
            get {
                return ResourceManager.GetString("UsersManuelFilesUploading", resourceCulture);
            }
        }
        
        internal static string ValueStatusAddress {
            get {
                return ResourceManager.GetString("ValueStatusAddress", resourceCulture);
            }
        }
        
        internal static string ValueType {
            get {
                return ResourceManager.GetString("ValueType", resourceCulture);
            }
        }
        
        internal static string ViewOrder {
            get {
                return ResourceManager.GetString("ViewOrder", resourceCulture);
            }
        }
        
        internal static string VirtualDevice {
            get {
                return ResourceManager.GetString("VirtualDevice", resourceCulture);
            }
        }
        
        internal static string Visibility {
            get {
                return ResourceManager.GetString("Visibility", resourceCulture);
            }
        }
        
        internal static string VoiceMailFileReceiving {
            get {
                return ResourceManager.GetString("VoiceMailFileReceiving", resourceCulture);
            }
        }
        
        internal static string VoiceMailUploading {
            get {
                return ResourceManager.GetString("VoiceMailUploading", resourceCulture);
            }
        }
        
        internal static string VoiceMailUploadingDoublePoint {
            get {
                return ResourceManager.GetString("VoiceMailUploadingDoublePoint", resourceCulture);
            }
        }
        
        internal static string WallpaperFileReceiving {
            get {
                return ResourceManager.GetString("WallpaperFileReceiving", resourceCulture);
            }
        }
        
        /// <summary>
        /// WallpaperUploading, WalpaperUploading and WallpaperUploadingDoublPoint are three
        /// entries; none is derived from another.
        /// </summary>
        internal static string WallpaperUploading {
            get {
                return ResourceManager.GetString("WallpaperUploading", resourceCulture);
            }
        }
        
        internal static string WallpaperUploadingDoublPoint {
            get {
                return ResourceManager.GetString("WallpaperUploadingDoublPoint", resourceCulture);
            }
        }
        
        internal static string WalpaperUploading {
            get {
                return ResourceManager.GetString("WalpaperUploading", resourceCulture);
            }
        }
        
        internal static string WarningFolderChecking {
            get {
                return ResourceManager.GetString("WarningFolderChecking", resourceCulture);
            }
        }
        
        internal static string WarningObject {
            get {
                return ResourceManager.GetString("WarningObject", resourceCulture);
            }
        }
        
        internal static string WarningsItemType {
            get {
                return ResourceManager.GetString("WarningsItemType", resourceCulture);
            }
        }
        
        internal static string WarningsUploading {
            get {
                return ResourceManager.GetString("WarningsUploading", resourceCulture);
            }
        }
        
        /// <summary>
        /// The returned message is shown as is; whether a master password exists is decided by the
        /// caller.
        /// </summary>
        internal static string YouAlreadyHaveYourMasterPasswordPleasePerformYourActionsOnThePasswordChangePage {
            get {
                return ResourceManager.GetString("YouAlreadyHaveYourMasterPasswordPleasePerformYourActionsOnThePasswordChangePage", resourceCulture);
            }
        }
        
        internal static string YouCanNotAddMoreThanOneGroupInGeneralHvac {
            get {
                return ResourceManager.GetString("YouCanNotAddMoreThanOneGroupInGeneralHvac", resourceCulture);
            }
        }
        
        internal static string YouCannotEnterASpaceCharacter {
            get {
                return ResourceManager.GetString("YouCannotEnterASpaceCharacter", resourceCulture);
            }
        }
        
        internal static string YouCouldNotAddAControlWithoutName {
            get {
                return ResourceManager.GetString("YouCouldNotAddAControlWithoutName", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every property here, this reads the value at the time of the call, so code that
        /// shows it after a culture change gets the new language.
        /// </summary>
        internal static string YouCouldNotAddADisplayName {
            get {
                return ResourceManager.GetString("YouCouldNotAddADisplayName", resourceCulture);
            }
        }
    }
}
