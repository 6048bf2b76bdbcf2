/*
 * Shows a StartingFacility by casting the general model and making it the DataContext, so the XAML
 * bindings supply every displayed value.
 */
using System.Windows.Controls;

using OXCRulesetEditor.Entities;

namespace OXCRulesetEditor.Views {
    /// <summary>
    /// Interaction logic for StartingFacilityControl.xaml
    /// </summary>
    public partial class StartingFacilityControl : RulesetObjectControl {
        public StartingFacilityControl() {
            InitializeComponent();
        }

        public override void Refresh(RulesetObject model) {
            base.Refresh(model);
            // The cast throws InvalidCastException if a different RulesetObject type is passed in.
            Refresh((StartingFacility)model);
        }

        private void Refresh(StartingFacility model) {
            DataContext = model;
        }
	}
}
