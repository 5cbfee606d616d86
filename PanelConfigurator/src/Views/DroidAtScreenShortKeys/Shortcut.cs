// One row of FormRealTimeShortcutKey: what a screen-mirroring shortcut does and its keys.
namespace PanelConfigurator.Views.DroidAtScreenShortKeys
{
    public class Shortcut
    {
        public string Action { get; set; }
        public string KeyboardShortcut { get; set; }
    }
}
