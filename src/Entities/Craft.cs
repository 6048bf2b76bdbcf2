/*
 * Maps one craft entry of a YAML ruleset onto properties under aliased keys. Most values are
 * scalars kept as text, so limits, costs and rates are not parsed or validated here.
 * BattlescapeTerrainData is a nested Terrain object and Deployment is a list of lists, and
 * GetDeployment passes it to the inherited RulesetObject helper.
 */
using System;
using System.Collections.Generic;
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.Entities
{
    public class Craft : RulesetObject
    {
        [YamlAlias("type")]
        public string Type { get; set; }
        /// <summary>
        /// Requires holds one string per YAML sequence item.
        /// </summary>
        [YamlAlias("requires")]
        public List<string> Requires { get; set; }
        [YamlAlias("sprite")]
        public string Sprite { get; set; }
        /// <summary>
        /// FuelMax, DamageMax, SpeedMax and Accel are stored as text; any comparison between them
        /// needs a parse first.
        /// </summary>
        [YamlAlias("fuelMax")]
        public string FuelMax { get; set; }
        [YamlAlias("damageMax")]
        public string DamageMax { get; set; }
        [YamlAlias("speedMax")]
        public string SpeedMax { get; set; }
        [YamlAlias("accel")]
        public string Accel { get; set; }
        [YamlAlias("weapons")]
        public string Weapons { get; set; }
        [YamlAlias("soldiers")]
        public string Soldiers { get; set; }
        [YamlAlias("maxItems")]
        public string MaxItems { get; set; }
        [YamlAlias("vehicles")]
        public string Vehicles { get; set; }
        /// <summary>
        /// The buy, rent and sell costs are three independent keys; nothing here keeps them
        /// consistent with each other.
        /// </summary>
        [YamlAlias("costBuy")]
        public string CostBuy { get; set; }
        [YamlAlias("costRent")]
        public string CostRent { get; set; }
        [YamlAlias("costSell")]
        public string CostSell { get; set; }
        [YamlAlias("refuelItem")]
        public string RefuelItem { get; set; }
        [YamlAlias("repairRate")]
        public string RepairRate { get; set; }
        [YamlAlias("refuelRate")]
        public string RefuelRate { get; set; }
        [YamlAlias("radarRange")]
        public string RadarRange { get; set; }
        [YamlAlias("transferTime")]
        public string TransferTime { get; set; }
        [YamlAlias("score")]
        public string Score { get; set; }
        [YamlAlias("spacecraft")]
        public string Spacecraft { get; set; }
        /// <summary>
        /// A nested mapping becomes a Terrain object, not a string like the other craft values.
        /// </summary>
        [YamlAlias("battlescapeTerrainData")]
        public Terrain BattlescapeTerrainData { get; set; }
        /// <summary>
        /// Each inner list is one deployment entry, with its values kept as strings.
        /// </summary>
        [YamlAlias("deployment")]
        public List<List<string>> Deployment { get; set; }
        /// <summary>
        /// Delegates to the inherited ConvertToStringList overload for nested lists, so the shape
        /// of the result is set there.
        /// </summary>
        public List<string> GetDeployment() { return ConvertToStringList(Deployment); }
    }
}
