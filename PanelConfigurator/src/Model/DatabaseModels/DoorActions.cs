/*
 * Holds a key/value pair tagged with a device id and a view order. Every field, Id included, can
 * be null.
 */
namespace PanelConfigurator.Model.DatabaseModels
{
    public class DoorActions  
    {
        public long? Id { get; set; }
        public long? DeviceId { get; set; }
        public string Key { get; set; }
        public string Value { get; set; }
        public long? ViewOrder { get; set; }
    }
}
