/*
 * Shows a StartingWeapon, including each one that StartingCraftControl creates for a craft, by
 * casting the model and making it the DataContext.
 */
using System.Windows.Controls;

using OXCRulesetEditor.Entities;

namespace OXCRulesetEditor.Views {
    /// <summary>
    /// Interaction logic for StartingWeaponControl.xaml
    /// </summary>
    public partial class StartingWeaponControl : RulesetObjectControl {
        public StartingWeaponControl() {
            InitializeComponent();
        }

        public override void Refresh(RulesetObject model) {
            base.Refresh(model);
            // Passing any other RulesetObject type throws InvalidCastException here.
            Refresh((StartingWeapon)model);
        }

        private void Refresh(StartingWeapon model) {
            DataContext = model;
        }
	}
}
