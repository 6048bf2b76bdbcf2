/*
 * Shows an item by making it the data context after the shared base refresh, and names the control
 * after the item's Type.
 */
using OXCRulesetEditor.Entities;

namespace OXCRulesetEditor.Views
{
    /// <summary>
    /// Interaction logic for ItemControl.xaml
    /// </summary>
    public partial class ItemControl : RulesetObjectControl
    {
        public ItemControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only an Item can be passed here; any other model throws InvalidCastException from the
        /// cast.
        /// </summary>
        public override void Refresh(RulesetObject model)
        {
            base.Refresh(model);
            Refresh((Item)model);
        }

        private void Refresh(Item model)
        {
            DataContext = model;
            Name = model.Type;
        }
    }
}
