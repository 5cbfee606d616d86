namespace PanelConfigurator.Model.DatabaseModels
{
    /// <summary>
    /// A row of LogicCombination; Value holds the combination tree as JSON.
    /// </summary>
    public class LogicCombination
    {
        [Dapper.Contrib.Extensions.Key]
        public long Id { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public long? ItemOrder { get; set; }
        public string Description { get; set; }
        public long? Version { get; set; }
    }
}
