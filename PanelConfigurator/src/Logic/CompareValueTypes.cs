namespace PanelConfigurator.Logic
{
    /// <summary>
    /// How a logic rule's CompareValue is read; stored as an integer in LogicRules.CompareValueType
    /// (default 0). The code names no member, it only casts the stored number.
    /// </summary>
    public enum CompareValueTypes
    {
    }
}
