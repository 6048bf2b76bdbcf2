/*
 * Binds the view to a StatString. The general Refresh casts its model and sets it as the
 * DataContext, leaving the display to XAML bindings.
 */
using System.Windows.Controls;

using OXCRulesetEditor.Entities;

namespace OXCRulesetEditor.Views {
    public partial class StatStringControl : RulesetObjectControl {
        public StatStringControl() {
            InitializeComponent();
        }

        public override void Refresh(RulesetObject model) {
            base.Refresh(model);
            Refresh((StatString)model);
        }

        private void Refresh(StatString model) {
            DataContext = model;
        }
	}
}
