using System.Windows.Controls;

using OXCRulesetEditor.Entities;

namespace OXCRulesetEditor.Views {
    /// <summary>
    /// Interaction logic for UFOControl.xaml
    /// </summary>
    public partial class UFOControl : RulesetObjectControl {
        public UFOControl() {
            InitializeComponent();
        }

        /// <summary>
        /// Throws InvalidCastException unless given a UFO; base refresh runs first.
        /// </summary>
        public override void Refresh(RulesetObject model) {
            base.Refresh(model);
            Refresh((UFO)model);
        }

        private void Refresh(UFO model) {
            DataContext = model;
            Name = model.Type;

            // Without terrain data the terrain control is cleared rather than keeping its previous
            // contents.
            _terrainControl.Refresh(model.BattlescapeTerrainData);
        }
	}
}
