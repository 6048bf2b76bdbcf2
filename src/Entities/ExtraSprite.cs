/*
 * Maps one extra-sprite entry: type, size, sub-image values and a singleImage setting kept as
 * text, plus a files mapping. GetFiles renders that mapping through the inherited dictionary
 * helper.
 */
using System;
using System.Collections.Generic;
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.Entities
{
    public class ExtraSprite : RulesetObject
    {
        [YamlAlias("type")]
        public string Type { get; set; }
        /// <summary>
        /// Width, Height, SubX and SubY are strings, so they are not parsed or checked against each
        /// other on load.
        /// </summary>
        [YamlAlias("width")]
        public string Width { get; set; }
        [YamlAlias("height")]
        public string Height { get; set; }
        [YamlAlias("singleImage")]
        public string SingleImage { get; set; }
        [YamlAlias("subX")]
        public string SubX { get; set; }
        [YamlAlias("subY")]
        public string SubY { get; set; }
        /// <summary>
        /// Files is keyed by string, so duplicate keys in the YAML cannot both be kept in the
        /// dictionary.
        /// </summary>
        [YamlAlias("files")]
        public Dictionary<string, string> Files { get; set; }
        public List<string> GetFiles() { return ConvertToStringList(Files); }
    }
}
