namespace PanelConfigurator.Model.DatabaseModels
{
    /// <summary>
    /// A row of Job: one job of a given Type with its JSON Parameters.
    /// </summary>
    public class Job
    {
        [Dapper.Contrib.Extensions.Key]
        public long Id { get; set; }
        public string Name { get; set; }
        public long? Type { get; set; }
        public string Parameters { get; set; }
        public long? Visibility { get; set; }
        public long? ViewOrder { get; set; }
    }
}
