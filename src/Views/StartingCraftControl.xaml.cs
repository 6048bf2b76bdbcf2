/*
 * Shows a StartingCraft. After the base refresh, the model becomes the binding source and the
 * control takes its Type as its name. Each starting weapon then gets its own StartingWeaponControl
 * in the stack panel.
 */
using System.Windows.Controls;

using OXCRulesetEditor.Entities;

namespace OXCRulesetEditor.Views {
    /// <summary>
    /// Interaction logic for StartingCraftControl.xaml
    /// </summary>
    public partial class StartingCraftControl : RulesetObjectControl {
        public StartingCraftControl() {
            InitializeComponent();
        }

        public override void Refresh(RulesetObject model) {
            base.Refresh(model);
            Refresh((StartingCraft)model);
        }

        private void Refresh(StartingCraft model) {
            DataContext = model;
            Name = model.Type;

            // Clearing before the null check keeps the weapons of an earlier craft from lingering
            // when this one has none.
            _weaponsStackPanel.Children.Clear();
            if (model.Weapons != null) {
                foreach (StartingWeapon weapon in model.Weapons) {
                    StartingWeaponControl control = new StartingWeaponControl();
                    control.Refresh(weapon);
                    _weaponsStackPanel.Children.Add(control);
                }
            }
        }
	}
}
