using YamlDotNet.Serialization;

namespace OXCRulesetEditor.Entities
{
    /// <summary>
    /// One city of a region; its coordinates stay text.
    /// </summary>
    public class City : RulesetObject
    {
        [YamlAlias("name")]
        public string Name { get; set; }
        [YamlAlias("lon")]
        public string Lon { get; set; }
        [YamlAlias("lat")]
        public string Lat { get; set; }
    }
}
