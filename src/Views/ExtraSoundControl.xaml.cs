/*
 * Shows an extra sound by making it the data context after the shared base refresh, and names the
 * control after the sound's Type.
 */
using OXCRulesetEditor.Entities;

namespace OXCRulesetEditor.Views
{
    /// <summary>
    /// Interaction logic for ExtraSoundControl.xaml
    /// </summary>
    public partial class ExtraSoundControl : RulesetObjectControl
    {
        public ExtraSoundControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only an ExtraSound can be passed here; any other RulesetObject throws
        /// InvalidCastException from the cast.
        /// </summary>
        public override void Refresh(RulesetObject model)
        {
            base.Refresh(model);
            Refresh((ExtraSound)model);
        }

        private void Refresh(ExtraSound model)
        {
            DataContext = model;
            Name = model.Type;
        }
    }
}
