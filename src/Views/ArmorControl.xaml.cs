using OXCRulesetEditor.Entities;

namespace OXCRulesetEditor.Views
{
    /// <summary>
    /// Interaction logic for ArmorControl.xaml
    /// </summary>
    public partial class ArmorControl : RulesetObjectControl
    {
        public ArmorControl()
        {
            InitializeComponent();
        }

        public override void Refresh(RulesetObject model)
        {
            // The base refresh runs first; any model that is not Armor throws on the cast.
            base.Refresh(model);
            Refresh((Armor)model);
        }

        private void Refresh(Armor model)
        {
            DataContext = model;
            Name = model.Type;

            // With no stats, the stat control is cleared rather than keeping the previous armor's.
            _statControl.Refresh(model.Stats);
        }
    }
}
