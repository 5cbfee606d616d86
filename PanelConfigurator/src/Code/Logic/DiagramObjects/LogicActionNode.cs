/*
 * Abstract node base whose constructor turns off incoming and outgoing links after the base
 * constructor has run.
 */
using Pelvevel.Logic;
using System.Drawing.Drawing2D;

namespace PanelConfigurator.Code.Logic.DiagramObjects
{
    public abstract class LogicActionNode : LogicDiagramNode
    {
        public LogicActionNode():base()
        {
            AllowIncomingLinks = false;
            AllowOutgoingLinks = false;
        }
    }
}
