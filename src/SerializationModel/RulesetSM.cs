/*
 * Gathers every section of a ruleset's view model into one object and renders the whole ruleset as
 * text in a fixed section order. The view-model constructor converts each list through the
 * matching SM type's static converter. It builds the three single-object sections only when their
 * view model holds some data. Serialize then calls Info.Serialize followed by one private helper
 * per section. Each helper writes nothing when its property is null, and otherwise writes a
 * top-level header with the entries indented by PADDING_SPACES, so the nulls left by the
 * constructor decide which sections appear.
 */
using System;
using System.Collections.Generic;
using YamlDotNet.Serialization;
using OXCRulesetEditor.ViewModel;
using OXCRulesetEditor.Common;
using YamlDotNet.Core.Events;

namespace OXCRulesetEditor.SerializationModel
{
    public class RulesetSM : RulesetObjectSM
    {
        /// <summary>
        /// YamlIgnore keeps YamlDotNet from treating Info as a ruleset key. Info is written by
        /// hand, first of all, in Serialize instead.
        /// </summary>
        [YamlIgnore]
        public InfoSM Info { get; set; }

        [YamlAlias("globe")]
        public GlobeSM Globe { get; set; }

        [YamlAlias("countries")]
        public List<CountrySM> Countries { get; set; }

        [YamlAlias("regions")]
        public List<RegionSM> Regions { get; set; }

        [YamlAlias("facilities")]
        public List<BaseFacilitySM> BaseFacilities { get; set; }

        [YamlAlias("crafts")]
        public List<CraftSM> Crafts { get; set; }

        [YamlAlias("craftWeapons")]
        public List<CraftWeaponSM> CraftWeapons { get; set; }

        [YamlAlias("items")]
        public List<ItemSM> Items { get; set; }

        [YamlAlias("ufos")]
        public List<UFOSM> UFOs { get; set; }

        [YamlAlias("invs")]
        public List<InventorySectionSM> InventorySections { get; set; }

        [YamlAlias("terrains")]
        public List<TerrainSM> Terrains { get; set; }

        [YamlAlias("armors")]
        public List<ArmorSM> Armors { get; set; }

        [YamlAlias("soldiers")]
        public List<SoldierSM> Soldiers { get; set; }

        [YamlAlias("units")]
        public List<UnitSM> Units { get; set; }

        [YamlAlias("alienRaces")]
        public List<AlienRaceSM> AlienRaces { get; set; }

        [YamlAlias("alienDeployments")]
        public List<AlienDeploymentSM> AlienDeployments { get; set; }

        /// <summary>
        /// The YAML key is research while the property is Researchs, and SerializeResearchs writes
        /// that same key.
        /// </summary>
        [YamlAlias("research")]
        public List<ResearchSM> Researchs { get; set; }

        [YamlAlias("manufacture")]
        public List<ManufactureSM> Manufactures { get; set; }

        [YamlAlias("ufopaedia")]
        public List<UFOpaediaSM> UFOpaedias { get; set; }

        [YamlAlias("startingBase")]
        public StartingBaseSM StartingBase { get; set; }

        [YamlAlias("startingTime")]
        public StartingTimeSM StartingTime { get; set; }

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
        public List<UFOTrajectorySM> UFOTrajectories { get; set; }

        [YamlAlias("alienMissions")]
        public List<AlienMissionSM> AlienMissions { get; set; }

        /// <summary>
        /// These are plain strings rather than SM objects, so SerializeAlienItemLevels formats each
        /// line itself instead of delegating to an entry type.
        /// </summary>
        [YamlAlias("alienItemLevels")]
        public List<string> AlienItemLevels { get; set; }

        [YamlAlias("MCDPatches")]
        public List<MCDPatchSM> MCDPatches { get; set; }

        [YamlAlias("extraSprites")]
        public List<ExtraSpriteSM> ExtraSprites { get; set; }

