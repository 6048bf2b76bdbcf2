/*
 * Shows an extra string by making it the data context after the shared base refresh, and leaves
 * the control's Name unchanged.
 */
using OXCRulesetEditor.Entities;

namespace OXCRulesetEditor.Views
{
    /// <summary>
    /// Interaction logic for ExtraStringControl.xaml
    /// </summary>
    public partial class ExtraStringControl : RulesetObjectControl
    {
        public ExtraStringControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only an ExtraString can be passed here; any other model throws InvalidCastException from
        /// the cast.
        /// </summary>
        public override void Refresh(RulesetObject model)
        {
            base.Refresh(model);
            Refresh((ExtraString)model);
        }

        private void Refresh(ExtraString model)
        {
            DataContext = model;
        }
    }
}
