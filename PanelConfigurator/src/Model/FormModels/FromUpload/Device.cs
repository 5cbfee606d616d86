/*
 * Holds a device's IP address and name as nullable strings.
 */
#nullable enable

namespace PanelConfigurator.Model.FormModels.FromUpload
{
    public class Device
    {
        public string? IpAddress { get; set; }
        public string? DeviceName { get; set; }
    }
}
