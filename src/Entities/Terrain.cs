/*
 * Maps terrain entries and the map blocks they contain. Terrain holds its blocks as a list of
 * MapBlock, each deserialized from a nested YAML mapping, and the same Terrain type is also nested
 * inside UFO. List-valued fields get Get methods that hand them to the inherited ConvertToString
 * or ConvertToStringList helpers.
 */
using System.Collections.Generic;
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.Entities
{
    public class MapBlock : RulesetObject
    {
        [YamlAlias("name")]
        public string Name { get; set; }

        [YamlAlias("width")]
        public string Width { get; set; }

        [YamlAlias("length")]
        public string Length { get; set; }

        [YamlAlias("height")]
        public string Height { get; set; }

        [YamlAlias("type")]
        public string Type { get; set; }

        [YamlAlias("subType")]
        public string SubType { get; set; }

        [YamlAlias("frequency")]
        public string Frequency { get; set; }

        [YamlAlias("maxCount")]
        public string MaxCount { get; set; }

        /// <summary>
        /// Each key maps to a sequence of sequences, so one key can carry several inner string
        /// lists.
        /// </summary>
        [YamlAlias("items")]
        public Dictionary<string, List<List<string>>> Items { get; set; }
        
        /// <summary>
        /// Turns the nested Items dictionary into a List&lt;string&gt; through the
        /// dictionary-taking ConvertToStringList inherited from RulesetObject.
        /// </summary>
        public List<string> GetItems()
        {
            return ConvertToStringList(Items);
        }
    }

    public class Terrain : RulesetObject
    {
        [YamlAlias("name")]
        public string Name { get; set; }

        [YamlAlias("mapDataSets")]
        public List<string> MapDataSets { get; set; }

        [YamlAlias("largeBlockLimit")]
        public string LargeBlockLimit { get; set; }

        [YamlAlias("textures")]
        public List<string> Textures { get; set; }
	      
        public string GetTextures()
        {	        
            return ConvertToString(Textures);
        }

        [YamlAlias("hemisphere")]
        public string Hemisphere { get; set; }

        [YamlAlias("mapBlocks")]
        public List<MapBlock> MapBlocks { get; set; }

        [YamlAlias("roadTypeOdds")]
        public List<string> RoadTypeOdds { get; set; }

        public string GetRoadTypeOdds()
        {	        
            return ConvertToString(RoadTypeOdds);
        }

        [YamlAlias("civilianTypes")]
        public List<string> CivilianTypes { get; set; }

    }
}
