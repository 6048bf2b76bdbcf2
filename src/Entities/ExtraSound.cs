/*
 * Maps one extra-sound entry: a type plus a files mapping of string keys to string values,
 * readable through the inherited list helper.
 */
using System;
using System.Collections.Generic;
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.Entities
{
    public class ExtraSound : RulesetObject
    {
        [YamlAlias("type")]
        public string Type { get; set; }
        [YamlAlias("files")]
        public Dictionary<string, string> Files { get; set; }
        /// <summary>
        /// The inherited ConvertToStringList overload for dictionaries decides how each key and
        /// value pair is rendered.
        /// </summary>
        public List<string> GetFiles() { return ConvertToStringList(Files); }
    }
}
