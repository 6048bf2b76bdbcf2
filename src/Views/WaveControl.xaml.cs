/*
 * Shows a Wave by casting the general model and making it the DataContext; this control does not
 * set its own Name.
 */
using System.Windows.Controls;

using OXCRulesetEditor.Entities;

namespace OXCRulesetEditor.Views {
    /// <summary>
    /// Interaction logic for WaveControl.xaml
    /// </summary>
    public partial class WaveControl : RulesetObjectControl {
        public WaveControl() {
            InitializeComponent();
        }

        public override void Refresh(RulesetObject model) {
            base.Refresh(model);
            // A model of the wrong type fails here with InvalidCastException.
            Refresh((Wave)model);
        }

        private void Refresh(Wave model) {
            DataContext = model;
        }
	}
}
