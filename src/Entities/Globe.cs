/*
 * Holds the globe entry: a data value as text and polylines as a list of string lists, readable
 * through the inherited helper.
 */
using System.Collections.Generic;
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.Entities
{
    public class Globe : RulesetObject
    {
        [YamlAlias("data")]
        public string Data { get; set; }
        [YamlAlias("polylines")]
        public List<List<string>> Polylines { get; set; }
        public List<string> GetPolylines() { return ConvertToStringList(Polylines); }
    }
}
