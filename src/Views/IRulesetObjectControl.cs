/*
 * Declares a contract for controls that redisplay a given RulesetObject model.
 */
namespace OXCRulesetEditor.Views
{
    using Entities;

    internal interface IRulesetObjectControl
    {
        void Refresh (RulesetObject model);
    }
}
