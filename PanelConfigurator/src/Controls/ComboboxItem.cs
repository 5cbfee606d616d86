namespace PanelConfigurator
{
    /// <summary>
    /// A combo box entry of UICommon.CreateIOOptionCbItems: the text shown ("INPUT1") and the value
    /// kept ("IN1").
    /// </summary>
    public class ComboboxItem
    {
        public string Text { get; set; }
        public string Value { get; set; }
    }
}
