using OXCRulesetEditor.Entities;

namespace OXCRulesetEditor.ViewModel
{
    /// <summary>
    /// Screen model for a block of unit stats, shared by soldiers, units and armors. The block may
    /// be missing.
    /// </summary>
    public class UnitStatVM : RulesetObjectVM
    {
        public string TU { get; set; }
        public string Stamina { get; set; }
        public string Health { get; set; }
        public string Bravery { get; set; }
        public string Reactions { get; set; }
        public string Firing { get; set; }
        public string Throwing { get; set; }
        public string Strength { get; set; }
        public string PsiStrength { get; set; }
        public string PsiSkill { get; set; }
        public string Melee { get; set; }

        public UnitStatVM()
        {
        }

        /// <summary>
        /// A null model leaves every field null, as the default constructor does.
        /// </summary>
        public UnitStatVM(UnitStat model)
        {
            if (model != null)
            {
                TU = model.TU;
                Stamina = model.Stamina;
                Health = model.Health;
                Bravery = model.Bravery;
                Reactions = model.Reactions;
                Firing = model.Firing;
                Throwing = model.Throwing;
                Strength = model.Strength;
                PsiStrength = model.PsiStrength;
                PsiSkill = model.PsiSkill;
                Melee = model.Melee;
            }
        }

        /// <summary>
        /// True when every field is null or empty.
        /// </summary>
        public bool AreAllFieldsNull()
        {
            return string.IsNullOrEmpty(TU) &&
                   string.IsNullOrEmpty(Stamina) &&
                   string.IsNullOrEmpty(Health) &&
                   string.IsNullOrEmpty(Bravery) &&
                   string.IsNullOrEmpty(Reactions) &&
                   string.IsNullOrEmpty(Firing) &&
                   string.IsNullOrEmpty(Throwing) &&
                   string.IsNullOrEmpty(Strength) &&
                   string.IsNullOrEmpty(PsiStrength) &&
                   string.IsNullOrEmpty(PsiSkill) &&
                   string.IsNullOrEmpty(Melee);
        }
    }
}
