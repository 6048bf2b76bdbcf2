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

            // A missing stat block skips its control, so that control keeps whatever it showed
            // before.
            if (model.MinStats != null) {
                _minStatsControl.Refresh(model.MinStats);
            }
            if (model.MaxStats != null) {
                _maxStatsControl.Refresh(model.MaxStats);
            }
            if (model.StatCaps != null) {
                _statCapsControl.Refresh(model.StatCaps);
            }
        }
    }
}
