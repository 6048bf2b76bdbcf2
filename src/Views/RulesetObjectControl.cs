using System.Windows.Controls;
using OXCRulesetEditor.Entities;

namespace OXCRulesetEditor.Views
{
    /// <summary>
    /// Base of the panels that show one rules object. It has no XAML of its own; derived panels
    /// use it as the root element of theirs.
    /// </summary>
    public class RulesetObjectControl : UserControl, IRulesetObjectControl
    {
        /// <summary>
        /// Binds the panel to the given rules object. Overrides call this first, then bind their
        /// own type.
        /// </summary>
        public virtual void Refresh(RulesetObject model)
        {
            DataContext = model;
        }
    }
}
