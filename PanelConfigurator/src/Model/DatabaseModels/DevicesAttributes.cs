namespace PanelConfigurator.Model.DatabaseModels
{
    /// <summary>
    /// A row of DevicesAttributes: one key/value attribute of a device.
    /// </summary>
    public class DevicesAttributes
    {
        public long? DeviceId { get; set; }
        public string Key { get; set; }
        public string Value { get; set; }
        public long? isAddress { get; set; }
    }
}
