/*
 * Shows one Region. The general Refresh casts its model to Region, makes it the binding source and
 * names the control after its Type. It then rebuilds the stack panel with one CityControl for each
 * city.
 */
using System.Windows.Controls;

using OXCRulesetEditor.Entities;

namespace OXCRulesetEditor.Views {
    /// <summary>
    /// Interaction logic for RegionControl.xaml
    /// </summary>
    public partial class RegionControl : RulesetObjectControl {
        public RegionControl() {
            InitializeComponent();
        }

        public override void Refresh(RulesetObject model) {
            base.Refresh(model);
            Refresh((Region)model);
        }

        private void Refresh(Region model) {
            DataContext = model;

            Name = model.Type;

            // The panel is emptied before the null check, so a null or empty city list leaves it
            // blank instead of still showing the previous region's cities.
            _citiesStackPanel.Children.Clear();
            if (model.Cities != null) {
                foreach (City city in model.Cities) {
                    CityControl control = new CityControl();
                    control.Refresh(city);
                    _citiesStackPanel.Children.Add(control);
                }
            }
        }
	}
}
