/*
 * Maps one manufacture entry: name, category, requirements, space, time and cost as text, plus two
 * item-to-amount mappings. Their getters render those mappings through the inherited dictionary
 * helper.
 */
using System.Collections.Generic;
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.Entities
{
    public class Manufacture : RulesetObject
    {
        [YamlAlias("name")]
        public string Name { get; set; }
        [YamlAlias("category")]
        public string Category { get; set; }
        [YamlAlias("requires")]
        public List<string> Requires { get; set; }
        [YamlAlias("space")]
        public string Space { get; set; }
        [YamlAlias("time")]
        public string Time { get; set; }
        [YamlAlias("cost")]
        public string Cost { get; set; }
        /// <summary>
        /// Keys and values are both strings, so amounts are not parsed, and a duplicate key cannot
        /// be stored twice.
        /// </summary>
        [YamlAlias("requiredItems")]
        public Dictionary<string, string> RequiredItems { get; set; }
        /// <summary>
        /// Passes RequiredItems to the dictionary overload of ConvertToStringList, which sets the
        /// format of each entry.
        /// </summary>
        public List<string> GetRequiredItems() { return ConvertToStringList(RequiredItems); }
        [YamlAlias("producedItems")]
        public Dictionary<string, string> ProducedItems { get; set; }
        /// <summary>
        /// Uses the same inherited overload as GetRequiredItems, so both mappings render the same
        /// way.
        /// </summary>
        public List<string> GetProducedItems() { return ConvertToStringList(ProducedItems); }
    }
}
