namespace PanelConfigurator.Objects
{
    /// <summary>
    /// The JSON parameters of a device job (Job.Parameters): which device, what action with which
    /// value, after what delay.
    /// </summary>
    public class cJobDevice
    {
        public string deviceId { get; set; }
        public string jobActionType { get; set; }
        public string deviceValue { get; set; }
        public object jobDelay { get; set; }
    }
}