        [YamlAlias("extraSounds")]
        public List<ExtraSoundSM> ExtraSounds { get; set; }

        [YamlAlias("extraStrings")]
        public List<ExtraStringSM> ExtraStrings { get; set; }

        [YamlAlias("interfaces")]
        public List<InterfaceSM> Interfaces { get; set; }

        [YamlAlias("statStrings")]
        public List<StatStringSM> StatStrings { get; set; }

        /// <summary>
        /// Parameterless form, as YamlDotNet's default object factory needs to build an instance.
        /// It leaves every property null, including Info, so Info must be assigned before Serialize
        /// is called, because Serialize starts with Info.Serialize.
        /// </summary>
        public RulesetSM() : base() { }
        /// <summary>
        /// Expects viewModel.Globe, StartingBase and StartingTime to be non-null objects, since
        /// AreAllFieldsNull is called on each one. The assignment order here has no effect on the
        /// output; only Serialize fixes the order of sections.
        /// </summary>
        public RulesetSM(RulesetVM viewModel) : base()
        {
            Info = new InfoSM(viewModel.Info);
            // RegionSM's and ResearchSM's converters return null for an empty list, so an empty
            // regions or research collection yields no section at all rather than a bare header.
            AlienDeployments = AlienDeploymentSM.ConvertToSerializationModel(viewModel.AlienDeployments);
            AlienItemLevels = ConvertToStringListSM(viewModel.AlienItemLevels);
            AlienMissions = AlienMissionSM.ConvertToSerializationModel(viewModel.AlienMissions);
            AlienRaces = AlienRaceSM.ConvertToSerializationModel(viewModel.AlienRaces);
            Armors = ArmorSM.ConvertToSerializationModel(viewModel.Armors);
            BaseFacilities = BaseFacilitySM.ConvertToSerializationModel(viewModel.BaseFacilities);
            Countries = CountrySM.ConvertToSerializationModel(viewModel.Countries);
            Crafts = CraftSM.ConvertToSerializationModel(viewModel.Crafts);
            CraftWeapons = CraftWeaponSM.ConvertToSerializationModel(viewModel.CraftWeapons);
            ExtraSounds = ExtraSoundSM.ConvertToSerializationModel(viewModel.ExtraSounds);
            ExtraSprites = ExtraSpriteSM.ConvertToSerializationModel(viewModel.ExtraSprites);
            ExtraStrings = ExtraStringSM.ConvertToSerializationModel(viewModel.ExtraStrings);

            // Globe stays null when every field of its view model is null. SerializeGlobe then
            // skips both the header and the body instead of printing an empty globe block.
            if(!viewModel.Globe.AreAllFieldsNull())
            {
                Globe = new GlobeSM(viewModel.Globe);
            }
            
            Interfaces = InterfaceSM.ConvertToSerializationModel(viewModel.Interfaces);
            InventorySections = InventorySectionSM.ConvertToSerializationModel(viewModel.InventorySections);
            Items = ItemSM.ConvertToSerializationModel(viewModel.Items);
            Manufactures = ManufactureSM.ConvertToSerializationModel(viewModel.Manufactures);
            MCDPatches = MCDPatchSM.ConvertToSerializationModel(viewModel.MCDPatches);
            Regions = RegionSM.ConvertToSerializationModel(viewModel.Regions);
            Researchs = ResearchSM.ConvertToSerializationModel(viewModel.Researchs);
            Soldiers = SoldierSM.ConvertToSerializationModel(viewModel.Soldiers);
            // The six scalar settings are copied as strings and later written together, with no
            // header, by SerializeSpecialParameters.
            AlienFuel = viewModel.AlienFuel;
            CostSoldier = viewModel.CostSoldier;
            CostEngineer = viewModel.CostEngineer;
            CostScientist = viewModel.CostScientist;
            InitialFunding = viewModel.InitialFunding;
            TimePersonnel = viewModel.TimePersonnel;

            // Same rule as for Globe: a starting base whose fields are all null produces no
            // startingBase header.
            if (!viewModel.StartingBase.AreAllFieldsNull())
            {
                StartingBase = new StartingBaseSM(viewModel.StartingBase);
            }

            if (!viewModel.StartingTime.AreAllFieldsNull())
            {
                StartingTime = new StartingTimeSM(viewModel.StartingTime);
            }

            StatStrings = StatStringSM.ConvertToSerializationModel(viewModel.StatStrings);
            Terrains = TerrainSM.ConvertToSerializationModel(viewModel.Terrains);
            UFOpaedias = UFOpaediaSM.ConvertToSerializationModel(viewModel.UFOpaedias);
            UFOTrajectories = UFOTrajectorySM.ConvertToSerializationModel(viewModel.UFOTrajectories);
            UFOs = UFOSM.ConvertToSerializationModel(viewModel.UFOs);
            Units = UnitSM.ConvertToSerializationModel(viewModel.Units);
        }

