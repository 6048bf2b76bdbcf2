using System.Windows.Controls;

using OXCRulesetEditor.Entities;

namespace OXCRulesetEditor.Views {
    /// <summary>
    /// Interaction logic for SoldierControl.xaml
    /// </summary>
    public partial class SoldierControl : RulesetObjectControl {
        public SoldierControl() {
            InitializeComponent();
        }

        /// <summary>
        /// Throws InvalidCastException unless given a Soldier; base refresh runs first.
        /// </summary>
        public override void Refresh(RulesetObject model) {
            base.Refresh(model);
            Refresh((Soldier)model);
        }

        private void Refresh(Soldier model) {
            DataContext = model;
            Name = model.Type;

            // A missing stat block clears its control rather than leaving what it showed before.
            _minStatsControl.Refresh(model.MinStats);
            _maxStatsControl.Refresh(model.MaxStats);
            _statCapsControl.Refresh(model.StatCaps);
        }
    }
}
