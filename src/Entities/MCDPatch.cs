/*
 * Groups a list of tile data entries under a type string, bound to the YAML keys type and data.
 */
namespace OXCRulesetEditor.Entities
{
	using System.Collections.Generic;
	using YamlDotNet.Serialization;

    public class MCDPatch : RulesetObject
	{
        [YamlAlias("type")]
        public string Type { get; set; }

        [YamlAlias("data")]
        public List<MCDData> Data{ get; set;}
    }
}
