using System.Windows.Controls;

using OXCRulesetEditor.Entities;

namespace OXCRulesetEditor.Views {
    /// <summary>
    /// Interaction logic for UFOPaediaControl.xaml
    /// </summary>
    public partial class UFOPaediaControl : RulesetObjectControl {
        public UFOPaediaControl() {
            InitializeComponent();
        }

        /// <summary>
        /// The cast requires a UFOpaedia entry; base refresh runs before binding.
        /// </summary>
        public override void Refresh(RulesetObject model) {
            base.Refresh(model);
            Refresh((UFOpaedia)model);
        }

        private void Refresh(UFOpaedia model) {
            DataContext = model;
            // Articles are named by Id, not Type.
            Name = model.Id;

            // Each missing rectangle clears its control instead of leaving earlier data in it.
            _rectStatsControl.Refresh(model.RectStats);
            _rectTextControl.Refresh(model.RectText);
        }
	}
}
