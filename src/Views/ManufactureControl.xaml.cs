/*
 * Shows a manufacture entry by making it the data context after the shared base refresh, and names
 * the control after the entry's Name.
 */
using OXCRulesetEditor.Entities;

namespace OXCRulesetEditor.Views
{
    /// <summary>
    /// Interaction logic for ManufactureControl.xaml
    /// </summary>
    public partial class ManufactureControl : RulesetObjectControl
    {
        public ManufactureControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only a Manufacture can be passed here; any other RulesetObject throws
        /// InvalidCastException from the cast.
        /// </summary>
        public override void Refresh(RulesetObject model)
        {
            base.Refresh(model);
            Refresh((Manufacture)model);
        }

        private void Refresh(Manufacture model)
        {
            DataContext = model;
            Name = model.Name;
        }
    }
}
