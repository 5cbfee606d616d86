/*
 * Contract for objects whose main work can be started and aborted.
 */
namespace PanelConfigurator.Code.Shit
{
    public interface IStartStoppable
    {
        void mainFunctionStart();
        void abortProcesses();
    }
}
