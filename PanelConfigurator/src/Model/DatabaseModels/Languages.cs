namespace PanelConfigurator.Model.DatabaseModels
{
    /// <summary>
    /// A row of Languages: the text of item ItemId in one language.
    /// </summary>
    public class Languages
    {
        [Dapper.Contrib.Extensions.Key]
        public long Id { get; set; }
        public long? ItemId { get; set; }
        public string Language { get; set; }
        public string Value { get; set; }
    }
}
