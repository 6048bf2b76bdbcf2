/*
 * Maps one interface entry: a type string and a list of nested Element objects read from the
 * elements sequence.
 */
using System;
using System.Collections.Generic;
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.Entities
{
    public class Interface : RulesetObject
    {
        [YamlAlias("type")]
        public string Type { get; set; }
        [YamlAlias("elements")]
        public List<Element> Elements { get; set; }
    }
}
