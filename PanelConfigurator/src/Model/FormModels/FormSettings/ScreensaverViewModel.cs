/*
 * A Text and Value string pair with no logic.
 */
#nullable enable
namespace PanelConfigurator.Model.FormModels.FormSettings
{
    public class ScreensaverViewModel
    {
        public string? Text { get; set; }
        public string? Value { get; set; }
    }
}
