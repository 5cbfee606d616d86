/*
 * Notification categories with fixed numeric codes; only GENERAL carries a Description caption,
 * and no member uses the value 9.
 */
using System.ComponentModel;

namespace PanelConfigurator.DetailForms.Job
{
    public enum NotificationType
    {
        [Description("General Notification")] GENERAL = 1,
        ALARM = 2,
        BILL = 3,
        SMART_METER = 4,
        ANNOUNCEMENT = 5,
        INFO = 6,
        ERROR = 7,
        QUESTION = 8,
        MESSAGE = 10,
        ALARM_SENSOR = 11
    }
}
