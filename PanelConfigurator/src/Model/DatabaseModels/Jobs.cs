namespace PanelConfigurator.Model.DatabaseModels
{
    /// <summary>
    /// A row of Jobs: a named list of Job ids, kept as a JSON array in Value.
    /// </summary>
    public class Jobs
    {
        [Dapper.Contrib.Extensions.Key]
        public long Id { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public long? Visibility { get; set; }
        public long? ViewOrder { get; set; }
    }
}
