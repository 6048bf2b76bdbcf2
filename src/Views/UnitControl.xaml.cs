using System.Windows.Controls;

using OXCRulesetEditor.Entities;

namespace OXCRulesetEditor.Views {
    /// <summary>
    /// Interaction logic for UnitControl.xaml
    /// </summary>
    public partial class UnitControl : RulesetObjectControl {
        public UnitControl() {
            InitializeComponent();
        }

        /// <summary>
        /// The cast requires a Unit; base refresh runs before the unit-specific binding.
        /// </summary>
        public override void Refresh(RulesetObject model) {
            base.Refresh(model);
            Refresh((Unit)model);
        }

        private void Refresh(Unit model) {
            DataContext = model;
            Name = model.Type;

            // Missing stats clear the stat control rather than leave the previous unit's.
            _unitStatControl.Refresh(model.Stats);
        }
	}
}
