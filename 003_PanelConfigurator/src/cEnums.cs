namespace PanelConfigurator
{
    /// <summary>
    /// Where frmJobAction is opened from (its formType).
    /// </summary>
    public static class cEnums
    {
        public const int JOB_COMING_FROM_STARTUP = 3;
    }

    /// <summary>
    /// Job types (Job.Type) of the jobs that carry no device.
    /// </summary>
    public static class cJobStructs
    {
        public const int JobsShowLog = 13;
        public const int DigitalSignage = 16;
        public const int OpenDevicePageId = 20;
        public const int JobsShowLogFilter = 21;
    }

    public static class cObject
    {
        public enum enumObjectType { ObjectTypeCamera = 17 }
    }

    /// <summary>
    /// Values of the old database, as the migration writes them into the new one.
    /// </summary>
    public static class myEnums
    {
        public enum JobType { deveent = 1 }

        public enum JobAcType { actperc_up = 20, actperc_down, actperc_up_t, actperc_down_t }

        // Rule comparisons follow Logic.LogicRuleNodeCondition, operators Logic.LogicCombinationCondition.
        public enum LogicProp
        {
            Nothing = 0,
            Equals = 100,
            NotEquals,
            GreaterThan,
            LessThan,
            GreaterThanOrEqualTo,
            LessThanOrEqualTo,
            Or = 200,
            And = 201
        }
    }

    // Alarms (FormAlarm): the values the alarm editors store and compare, as oAlarm writes them
    // with plain numbers (ObjectType 7, Visibility 1, SecondType 1, PropertyType 7000/7003/7004).
    public enum DEVICE_TYPE { KNX = 1, IO = 2, EIO = 10 }
    public enum EIO_OUTPUT_TYPE { SWITCH = 1, RELAY, DIMMING, PWM, TRISTATE, VOLTAGE0_10, VOLTAGE10_0 }
    public enum OBJECT_TYPE { DEVICE = 7 }
    public enum PRESET_TYPE { SCENARIO = 7000, ALARM = 7003, ACTION = 7004 }
    public enum PRESET_KNX_TYPE { BUS_ELEMENT_TYPE = 1 }
    public enum RESOURCE_ASSET_TYPE { FIXED_ICON_DEFAULT_SCENARIO = 16, FIXED_ICON_DEFAULT_ALARMS = 17 }
    public enum DEVICE_VISIBILITY { SHOW_WITH_PANEL = 1 }
    public enum DEVICE_EDIT_TYPE { EDIT_PARAMETERS = 1 }
    public enum OWNER_TYPE { PANEL_CONFIGURATOR_SELECT_DEVICE = 0 }
    public static class Device
    {
        public enum eDeviceType { EIO = 10 }
    }
}
