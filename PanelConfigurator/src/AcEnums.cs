namespace PanelConfigurator
{
    // Codes of the Devices rows that FormControls writes for air conditioners.

    /// <summary>isAddress of a DevicesAttributes row.</summary>
    public enum eAdressState { NoAddress = 0, Address = 1 }

    /// <summary>Devices.ObjectType of an air conditioner; the object-type buttons use 1 to 5.</summary>
    public enum eControlType { AC = 4 }

    /// <summary>Devices.Visibility: 1 shows the item, 2 hides it.</summary>
    public enum eVisibilityState { Show = 1, Hide = 2 }

    /// <summary>
    /// Devices.SecondType of an AC tree: the AC device itself (1, as myDefs.secondDeviceType.AC),
    /// a function group under it and an item (button) under a group.
    /// </summary>
    public enum eAcSecondTypes { Root = 1, Group = 2, Item = 3 }

    /// <summary>
    /// Devices.PropertyType of AC rows: the single general-function root, the function groups of
    /// frmACNewFunc (1000 to 5000) and the set-temperature items that send a stepped value.
    /// </summary>
    public enum eAcFunctionGroups
    {
        generalFunctionSingular = 1,
        customButtons = 1000,
        power = 2000,
        roomTemperature = 3000,
        setTemperature = 4000,
        fanSpeed = 5000,
        temperatureControl = 4001,
        fanSpeedStep = 4002
    }

    /// <summary>ResourcesAssets.Type of the icon sets (cResourcecAssets.RESOURCES_ASSETS_TYPES).</summary>
    public enum ResourcesCategoryV { locations = 15 }

    public static class DeviceAttributes
    {
        /// <summary>DevicesAttributes UrlType: 2 with user name and password, 1 without.</summary>
        public enum UrlTypes { NonSecure = 1, Basic = 2 }
    }
}
