/*
 * Holds one alien race entry read from a YAML ruleset: its id, its member list and its retaliation
 * value, each mapped from the YAML key named in its alias.
 */
using System.Collections.Generic;
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.Entities
{
    public class AlienRace : RulesetObject
    {
        [YamlAlias("id")]
        public string Id { get; set; }
        /// <summary>
        /// Members is the only list here; Id and Retaliation keep their YAML scalars as plain text.
        /// </summary>
        [YamlAlias("members")]
        public List<string> Members { get; set; }
        [YamlAlias("retaliation")]
        public string Retaliation { get; set; }
    }
}
