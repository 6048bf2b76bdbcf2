using OXCRulesetEditor.Entities;

namespace OXCRulesetEditor.Views
{
    /// <summary>
    /// Interaction logic for CraftControl.xaml
    /// </summary>
    public partial class CraftControl : RulesetObjectControl
    {
        public CraftControl()
        {
            InitializeComponent();
        }

        public override void Refresh(RulesetObject model)
        {
            // The base refresh runs first; a model that is not a Craft throws on the cast.
            base.Refresh(model);
            Refresh((Craft)model);
        }

        private void Refresh(Craft model)
        {
            DataContext = model;
            Name = model.Type;

            // With no terrain data, the terrain control is cleared rather than keeping the previous
            // craft's content.
            _terrainControl.Refresh(model.BattlescapeTerrainData);
        }
    }
}
