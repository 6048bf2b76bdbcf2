/*
 * Holds one deployment entry: rank and quantity values as text, plus item sets as a list of lists.
 * GetItemSets hands the sets to a different inherited helper than the nested-list getters in
 * sibling classes use.
 */
using System.Collections.Generic;
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.Entities
{
    public class DeploymentData : RulesetObject
    {
        [YamlAlias("alienRank")]
        public string AlienRank { get; set; }
        [YamlAlias("lowQty")]
        public string LowQty { get; set; }
        [YamlAlias("highQty")]
        public string HighQty { get; set; }
        /// <summary>
        /// The property name differs from its key; the alias "dQty" is the name that is mapped.
        /// </summary>
        [YamlAlias("dQty")]
        public string DesiredQty { get; set; }
        [YamlAlias("percentageOutsideUfo")]
        public string PercentageOutsideUfo { get; set; }
        [YamlAlias("itemSets")]
        public List<List<string>> ItemSets { get; set; }
        /// <summary>
        /// Uses ConvertToStringListNonArray, not ConvertToStringList like the other nested-list
        /// getters, so its output can differ from theirs.
        /// </summary>
        public List<string> GetItemSets() { return ConvertToStringListNonArray(ItemSets); }
    }
}
