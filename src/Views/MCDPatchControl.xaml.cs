/*
 * Shows an MCD patch: after the shared base refresh, the model becomes the data context and each
 * MCD data entry is listed as its own MCDDataControl in a stack panel.
 */
using System.Windows.Controls;
using OXCRulesetEditor.Entities;

namespace OXCRulesetEditor.Views
{
    /// <summary>
    /// Interaction logic for MCDPatchControl.xaml
    /// </summary>
    public partial class MCDPatchControl : RulesetObjectControl
    {
        public MCDPatchControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any model that is not an MCDPatch makes the cast throw InvalidCastException after the
        /// base refresh.
        /// </summary>
        public override void Refresh(RulesetObject model)
        {
            base.Refresh(model);
            Refresh((MCDPatch)model);
        }

        private void Refresh(MCDPatch model)
        {
            DataContext = model;
            Name = model.Type;

            // Clearing first stops a repeated refresh from keeping entries from the earlier patch,
            // and a null Data list leaves the panel empty.
            _mcdDataStackPanel.Children.Clear();

            if (model.Data != null)
            {
                foreach (MCDData mcdData in model.Data)
                {
                    var view = new MCDDataControl();
                    view.Refresh(mcdData);
                    _mcdDataStackPanel.Children.Add(view);
                }
            }
        }
    }
}
