/*
 * Shows a city by making it the data context after the shared base refresh, and names the control
 * after the city's Name.
 */
using OXCRulesetEditor.Entities;

namespace OXCRulesetEditor.Views
{
    /// <summary>
    /// Interaction logic for CityControl.xaml
    /// </summary>
    public partial class CityControl : RulesetObjectControl
    {
        public CityControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only a City can be passed here; any other model throws InvalidCastException from the
        /// cast.
        /// </summary>
        public override void Refresh(RulesetObject model)
        {
            base.Refresh(model);
            Refresh((City)model);
        }

        private void Refresh(City model)
        {
            DataContext = model;
            Name = model.Name;
        }
    }
}
