/*
 * Maps one research entry of a ruleset YAML file onto properties through YamlDotNet aliases. Cost,
 * points and the other scalar values stay strings, so nothing here parses or range-checks them.
 */
using System.Collections.Generic;
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.Entities
{
    public class Research : RulesetObject
    {
        [YamlAlias("name")]
        public string Name { get; set; }

        [YamlAlias("cost")]
        public string Cost { get; set; }

        [YamlAlias("points")]
        public string Points { get; set; }

        [YamlAlias("lookup")]
        public string Lookup { get; set; }

        [YamlAlias("needItem")]
        public string NeedItem { get; set; }

        /// <summary>
        /// Like the other lists here, this has no initializer and stays null when the YAML omits
        /// the key.
        /// </summary>
        [YamlAlias("requires")]
        public List<string> Requires { get; set; }

        [YamlAlias("dependencies")]
        public List<string> Dependencies { get; set; }

        [YamlAlias("unlocks")]
        public List<string> Unlocks { get; set; }

        [YamlAlias("getOneFree")]
        public List<string> GetOneFree { get; set; }
    }
}
