/*
 * Logic combination operators and rule comparison operators; Equal is 100 and the following
 * members count up implicitly, so NotEqual is 101 and LessOrEqual is 105.
 */
namespace PanelConfigurator.Logic
{
    public enum LogicCombinationCondition
    {
        OR = 200,
        AND = 201,
        DIRECTLOGIC = Consts.LogicCombinationConditionDirect
    }

    public enum LogicRuleNodeCondition
    {
        None = 0,
        Equal = 100,
        NotEqual,
        Greater,
        Lesser,
        GreaterOrEqual,
        LessOrEqual
    }
}