        /// <summary>
        /// Concatenates the sections in a fixed order that differs from both the property order and
        /// the constructor order. Info comes first, then globe through ufopaedia, then the starting
        /// base and time, the six scalar settings, and the remaining lists ending with statStrings.
        /// Moving a line here moves that section in the output file.
        /// </summary>
        public string Serialize() 
        {
            string result = "";

            // Info takes no offset and is written before any section, so its text heads the
            // output.
            result += Info.Serialize();
            result += SerializeGlobe();
            result += SerializeCountries();
            result += SerializeRegions();
            result += SerializeBaseFacilities();
            result += SerializeCrafts();
            result += SerializeCraftWeapons();
            result += SerializeItems();
            result += SerializeUFOs();
            result += SerializeInventorySections();
            result += SerializeTerrains();
            result += SerializeArmors();
            result += SerializeSoldiers();
            result += SerializeUnits();
            result += SerializeAlienRaces();
            result += SerializeAlienDeployments();
            result += SerializeResearchs();
            result += SerializeManufactures();
            result += SerializeUFOpaedias();
            result += SerializeStartingBase();
            result += SerializeStartingTime();
            result += SerializeSpecialParameters();
            result += SerializeUFOTrajectories();
            result += SerializeAlienMissions();
            result += SerializeAlienItemLevels();
            result += SerializeMCDPatches();
            result += SerializeExtraSprites();
            result += SerializeExtraStrings();
            result += SerializeExtraSounds();
            result += SerializeInterfaces();
            result += SerializeStatStrings();

            return result;
        }

        /// <summary>
        /// Globe is a single mapping, not a list, so its body is passed PADDING_NONE rather than
        /// PADDING_SPACES. Any deeper nesting is left to GlobeSM.Serialize.
        /// </summary>
        private string SerializeGlobe()
        {
            string result = "";
            if(Globe != null)
            {
                result += SerializeHeader("globe", Constants.PADDING_NONE);
                result += Globe.Serialize(Constants.PADDING_NONE);
            }
            return result;
        }

        /// <summary>
        /// This is the pattern for the list sections below. A null list gives an empty string;
        /// otherwise a header is written at PADDING_NONE, followed by each entry at PADDING_SPACES
        /// in list order. A non-null but empty list would still print the header with nothing under
        /// it.
        /// </summary>
        private string SerializeCountries()
        {
            string result = "";
            if (Countries != null)
            {
                result += SerializeHeader("countries", Constants.PADDING_NONE);
                foreach (CountrySM country in Countries)
                {
                    result += country.Serialize(Constants.PADDING_SPACES);
                }
            }
            return result;
        }

        /// <summary>
        /// Each RegionSM opens its entry with its type key and nests its cities deeper, starting
        /// from the PADDING_SPACES offset passed here.
        /// </summary>
        private string SerializeRegions()
        {
            string result = "";
            if (Regions != null)
            {
                result += SerializeHeader("regions", Constants.PADDING_NONE);
                foreach (RegionSM region in Regions)
                {
                    result += region.Serialize(Constants.PADDING_SPACES);
                }
            }
            return result;
        }

