/*
 * Maps one item entry of a YAML ruleset onto properties under aliased keys. Only Requires and
 * CompatibleAmmos are lists; every other value, including costs, time unit values, accuracies,
 * ranges and yes/no style settings, is stored as the raw scalar text. The class has no helpers or
 * nested objects, so nothing is parsed, range-checked or cross-checked on load, and any conversion
 * is left to code that reads these properties.
 */
using System;
using System.Collections.Generic;
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.Entities
{
    public class Item : RulesetObject
    {
        /// <summary>
        /// Type and Name come from separate keys; nothing here requires them to match.
        /// </summary>
        [YamlAlias("type")]
        public string Type { get; set; }
        [YamlAlias("name")]
        public string Name { get; set; }
        /// <summary>
        /// Requires holds one string per YAML sequence item, in file order.
        /// </summary>
        [YamlAlias("requires")]
        public List<string> Requires { get; set; }
        /// <summary>
        /// Size, costs and weight are strings, so a non-numeric value loads without error.
        /// </summary>
        [YamlAlias("size")]
        public string Size { get; set; }
        [YamlAlias("costBuy")]
        public string CostBuy { get; set; }
        [YamlAlias("costSell")]
        public string CostSell { get; set; }
        [YamlAlias("transferTime")]
        public string TransferTime { get; set; }
        [YamlAlias("weight")]
        public string Weight { get; set; }
        /// <summary>
        /// The sprite fields are separate text values; nothing here checks that they point at
        /// existing resources.
        /// </summary>
        [YamlAlias("bigSprite")]
        public string BigSprite { get; set; }
        [YamlAlias("floorSprite")]
        public string FloorSprite { get; set; }
        [YamlAlias("handSprite")]
        public string HandSprite { get; set; }
        [YamlAlias("bulletSprite")]
        public string BulletSprite { get; set; }
        [YamlAlias("fireSound")]
        public string FireSound { get; set; }
        [YamlAlias("hitSound")]
        public string HitSound { get; set; }
        [YamlAlias("hitAnimation")]
        public string HitAnimation { get; set; }
        [YamlAlias("power")]
        public string Power { get; set; }
        [YamlAlias("strengthApplied")]
        public string StrengthApplied { get; set; }
        /// <summary>
        /// The property name is plural but the mapped key is "compatibleAmmo"; each list element is
        /// one string.
        /// </summary>
        [YamlAlias("compatibleAmmo")]
        public List<string> CompatibleAmmos { get; set; }
        [YamlAlias("damageType")]
        public string DamageType { get; set; }
        /// <summary>
        /// Each time unit value sits beside its accuracy value as two independent strings; no
        /// pairing between tuAuto and accuracyAuto is enforced here.
        /// </summary>
        [YamlAlias("tuAuto")]
        public string TUAuto { get; set; }
        [YamlAlias("accuracyAuto")]
        public string AccuracyAuto { get; set; }
        [YamlAlias("accuracySnap")]
        public string AccuracySnap { get; set; }
        [YamlAlias("accuracyAimed")]
        public string AccuracyAimed { get; set; }
        [YamlAlias("tuSnap")]
        public string TUSnap { get; set; }
        [YamlAlias("tuAimed")]
        public string TUAimed { get; set; }
        [YamlAlias("tuMelee")]
        public string TUMelee { get; set; }
        [YamlAlias("accuracyMelee")]
        public string AccuracyMelee { get; set; }
        /// <summary>
        /// ClipSize is text, so the caller must parse it before treating it as a count.
        /// </summary>
        [YamlAlias("clipSize")]
        public string ClipSize { get; set; }
        /// <summary>
        /// TwoHanded, Waypoint and FixedWeapon hold whatever scalar the YAML has, not a bool.
        /// </summary>
        [YamlAlias("twoHanded")]
        public string TwoHanded { get; set; }
        [YamlAlias("waypoint")]
        public string Waypoint { get; set; }
        [YamlAlias("fixedWeapon")]
        public string FixedWeapon { get; set; }
        /// <summary>
        /// InvWidth and InvHeight are kept as separate strings; their product is not computed here.
        /// </summary>
        [YamlAlias("invWidth")]
        public string InvWidth { get; set; }
        [YamlAlias("invHeight")]
        public string InvHeight { get; set; }
        /// <summary>
        /// The medical-use values from painKiller through energyRecovery are independent scalars,
        /// each kept as text.
        /// </summary>
        [YamlAlias("painKiller")]
        public string PainKiller { get; set; }
        [YamlAlias("heal")]
        public string Heal { get; set; }
        [YamlAlias("stimulant")]
        public string Stimulant { get; set; }
        [YamlAlias("woundRecovery")]
        public string WoundRecovery { get; set; }
        [YamlAlias("healthRecovery")]
        public string HealthRecovery { get; set; }
        [YamlAlias("stunRecovery")]
        public string StunRecovery { get; set; }
        [YamlAlias("energyRecovery")]
        public string EnergyRecovery { get; set; }
        [YamlAlias("tuUse")]
        public string TUUse { get; set; }
        [YamlAlias("recoveryPoints")]
        public string RecoveryPoints { get; set; }
        [YamlAlias("battleType")]
        public string BattleType { get; set; }
        /// <summary>
        /// Armor here is a string from the "armor" key, not the Armor entity class.
        /// </summary>
        [YamlAlias("armor")]
        public string Armor { get; set; }
        [YamlAlias("flatRate")]
        public string FlatRate { get; set; }
        [YamlAlias("recover")]
        public string Recover { get; set; }
        [YamlAlias("turretType")]
        public string TurretType { get; set; }
        [YamlAlias("liveAlien")]
        public string LiveAlien { get; set; }
        [YamlAlias("blastRadius")]
        public string BlastRadius { get; set; }
        [YamlAlias("arcingShot")]
        public string ArcingShot { get; set; }
        [YamlAlias("attraction")]
        public string Attraction { get; set; }
        /// <summary>
        /// The range keys maxRange, aimRange, snapRange, autoRange and minRange are stored
        /// separately; nothing orders them, so minRange can exceed maxRange without error.
        /// </summary>
        [YamlAlias("maxRange")]
        public string MaxRange { get; set; }
        [YamlAlias("aimRange")]
        public string AimRange { get; set; }
        [YamlAlias("snapRange")]
        public string SnapRange { get; set; }
        [YamlAlias("autoRange")]
        public string AutoRange { get; set; }
        [YamlAlias("minRange")]
        public string MinRange { get; set; }
        [YamlAlias("dropoff")]
        public string Dropoff { get; set; }
        [YamlAlias("bulletSpeed")]
        public string BulletSpeed { get; set; }
        /// <summary>
        /// AutoShots and ShotgunPellets are counts kept as text.
        /// </summary>
        [YamlAlias("autoShots")]
        public string AutoShots { get; set; }
        [YamlAlias("shotgunPellets")]
        public string ShotgunPellets { get; set; }
        [YamlAlias("zombieUnit")]
        public string ZombieUnit { get; set; }
        /// <summary>
        /// The melee sound, hit sound, animation and power values are separate from FireSound,
        /// HitSound, HitAnimation and Power above.
        /// </summary>
        [YamlAlias("meleeSound")]
        public string MeleeSound { get; set; }
        [YamlAlias("meleeHitSound")]
        public string MeleeHitSound { get; set; }
        [YamlAlias("meleeAnimation")]
        public string MeleeAnimation { get; set; }
        [YamlAlias("meleePower")]
        public string MeleePower { get; set; }
        /// <summary>
        /// This alias begins with capitals, unlike the other keys here; the alias spelling, not the
        /// property name, is the key that is mapped.
        /// </summary>
        [YamlAlias("LOSRequired")]
        public string LOSRequired { get; set; }
        [YamlAlias("skillApplied")]
        public string SkillApplied { get; set; }
        /// <summary>
        /// ListOrder is a string, so sorting on it directly compares text, not numbers.
        /// </summary>
        [YamlAlias("listOrder")]
        public string ListOrder { get; set; }
    }
}
