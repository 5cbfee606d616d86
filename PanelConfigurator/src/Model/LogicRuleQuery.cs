/*
 * Carries a long LogicRuleId plus Name, DeviceType and Adress strings, with no logic.
 */
#nullable enable

namespace PanelConfigurator.Model
{
    public class LogicRuleQuery
    {
        public long LogicRuleId { get; set; }
        public string? Name { get; set; }
        public string? DeviceType { get; set; }
        public string? Adress { get; set; }
    }
}
