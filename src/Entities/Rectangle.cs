/*
 * Holds a rectangle's position and size as strings under the YAML keys x, y, width and height,
 * with no parsing or range checks.
 */
namespace OXCRulesetEditor.Entities
{
	using YamlDotNet.Serialization;

    public class Rectangle : RulesetObject
	{
        [YamlAlias("x")]
        public string CoordX { get; set; }

        [YamlAlias("y")]
        public string CoordY { get; set; }

        [YamlAlias("width")]
        public string Width { get; set; }

        [YamlAlias("height")]
        public string Height { get; set; }
    }
}