        private string SerializeBaseFacilities()
        {
            string result = "";
            if (BaseFacilities != null)
            {
                // The header key is facilities, matching the YamlAlias on BaseFacilities rather
                // than the property name.
                result += SerializeHeader("facilities", Constants.PADDING_NONE);
                foreach (BaseFacilitySM baseFacility in BaseFacilities)
                {
                    result += baseFacility.Serialize(Constants.PADDING_SPACES);
                }
            }
            return result;
        }

        private string SerializeCrafts()
        {
            string result = "";
            if (Crafts != null)
            {
                result += SerializeHeader("crafts", Constants.PADDING_NONE);
                foreach (CraftSM craft in Crafts)
                {
                    result += craft.Serialize(Constants.PADDING_SPACES);
                }
            }
            return result;
        }

        private string SerializeCraftWeapons()
        {
            string result = "";
            if (CraftWeapons != null)
            {
                result += SerializeHeader("craftWeapons", Constants.PADDING_NONE);
                foreach (CraftWeaponSM craftWeapon in CraftWeapons)
                {
                    result += craftWeapon.Serialize(Constants.PADDING_SPACES);
                }
            }
            return result;
        }

        private string SerializeItems()
        {
            string result = "";
            if (Items != null)
            {
                result += SerializeHeader("items", Constants.PADDING_NONE);
                foreach (ItemSM item in Items)
                {
                    result += item.Serialize(Constants.PADDING_SPACES);
                }
            }
            return result;
        }

        private string SerializeUFOs()
        {
            string result = "";
            if (UFOs != null)
            {
                // Written under the lowercase key ufos, the alias used for UFOs.
                result += SerializeHeader("ufos", Constants.PADDING_NONE);
                foreach (UFOSM ufo in UFOs)
                {
                    result += ufo.Serialize(Constants.PADDING_SPACES);
                }
            }
            return result;
        }

        private string SerializeInventorySections()
        {
            string result = "";
            if (InventorySections != null)
            {
                // Written under the short key invs, the alias used for InventorySections.
                result += SerializeHeader("invs", Constants.PADDING_NONE);
                foreach (InventorySectionSM inventorySection in InventorySections)
                {
                    result += inventorySection.Serialize(Constants.PADDING_SPACES);
                }
            }
            return result;
        }

        private string SerializeTerrains()
        {
            string result = "";
            if (Terrains != null)
            {
                result += SerializeHeader("terrains", Constants.PADDING_NONE);
                foreach (TerrainSM terrain in Terrains)
                {
                    result += terrain.Serialize(Constants.PADDING_SPACES);
                }
            }
            return result;
        }

        private string SerializeArmors()
        {
            string result = "";
            if (Armors != null)
            {
                result += SerializeHeader("armors", Constants.PADDING_NONE);
                foreach (ArmorSM armor in Armors)
                {
                    result += armor.Serialize(Constants.PADDING_SPACES);
                }
            }
            return result;
        }

        private string SerializeSoldiers()
        {
            string result = "";
            if (Soldiers != null)
            {
                result += SerializeHeader("soldiers", Constants.PADDING_NONE);
                foreach (SoldierSM soldier in Soldiers)
                {
                    result += soldier.Serialize(Constants.PADDING_SPACES);
                }
            }
            return result;
        }

        private string SerializeUnits()
        {
            string result = "";
            if (Units != null)
            {
                result += SerializeHeader("units", Constants.PADDING_NONE);
                foreach (UnitSM unit in Units)
                {
                    result += unit.Serialize(Constants.PADDING_SPACES);
                }
            }
            return result;
        }

