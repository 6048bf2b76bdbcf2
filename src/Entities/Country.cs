/*
 * Holds one country entry from a YAML ruleset: a type, funding values and label coordinates as
 * text, plus a nested list of areas. GetAreas offers those areas through the inherited list
 * helper.
 */
using System;
using System.Collections.Generic;
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.Entities
{
    public class Country : RulesetObject
    {
        [YamlAlias("type")]
        public string Type { get; set; }
        [YamlAlias("fundingBase")]
        public string FundingBase { get; set; }
        [YamlAlias("fundingCap")]
        public string FundingCap { get; set; }

        [YamlAlias("labelLon")]
        public string LabelLon { get; set; }
        [YamlAlias("labelLat")]
        public string LabelLat { get; set; }

        /// <summary>
        /// Areas is a sequence of sequences; each inner list is one area's values as strings.
        /// </summary>
        [YamlAlias("areas")]
        public List<List<string>> Areas { get; set; }
        /// <summary>
        /// Passes the nested list to the inherited ConvertToStringList overload, which decides how
        /// each inner list becomes a string.
        /// </summary>
        public List<string> GetAreas() { return ConvertToStringList(Areas); }
    }
}
