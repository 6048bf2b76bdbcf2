/*
 * Builds the screen model for one battlescape unit entity. Plain values are copied as strings. The
 * stat block becomes a nested UnitStatVM, so the editor sees the unit's scalar fields and its
 * stats as separate objects. ConvertToViewModel maps a list of units in order.
 */
using OXCRulesetEditor.Entities;
using System.Collections.Generic;

namespace OXCRulesetEditor.ViewModel
{
    /// <summary>
    /// Screen model for a battlescape unit rule, with its stat block.
    /// </summary>
    public class UnitVM : RulesetObjectVM
    {
        public string Type { get; set; }
        public string Race { get; set; }
        public string Rank { get; set; }
        public UnitStatVM Stats { get; set; }
        public string Armor { get; set; }
        public string StandHeight { get; set; }
        public string KneelHeight { get; set; }
        public string FloatHeight { get; set; }
        public string Value { get; set; }
        public string DeathSound { get; set; }
        public string AggroSound { get; set; }
        public string MoveSound { get; set; }
        public string Intelligence { get; set; }
        public string Aggression { get; set; }
        public string EnergyRecovery { get; set; }
        public string SpecialAbility { get; set; }
        public string SpawnUnit { get; set; }
        public string LivingWeapon { get; set; }
        public string MeleeWeapon { get; set; }

        /// <summary>
        /// Stats is always built, even when the model has none.
        /// </summary>
        public UnitVM(Unit model)
        {
            Type = model.Type;
            Race = model.Race;
            Rank = model.Rank;
            // This is the only nested view model here. It wraps model.Stats, so any null handling
            // for stats belongs to UnitStatVM's constructor.
            Stats = new UnitStatVM(model.Stats);
            Armor = model.Armor;
            StandHeight = model.StandHeight;
            KneelHeight = model.KneelHeight;
            FloatHeight = model.FloatHeight;
            Value = model.Value;
            DeathSound = model.DeathSound;
            AggroSound = model.AggroSound;
            MoveSound = model.MoveSound;
            Intelligence = model.Intelligence;
            Aggression = model.Aggression;
            EnergyRecovery = model.EnergyRecovery;
            SpecialAbility = model.SpecialAbility;
            SpawnUnit = model.SpawnUnit;
            LivingWeapon = model.LivingWeapon;
            MeleeWeapon = model.MeleeWeapon;
        }

        /// <summary>
        /// A null input yields an empty list.
        /// </summary>
        public static List<UnitVM> ConvertToViewModel(List<Unit> models)
        {
            // Entries must be non-null because the constructor reads each one, and the output
            // order matches the input order.
            List<UnitVM> viewModels = new List<UnitVM>();
            if (models != null)
            {
                foreach (Unit model in models)
                {
                    viewModels.Add(new UnitVM(model));
                }
            }
            return viewModels;
        }
    }
}
