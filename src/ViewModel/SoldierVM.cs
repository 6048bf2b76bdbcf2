using OXCRulesetEditor.Entities;
using System.Collections.Generic;

namespace OXCRulesetEditor.ViewModel
{
    /// <summary>
    /// Screen model for a soldier rule, with its three stat blocks.
    /// </summary>
    public class SoldierVM : RulesetObjectVM
    {
        public string Type { get; set; }
        public UnitStatVM MinStats { get; set; }
        public UnitStatVM MaxStats { get; set; }
        public UnitStatVM StatCaps { get; set; }
        public string Armor { get; set; }
        public string StandHeight { get; set; }
        public string KneelHeight { get; set; }
        public string FloatHeight { get; set; }
        public string GenderRatio { get; set; }

        /// <summary>
        /// The stat blocks are always built, even when the model has none. The gender ratio is
        /// shown as one flattened string from GetGenderRatio.
        /// </summary>
        public SoldierVM(Soldier model)
        {
            Type = model.Type;
            MinStats = new UnitStatVM(model.MinStats);
            MaxStats = new UnitStatVM(model.MaxStats);
            StatCaps = new UnitStatVM(model.StatCaps);
            Armor = model.Armor;
            StandHeight = model.StandHeight;
            KneelHeight = model.KneelHeight;
            FloatHeight = model.FloatHeight;
            GenderRatio = model.GetGenderRatio();
        }

        /// <summary>
        /// A null input yields an empty list.
        /// </summary>
        public static List<SoldierVM> ConvertToViewModel(List<Soldier> models)
        {
            List<SoldierVM> viewModels = new List<SoldierVM>();
            if (models != null)
            {
                foreach (Soldier model in models)
                {
                    viewModels.Add(new SoldierVM(model));
                }
            }
            return viewModels;
        }
    }
}
