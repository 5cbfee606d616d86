/*
 * A logic diagram node that adds only two integer settings, DelayTime and StepTime, to its base.
 */
using Pelvevel.Logic;

namespace PanelConfigurator.Logic
{

    public class LogicActionHvacNode : LogicDiagramNode
    {
        public int DelayTime { get; set; }
        public int StepTime { get; set; }


        public LogicActionHvacNode() : base()
        {

        }
    }
}
