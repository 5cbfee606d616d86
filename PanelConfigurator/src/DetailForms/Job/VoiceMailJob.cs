/*
 * Voice mail message kinds numbered 1 through 10, and three priority levels from LOW (1) to HIGH
 * (3); neither enum defines a zero member.
 */
namespace PanelConfigurator.DetailForms.Job
{
    public enum VoiceMailType
    {
        VACATION_MODE = 1,
        POWER_INTERRUPTION_FAILURE = 2,
        ENTRY_SCENARIO_MODE = 3,
        EXIT_SCENARIO_MODE = 4,
        MAIL_BOX = 5,
        CREDIT_IS_OVER = 6,
        CREDIT_DECREASED = 7,
        MESSAGE_BUILDING_MANAGEMENT = 8,
        MESSAGE_EARTHQUAKE = 9,
        MESSAGE_FIRE = 10
    }

    public enum VoiceMailPriorityType
    {
        LOW = 1,
        MIDDLE = 2,
        HIGH = 3
    }
}
