/*
 * Shows a craft weapon by making it the data context after the shared base refresh, and names the
 * control after the weapon's Type.
 */
using OXCRulesetEditor.Entities;

namespace OXCRulesetEditor.Views
{
    /// <summary>
    /// Interaction logic for CraftWeaponControl.xaml
    /// </summary>
    public partial class CraftWeaponControl : RulesetObjectControl
    {
        public CraftWeaponControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only a CraftWeapon can be passed here; any other RulesetObject throws
        /// InvalidCastException from the cast.
        /// </summary>
        public override void Refresh(RulesetObject model)
        {
            base.Refresh(model);
            Refresh((CraftWeapon)model);
        }

        private void Refresh(CraftWeapon model)
        {
            DataContext = model;
            Name = model.Type;
        }
    }
}