        private string SerializeAlienRaces()
        {
            string result = "";
            if (AlienRaces != null)
            {
                result += SerializeHeader("alienRaces", Constants.PADDING_NONE);
                foreach (AlienRaceSM alienRace in AlienRaces)
                {
                    result += alienRace.Serialize(Constants.PADDING_SPACES);
                }
            }
            return result;
        }

        private string SerializeAlienDeployments()
        {
            string result = "";
            if (AlienDeployments != null)
            {
                result += SerializeHeader("alienDeployments", Constants.PADDING_NONE);
                foreach (AlienDeploymentSM alienDeployment in AlienDeployments)
                {
                    result += alienDeployment.Serialize(Constants.PADDING_SPACES);
                }
            }
            return result;
        }

        private string SerializeResearchs()
        {
            string result = "";
            if(Researchs != null)
            {
                // The header key is the singular research, and each ResearchSM begins its entry
                // with its name key.
                result += SerializeHeader("research", Constants.PADDING_NONE);
                foreach(ResearchSM research in Researchs)
                {
                    result += research.Serialize(Constants.PADDING_SPACES);
                }
            }
            return result;
        }

        private string SerializeManufactures()
        {
            string result = "";
            if(Manufactures != null)
            {
                // The key manufacture matches the alias on Manufactures rather than the plural
                // property name.
                result += SerializeHeader("manufacture", Constants.PADDING_NONE);
                foreach(ManufactureSM manufacture in Manufactures)
                {
                    result += manufacture.Serialize(Constants.PADDING_SPACES);
                }
            }
            return result;
        }

        private string SerializeUFOpaedias()
        {
            string result = "";
            if (UFOpaedias != null)
            {
                // The lowercase key ufopaedia is the alias for UFOpaedias.
                result += SerializeHeader("ufopaedia", Constants.PADDING_NONE);
                foreach (UFOpaediaSM ufopaedia in UFOpaedias)
                {
                    result += ufopaedia.Serialize(Constants.PADDING_SPACES);
                }
            }
            return result;
        }

        /// <summary>
        /// Passed PADDING_NONE, like the globe. StartingBaseSM.Serialize adds one PADDING_SPACES
        /// for its facilities and crafts headers and two for their entries.
        /// </summary>
        private string SerializeStartingBase()
        {
            string result = "";
            if(StartingBase != null)
            {
                result += SerializeHeader("startingBase", Constants.PADDING_NONE);
                result += StartingBase.Serialize(Constants.PADDING_NONE);
            }
            return result;
        }

        /// <summary>
        /// Skipped when the constructor found every field of the StartingTime view model null,
        /// because StartingTime is then never assigned.
        /// </summary>
        private string SerializeStartingTime()
        {
            string result = "";
            if(StartingTime != null)
            {
                result += SerializeHeader("startingTime", Constants.PADDING_NONE);
                result += StartingTime.Serialize(Constants.PADDING_NONE);
            }
            return result;
        }

        /// <summary>
        /// Writes six top-level scalar keys with no header of their own, placed between
        /// startingTime and ufoTrajectories in this order. All six calls run whatever the values
        /// are, so the output for a null value is left to SerializeStringNoPadding.
        /// </summary>
        private string SerializeSpecialParameters()
        {
            string result = "";
            result += SerializeStringNoPadding("costSoldier", CostSoldier);
            result += SerializeStringNoPadding("costEngineer", CostEngineer);
            result += SerializeStringNoPadding("costScientist", CostScientist);
            result += SerializeStringNoPadding("timePersonnel", TimePersonnel);
            result += SerializeStringNoPadding("initialFunding", InitialFunding);
            result += SerializeStringNoPadding("alienFuel", AlienFuel);
            return result;
        }

        private string SerializeUFOTrajectories()
        {
            string result = "";
            if(UFOTrajectories != null)
            {
                // From here on, every section follows the scalar settings in the output.
                result += SerializeHeader("ufoTrajectories", Constants.PADDING_NONE);
                foreach(UFOTrajectorySM ufoTrajectory in UFOTrajectories)
                {
                    result += ufoTrajectory.Serialize(Constants.PADDING_SPACES);
                }
            }
            return result;
        }

