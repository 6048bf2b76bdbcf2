/*
 * Builds the screen model for one Item entity by copying each of its values into a same-named
 * string property. No value is parsed or converted, so numbers and flags stay as the loaded text.
 * The two list values, Requires and CompatibleAmmos, go through ConvertToStringListVM from the
 * base class RulesetObjectVM and become StringVM entries. ConvertToViewModel maps a whole list of
 * entities by calling the constructor once per entry.
 */
using OXCRulesetEditor.Entities;
using System.Collections.Generic;

namespace OXCRulesetEditor.ViewModel
{
    /// <summary>
    /// Screen model for an item rule. All values stay strings; the two lists are edited as
    /// StringVM entries.
    /// </summary>
    public class ItemVM : RulesetObjectVM
    {
        public string Type { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Filled from model.Requires through ConvertToStringListVM, so the editor works on
        /// StringVM entries rather than on the entity's own strings.
        /// </summary>
        public List<StringVM> Requires { get; set; }
        public string Size { get; set; }
        /// <summary>
        /// Numeric values such as costs are kept as strings. Any text, including an empty or
        /// non-numeric one, is stored unchanged, and nothing in this class checks ranges.
        /// </summary>
        public string CostBuy { get; set; }
        public string CostSell { get; set; }
        public string TransferTime { get; set; }
        public string Weight { get; set; }
        public string BigSprite { get; set; }
        public string FloorSprite { get; set; }
        public string HandSprite { get; set; }
        public string BulletSprite { get; set; }
        public string FireSound { get; set; }
        public string HitSound { get; set; }
        public string HitAnimation { get; set; }
        public string Power { get; set; }
        public string StrengthApplied { get; set; }
        /// <summary>
        /// Filled from model.CompatibleAmmos the same way as Requires.
        /// </summary>
        public List<StringVM> CompatibleAmmos { get; set; }
        public string DamageType { get; set; }
        public string TUAuto { get; set; }
        public string AccuracyAuto { get; set; }
        public string AccuracySnap { get; set; }
        public string AccuracyAimed { get; set; }
        public string TUSnap { get; set; }
        public string TUAimed { get; set; }
        public string TUMelee { get; set; }
        public string AccuracyMelee { get; set; }
        public string ClipSize { get; set; }
        public string TwoHanded { get; set; }
        public string Waypoint { get; set; }
        public string FixedWeapon { get; set; }
        public string InvWidth { get; set; }
        public string InvHeight { get; set; }
        public string PainKiller { get; set; }
        public string Heal { get; set; }
        public string Stimulant { get; set; }
        public string WoundRecovery { get; set; }
        public string HealthRecovery { get; set; }
        public string StunRecovery { get; set; }
        public string EnergyRecovery { get; set; }
        public string TUUse { get; set; }
        public string RecoveryPoints { get; set; }
        public string BattleType { get; set; }
        public string Armor { get; set; }
        public string FlatRate { get; set; }
        public string Recover { get; set; }
        public string TurretType { get; set; }
        public string LiveAlien { get; set; }
        public string BlastRadius { get; set; }
        public string ArcingShot { get; set; }
        public string Attraction { get; set; }
        public string MaxRange { get; set; }
        public string AimRange { get; set; }
        public string SnapRange { get; set; }
        public string AutoRange { get; set; }
        public string MinRange { get; set; }
        public string Dropoff { get; set; }
        public string BulletSpeed { get; set; }
        public string AutoShots { get; set; }
        public string ShotgunPellets { get; set; }
        public string ZombieUnit { get; set; }
        public string MeleeSound { get; set; }
        public string MeleeHitSound { get; set; }
        public string MeleeAnimation { get; set; }
        public string MeleePower { get; set; }
        /// <summary>
        /// Kept as the loaded text. The round-trip test reads it back as "true" rather than as a
        /// bool.
        /// </summary>
        public string LOSRequired { get; set; }
        public string SkillApplied { get; set; }
        public string ListOrder { get; set; }

        /// <summary>
        /// The model must be non-null, because every line dereferences it. Each string assignment
        /// shares the entity's string, and strings are immutable, so setting a property here later
        /// replaces the view model's value and leaves the Item as it was. No assignment depends on
        /// another, so the order only follows the declarations.
        /// </summary>
        public ItemVM(Item model)
        {
            Type = model.Type;
            Name = model.Name;
            // The only values that are not copied straight across: the entity's list is turned
            // into StringVM entries by the inherited helper.
            Requires = ConvertToStringListVM(model.Requires);
            Size = model.Size;
            CostBuy = model.CostBuy;
            CostSell = model.CostSell;
            TransferTime = model.TransferTime;
            Weight = model.Weight;
            BigSprite = model.BigSprite;
            FloorSprite = model.FloorSprite;
            HandSprite = model.HandSprite;
            BulletSprite = model.BulletSprite;
            FireSound = model.FireSound;
            HitSound = model.HitSound;
            HitAnimation = model.HitAnimation;
            Power = model.Power;
            StrengthApplied = model.StrengthApplied;
            // Same conversion as Requires, for the ammo list.
            CompatibleAmmos = ConvertToStringListVM(model.CompatibleAmmos);
            DamageType = model.DamageType;
            TUAuto = model.TUAuto;
            AccuracyAuto = model.AccuracyAuto;
            AccuracySnap = model.AccuracySnap;
            AccuracyAimed = model.AccuracyAimed;
            TUSnap = model.TUSnap;
            TUAimed = model.TUAimed;
            TUMelee = model.TUMelee;
            AccuracyMelee = model.AccuracyMelee;
            ClipSize = model.ClipSize;
            TwoHanded = model.TwoHanded;
            Waypoint = model.Waypoint;
            FixedWeapon = model.FixedWeapon;
            InvWidth = model.InvWidth;
            InvHeight = model.InvHeight;
            PainKiller = model.PainKiller;
            Heal = model.Heal;
            Stimulant = model.Stimulant;
            WoundRecovery = model.WoundRecovery;
            HealthRecovery = model.HealthRecovery;
            StunRecovery = model.StunRecovery;
            EnergyRecovery = model.EnergyRecovery;
            TUUse = model.TUUse;
            RecoveryPoints = model.RecoveryPoints;
            BattleType = model.BattleType;
            Armor = model.Armor;
            FlatRate = model.FlatRate;
            Recover = model.Recover;
            TurretType = model.TurretType;
            LiveAlien = model.LiveAlien;
            BlastRadius = model.BlastRadius;
            ArcingShot = model.ArcingShot;
            Attraction = model.Attraction;
            MaxRange = model.MaxRange;
            AimRange = model.AimRange;
            SnapRange = model.SnapRange;
            AutoRange = model.AutoRange;
            MinRange = model.MinRange;
            Dropoff = model.Dropoff;
            BulletSpeed = model.BulletSpeed;
            AutoShots = model.AutoShots;
            ShotgunPellets = model.ShotgunPellets;
            ZombieUnit = model.ZombieUnit;
            MeleeSound = model.MeleeSound;
            MeleeHitSound = model.MeleeHitSound;
            MeleeAnimation = model.MeleeAnimation;
            MeleePower = model.MeleePower;
            LOSRequired = model.LOSRequired;
            SkillApplied = model.SkillApplied;
            ListOrder = model.ListOrder;
        }

        /// <summary>
        /// A null input yields an empty list.
        /// </summary>
        public static List<ItemVM> ConvertToViewModel(List<Item> models)
        {
            // Output keeps input order with one ItemVM per entry. Each entry must be non-null,
            // since the constructor reads from it.
            List<ItemVM> viewModels = new List<ItemVM>();
            if (models != null)
            {
                foreach (Item model in models)
                {
                    viewModels.Add(new ItemVM(model));
                }
            }
            return viewModels;
        }
    }
}
