/*
 * Shows a UFOTrajectory. The model is cast and made the binding source, and its Id becomes the
 * control's Name.
 */
using System.Windows.Controls;

using OXCRulesetEditor.Entities;

namespace OXCRulesetEditor.Views {
    /// <summary>
    /// Interaction logic for UFOTrajectoryControl.xaml
    /// </summary>
    public partial class UFOTrajectoryControl : RulesetObjectControl {
        public UFOTrajectoryControl() {
            InitializeComponent();
        }

        public override void Refresh(RulesetObject model) {
            base.Refresh(model);
            // Passing any other RulesetObject type throws InvalidCastException at this cast.
            Refresh((UFOTrajectory)model);
        }

        private void Refresh(UFOTrajectory model) {
            DataContext = model;
            Name = model.Id;
        }
	}
}
