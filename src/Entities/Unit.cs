/*
 * Maps unit entries from ruleset YAML, together with the stat block they share with soldiers. Unit
 * embeds one UnitStat under stats, while Soldier embeds three, so changing a UnitStat key changes
 * how every one of those blocks is read. All values stay strings and are not parsed.
 */
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.Entities
{
    public class Unit : RulesetObject
    {
        [YamlAlias("type")]
        public string Type { get; set; }

        [YamlAlias("race")]
        public string Race { get; set; }

        [YamlAlias("rank")]
        public string Rank { get; set; }

        /// <summary>
        /// Null when the unit entry has no stats mapping.
        /// </summary>
        [YamlAlias("stats")]
        public UnitStat Stats { get; set; }

        [YamlAlias("armor")]
        public string Armor { get; set; }

        [YamlAlias("standHeight")]
        public string StandHeight { get; set; }

        [YamlAlias("kneelHeight")]
        public string KneelHeight { get; set; }

        [YamlAlias("floatHeight")]
        public string FloatHeight { get; set; }

        [YamlAlias("value")]
        public string Value { get; set; }

        [YamlAlias("deathSound")]
        public string DeathSound { get; set; }

        [YamlAlias("aggroSound")]
        public string AggroSound { get; set; }

        [YamlAlias("moveSound")]
        public string MoveSound { get; set; }

        [YamlAlias("intelligence")]
        public string Intelligence { get; set; }

        [YamlAlias("aggression")]
        public string Aggression { get; set; }

        [YamlAlias("energyRecovery")]
        public string EnergyRecovery { get; set; }

        /// <summary>
        /// The YAML key is specab. Only the alias decides the key, so the property can be renamed
        /// without changing which key is read.
        /// </summary>
        [YamlAlias("specab")]
        public string SpecialAbility { get; set; }

        [YamlAlias("spawnUnit")]
        public string SpawnUnit { get; set; }

        [YamlAlias("livingWeapon")]
        public string LivingWeapon { get; set; }

        [YamlAlias("meleeWeapon")]
        public string MeleeWeapon { get; set; }
    }

    /// <summary>
    /// Derives from RulesetObject like the top-level entries, though in this code it appears only
    /// as a nested mapping inside Unit and Soldier.
    /// </summary>
    public class UnitStat : RulesetObject
    {
        [YamlAlias("tu")]
        public string TU { get; set; }

        [YamlAlias("stamina")]
        public string Stamina { get; set; }

        [YamlAlias("health")]
        public string Health { get; set; }

        [YamlAlias("bravery")]
        public string Bravery { get; set; }

        [YamlAlias("reactions")]
        public string Reactions { get; set; }

        [YamlAlias("firing")]
        public string Firing { get; set; }

        [YamlAlias("throwing")]
        public string Throwing { get; set; }

        [YamlAlias("strength")]
        public string Strength { get; set; }

        [YamlAlias("psiStrength")]
        public string PsiStrength { get; set; }

        [YamlAlias("psiSkill")]
        public string PsiSkill { get; set; }

        /// <summary>
        /// Melee appears only in this stat block, not among the StatString lists.
        /// </summary>
        [YamlAlias("melee")]
        public string Melee { get; set; }
    }
}