        private string SerializeAlienMissions()
        {
            string result = "";
            if(AlienMissions != null)
            {
                result += SerializeHeader("alienMissions", Constants.PADDING_NONE);
                foreach(AlienMissionSM alienMission in AlienMissions)
                {
                    result += alienMission.Serialize(Constants.PADDING_SPACES);
                }
            }
            return result;
        }

        /// <summary>
        /// Unlike the other list sections, these strings are written directly rather than through
        /// an entry type or a list helper. Each line is PADDING_SPACES, then PADDING_HYPHEN, then
        /// the item, then Environment.NewLine, the platform's line break. Two items give two such
        /// lines under the alienItemLevels header, in list order.
        /// </summary>
        private string SerializeAlienItemLevels()
        {
            string result = "";
            if(AlienItemLevels != null)
            {
                result += SerializeHeader("alienItemLevels", Constants.PADDING_NONE);
                string itemPadding = Constants.PADDING_SPACES + Constants.PADDING_HYPHEN;
                foreach (string item in AlienItemLevels)
                {
                    result += itemPadding + item + Environment.NewLine;
                }
            }
            return result;
        }

        private string SerializeMCDPatches()
        {
            string result = "";
            if(MCDPatches != null)
            {
                // The header key keeps the capitalised MCDPatches spelling, the same as its
                // YamlAlias.
                result += SerializeHeader("MCDPatches", Constants.PADDING_NONE);
                foreach(MCDPatchSM mcdPatch in MCDPatches)
                {
                    result += mcdPatch.Serialize(Constants.PADDING_SPACES);
                }
            }
            return result;
        }

        private string SerializeExtraSprites()
        {
            string result = "";
            if(ExtraSprites != null)
            {
                // Each extra sprite entry is indented by PADDING_SPACES under the extraSprites
                // header, as for the other list sections.
                result += SerializeHeader("extraSprites", Constants.PADDING_NONE);
                foreach(ExtraSpriteSM extraSprite in ExtraSprites)
                {
                    result += extraSprite.Serialize(Constants.PADDING_SPACES);
                }
            }
            return result;
        }

        private string SerializeExtraStrings()
        {
            string result = "";
            if (ExtraStrings != null)
            {
                // Serialize writes extraStrings before extraSounds, which is the reverse of the
                // constructor's order.
                result += SerializeHeader("extraStrings", Constants.PADDING_NONE);
                foreach (ExtraStringSM extraString in ExtraStrings)
                {
                    result += extraString.Serialize(Constants.PADDING_SPACES);
                }
            }
            return result;
        }

        private string SerializeExtraSounds()
        {
            string result = "";
            if (ExtraSounds != null)
            {
                result += SerializeHeader("extraSounds", Constants.PADDING_NONE);
                foreach (ExtraSoundSM extraSound in ExtraSounds)
                {
                    result += extraSound.Serialize(Constants.PADDING_SPACES);
                }
            }
            return result;
        }

        private string SerializeInterfaces()
        {
            string result = "";
            if(Interfaces != null)
            {
                result += SerializeHeader("interfaces", Constants.PADDING_NONE);
                // The loop variable is named interfaceSM because interface is a C# keyword.
                foreach(InterfaceSM interfaceSM in Interfaces)
                {
                    result += interfaceSM.Serialize(Constants.PADDING_SPACES);
                }
            }
            return result;
        }

        private string SerializeStatStrings()
        {
            string result = "";
            if(StatStrings != null)
            {
                // This is the last section of the output, so anything added after it in Serialize
                // will follow statStrings.
                result += SerializeHeader("statStrings", Constants.PADDING_NONE);
                foreach(StatStringSM statString in StatStrings)
                {
                    result += statString.Serialize(Constants.PADDING_SPACES);
                }
            }
            return result;
        }
    }
}
