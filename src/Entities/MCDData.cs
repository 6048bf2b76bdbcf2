/*
 * Holds one entry of a map-tile data patch as it is read from or written to YAML. Each property is
 * bound to the key named in its YamlAlias. Every value is kept as a string, so numbers and flags
 * pass through without being parsed. LOFTS is the only property that is a list.
 */
namespace OXCRulesetEditor.Entities
{
	using System.Collections.Generic;
	using YamlDotNet.Serialization;

    public class MCDData : RulesetObject
	{
        [YamlAlias("MCDIndex")]
        public string MCDIndex{ get; set;}

        [YamlAlias("bigWall")]
        public string BigWall { get; set;}

        [YamlAlias("LOFTS")]
        public List<string> Lofts{ get; set;}
        /// <summary>
        /// Passes the LOFTS list to the inherited ConvertToString helper and returns the single
        /// string it produces.
        /// </summary>
        public string GetLofts(){ return ConvertToString(Lofts);}

        [YamlAlias("deathTile")]
        public string DeathTile { get; set;}

        [YamlAlias("armor")]
        public string Armor { get; set;}

        [YamlAlias("HEBlock")]
        public string HEBlock{ get; set;}

        [YamlAlias("flammability")]
        public string Flammability{ get; set;}

        [YamlAlias("fuel")]
        public string Fuel{ get; set;}

        [YamlAlias("TUWalk")]
        public string TUWalk{ get; set;}

        [YamlAlias("TUFly")]
        public string TUFly{ get; set;}

        [YamlAlias("TUSlide")]
        public string TUSlide{ get; set;}

        [YamlAlias("terrainHeight")]
        public string TerrainHeight{ get; set;}

        [YamlAlias("noFloor")]
        public string NoFloor{ get; set;}
    }
}
