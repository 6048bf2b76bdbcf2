using System.Collections.Generic;
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.Entities
{
    /// <summary>
    /// One element of an interface rule. Pos and size are flow lists in the file, shown as one
    /// string each.
    /// </summary>
    public class Element : RulesetObject
    {
        [YamlAlias("id")]
        public string Id { get; set; }
        [YamlAlias("pos")]
        public List<string> Pos { get; set; }
        public string GetPos() { return ConvertToString(Pos); }
        [YamlAlias("size")]
        public List<string> Size { get; set; }
        public string GetSize() { return ConvertToString(Size); }
        [YamlAlias("color")]
        public string Color { get; set; }
        [YamlAlias("color2")]
        public string Color2 { get; set; }
        [YamlAlias("border")]
        public string Border { get; set; }
    }
}
