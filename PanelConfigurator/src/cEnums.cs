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

    // FormLogic (logic rules): the numbers the rule, combination and action editors store.

    /// <summary>
    /// Device types of a logic rule (LogicRules.DeviceType, Devices.DeviceType): KNX 1, I/O 2 and
    /// EIO 10 as Pelvevel.DeviceType; 15 the alarm partitions and zones.
    /// </summary>
    public enum DEFINED_CONTROL { KNXSWITCH = 1, INOUT = 2, EIO_ROLL = 10, PART_ZONE = 15, EIO_SWITCH, CAMERA_PTZ, PULSE }

    /// <summary>
    /// Device types of a logic action (LogicActions.DeviceType): KNX 1, I/O 2, e-mail 4, URL 5,
    /// EIO 10 and job 11.
    /// </summary>
    public enum eDeviceType { _8OUT = 1, IO_UNIT = 2, EMAIL = 4, AREA_SCENE_CONTROLLER = 5, EIO_UNIT = 10, VIRTUAL_DEVICE = 11 }

    public enum LogicActionTypes { InputJob = 11 }

    /// <summary>
    /// Action types of a KNX action; all but DEVICE_COMPARE need the set address.
    /// </summary>
    public enum e_ActionType
    {
        INPUT_ACTIVATE = 1, INPUT_COMPARE, OUTPUT_ACTIVATE, OUTPUT_COMPARE, OUTPUT_COMPARINGWITHINPUT, OFF_OUTPUT_ACTIVATE,
        OFF_OUTPUT_COMPARE, TIMER_ACTIVATE, TIMER_COMPARE, START_CAMERA, START_CAMERA_RECORD, DEVICE_COMPARE
    }

    /// <summary>
    /// EIO output types; the number is also how the save handler lays out the address attributes.
    /// </summary>
    public enum eEIO_Types { T1A = 1, T2A, T3A, T4A, T5A, T6A, T7A }

    /// <summary>
    /// Object types of Devices rows: 9 the alarm partitions and zones, 24 the devices the logic
    /// editors make.
    /// </summary>
    public enum OBJECT_TYPES { PART = 9, VIRTUAL_STATES = 24 }

    public enum ITObjects { Virtual = OBJECT_TYPES.VIRTUAL_STATES }

    /// <summary>
    /// Devices.SecondType of a logic device: not shown on the panel.
    /// </summary>
    public enum VIRTUAL_STATE_TYPES { INVISIBLE = 2 }

    /// <summary>
    /// The keys of myDefs.listLogicRuleDscBaseType.
    /// </summary>
    public enum DSC_PARTZONEVIRTUAL_BASETYPE { PARTITION = 1, ZONE = 2 }
}

// Door stations, database upgrade. Only the members the code names; the first commit
// does not give the numbers: Announce sends a value, as KNX action 4 "Value" does.
namespace PanelConfigurator
{
    public enum DeviceActionType { On = 1, Off = 2, Announce = 4 }

    /// <summary>Action types of the old scenario devices that PromptDBUpdate turns into jobs.</summary>
    public enum eDeviceActionType { RiseStep = 5, DownStep, RiseTime, DownTime, StopRise, StopDown, StopFollowStep1, StopFollowStep2 }

    /// <summary>Job.Type of a job: what it drives.</summary>
    public enum eJobSelection { SmartHome = 1 }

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

// Migration of old panels: the values cMigration writes. The first commit does not give
// the numbers; the AC function ids follow FormControls.AcItems (groups 1000-5000, items 1001-4003).
namespace PanelConfigurator
{
    public static class enumACFunction
    {
        public const int rootDevice = 1, rootDeviceGenerel = 2;
        public const int generalButtonGroup = 1000, generalButtonAuto = 1001, generalButtonFanLow = 1002, generalButtonFanMedium = 1003,
            generalButtonFanHigh = 1004, generalButtonMode = 1005, generalButtonModeDry = 1006, generalButtonModeHeat = 1007, generalButtonModeCool = 1008;
        public const int ACGroupAc = 2000, ACButtonAction = 2001, ACButtonOff = 2002;
        public const int categoryAct = 3000, ACActualTemp = 3001;
        public const int categorySpt = 4000, ACSetTempUp = 4001, ACSetTempDown = 4002, ACSetTemp = 4003;
        public const int generalFunctionGroup = 5000, generalFunctionAll = 5001;
    }

    /// <summary>The text cOldAirCond gives a null group address.</summary>
    public static class enumMigrate
    {
        public const string migNull = "null";
    }

    public enum enumIsAddress { not = 0, address = 1 }

    public enum enumACLoops { H }

    /// <summary>AirConditions.ItemType of the old database.</summary>
    public enum enumHVACTypes { ON, OFF, ACT, SPT, PSPSU, PSPSD, FAN, FANA, FANL, FANM, FANH, MOD, MODF, MODD, MODH, MODC }

    public enum enumDevIconId
    {
        onOffSwitch = 1, onButton, offButton, degree, degreeSet, degreeSetDown, unit, acDefaultOverflow,
        acFanLow, acFanMedium, acFanHigh, acModeFan, acModeDray, acModeHeat, acModeCool
    }

    /// <summary>Devices.SecondType of an AC device and its groups and buttons.</summary>
    public enum enumAcParameterDeviceType { rootDevice = 1, childGroup = 2, childButton = 3 }

    public enum enumDeviceType { indoor = 1 }

    /// <summary>ObjectTypes of AirConditions rows and Devices.ObjectType of the AC devices.</summary>
    public enum enumObjectType { heating = 3, airCond = 4 }

    public enum DoorActionDeviceLockType { DRLocked = 1, DRUnlocked = 2 }

    public enum DoorActiontype { OnlyToggleMomentaryOperate = 1, WithFeedBackToggle = 2 }

    public static class Network
    {
        /// <summary>ConfigObject.EthMode: the index of FormConfigSettings' cmbEthMode, 0 STATIC.</summary>
        public enum EthernetMode { Manual = 0 }
    }
}
