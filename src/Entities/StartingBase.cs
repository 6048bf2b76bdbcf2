/*
 * Describes the base a new game starts with, read from YAML keys: lists of facilities and crafts,
 * counts kept as strings, and items as a map of string keys to string values.
 */
namespace OXCRulesetEditor.Entities
{
	using System.Collections.Generic;
	using YamlDotNet.Serialization;
	
    public class StartingBase : RulesetObject
	{
        [YamlAlias("facilities")]
        public List<StartingFacility> StartingFacilities { get; set; }
        
        [YamlAlias("randomSoldiers")]
        public string RandomSoldiers { get; set; }
        
        [YamlAlias("crafts")]
        public List<StartingCraft> StartingCrafts { get; set; }
        
        [YamlAlias("items")]
        public Dictionary<string, string> Items { get; set; }
        /// <summary>
        /// Flattens the items map through the inherited ConvertToStringList and returns the
        /// resulting list of strings.
        /// </summary>
        public List<string> GetItems(){ return ConvertToStringList(Items);}

        [YamlAlias("scientists")]
        public string Scientists { get; set; }
        
        [YamlAlias("engineers")]
        public string Engineers { get; set; }
    }
}
