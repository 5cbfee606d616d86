/*
 * Holds one shared constant for the logic code, LogicCombinationConditionDirect.
 */
namespace PanelConfigurator.Logic
{
    public  class Consts
    {
        public const int LogicCombinationConditionDirect = 202;
    }
}
