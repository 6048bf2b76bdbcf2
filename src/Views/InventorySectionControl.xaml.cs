/*
 * Shows an inventory section by making it the data context after the shared base refresh, and
 * leaves the control's Name unchanged.
 */
using OXCRulesetEditor.Entities;

namespace OXCRulesetEditor.Views
{
    /// <summary>
    /// Interaction logic for InventorySectionControl.xaml
    /// </summary>
    public partial class InventorySectionControl : RulesetObjectControl
    {
        public InventorySectionControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only an InventorySection can be passed here; any other RulesetObject throws
        /// InvalidCastException from the cast.
        /// </summary>
        public override void Refresh(RulesetObject model)
        {
            base.Refresh(model);
            Refresh((InventorySection)model);
        }

        private void Refresh(InventorySection model)
        {
            DataContext = model;
        }
    }
}
