/*
 * Exposes each localized text the application shows as a static, read-only string property of
 * LanguageString. Every getter does the same thing: it passes one fixed key literal and the
 * class's resourceCulture value to ResourceManager.GetString and returns what that lookup
 * produces. Nothing is cached, so each read performs a new lookup and follows whatever
 * resourceCulture holds at that moment. Callers work with the property name, while the lookup
 * depends only on the key literal. The two are spelled identically in nearly every property, and
 * the few exceptions are noted where they occur.
 */
namespace PanelConfigurator.Langs {
    internal partial class LanguageString {
        
        /// <summary>
        /// Reading this property needs no instance: code writes
        /// LanguageString.ErrorWhileFillingDevices and gets back the string produced by the lookup
        /// inside the getter. There is no setter, so changing the displayed text means editing the
        /// resource entry named by the key, not this code.
        /// </summary>
        internal static string ErrorWhileFillingDevices {
            get {
                // The literal passed to GetString, not the property name, decides which entry is
                // read. Renaming the property therefore leaves the lookup unchanged but breaks
                // every caller that uses the old name. Editing the literal instead silently
                // switches the entry read.
                return ResourceManager.GetString("ErrorWhileFillingDevices", resourceCulture);
            }
        }
        
        /// <summary>
        /// ErrorWhileFillingDeviceTypes reads only its own entry. Sharing a prefix with
        /// ErrorWhileFillingDevices creates no fallback or link between the two, so editing one
        /// entry leaves the other's text untouched.
        /// </summary>
        internal static string ErrorWhileFillingDeviceTypes {
            get {
                // resourceCulture is read on every call. Suppose it holds one culture when a form
                // fills its labels and another later. The labels keep the earlier culture's text
                // until this property is read again and the result reassigned.
                return ResourceManager.GetString("ErrorWhileFillingDeviceTypes", resourceCulture);
            }
        }
        
