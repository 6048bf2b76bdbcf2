/*
 * Describes a craft present at game start, bound to YAML keys. Its weapons are a nested list of
 * type-and-ammo entries, and its items are a string-to-string map.
 */
namespace OXCRulesetEditor.Entities
{
	using System.Collections.Generic;
	using YamlDotNet.Serialization;
	
    public class StartingCraft : RulesetObject
	{
        [YamlAlias("type")]
        public string Type { get; set; }
        
        [YamlAlias("id")]
        public string Id { get; set; }
        
        [YamlAlias("fuel")]
        public string Fuel { get; set; }
        
        [YamlAlias("damage")]
        public string Damage { get; set; }
        
        [YamlAlias("weapons")]
        public List<StartingWeapon> Weapons { get; set; }

        [YamlAlias("items")]
        public Dictionary<string, string> Items { get; set; }
        /// <summary>
        /// Returns the items map as a list of strings by way of the inherited ConvertToStringList.
        /// </summary>
        public List<string> GetItems(){ return ConvertToStringList(Items);}

        [YamlAlias("status")]
        public string Status { get; set; }
    }
}
