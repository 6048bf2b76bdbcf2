/*
 * Shows a country by making it the data context after the shared base refresh, and names the
 * control after the country's Type.
 */
using OXCRulesetEditor.Entities;

namespace OXCRulesetEditor.Views
{
    /// <summary>
    /// Interaction logic for CountryControl.xaml
    /// </summary>
    public partial class CountryControl : RulesetObjectControl
    {
        public CountryControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only a Country can be passed here; any other model throws InvalidCastException from the
        /// cast.
        /// </summary>
        public override void Refresh(RulesetObject model)
        {
            base.Refresh(model);
            Refresh((Country)model);
        }

        private void Refresh(Country model)
        {
            DataContext = model;
            Name = model.Type;
        }
    }
}
