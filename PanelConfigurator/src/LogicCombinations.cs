/*
 * Describes a binary logic tree: a LogicCombinations node holds an integer logic code and a Left
 * and a Right child, and each child keeps its own left and right as untyped objects beside its own
 * logic code.
 */
namespace PanelConfigurator
{
    public class LogicCombinations
    {
        public object id { get; set; }
        public Left left { get; set; }
        public Right right { get; set; }
        public int logic { get; set; }

        public LogicCombinations()
        { }
    }

    public class Left
    {
        public object id { get; set; }
        public object left { get; set; }
        public object right { get; set; }
        public int logic { get; set; }

        public Left()
        { }
    }

    public class Right
    {
        public object id { get; set; }
        public object left { get; set; }
        public object right { get; set; }
        public int logic { get; set; }

        public Right()
        { }
    }
}
