/*
 * Job kinds with explicit numeric codes, so their source order does not change their values; 13
 * and 16 are unassigned, and COMMAND_LINE (18) is separate from COMMAND_LINE0 (2).
 */
namespace PanelConfigurator.Enums
{
    public enum JobType
    {
        None = 0,
        DEVICE = 1,
        COMMAND_LINE0 = 2,
        ALARM = 3,
        LOGIC = 4,
        ALL_OPEN_CLOSE = 5,
        RUN_SCENARIO = 6,
        AC_SET_TEMPERATURE = 7,
        CACHE_IO = 8,
        CACHE_ACT_TEMP = 9,
        NOTIFICATION = 10,
        EMAIL = 11,
        VOICE_MAIL = 12,
        LOCK_SCREEN = 17,
        BRIGHTNESSPERCENT = 15,
        AUDIOPERCENT = 14,

        COMMAND_LINE = 18,
        DSC = 19
    }
}