        internal static string ErrorWhileFillingDoorActions {
            get {
                return ResourceManager.GetString("ErrorWhileFillingDoorActions", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key literal repeats the property name character for character, including its casing.
        /// That exact spelling is the name the resource data has to contain for this lookup to
        /// resolve.
        /// </summary>
        internal static string ErrorWhileFillingEIODEvicesErrorMessage {
            get {
                return ResourceManager.GetString("ErrorWhileFillingEIODEvicesErrorMessage", resourceCulture);
            }
        }
        
        internal static string ErrorWhileFillingFinancialTypes {
            get {
                return ResourceManager.GetString("ErrorWhileFillingFinancialTypes", resourceCulture);
            }
        }
        
        internal static string ErrorWhileFillingLanguageTypes {
            get {
                return ResourceManager.GetString("ErrorWhileFillingLanguageTypes", resourceCulture);
            }
        }
        
        internal static string ErrorWhileFillingLocationsErrorMessage {
            get {
                return ResourceManager.GetString("ErrorWhileFillingLocationsErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        /// ErrorWhileFillingPresetType and the following ErrorWhileFillingPresetypes are two
        /// distinct keys. A caller gets only the entry of the property it names, so the choice
        /// between them matters even though the names differ by a few letters.
        /// </summary>
        internal static string ErrorWhileFillingPresetType {
            get {
                return ResourceManager.GetString("ErrorWhileFillingPresetType", resourceCulture);
            }
        }
        
        internal static string ErrorWhileFillingPresetypes {
            get {
                return ResourceManager.GetString("ErrorWhileFillingPresetypes", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every getter here, this one returns the lookup result directly. No formatting,
        /// trimming or null check happens between GetString and the caller.
        /// </summary>
        internal static string ErrorWhileFillingProjeMap {
            get {
                return ResourceManager.GetString("ErrorWhileFillingProjeMap", resourceCulture);
            }
        }
        
        internal static string ErrorWhileFillingResidanceItems {
            get {
                return ResourceManager.GetString("ErrorWhileFillingResidanceItems", resourceCulture);
            }
        }
        
        internal static string ErrorWhileFillingRSSTypes {
            get {
                return ResourceManager.GetString("ErrorWhileFillingRSSTypes", resourceCulture);
            }
        }
        
        /// <summary>
        /// ErrorWhileMovingItems follows the same single-lookup pattern as the error keys above it.
        /// The grouping by shared prefix is only visual and has no effect on how entries are
        /// resolved.
        /// </summary>
        internal static string ErrorWhileMovingItems {
            get {
                return ResourceManager.GetString("ErrorWhileMovingItems", resourceCulture);
            }
        }
        
        internal static string ErrrorWhileFillingScnearioErrorMessage {
            get {
                return ResourceManager.GetString("ErrrorWhileFillingScnearioErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter body is identical in shape to every other property. Only the key literal
        /// differs, so adding a new text means adding a property with its own literal plus a
        /// matching resource entry.
        /// </summary>
        internal static string EsfFileSavedSuccessfully {
            get {
                return ResourceManager.GetString("EsfFileSavedSuccessfully", resourceCulture);
            }
        }
        
        internal static string EthMode {
            get {
                return ResourceManager.GetString("EthMode", resourceCulture);
            }
        }
        
        /// <summary>
        /// EveryDay is a separate entry from EveryDayHour just below. Likewise EveryMonth,
        /// EveryWeek, EveryYear and EveryYearDay are each looked up independently, so one period
        /// label can be reworded without affecting the others.
        /// </summary>
        internal static string EveryDay {
            get {
                return ResourceManager.GetString("EveryDay", resourceCulture);
            }
        }
        
        internal static string EveryDayHour {
            get {
                return ResourceManager.GetString("EveryDayHour", resourceCulture);
            }
        }
        
        internal static string EveryMonth {
            get {
                return ResourceManager.GetString("EveryMonth", resourceCulture);
            }
        }
        
        internal static string EveryWeek {
            get {
                return ResourceManager.GetString("EveryWeek", resourceCulture);
            }
        }
        
        internal static string EveryYear {
            get {
                return ResourceManager.GetString("EveryYear", resourceCulture);
            }
        }
        
        internal static string EveryYearDay {
            get {
                return ResourceManager.GetString("EveryYearDay", resourceCulture);
            }
        }
        
        /// <summary>
        /// Executing, ExecutingOperation and ExecutingScript are three independent keys. Nothing
        /// here builds one string from another, so a shared word in their texts has to be kept
        /// consistent in the resource data itself.
        /// </summary>
        internal static string Executing {
            get {
                return ResourceManager.GetString("Executing", resourceCulture);
            }
        }
        
        internal static string ExecutingOperation {
            get {
                return ResourceManager.GetString("ExecutingOperation", resourceCulture);
            }
        }
        
        internal static string ExecutingScript {
            get {
                return ResourceManager.GetString("ExecutingScript", resourceCulture);
            }
        }
        
        /// <summary>
        /// existsFileError starts with a lower-case letter. C# identifiers are case-sensitive, so
        /// callers must write it exactly this way, and the key literal keeps the same lower-case
        /// start.
        /// </summary>
        internal static string existsFileError {
            get {
                return ResourceManager.GetString("existsFileError", resourceCulture);
            }
        }
        
        /// <summary>
        /// Take a menu item whose text is assigned from LanguageString.Exit. At assignment time the
        /// getter calls GetString("Exit", resourceCulture) and the item stores that result. A later
        /// change of culture does not reach the item until the assignment runs again.
        /// </summary>
        internal static string Exit {
            get {
                return ResourceManager.GetString("Exit", resourceCulture);
            }
        }
        
        /// <summary>
        /// ExpandNotificationPanel and ExpandSettingsPanel are separate keys. Each getter names
        /// exactly one entry, so texts for similar actions are not shared automatically.
        /// </summary>
        internal static string ExpandNotificationPanel {
            get {
                return ResourceManager.GetString("ExpandNotificationPanel", resourceCulture);
            }
        }
        
        internal static string ExpandSettingsPanel {
            get {
                return ResourceManager.GetString("ExpandSettingsPanel", resourceCulture);
            }
        }
        
        internal static string Explore {
            get {
                return ResourceManager.GetString("Explore", resourceCulture);
            }
        }
        
        /// <summary>
        /// Export, ExportData, ExportDB, ExportExcelData and ExportImage are five separate keys.
        /// None is derived from another, so each needs its own entry for its text to be found.
        /// </summary>
        internal static string Export {
            get {
                return ResourceManager.GetString("Export", resourceCulture);
            }
        }
        
        internal static string ExportData {
            get {
                return ResourceManager.GetString("ExportData", resourceCulture);
            }
        }
        
        internal static string ExportDB {
            get {
                return ResourceManager.GetString("ExportDB", resourceCulture);
            }
        }
        
        internal static string ExportExcelData {
            get {
                return ResourceManager.GetString("ExportExcelData", resourceCulture);
            }
        }
        
        internal static string ExportImage {
            get {
                return ResourceManager.GetString("ExportImage", resourceCulture);
            }
        }
        
        internal static string External {
            get {
                return ResourceManager.GetString("External", resourceCulture);
            }
        }
        
        /// <summary>
        /// ExternalIpAddressSavedSuccessfully and ExternalIpAddressUpdatedSuccessfully read
        /// different entries. A caller reporting an insert versus an update must pick the matching
        /// property, because the getters do not inspect any state to choose between them.
        /// </summary>
        internal static string ExternalIpAddressSavedSuccessfully {
            get {
                return ResourceManager.GetString("ExternalIpAddressSavedSuccessfully", resourceCulture);
            }
        }
        
        internal static string ExternalIpAddressUpdatedSuccessfully {
            get {
                return ResourceManager.GetString("ExternalIpAddressUpdatedSuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like the other message properties, this getter only supplies text. Any check it may
        /// describe is done by whatever code displays it, not here.
        /// </summary>
        internal static string ExternalIpFieldCannotBeLeftBlank {
            get {
                return ResourceManager.GetString("ExternalIpFieldCannotBeLeftBlank", resourceCulture);
            }
        }
        
        internal static string ExternalPort {
            get {
                return ResourceManager.GetString("ExternalPort", resourceCulture);
            }
        }
        
        internal static string ExternalURL {
            get {
                return ResourceManager.GetString("ExternalURL", resourceCulture);
            }
        }
        
        internal static string ExtractingCompressedManualFile {
            get {
                return ResourceManager.GetString("ExtractingCompressedManualFile", resourceCulture);
            }
        }
        
        /// <summary>
        /// Failure is a one-word key whose literal equals the property name. Short keys like this
        /// one are still exact names, and a caller cannot look up a variant spelling through this
        /// class.
        /// </summary>
        internal static string Failure {
            get {
                return ResourceManager.GetString("Failure", resourceCulture);
            }
        }
        
        internal static string FanModes {
            get {
                return ResourceManager.GetString("FanModes", resourceCulture);
            }
        }
        
        internal static string FBSwitchGAddress {
            get {
                return ResourceManager.GetString("FBSwitchGAddress", resourceCulture);
            }
        }
        
        internal static string FeedbackAddress {
            get {
                return ResourceManager.GetString("FeedbackAddress", resourceCulture);
            }
        }
        
        /// <summary>
        /// File is both a property of this class and a common type name. Inside LanguageString, an
        /// unqualified File resolves to this string property before any imported type, so code
        /// added to this class must qualify System.IO.File to reach the type.
        /// </summary>
        internal static string File {
            get {
                return ResourceManager.GetString("File", resourceCulture);
            }
        }
        
        internal static string FileCopyError {
            get {
                return ResourceManager.GetString("FileCopyError", resourceCulture);
            }
        }
        
        internal static string FileCouldNotBeDeleted {
            get {
                return ResourceManager.GetString("FileCouldNotBeDeleted", resourceCulture);
            }
        }
        
        internal static string FileInUsePleaseSelectAnotherFileAndTryAgain {
            get {
                return ResourceManager.GetString("FileInUsePleaseSelectAnotherFileAndTryAgain", resourceCulture);
            }
        }
        
        internal static string FileIsNotFullyLoaded {
            get {
                return ResourceManager.GetString("FileIsNotFullyLoaded", resourceCulture);
            }
        }
        
        internal static string FileMAyBeInUseTryRestarting {
            get {
                return ResourceManager.GetString("FileMAyBeInUseTryRestarting", resourceCulture);
            }
        }
        
        /// <summary>
        /// Filename, FileNotFound and FileNotFoundDoublePint are distinct entries. The trailing
        /// word in the last one is part of both identifier and key, so it stays exactly as written
        /// in both places.
        /// </summary>
        internal static string Filename {
            get {
                return ResourceManager.GetString("Filename", resourceCulture);
            }
        }
        
        internal static string FileNotFound {
            get {
                return ResourceManager.GetString("FileNotFound", resourceCulture);
            }
        }
        
        internal static string FileNotFoundDoublePint {
            get {
                return ResourceManager.GetString("FileNotFoundDoublePint", resourceCulture);
            }
        }
        
        internal static string FileOperations {
            get {
                return ResourceManager.GetString("FileOperations", resourceCulture);
            }
        }
        
        /// <summary>
        /// FileSaved and FileSuccessfullyCopied each read a single entry. A caller wanting a
        /// combined message has to concatenate the two results itself.
        /// </summary>
        internal static string FileSaved {
            get {
                return ResourceManager.GetString("FileSaved", resourceCulture);
            }
        }
        
        internal static string FileSuccessfullyCopied {
            get {
                return ResourceManager.GetString("FileSuccessfullyCopied", resourceCulture);
            }
        }
        
        internal static string FileUpload {
            get {
                return ResourceManager.GetString("FileUpload", resourceCulture);
            }
        }
        
        internal static string FillTheTextAreas {
            get {
                return ResourceManager.GetString("FillTheTextAreas", resourceCulture);
            }
        }
        
        /// <summary>
        /// Filter, like File, Form and Function further down, can hide a same-named type for code
        /// written inside this class. This is a consequence of C# member lookup, which finds
        /// members of the enclosing class first.
        /// </summary>
        internal static string Filter {
            get {
                return ResourceManager.GetString("Filter", resourceCulture);
            }
        }
        
        internal static string FinancialTypes {
            get {
                return ResourceManager.GetString("FinancialTypes", resourceCulture);
            }
        }
        
        internal static string FindMyLocation {
            get {
                return ResourceManager.GetString("FindMyLocation", resourceCulture);
            }
        }
        
        /// <summary>
        /// FINISH and the next property, Finnish, are different identifiers and different keys.
        /// Each key literal preserves its own property's casing, so the resource entry names must
        /// keep that casing too.
        /// </summary>
        internal static string FINISH {
            get {
                return ResourceManager.GetString("FINISH", resourceCulture);
            }
        }
        
        /// <summary>
        /// Language names such as Finnish, French, German, Hebrew, Hungarian, Italian, Japan and
        /// Kazakh are ordinary keys. The text each returns follows resourceCulture like any other
        /// property, not the language the name refers to.
        /// </summary>
        internal static string Finnish {
            get {
                return ResourceManager.GetString("Finnish", resourceCulture);
            }
        }
        
        internal static string FirmwareFilesNotExists {
            get {
                return ResourceManager.GetString("FirmwareFilesNotExists", resourceCulture);
            }
        }
        
        internal static string FirstYouNeedToConnectToTheAndroidDevice {
            get {
                return ResourceManager.GetString("FirstYouNeedToConnectToTheAndroidDevice", resourceCulture);
            }
        }
        
        /// <summary>
        /// FlatCanNotAddPanelRomote, FlatCanNotAddPanelServer and FlatCanNotBeAdded are separate
        /// keys. A caller picks the message for its case, since the getters take no arguments and
        /// apply no conditions.
        /// </summary>
        internal static string FlatCanNotAddPanelRomote {
            get {
                return ResourceManager.GetString("FlatCanNotAddPanelRomote", resourceCulture);
            }
        }
        
        internal static string FlatCanNotAddPanelServer {
            get {
                return ResourceManager.GetString("FlatCanNotAddPanelServer", resourceCulture);
            }
        }
        
        internal static string FlatCanNotBeAdded {
            get {
                return ResourceManager.GetString("FlatCanNotBeAdded", resourceCulture);
            }
        }
        
        /// <summary>
        /// Long keys that fit on one line are passed as a single literal. Only the very long ones
        /// further down are split across lines, and that split does not change the lookup name.
        /// </summary>
        internal static string FlatDirectoryCouldntCreatePleaseCheckFlatName {
            get {
                return ResourceManager.GetString("FlatDirectoryCouldntCreatePleaseCheckFlatName", resourceCulture);
            }
        }
        
        internal static string FlatName {
            get {
                return ResourceManager.GetString("FlatName", resourceCulture);
            }
        }
        
        internal static string FlatNo {
            get {
                return ResourceManager.GetString("FlatNo", resourceCulture);
            }
        }
        
        internal static string Flowchart {
            get {
                return ResourceManager.GetString("Flowchart", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key starts with a lower-case letter and is a full sentence-length identifier. The
        /// literal must stay identical to the resource entry name, including every letter's case,
        /// for the lookup to resolve.
        /// </summary>
        internal static string forAdvancedUsersOnlyRunngingShellCommandsMayREsultPanelsToBecomeUnstable {
            get {
                return ResourceManager.GetString("forAdvancedUsersOnlyRunngingShellCommandsMayREsultPanelsToBecomeUnstable", resourceCulture);
            }
        }
        
        internal static string ForDscModuleNeedToWorkMinv84OS {
            get {
                return ResourceManager.GetString("ForDscModuleNeedToWorkMinv84OS", resourceCulture);
            }
        }
        
        /// <summary>
        /// Form shares its name with a widely used UI type. Inside LanguageString, Form means this
        /// string property, so any code placed in this class that needs the type must write its
        /// full name.
        /// </summary>
        internal static string Form {
            get {
                return ResourceManager.GetString("Form", resourceCulture);
            }
        }
        
        /// <summary>
        /// FormSchedule_EveryHour keeps its underscore in both the identifier and the key. Contrast
        /// this with Invalid_IP_Address further down, where the identifier's underscores correspond
        /// to spaces in the key. Each underscore therefore has to be checked against its own
        /// literal.
        /// </summary>
        internal static string FormSchedule_EveryHour {
            get {
                return ResourceManager.GetString("FormSchedule_EveryHour", resourceCulture);
            }
        }
        
        internal static string FormSchedule_EveryMinute {
            get {
                return ResourceManager.GetString("FormSchedule_EveryMinute", resourceCulture);
            }
        }
        
        internal static string FormServiceNewItem_NewServiceItem {
            get {
                return ResourceManager.GetString("FormServiceNewItem_NewServiceItem", resourceCulture);
            }
        }
        
        /// <summary>
        /// The FormThermostat_ prefix is part of the key string itself. It does not select a
        /// separate resource set, since every getter uses the same ResourceManager and
        /// resourceCulture.
        /// </summary>
        internal static string FormThermostat_CoolCloseDevice {
            get {
                return ResourceManager.GetString("FormThermostat_CoolCloseDevice", resourceCulture);
            }
        }
        
        internal static string FormThermostat_SetpointCoolProtection {
            get {
                return ResourceManager.GetString("FormThermostat_SetpointCoolProtection", resourceCulture);
            }
        }
        
        internal static string FormThermostat_SetpointHeader {
            get {
                return ResourceManager.GetString("FormThermostat_SetpointHeader", resourceCulture);
            }
        }
        
        internal static string FormUpload_UploadResources {
            get {
                return ResourceManager.GetString("FormUpload_UploadResources", resourceCulture);
            }
        }
        
        internal static string FormUsers_Delete {
            get {
                return ResourceManager.GetString("FormUsers_Delete", resourceCulture);
            }
        }
        
        internal static string French {
            get {
                return ResourceManager.GetString("French", resourceCulture);
            }
        }
        
        /// <summary>
        /// frmAlarmActivePassiive and frmGenelDevice_WheYouSavetheElemet begin in lower case and
        /// are matched exactly as written. Callers and resource entry names must repeat these
        /// spellings unchanged.
        /// </summary>
        internal static string frmAlarmActivePassiive {
            get {
                return ResourceManager.GetString("frmAlarmActivePassiive", resourceCulture);
            }
        }
        
        internal static string frmGenelDevice_WheYouSavetheElemet {
            get {
                return ResourceManager.GetString("frmGenelDevice_WheYouSavetheElemet", resourceCulture);
            }
        }
        
        internal static string From {
            get {
                return ResourceManager.GetString("From", resourceCulture);
            }
        }
        
        internal static string FromName {
            get {
                return ResourceManager.GetString("FromName", resourceCulture);
            }
        }
        
        internal static string FrontDoor {
            get {
                return ResourceManager.GetString("FrontDoor", resourceCulture);
            }
        }
        
        internal static string FULLMigration {
            get {
                return ResourceManager.GetString("FULLMigration", resourceCulture);
            }
        }
        
        internal static string Function {
            get {
                return ResourceManager.GetString("Function", resourceCulture);
            }
        }
        
        /// <summary>
        /// FUNCTIONBUTTONBig is not related at run time to Function or FunctionType. The "Big"
        /// suffix is just part of a distinct key, as with GENERALBig, HVACBig and INVOICEBig below.
        /// </summary>
        internal static string FUNCTIONBUTTONBig {
            get {
                return ResourceManager.GetString("FUNCTIONBUTTONBig", resourceCulture);
            }
        }
        
        internal static string FunctionComplatedForAllResidance {
            get {
                return ResourceManager.GetString("FunctionComplatedForAllResidance", resourceCulture);
            }
        }
        
        internal static string FunctionType {
            get {
                return ResourceManager.GetString("FunctionType", resourceCulture);
            }
        }
        
        internal static string Gateway {
            get {
                return ResourceManager.GetString("Gateway", resourceCulture);
            }
        }
        
        internal static string General {
            get {
                return ResourceManager.GetString("General", resourceCulture);
            }
        }
        
        /// <summary>
        /// GENERALBig, General, GeneralDevice, GeneralSearch and GeneralSettings are five
        /// independent entries. Changing the text of General does not change any of the others.
        /// </summary>
        internal static string GENERALBig {
            get {
                return ResourceManager.GetString("GENERALBig", resourceCulture);
            }
        }
        
        internal static string GeneralDevice {
            get {
                return ResourceManager.GetString("GeneralDevice", resourceCulture);
            }
        }
        
        internal static string GeneralSearch {
            get {
                return ResourceManager.GetString("GeneralSearch", resourceCulture);
            }
        }
        
        internal static string GeneralSettings {
            get {
                return ResourceManager.GetString("GeneralSettings", resourceCulture);
            }
        }
        
        internal static string German {
            get {
                return ResourceManager.GetString("German", resourceCulture);
            }
        }
        
        /// <summary>
        /// GetDb and GetDbFiles read separate entries, as do GetDefineControl, GetDefinedDevice and
        /// GetDefinedDeviceControl. The near-identical names call for care when choosing one at a
        /// call site.
        /// </summary>
        internal static string GetDb {
            get {
                return ResourceManager.GetString("GetDb", resourceCulture);
            }
        }
        
        internal static string GetDbFiles {
            get {
                return ResourceManager.GetString("GetDbFiles", resourceCulture);
            }
        }
        
        internal static string GetDefineControl {
            get {
                return ResourceManager.GetString("GetDefineControl", resourceCulture);
            }
        }
        
        internal static string GetDefinedDevice {
            get {
                return ResourceManager.GetString("GetDefinedDevice", resourceCulture);
            }
        }
        
        internal static string GetDefinedDeviceControl {
            get {
                return ResourceManager.GetString("GetDefinedDeviceControl", resourceCulture);
            }
        }
        
        internal static string GetDeviceInfo {
            get {
                return ResourceManager.GetString("GetDeviceInfo", resourceCulture);
            }
        }
        
        internal static string Greeek {
            get {
                return ResourceManager.GetString("Greeek", resourceCulture);
            }
        }
        
        internal static string GroupAddress {
            get {
                return ResourceManager.GetString("GroupAddress", resourceCulture);
            }
        }
        
        /// <summary>
        /// GroupAddressIsMissingOrIncorrect is a message key distinct from the GroupAddress label
        /// above it. The getter does not validate any address, it only returns the text.
        /// </summary>
        internal static string GroupAddressIsMissingOrIncorrect {
            get {
                return ResourceManager.GetString("GroupAddressIsMissingOrIncorrect", resourceCulture);
            }
        }
        
        internal static string Groups {
            get {
                return ResourceManager.GetString("Groups", resourceCulture);
            }
        }
        
        internal static string GUILogic {
            get {
                return ResourceManager.GetString("GUILogic", resourceCulture);
            }
        }
        
        internal static string Hardware {
            get {
                return ResourceManager.GetString("Hardware", resourceCulture);
            }
        }
        
        internal static string HardwareConnection {
            get {
                return ResourceManager.GetString("HardwareConnection", resourceCulture);
            }
        }
        
        internal static string HeatCloseDevice {
            get {
                return ResourceManager.GetString("HeatCloseDevice", resourceCulture);
            }
        }
        
        internal static string HeatCoolType {
            get {
                return ResourceManager.GetString("HeatCoolType", resourceCulture);
            }
        }
        
        /// <summary>
        /// HeatHysteresisHighThresold and HeatHysteresisLowThereshold must be used exactly as
        /// spelled here. The literal inside each getter matches its own identifier, and the two
        /// spellings do not follow a common pattern.
        /// </summary>
        internal static string HeatHysteresisHighThresold {
            get {
                return ResourceManager.GetString("HeatHysteresisHighThresold", resourceCulture);
            }
        }
        
        internal static string HeatHysteresisLowThereshold {
            get {
                return ResourceManager.GetString("HeatHysteresisLowThereshold", resourceCulture);
            }
        }
        
        internal static string Heating {
            get {
                return ResourceManager.GetString("Heating", resourceCulture);
            }
        }
        
        internal static string HeatingCoolingChangeOver {
            get {
                return ResourceManager.GetString("HeatingCoolingChangeOver", resourceCulture);
            }
        }
        
        internal static string HeatingCoolingDevice {
            get {
                return ResourceManager.GetString("HeatingCoolingDevice", resourceCulture);
            }
        }
        
        internal static string HeatingHeader {
            get {
                return ResourceManager.GetString("HeatingHeader", resourceCulture);
            }
        }
        
        internal static string HeatOpenDevice {
            get {
                return ResourceManager.GetString("HeatOpenDevice", resourceCulture);
            }
        }
        
        /// <summary>
        /// HeatSetpointComfortMode, HeatSetPointNightMode and HeatSetPointStanbyMode differ in
        /// casing within the shared stem. Each key literal copies its own property, so a caller or
        /// resource entry must follow the exact form of the one it uses.
        /// </summary>
        internal static string HeatSetpointComfortMode {
            get {
                return ResourceManager.GetString("HeatSetpointComfortMode", resourceCulture);
            }
        }
        
        internal static string HeatSetPointNightMode {
            get {
                return ResourceManager.GetString("HeatSetPointNightMode", resourceCulture);
            }
        }
        
        internal static string HeatSetPointStanbyMode {
            get {
                return ResourceManager.GetString("HeatSetPointStanbyMode", resourceCulture);
            }
        }
        
        internal static string HeatValue {
            get {
                return ResourceManager.GetString("HeatValue", resourceCulture);
            }
        }
        
        internal static string Hebrew {
            get {
                return ResourceManager.GetString("Hebrew", resourceCulture);
            }
        }
        
        internal static string Help {
            get {
                return ResourceManager.GetString("Help", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property and the one after it share a prefix but are two independent entries. Each
        /// returns its own text on every read.
        /// </summary>
        internal static string HeyPelvevelEnabled {
            get {
                return ResourceManager.GetString("HeyPelvevelEnabled", resourceCulture);
            }
        }
        
        internal static string HeyPelvevelSettings {
            get {
                return ResourceManager.GetString("HeyPelvevelSettings", resourceCulture);
            }
        }
        
        internal static string Hide {
            get {
                return ResourceManager.GetString("Hide", resourceCulture);
            }
        }
        
        internal static string Host {
            get {
                return ResourceManager.GetString("Host", resourceCulture);
            }
        }
        
        internal static string Hour {
            get {
                return ResourceManager.GetString("Hour", resourceCulture);
            }
        }
        
        internal static string Hungarian {
            get {
                return ResourceManager.GetString("Hungarian", resourceCulture);
            }
        }
        
        /// <summary>
        /// HVAC and HVACBig are separate keys. HVACBig is looked up by its full name and does not
        /// transform the HVAC text.
        /// </summary>
        internal static string HVAC {
            get {
                return ResourceManager.GetString("HVAC", resourceCulture);
            }
        }
        
        internal static string HVACBig {
            get {
                return ResourceManager.GetString("HVACBig", resourceCulture);
            }
        }
        
        internal static string Icon {
            get {
                return ResourceManager.GetString("Icon", resourceCulture);
            }
        }
        
        /// <summary>
        /// Id is a two-letter key whose literal matches the property exactly. It is a plain lookup
        /// like every other getter.
        /// </summary>
        internal static string Id {
            get {
                return ResourceManager.GetString("Id", resourceCulture);
            }
        }
        
        /// <summary>
        /// The identifier here is very long, and the key is passed to GetString as the same text
        /// split across two string literals.
        /// </summary>
        internal static string IfYourLocationInformationDoesNotChangeMyLocationSettingsClickTheNuttonAndChangeThePositionOfTheDeviceToOn {
            get {
                // The two literals joined with + form one constant string at compile time. Here
                // "...ThePositionOfTheDe" + "viceToOn" yields "...ThePositionOfTheDeviceToOn", the
                // same as the property name. When editing, the joined result must still equal the
                // entry name, whatever the split point.
                return ResourceManager.GetString("IfYourLocationInformationDoesNotChangeMyLocationSettingsClickTheNuttonAndChangeThePositionOfTheDe" +
                        "viceToOn", resourceCulture);
            }
        }
        
        internal static string IfYouSelectTheConnectionTypeAsExternalWhilePerformingThisOperationYouWillOnlyPerformTheOperationOnASingleDevice {
            get {
                // This key is also split mid-word, into "...PerformTheOperation" +
                // "OnASingleDevice". Concatenated, it reads
                // "...PerformTheOperationOnASingleDevice", matching the property name. No
                // separator is inserted between the pieces.
                return ResourceManager.GetString("IfYouSelectTheConnectionTypeAsExternalWhilePerformingThisOperationYouWillOnlyPerformTheOperation" +
                        "OnASingleDevice", resourceCulture);
            }
        }
        
        internal static string ImageReverse {
            get {
                return ResourceManager.GetString("ImageReverse", resourceCulture);
            }
        }
        
        internal static string ImageURL {
            get {
                return ResourceManager.GetString("ImageURL", resourceCulture);
            }
        }
        
        internal static string ImportDB {
            get {
                return ResourceManager.GetString("ImportDB", resourceCulture);
            }
        }
        
        internal static string ImportDbServer {
            get {
                return ResourceManager.GetString("ImportDbServer", resourceCulture);
            }
        }
        
        internal static string ImportESFFile {
            get {
                return ResourceManager.GetString("ImportESFFile", resourceCulture);
            }
        }
        
        internal static string ImportImage {
            get {
                return ResourceManager.GetString("ImportImage", resourceCulture);
            }
        }
        
        /// <summary>
        /// ImportPoject's key literal equals its identifier. Callers must use this exact spelling,
        /// since no alias property exists for it in this class.
        /// </summary>
        internal static string ImportPoject {
            get {
                return ResourceManager.GetString("ImportPoject", resourceCulture);
            }
        }
        
        internal static string Ind {
            get {
                return ResourceManager.GetString("Ind", resourceCulture);
            }
        }
        
        internal static string Info {
            get {
                return ResourceManager.GetString("Info", resourceCulture);
            }
        }
        
        /// <summary>
        /// Info, Info1 and Information are three different keys. The digit in Info1 belongs to both
        /// the identifier and the literal, and nothing in the code relates it to Info.
        /// </summary>
        internal static string Info1 {
            get {
                return ResourceManager.GetString("Info1", resourceCulture);
            }
        }
        
        internal static string Information {
            get {
                return ResourceManager.GetString("Information", resourceCulture);
            }
        }
        
        internal static string InitialInstall {
            get {
                return ResourceManager.GetString("InitialInstall", resourceCulture);
            }
        }
        
        internal static string InitialSetPanelMasterPassword {
            get {
                return ResourceManager.GetString("InitialSetPanelMasterPassword", resourceCulture);
            }
        }
        
        /// <summary>
        /// InjectComputerClipboardText only supplies display text. The getter does no clipboard
        /// access; like every property here, its one action is the resource lookup.
        /// </summary>
        internal static string InjectComputerClipboardText {
            get {
                return ResourceManager.GetString("InjectComputerClipboardText", resourceCulture);
            }
        }
        
        internal static string InOrderToOpenThisMenuYouNeedToRefreshTheProjectFolder {
            get {
                return ResourceManager.GetString("InOrderToOpenThisMenuYouNeedToRefreshTheProjectFolder", resourceCulture);
            }
        }
        
        internal static string InOrderToUseThisMenuYouMustPullTheDatabaseToTheServer {
            get {
                return ResourceManager.GetString("InOrderToUseThisMenuYouMustPullTheDatabaseToTheServer", resourceCulture);
            }
        }
        
        internal static string Input {
            get {
                return ResourceManager.GetString("Input", resourceCulture);
            }
        }
        
        internal static string InputContactName {
            get {
                return ResourceManager.GetString("InputContactName", resourceCulture);
            }
        }
        
        internal static string InputCount {
            get {
                return ResourceManager.GetString("InputCount", resourceCulture);
            }
        }
        
        internal static string InputNumber {
            get {
                return ResourceManager.GetString("InputNumber", resourceCulture);
            }
        }
        
        internal static string InputShellCommand {
            get {
                return ResourceManager.GetString("InputShellCommand", resourceCulture);
            }
        }
        
        internal static string InputStatus {
            get {
                return ResourceManager.GetString("InputStatus", resourceCulture);
            }
        }
        
        internal static string Install {
            get {
                return ResourceManager.GetString("Install", resourceCulture);
            }
        }
        
        internal static string INSTALL_OPERATION_COMPLETED {
            get {
                return ResourceManager.GetString("INSTALL_OPERATION_COMPLETED", resourceCulture);
            }
        }
        
        internal static string InstallApp {
            get {
                return ResourceManager.GetString("InstallApp", resourceCulture);
            }
        }
        
        internal static string Internal {
            get {
                return ResourceManager.GetString("Internal", resourceCulture);
            }
        }
        
        /// <summary>
        /// This run of properties sits among the In- keys. Position in the class has no bearing on
        /// lookup, because each getter names its own key explicitly.
        /// </summary>
        internal static string PelvevelSmartBuildingAndAAutomationaSystems {
            get {
                return ResourceManager.GetString("PelvevelSmartBuildingAndAAutomationaSystems", resourceCulture);
            }
        }
        
        internal static string PelvevelTesAPKtUninstalling {
            get {
                return ResourceManager.GetString("PelvevelTesAPKtUninstalling", resourceCulture);
            }
        }
        
        internal static string PelvevelTestAPKInstalling {
            get {
                return ResourceManager.GetString("PelvevelTestAPKInstalling", resourceCulture);
            }
        }
        
        internal static string PelvevelTestAPKNotSelected {
            get {
                return ResourceManager.GetString("PelvevelTestAPKNotSelected", resourceCulture);
            }
        }
        
        internal static string PelvevelTestAPKUploading {
            get {
                return ResourceManager.GetString("PelvevelTestAPKUploading", resourceCulture);
            }
        }
        
        internal static string PelvevelTestProApplicationIsDownloadToThePanel {
            get {
                return ResourceManager.GetString("PelvevelTestProApplicationIsDownloadToThePanel", resourceCulture);
            }
        }
        
        /// <summary>
        /// InTHeFirstDatabaseInstallation keeps its mixed casing in the literal. The entry name
        /// must match it exactly.
        /// </summary>
        internal static string InTHeFirstDatabaseInstallation {
            get {
                return ResourceManager.GetString("InTHeFirstDatabaseInstallation", resourceCulture);
            }
        }
        
        /// <summary>
        /// The identifier ends in two underscores because dots are not allowed in C# identifiers.
        /// The key it reads ends in two dots.
        /// </summary>
        internal static string InTheRangeOf1101CanBeUsedToLowerSensitivityInVeryNoisyEnvironmentsValuesCloseTo10CanBeUsedForRecognition__ {
            get {
                // Joined, the pieces give "...CanBeUsedForRe" + "cognition.." =
                // "...CanBeUsedForRecognition..". Unlike the property name, this key ends in two
                // dots, so the entry name in the resource data must keep the dots, not
                // underscores.
                return ResourceManager.GetString("InTheRangeOf1101CanBeUsedToLowerSensitivityInVeryNoisyEnvironmentsValuesCloseTo10CanBeUsedForRe" +
                        "cognition..", resourceCulture);
            }
        }
        
        internal static string InThisBlockYouCantCreateAFlat {
            get {
                return ResourceManager.GetString("InThisBlockYouCantCreateAFlat", resourceCulture);
            }
        }
        
        internal static string InThisFlat {
            get {
                return ResourceManager.GetString("InThisFlat", resourceCulture);
            }
        }
        
        internal static string InThisFlatYouCantCreateAServer {
            get {
                return ResourceManager.GetString("InThisFlatYouCantCreateAServer", resourceCulture);
            }
        }
        
        /// <summary>
        /// Invalid_IP_Address is one of the properties whose key differs from its name. C#
        /// identifiers cannot contain spaces, so the underscores in the identifier stand where the
        /// key has spaces.
        /// </summary>
        internal static string Invalid_IP_Address {
            get {
                // The lookup name is "Invalid IP Address" with spaces. A search of the resource
                // data for the identifier spelling will not find this entry, and changing the
                // literal to underscores would point the lookup at a different name.
                return ResourceManager.GetString("Invalid IP Address", resourceCulture);
            }
        }
        
        internal static string InvalidCommand {
            get {
                return ResourceManager.GetString("InvalidCommand", resourceCulture);
            }
        }
        
        internal static string InvalidEmail {
            get {
                return ResourceManager.GetString("InvalidEmail", resourceCulture);
            }
        }
        
        internal static string InvalidEmailAddress {
            get {
                return ResourceManager.GetString("InvalidEmailAddress", resourceCulture);
            }
        }
        
        internal static string InvalidInputPleaseProvideValidValues {
            get {
                return ResourceManager.GetString("InvalidInputPleaseProvideValidValues", resourceCulture);
            }
        }
        
        internal static string InvalidIOAddres {
            get {
                return ResourceManager.GetString("InvalidIOAddres", resourceCulture);
            }
        }
        
        /// <summary>
        /// InvalidIPAddress and InvalidIPAdressDoublePoint are two more separate keys next to
        /// Invalid_IP_Address. Three properties with similar names read three different entries, so
        /// a call site must name the one intended.
        /// </summary>
        internal static string InvalidIPAddress {
            get {
                return ResourceManager.GetString("InvalidIPAddress", resourceCulture);
            }
        }
        
        internal static string InvalidIPAdressDoublePoint {
            get {
                return ResourceManager.GetString("InvalidIPAdressDoublePoint", resourceCulture);
            }
        }
        
        internal static string InvalidKNXAddress {
            get {
                return ResourceManager.GetString("InvalidKNXAddress", resourceCulture);
            }
        }
        
        /// <summary>
        /// InvalidKNXAdressNotSet and InvalidKNXAddress are independent. The getters carry no
        /// address value, so any detail shown to the user has to be added by the caller.
        /// </summary>
        internal static string InvalidKNXAdressNotSet {
            get {
                return ResourceManager.GetString("InvalidKNXAdressNotSet", resourceCulture);
            }
        }
        
        internal static string InvalidName {
            get {
                return ResourceManager.GetString("InvalidName", resourceCulture);
            }
        }
        
        internal static string INVOICEBig {
            get {
                return ResourceManager.GetString("INVOICEBig", resourceCulture);
            }
        }
        
        internal static string InvokeConcierge {
            get {
                return ResourceManager.GetString("InvokeConcierge", resourceCulture);
            }
        }
        
        /// <summary>
        /// IO and IP are two-letter properties whose literals equal their names. IOType, IPAddress,
        /// IPConfig, IPConfiguration, IPDoublePoint and IPRange below are all separate entries,
        /// none built from these.
        /// </summary>
        internal static string IO {
            get {
                return ResourceManager.GetString("IO", resourceCulture);
            }
        }
        
        internal static string IOType {
            get {
                return ResourceManager.GetString("IOType", resourceCulture);
            }
        }
        
        internal static string IP {
            get {
                return ResourceManager.GetString("IP", resourceCulture);
            }
        }
        
        internal static string IPAddress {
            get {
                return ResourceManager.GetString("IPAddress", resourceCulture);
            }
        }
        
        internal static string IpAddressesCouldNotBeRegistered {
            get {
                return ResourceManager.GetString("IpAddressesCouldNotBeRegistered", resourceCulture);
            }
        }
        
        internal static string IpAddressesSave {
            get {
                return ResourceManager.GetString("IpAddressesSave", resourceCulture);
            }
        }
        
        internal static string IpAddressIsNotSetForThisPanel {
            get {
                return ResourceManager.GetString("IpAddressIsNotSetForThisPanel", resourceCulture);
            }
        }
        
        internal static string IPConfig {
            get {
                return ResourceManager.GetString("IPConfig", resourceCulture);
            }
        }
        
        internal static string IPConfiguration {
            get {
                return ResourceManager.GetString("IPConfiguration", resourceCulture);
            }
        }
        
        internal static string IPDoublePoint {
            get {
                return ResourceManager.GetString("IPDoublePoint", resourceCulture);
            }
        }
        
        /// <summary>
        /// IPOrNotesSavedError and IPOrNotesSavedErrorDoublePoint differ only by a suffix that is
        /// part of each key. Both identifier and literal must carry it for the second entry to be
        /// read.
        /// </summary>
        internal static string IPOrNotesSavedError {
            get {
                return ResourceManager.GetString("IPOrNotesSavedError", resourceCulture);
            }
        }
        
        internal static string IPOrNotesSavedErrorDoublePoint {
            get {
                return ResourceManager.GetString("IPOrNotesSavedErrorDoublePoint", resourceCulture);
            }
        }
        
        internal static string IpPassiveValue {
            get {
                return ResourceManager.GetString("IpPassiveValue", resourceCulture);
            }
        }
        
        internal static string IPRange {
            get {
                return ResourceManager.GetString("IPRange", resourceCulture);
            }
        }
        
        /// <summary>
        /// IsDimmer, IsHasCamera, IsPOEEnable and IsReverse return strings, not booleans. Despite
        /// the Is- prefix, each is a text lookup like the rest of the class.
        /// </summary>
        internal static string IsDimmer {
            get {
                return ResourceManager.GetString("IsDimmer", resourceCulture);
            }
        }
        
        internal static string IsHasCamera {
            get {
                return ResourceManager.GetString("IsHasCamera", resourceCulture);
            }
        }
        
        internal static string IsPOEEnable {
            get {
                return ResourceManager.GetString("IsPOEEnable", resourceCulture);
            }
        }
        
        internal static string IsReverse {
            get {
                return ResourceManager.GetString("IsReverse", resourceCulture);
            }
        }
        
        internal static string Italian {
            get {
                return ResourceManager.GetString("Italian", resourceCulture);
            }
        }
        
        internal static string ITEM {
            get {
                return ResourceManager.GetString("ITEM", resourceCulture);
            }
        }
        
        internal static string ItIsSetToDefaultNetworkInterface {
            get {
                return ResourceManager.GetString("ItIsSetToDefaultNetworkInterface", resourceCulture);
            }
        }
        
        internal static string ItRestartSelectedDevice {
            get {
                return ResourceManager.GetString("ItRestartSelectedDevice", resourceCulture);
            }
        }
        
        /// <summary>
        /// ix10Theme begins in lower case and contains digits. Both are kept identically in the
        /// literal, and callers must write the identifier exactly this way.
        /// </summary>
        internal static string ix10Theme {
            get {
                return ResourceManager.GetString("ix10Theme", resourceCulture);
            }
        }
        
        internal static string Japan {
            get {
                return ResourceManager.GetString("Japan", resourceCulture);
            }
        }
        
        internal static string JobDefine {
            get {
                return ResourceManager.GetString("JobDefine", resourceCulture);
            }
        }
        
        internal static string Kazakh {
            get {
                return ResourceManager.GetString("Kazakh", resourceCulture);
            }
        }
        
        /// <summary>
        /// KeppManuelOperation is matched by its exact spelling. A resource entry under any other
        /// spelling would not be returned by this getter.
        /// </summary>
        internal static string KeppManuelOperation {
            get {
                return ResourceManager.GetString("KeppManuelOperation", resourceCulture);
            }
        }
        
        internal static string KeyboardAPKCouldNotUploaded {
            get {
                return ResourceManager.GetString("KeyboardAPKCouldNotUploaded", resourceCulture);
            }
        }
        
        internal static string KeyboardAPKFileNotSelected {
            get {
                return ResourceManager.GetString("KeyboardAPKFileNotSelected", resourceCulture);
            }
        }
        
        /// <summary>
        /// KeyboardAPKCouldNotUploaded, KeyboardAPKFileNotSelected and KeyboardAPKInstalling are
        /// three separate status keys. Code reporting each stage must read the matching property at
        /// the time it shows the message, so the text follows the current resourceCulture.
        /// </summary>
        internal static string KeyboardAPKInstalling {
            get {
                return ResourceManager.GetString("KeyboardAPKInstalling", resourceCulture);
            }
        }
    }
}
