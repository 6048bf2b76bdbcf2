using OXCRulesetEditor.Entities;
using System.Collections.Generic;

namespace OXCRulesetEditor.ViewModel
{
    /// <summary>
    /// Screen model for a stat string: the text added to a soldier's name and the stat ranges
    /// that earn it.
    /// </summary>
    public class StatStringVM : RulesetObjectVM
    {
        public string AddedString { get; set; }
        public string PsiStrength { get; set; }
        public string PsiSkill { get; set; }
        public string Bravery { get; set; }
        public string Strength { get; set; }
        public string Firing { get; set; }
        public string Reactions { get; set; }
        public string Stamina { get; set; }
        public string TU { get; set; }
        public string Health { get; set; }
        public string Throwing { get; set; }

        /// <summary>
        /// Each stat range is shown as one flattened string from the model's Get method.
        /// </summary>
        public StatStringVM(StatString model)
        {
            AddedString = model.AddedString;
            PsiStrength = model.GetPsiStrength();
            PsiSkill = model.GetPsiSkill();
            Bravery = model.GetBravery();
            Strength = model.GetStrength();
            Firing = model.GetFiring();
            Reactions = model.GetReactions();
            Stamina = model.GetStamina();
            TU = model.GetTU();
            Health = model.GetHealth();
            Throwing = model.GetThrowing();
        }

        /// <summary>
        /// A null input yields an empty list.
        /// </summary>
        public static List<StatStringVM> ConvertToViewModel(List<StatString> models)
        {
            List<StatStringVM> viewModels = new List<StatStringVM>();
            if (models != null)
            {
                foreach (StatString model in models)
                {
                    viewModels.Add(new StatStringVM(model));
                }
            }
            return viewModels;
        }
    }
}
