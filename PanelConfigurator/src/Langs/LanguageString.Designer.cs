namespace PanelConfigurator.Langs {
    internal partial class LanguageString {

        internal static string YouCouldNotAddAPassword {
            get {
                return ResourceManager.GetString("YouCouldNotAddAPassword", resourceCulture);
            }
        }
        
        internal static string YouCouldNotAddAServicesWithoutName {
            get {
                return ResourceManager.GetString("YouCouldNotAddAServicesWithoutName", resourceCulture);
            }
        }
        
        internal static string YouCouldNotAddAUsername {
            get {
                return ResourceManager.GetString("YouCouldNotAddAUsername", resourceCulture);
            }
        }
        
        internal static string YouCouldNotAddNameWithout {
            get {
                return ResourceManager.GetString("YouCouldNotAddNameWithout", resourceCulture);
            }
        }
        
        internal static string YouCouldNotAddWithoudName {
            get {
                return ResourceManager.GetString("YouCouldNotAddWithoudName", resourceCulture);
            }
        }
        
        internal static string YouCouldNotAddWithoutName {
            get {
                return ResourceManager.GetString("YouCouldNotAddWithoutName", resourceCulture);
            }
        }
        
        internal static string YouCouldNotChooseTriggerPoints {
            get {
                return ResourceManager.GetString("YouCouldNotChooseTriggerPoints", resourceCulture);
            }
        }
        
        internal static string YouCouldNotSelectSetAddress {
            get {
                return ResourceManager.GetString("YouCouldNotSelectSetAddress", resourceCulture);
            }
        }
        
        internal static string YouCouldNotSelectValueType {
            get {
                return ResourceManager.GetString("YouCouldNotSelectValueType", resourceCulture);
            }
        }
        
        internal static string YouDidNotSelectLogFolder {
            get {
                return ResourceManager.GetString("YouDidNotSelectLogFolder", resourceCulture);
            }
        }
        
        internal static string YouHaveNotSelectedAnyFilesTourTransactionHasBeencancelled {
            get {
                return ResourceManager.GetString("YouHaveNotSelectedAnyFilesTourTransactionHasBeencancelled", resourceCulture);
            }
        }
        
        internal static string YouHaventSelectedDefaultDatabase {
            get {
                return ResourceManager.GetString("YouHaventSelectedDefaultDatabase", resourceCulture);
            }
        }
        
        internal static string YouHaveReachedMaximumNumberOfAllowedAirConditionDevices {
            get {
                return ResourceManager.GetString("YouHaveReachedMaximumNumberOfAllowedAirConditionDevices", resourceCulture);
            }
        }
        
        internal static string YouHaveUnsavedChangesDoYouWantToSaveChanges {
            get {
                return ResourceManager.GetString("YouHaveUnsavedChangesDoYouWantToSaveChanges", resourceCulture);
            }
        }
        
        internal static string YouHaveVreateASchefuleWithoutControlObject {
            get {
                return ResourceManager.GetString("YouHaveVreateASchefuleWithoutControlObject", resourceCulture);
            }
        }
        
        internal static string YouMustDefineABlockName {
            get {
                return ResourceManager.GetString("YouMustDefineABlockName", resourceCulture);
            }
        }
        
        internal static string YouMustDefineAProjectName {
            get {
                return ResourceManager.GetString("YouMustDefineAProjectName", resourceCulture);
            }
        }
        
        internal static string YouMustDefineAResidenceName {
            get {
                return ResourceManager.GetString("YouMustDefineAResidenceName", resourceCulture);
            }
        }
        
        internal static string YouMustDefineBlock {
            get {
                return ResourceManager.GetString("YouMustDefineBlock", resourceCulture);
            }
        }
        
        internal static string YouMustDefineNumberOfCopies {
            get {
                return ResourceManager.GetString("YouMustDefineNumberOfCopies", resourceCulture);
            }
        }
        
        internal static string YouMustFillFields {
            get {
                return ResourceManager.GetString("YouMustFillFields", resourceCulture);
            }
        }
        
        internal static string YouMustFillFieldsOrYouCanNotAdd {
            get {
                return ResourceManager.GetString("YouMustFillFieldsOrYouCanNotAdd", resourceCulture);
            }
        }
        
        internal static string YouMustSelectAAccountBeforeDelete {
            get {
                return ResourceManager.GetString("YouMustSelectAAccountBeforeDelete", resourceCulture);
            }
        }
        
        internal static string YouMustSelectAControlBeforeDelete {
            get {
                return ResourceManager.GetString("YouMustSelectAControlBeforeDelete", resourceCulture);
            }
        }
        
        internal static string YouMustSelectADoorActionBeforeDelete {
            get {
                return ResourceManager.GetString("YouMustSelectADoorActionBeforeDelete", resourceCulture);
            }
        }
        
        internal static string YouMustSelectBeforeAdd {
            get {
                return ResourceManager.GetString("YouMustSelectBeforeAdd", resourceCulture);
            }
        }
        
        internal static string YouMustSelectBeforeDelete {
            get {
                return ResourceManager.GetString("YouMustSelectBeforeDelete", resourceCulture);
            }
        }
        
        internal static string YourActionHasBeenAppliedToTheDevicePleaseDoNotTurnOffTheDeviceAndTheConfiguratorApp {
            get {
                return ResourceManager.GetString("YourActionHasBeenAppliedToTheDevicePleaseDoNotTurnOffTheDeviceAndTheConfiguratorApp", resourceCulture);
            }
        }
        
        internal static string YourExportPRocessHassBeenSuccess {
            get {
                return ResourceManager.GetString("YourExportPRocessHassBeenSuccess", resourceCulture);
            }
        }
        
        internal static string YourImportProcessIsContinuing {
            get {
                return ResourceManager.GetString("YourImportProcessIsContinuing", resourceCulture);
            }
        }
        
        internal static string YourPanelPasswordHasBeenSuccessfullySet {
            get {
                return ResourceManager.GetString("YourPanelPasswordHasBeenSuccessfullySet", resourceCulture);
            }
        }
        
        internal static string Zone {
            get {
                return ResourceManager.GetString("Zone", resourceCulture);
            }
        }
        
        internal static string ZoneDefine {
            get {
                return ResourceManager.GetString("ZoneDefine", resourceCulture);
            }
        }
        
        internal static string ZoneId {
            get {
                return ResourceManager.GetString("ZoneId", resourceCulture);
            }
        }
        
        internal static string ZoneName {
            get {
                return ResourceManager.GetString("ZoneName", resourceCulture);
            }
        }
        
        internal static string Zones {
            get {
                return ResourceManager.GetString("Zones", resourceCulture);
            }
        }
        
        internal static string ZoneWarnSound {
            get {
                return ResourceManager.GetString("ZoneWarnSound", resourceCulture);
            }
        }
    }
}
