/*
 * Shows an alien mission: after the shared base refresh, the model becomes the data context and
 * each wave is listed as its own WaveControl in a stack panel.
 */
using System.Windows.Controls;
using OXCRulesetEditor.Entities;

namespace OXCRulesetEditor.Views
{
    /// <summary>
    /// Interaction logic for AlienMissionControl.xaml
    /// </summary>
    public partial class AlienMissionControl : RulesetObjectControl
    {
        public AlienMissionControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any model that is not an AlienMission makes the cast throw InvalidCastException after
        /// the base refresh.
        /// </summary>
        public override void Refresh(RulesetObject model)
        {
            base.Refresh(model);
            Refresh((AlienMission)model);
        }

        private void Refresh(AlienMission model)
        {
            DataContext = model;
            Name = model.Type;

            // Clearing first stops a second refresh from keeping waves from the earlier mission,
            // and a null Waves list leaves the panel empty.
            _wavesStackPanel.Children.Clear();

            if (model.Waves != null)
            {
                foreach (Wave wave in model.Waves)
                {
                    var view = new WaveControl();
                    view.Refresh(wave);
                    _wavesStackPanel.Children.Add(view);
                }
            }
        }
    }
}
