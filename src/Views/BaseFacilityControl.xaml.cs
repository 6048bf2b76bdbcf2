/*
 * Shows a base facility by making it the data context after the shared base refresh, and names the
 * control after the facility's Type.
 */
using OXCRulesetEditor.Entities;

namespace OXCRulesetEditor.Views
{
    /// <summary>
    /// Interaction logic for BaseFacilityControl.xaml
    /// </summary>
    public partial class BaseFacilityControl : RulesetObjectControl
    {
        public BaseFacilityControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only a BaseFacility can be passed here; any other RulesetObject throws
        /// InvalidCastException from the cast.
        /// </summary>
        public override void Refresh(RulesetObject model)
        {
            base.Refresh(model);
            Refresh((BaseFacility)model);
        }

        private void Refresh(BaseFacility model)
        {
            DataContext = model;
            Name = model.Type;
        }
    }
}
