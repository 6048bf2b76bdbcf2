/*
 * Shows a map block by making it the data context after the shared base refresh, and leaves the
 * control's Name unchanged.
 */
using OXCRulesetEditor.Entities;

namespace OXCRulesetEditor.Views
{
    /// <summary>
    /// Interaction logic for MapBlockControl.xaml
    /// </summary>
    public partial class MapBlockControl : RulesetObjectControl
    {
        public MapBlockControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only a MapBlock can be passed here; any other model throws InvalidCastException from the
        /// cast.
        /// </summary>
        public override void Refresh(RulesetObject model)
        {
            base.Refresh(model);
            Refresh((MapBlock)model);
        }

        private void Refresh(MapBlock model)
        {
            DataContext = model;
        }
    }
}
