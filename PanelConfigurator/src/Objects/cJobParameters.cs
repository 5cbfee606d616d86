namespace PanelConfigurator.Objects
{
    /// <summary>
    /// JSON payload of Job.Parameters for a device job (types 1, CACHE_IO and CACHE_ACT_TEMP).
    /// Every value is kept as text; unset members are left out of the JSON.
    /// </summary>
    public class cJobDevice
    {
        public string deviceId { get; set; }
        public string deviceValue { get; set; }
        public string jobActionType { get; set; }
        public string jobDelay { get; set; }
        public string interval { get; set; }
        public string address { get; set; }
    }

    /// <summary>
    /// JSON payload of an all open/close job (type 5): every device of one object type in a location.
    /// </summary>
    public class cJobAllOpenClose
    {
        public string locationId { get; set; }
        public string objectType { get; set; }
        public string jobActionType { get; set; }
        public string interval { get; set; }
        public string jobDelay { get; set; }
    }

    /// <summary>
    /// JSON payload of a command-line job: the shell line the panel runs.
    /// </summary>
    public class cJobCommandLine
    {
        public string commandLine { get; set; }
        public string jobDelay { get; set; }
    }

    /// <summary>
    /// JSON payload of a run-scenario job (type 6).
    /// </summary>
    public class cJobScenario
    {
        public string scenarioId { get; set; }
        public string interval { get; set; }
        public string jobDelay { get; set; }
    }
}
