/*
 * Forms the root of a ruleset document. Each property maps to a top-level YAML key through
 * YamlAlias, so the deserializer fills it from a file and the serializer writes it back under the
 * same names. Most sections are lists of entity objects and a few are single objects. Costs,
 * funding and fuel stay as unparsed strings. The constructor produces a blank ruleset that can be
 * used before any file is loaded, with its sections ready to be appended to.
 */
namespace OXCRulesetEditor.Entities
{
    using System.Collections.Generic;
    using YamlDotNet.Serialization;

    public class Ruleset : RulesetObject
    {
        /// <summary>
        /// Marked YamlIgnore, so it is neither read from nor written to the file; whatever is set
        /// here, such as the file name, exists only in memory.
        /// </summary>
        [YamlIgnore]
        public Info Info { get; set; }

        [YamlAlias("globe")]
        public Globe Globe { get; set; }

        [YamlAlias("countries")]
        public List<Country> Countries { get; set; }

        [YamlAlias("regions")]
        public List<Region> Regions { get; set; }

        [YamlAlias("facilities")]
        public List<BaseFacility> BaseFacilities { get; set; }

        [YamlAlias("crafts")]
        public List<Craft> Crafts { get; set; }

        [YamlAlias("craftWeapons")]
        public List<CraftWeapon> CraftWeapons { get; set; }

        [YamlAlias("items")]
        public List<Item> Items { get; set; }

        [YamlAlias("ufos")]
        public List<UFO> UFOs { get; set; }

        [YamlAlias("invs")]
        public List<InventorySection> InventorySections { get; set; }

        [YamlAlias("terrains")]
        public List<Terrain> Terrains { get; set; }

        [YamlAlias("armors")]
        public List<Armor> Armors { get; set; }

        [YamlAlias("soldiers")]
        public List<Soldier> Soldiers { get; set; }

        [YamlAlias("units")]
        public List<Unit> Units { get; set; }

        [YamlAlias("alienRaces")]
        public List<AlienRace> AlienRaces { get; set; }

        [YamlAlias("alienDeployments")]
        public List<AlienDeployment> AlienDeployments { get; set; }

        [YamlAlias("research")]
        public List<Research> Researchs { get; set; }

        [YamlAlias("manufacture")]
        public List<Manufacture> Manufactures { get; set; }

        [YamlAlias("ufopaedia")]
        public List<UFOpaedia> UFOpaedias { get; set; }

        [YamlAlias("startingBase")]
        public StartingBase StartingBase { get; set; }

        [YamlAlias("startingTime")]
        public StartingTime StartingTime { get; set; }

        [YamlAlias("costSoldier")]
        public string CostSoldier { get; set; }

        [YamlAlias("costEngineer")]
        public string CostEngineer { get; set; }

        [YamlAlias("costScientist")]
        public string CostScientist { get; set; }

        [YamlAlias("timePersonnel")]
        public string TimePersonnel { get; set; }

        [YamlAlias("initialFunding")]
        public string InitialFunding { get; set; }

        [YamlAlias("alienFuel")]
        public string AlienFuel { get; set; }

        [YamlAlias("ufoTrajectories")]
        public List<UFOTrajectory> UFOTrajectories { get; set; }

        [YamlAlias("alienMissions")]
        public List<AlienMission> AlienMissions { get; set; }

        /// <summary>
        /// Parsed as a sequence of sequences of strings, so the YAML value must nest one level
        /// deeper than the other string lists.
        /// </summary>
        [YamlAlias("alienItemLevels")]
        public List<List<string>> AlienItemLevels { get; set; }
        /// <summary>
        /// Passes the nested lists to the inherited ConvertToStringList and returns its flat list
        /// of strings, which RulesetVM then wraps as string view models.
        /// </summary>
        public List<string> GetAlienItemLevels(){ return ConvertToStringList(AlienItemLevels);}

        [YamlAlias("MCDPatches")]
        public List<MCDPatch> MCDPatches { get; set; }
        
        [YamlAlias("extraSprites")]
        public List<ExtraSprite> ExtraSprites { get; set; }
        
        [YamlAlias("extraSounds")]
        public List<ExtraSound> ExtraSounds { get; set; }
        
        [YamlAlias("extraStrings")]
        public List<ExtraString> ExtraStrings { get; set; }
        
        [YamlAlias("interfaces")]
        public List<Interface> Interfaces { get; set; }
        
        [YamlAlias("statStrings")]
        public List<StatString> StatStrings { get; set; }

        /// <summary>
        /// Builds an empty ruleset. The single-object sections start as fresh objects and most list
        /// sections start empty rather than null, so editing code can add to them at once.
        /// </summary>
        public Ruleset()
        {
            // The file never supplies Info because of YamlIgnore, so this object and its
            // placeholder name remain until a caller replaces them.
            this.Info = new Info();
            this.Info.Filename = "New Ruleset";

            // Globe, starting base and starting time get empty objects, so the view model
            // constructors receive a non-null entity for a new ruleset.
            this.Globe = new Globe();

            this.StartingBase = new StartingBase();

            this.StartingTime = new StartingTime();

            Countries = new List<Country>();
            Regions = new List<Region>();
            BaseFacilities = new List<BaseFacility>();
            Crafts = new List<Craft>();
            CraftWeapons = new List<CraftWeapon>();
            Items = new List<Item>();
            UFOs = new List<UFO>();
            InventorySections = new List<InventorySection>();
            Terrains = new List<Terrain>();
            Armors = new List<Armor>();
            Soldiers = new List<Soldier>();
            Units = new List<Unit>();
            Soldiers = new List<Soldier>();
            AlienRaces = new List<AlienRace>();
            AlienDeployments = new List<AlienDeployment>();
            Researchs = new List<Research>();
            Manufactures = new List<Manufacture>();
            UFOpaedias = new List<UFOpaedia>();
            UFOTrajectories = new List<UFOTrajectory>();
            AlienMissions = new List<AlienMission>();

            // The patch and extra-resource sections start empty the same way. AlienItemLevels is
            // not created here and stays null until a file supplies it, and CostSoldier and the
            // other scalar strings also stay null.
            MCDPatches = new List<MCDPatch>();
            ExtraSprites = new List<ExtraSprite>();
            ExtraSounds = new List<ExtraSound>();
            ExtraStrings= new List<ExtraString>();
            Interfaces = new List<Interface>();

            StatStrings = new List<StatString>();
        }
    }
}
