/*
 * Places one facility of a given type at x and y, all kept as unparsed strings under YAML keys.
 */
namespace OXCRulesetEditor.Entities
{
	using YamlDotNet.Serialization;

    public class StartingFacility : RulesetObject
	{
        [YamlAlias("type")]
        public string Type { get; set; }

        [YamlAlias("x")] 
        public string CoordX { get; set; }
        
        [YamlAlias("y")] 
        public string CoordY { get; set; }
    }
}
