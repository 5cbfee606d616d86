namespace PanelConfigurator.Model.DatabaseModels
{
    /// <summary>
    /// A row of LogicActions: one action of a logic combination; Params holds its JSON.
    /// </summary>
    public class LogicActions
    {
        [Dapper.Contrib.Extensions.Key]
        public long Id { get; set; }
        public string Name { get; set; }
        public long? LogicCombId { get; set; }
        public long? DeviceType { get; set; }
        public string Params { get; set; }
        public long? ItemOrder { get; set; }
        public string Description { get; set; }
        public long? DeviceId { get; set; }
    }
}
