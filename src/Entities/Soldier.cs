/*
 * Maps a soldier type entry from ruleset YAML, reusing UnitStat for the minimum, maximum and cap
 * stat blocks so each is read as a nested mapping.
 */
using System.Collections.Generic;
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.Entities
{
    public class Soldier : RulesetObject
    {
        [YamlAlias("type")]
        public string Type { get; set; }

        [YamlAlias("minStats")]
        public UnitStat MinStats { get; set; }

        [YamlAlias("maxStats")]
        public UnitStat MaxStats { get; set; }

        [YamlAlias("statCaps")]
        public UnitStat StatCaps { get; set; }

        [YamlAlias("armor")]
        public string Armor { get; set; }

        [YamlAlias("standHeight")]
        public string StandHeight { get; set; }

        [YamlAlias("kneelHeight")]
        public string KneelHeight { get; set; }

        [YamlAlias("floatHeight")]
        public string FloatHeight { get; set; }

        [YamlAlias("genderRatio")]
        public List<string> GenderRatio { get; set; }

        /// <summary>
        /// Returns the gender ratio list as one string by delegating to the inherited
        /// ConvertToString helper, which decides the format.
        /// </summary>
        public string GetGenderRatio()
        {	        
            return ConvertToString(GenderRatio);
        }
    }
}
