/*
 * Maps one extra-strings entry: a type plus a string-to-string mapping, readable through the
 * inherited list helper.
 */
using System;
using System.Collections.Generic;
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.Entities
{
    public class ExtraString : RulesetObject
    {
        [YamlAlias("type")]
        public string Type { get; set; }
        [YamlAlias("strings")]
        public Dictionary<string, string> Strings { get; set; }
        /// <summary>
        /// Returns the strings mapping through the inherited dictionary overload of
        /// ConvertToStringList.
        /// </summary>
        public List<string> GetStrings() { return ConvertToStringList(Strings); }
    }
}
