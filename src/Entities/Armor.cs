/*
 * Maps one armor entry of a YAML ruleset onto properties, using each alias as the YAML key.
 * Scalars stay as strings, so numbers and flags are not parsed or range-checked on load. Stats is
 * a nested UnitStat mapping, and several keys hold lists. GetLOFTempsSet is the only helper here
 * and hands its list to the inherited RulesetObject code.
 */
using System;
using System.Collections.Generic;
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.Entities
{
    public class Armor : RulesetObject
    {
        [YamlAlias("type")]
        public string Type { get; set; }
        [YamlAlias("spriteSheet")]
        public string SpriteSheet { get; set; }
        [YamlAlias("spriteInv")]
        public string SpriteInv { get; set; }
        /// <summary>
        /// CorpseBattle is a list while CorpseGeo is a single value, so the two corpse keys need
        /// different YAML shapes.
        /// </summary>
        [YamlAlias("corpseBattle")]
        public List<string> CorpseBattle { get; set; }
        [YamlAlias("corpseGeo")]
        public string CorpseGeo { get; set; }
        [YamlAlias("storeItem")]
        public string StoreItem { get; set; }
        [YamlAlias("weight")]
        public string Weight { get; set; }
        /// <summary>
        /// A nested mapping under "stats" becomes a UnitStat object rather than a string.
        /// </summary>
        [YamlAlias("stats")]
        public UnitStat Stats { get; set; }

        [YamlAlias("frontArmor")]
        public string FrontArmor { get; set; }
        [YamlAlias("sideArmor")]
        public string SideArmor { get; set; }
        [YamlAlias("rearArmor")]
        public string RearArmor { get; set; }
        [YamlAlias("underArmor")]
        public string UnderArmor { get; set; }

        [YamlAlias("drawingRoutine")]
        public string DrawingRoutine { get; set; }
        [YamlAlias("movementType")]
        public string MovementType { get; set; }
        [YamlAlias("constantAnimation")]
        public string ConstantAnimation { get; set; }
        /// <summary>
        /// DamageModifier keeps one string per list element, in the order the YAML gives them.
        /// </summary>
        [YamlAlias("damageModifier")]
        public List<string> DamageModifier { get; set; }

        [YamlAlias("size")]
        public string Size { get; set; }

        [YamlAlias("loftempsSet")]
        public List<string> LOFTempsSet { get; set; }
        /// <summary>
        /// Only LOFTempsSet has a string helper; its output format comes from the inherited
        /// ConvertToString, and LOFTemps has no matching getter.
        /// </summary>
        public string GetLOFTempsSet() { return ConvertToString(LOFTempsSet); }
        [YamlAlias("loftemps")]
        public List<string> LOFTemps { get; set; }

        [YamlAlias("deathFrames")]
        public string DeathFrames { get; set; }
    }
}
