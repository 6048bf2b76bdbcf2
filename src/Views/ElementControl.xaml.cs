/*
 * Shows one interface element by making it the data context after the shared base refresh, and
 * names the control after the element's Id.
 */
using OXCRulesetEditor.Entities;

namespace OXCRulesetEditor.Views
{
    /// <summary>
    /// Interaction logic for ElementControl.xaml
    /// </summary>
    public partial class ElementControl : RulesetObjectControl
    {
        public ElementControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only an Element can be passed here; any other model throws InvalidCastException from the
        /// cast.
        /// </summary>
        public override void Refresh(RulesetObject model)
        {
            base.Refresh(model);
            Refresh((Element)model);
        }

        private void Refresh(Element model)
        {
            DataContext = model;
            Name = model.Id;
        }
    }
}
