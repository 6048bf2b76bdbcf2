/*
 * Displays a Research entry by casting the general model, binding the view to it and naming the
 * control after the entry's Name.
 */
using System.Windows.Controls;

using OXCRulesetEditor.Entities;

namespace OXCRulesetEditor.Views {
    /// <summary>
    /// Interaction logic for ResearchControl.xaml
    /// </summary>
    public partial class ResearchControl : RulesetObjectControl {
        public ResearchControl() {
            InitializeComponent();
        }

        public override void Refresh(RulesetObject model) {
            base.Refresh(model);
            // A model of any other RulesetObject type throws InvalidCastException at this cast.
            Refresh((Research)model);
        }

        private void Refresh(Research model) {
            DataContext = model;
            Name = model.Name;
        }
	}
}
