/*
 * Shows an alien deployment: after the shared base refresh, the model becomes the data context and
 * each deployment data entry gets its own child view in a stack panel.
 */
using System.Windows.Controls;
using OXCRulesetEditor.Entities;

namespace OXCRulesetEditor.Views
{
    /// <summary>
    /// Interaction logic for AlienDeploymentControl.xaml
    /// </summary>
    public partial class AlienDeploymentControl : RulesetObjectControl
    {
        public AlienDeploymentControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The cast requires an AlienDeployment; any other RulesetObject throws
        /// InvalidCastException, but only after the base refresh has already run.
        /// </summary>
        public override void Refresh(RulesetObject model)
        {
            base.Refresh(model);
            Refresh((AlienDeployment)model);
        }

        private void Refresh(AlienDeployment model)
        {
            DataContext = model;
            Name = model.Type;

            // Clearing first stops a repeated refresh from adding to the previous model's views,
            // and a null Data list leaves the panel empty.
            _deploymentDataStackPanel.Children.Clear();

            if (model.Data != null)
            {
                foreach (DeploymentData deploymentData in model.Data)
                {
                    var view = new DeploymentDataControl();
                    view.Refresh(deploymentData);
                    _deploymentDataStackPanel.Children.Add(view);
                }
            }
        }
    }
}
