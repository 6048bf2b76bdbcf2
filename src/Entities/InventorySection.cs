/*
 * Maps one inventory section: id, position, type, slot lists and a costs mapping, all kept as
 * strings. Two getters render the slots and costs through the inherited RulesetObject helpers.
 */
using System;
using System.Collections.Generic;
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.Entities
{
    public class InventorySection : RulesetObject
    {
        [YamlAlias("id")]
        public string Id { get; set; }
        /// <summary>
        /// The YAML keys are "x" and "y"; the properties are named CoordX and CoordY.
        /// </summary>
        [YamlAlias("x")]
        public string CoordX { get; set; }
        [YamlAlias("y")]
        public string CoordY { get; set; }
        [YamlAlias("type")]
        public string Type { get; set; }
        [YamlAlias("slots")]
        public List<List<string>> Slots { get; set; }
        /// <summary>
        /// Each inner list of Slots is one slot's values; the inherited overload decides how it
        /// becomes a string.
        /// </summary>
        public List<string> GetSlots() { return ConvertToStringList(Slots); }
        [YamlAlias("costs")]
        public Dictionary<string, string> Costs { get; set; }
        /// <summary>
        /// Costs goes through the dictionary overload, so each key and value pair is rendered by
        /// the inherited code.
        /// </summary>
        public List<string> GetCosts() { return ConvertToStringList(Costs); }
    }
}
