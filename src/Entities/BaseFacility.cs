/*
 * Maps one base facility entry of a YAML ruleset onto properties. Apart from the Requires list,
 * every value is stored as the raw scalar text under its aliased key, so costs, sizes, ranges and
 * yes/no style settings are not converted or checked here. The class has no logic beyond what it
 * inherits from RulesetObject.
 */
using System;
using System.Collections.Generic;
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.Entities
{
    public class BaseFacility : RulesetObject
    {
        [YamlAlias("type")]
        public string Type { get; set; }
        /// <summary>
        /// Requires is the only list-valued key, holding one string per YAML sequence item.
        /// </summary>
        [YamlAlias("requires")]
        public List<string> Requires { get; set; }
        [YamlAlias("spriteShape")]
        public string SpriteShape { get; set; }
        [YamlAlias("spriteFacility")]
        public string SpriteFacility { get; set; }
        /// <summary>
        /// Lift, Hyper, Mind and Grav are strings, not bools, so any scalar the YAML holds is
        /// accepted as is.
        /// </summary>
        [YamlAlias("lift")]
        public string Lift { get; set; }
        [YamlAlias("hyper")]
        public string Hyper { get; set; }
        [YamlAlias("mind")]
        public string Mind { get; set; }
        [YamlAlias("grav")]
        public string Grav { get; set; }
        [YamlAlias("size")]
        public string Size { get; set; }
        /// <summary>
        /// Cost and time values are kept as text, so arithmetic on them needs a parse by the
        /// caller.
        /// </summary>
        [YamlAlias("buildCost")]
        public string BuildCost { get; set; }
        [YamlAlias("buildTime")]
        public string BuildTime { get; set; }
        [YamlAlias("monthlyCost")]
        public string MonthlyCost { get; set; }
        [YamlAlias("storage")]
        public string Storage { get; set; }
        [YamlAlias("personnel")]
        public string Personnel { get; set; }
        [YamlAlias("aliens")]
        public string Aliens { get; set; }
        [YamlAlias("crafts")]
        public string Crafts { get; set; }
        [YamlAlias("labs")]
        public string Labs { get; set; }
        [YamlAlias("workshops")]
        public string Workshops { get; set; }
        [YamlAlias("psiLabs")]
        public string PsiLabs { get; set; }
        /// <summary>
        /// Radar and defense values are likewise text; nothing here ties RadarRange to RadarChance
        /// or Defense to HitRatio.
        /// </summary>
        [YamlAlias("radarRange")]
        public string RadarRange { get; set; }
        [YamlAlias("radarChance")]
        public string RadarChance { get; set; }
        [YamlAlias("defense")]
        public string Defense { get; set; }
        [YamlAlias("hitRatio")]
        public string HitRatio { get; set; }
        [YamlAlias("fireSound")]
        public string FireSound { get; set; }
        [YamlAlias("hitSound")]
        public string HitSound { get; set; }
        [YamlAlias("mapName")]
        public string MapName { get; set; }
    }
}
