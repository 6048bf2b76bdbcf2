/*
 * Shows an extra sprite by making it the data context after the shared base refresh, and leaves
 * the control's Name unchanged.
 */
using OXCRulesetEditor.Entities;

namespace OXCRulesetEditor.Views
{
    /// <summary>
    /// Interaction logic for ExtraSpriteControl.xaml
    /// </summary>
    public partial class ExtraSpriteControl : RulesetObjectControl
    {
        public ExtraSpriteControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only an ExtraSprite can be passed here; any other model throws InvalidCastException from
        /// the cast.
        /// </summary>
        public override void Refresh(RulesetObject model)
        {
            base.Refresh(model);
            Refresh((ExtraSprite)model);
        }

        private void Refresh(ExtraSprite model)
        {
            DataContext = model;
        }
    }
}
