/*
 * Shows an alien race by making it the data context after the shared base refresh, and names the
 * control after the race's Id.
 */
using OXCRulesetEditor.Entities;

namespace OXCRulesetEditor.Views
{
    /// <summary>
    /// Interaction logic for AlienRaceControl.xaml
    /// </summary>
    public partial class AlienRaceControl : RulesetObjectControl
    {
        public AlienRaceControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only an AlienRace can be passed here; any other model throws InvalidCastException from
        /// the cast.
        /// </summary>
        public override void Refresh(RulesetObject model)
        {
            base.Refresh(model);
            Refresh((AlienRace)model);
        }

        private void Refresh(AlienRace model)
        {
            DataContext = model;
            Name = model.Id;
        }
    }
}
