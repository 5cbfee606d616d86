namespace PanelConfigurator
{
    /// <summary>
    /// Params of an alarm warning (type 1), stored as JSON in Warnings.Params: the device watched,
    /// whether the panel shows a dialog and which sound it plays how many times.
    /// </summary>
    public class WarningAlarm
    {
        public int deviceId { get; set; }
        public int dialog { get; set; }
        public string warningAudio { get; set; }
        public int warningAudioCount { get; set; }
    }

    /// <summary>
    /// Params of the other warning types (2 to 5): as WarningAlarm without a device.
    /// </summary>
    public class WarningGeneral
    {
        public int dialog { get; set; }
        public string warningAudio { get; set; }
        public int warningAudioCount { get; set; }
    }
}
