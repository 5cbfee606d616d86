/*
 * Declares the DSC alarm action codes (0x15 to 0x18) with display captions, and a single-method
 * contract for logic actions that can be executed.
 */
using System.ComponentModel;

namespace PanelConfigurator.Code.Model
{
    public enum dsc_action_types
    {
        [Description("Away")] DSC_ALARM_AWAY = 0x15,
        [Description("Stay")] DSC_ALARM_STAY = 0x16,
        [Description("Dismiss")] DSC_ALARM_DISMISS = 0x17,
        [Description("Zone Bypass")] DSC_ZONE_BYPASS = 0x18
    }

    public interface ILogicAction
    {
        void Execute();
    }
}
