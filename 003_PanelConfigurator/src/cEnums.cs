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
}

// Door stations, database upgrade (issue 11). Only the members the code names; the first commit
// does not give the numbers: Announce sends a value, as KNX action 4 "Value" does.
namespace PanelConfigurator
{
    public enum DeviceActionType { On = 1, Off = 2, Announce = 4 }

    /// <summary>Action types of the old scenario devices that PromptDBUpdate turns into jobs.</summary>
    public enum eDeviceActionType { RiseStep = 5, DownStep, RiseTime, DownTime, StopRise, StopDown, StopFollowStep1, StopFollowStep2 }

    /// <summary>Job.Type of a job: what it drives.</summary>
    public enum eJobSelection { SmartHome = 1 }
}
