/*
 * Mirrors a whole ruleset for editing. The model constructor replaces each section of the entity
 * with view models. List sections go through their type's ConvertToViewModel, single sections
 * through a per-object constructor, and scalar strings are copied as they are. The parameterless
 * constructor leaves every property null.
 */
namespace OXCRulesetEditor.ViewModel
{
	using System.Collections.Generic;
	using Entities;

	public class RulesetVM : RulesetObjectVM
	{
		public InfoVM Info {get;set;}

		public GlobeVM Globe { get; set; }

		public List<CountryVM> Countries { get; set; }

		public List<RegionVM> Regions { get; set; }

		public List<BaseFacilityVM> BaseFacilities { get; set; }

		public List<CraftVM> Crafts { get; set; }

		public List<CraftWeaponVM> CraftWeapons { get; set; }

		public List<ItemVM> Items { get; set; }

		public List<UFOVM> UFOs { get; set; }

		public List<InventorySectionVM> InventorySections { get; set; }

		public List<TerrainVM> Terrains { get; set; }

		public List<ArmorVM> Armors { get; set; }

		public List<SoldierVM> Soldiers { get; set; }

		public List<UnitVM> Units { get; set; }

		public List<AlienRaceVM> AlienRaces { get; set; }

		public List<AlienDeploymentVM> AlienDeployments { get; set; }

		public List<ResearchVM> Researchs { get; set; }

		public List<ManufactureVM> Manufactures { get; set; }

		public List<UFOpaediaVM> UFOpaedias { get; set; }
        
        public StartingBaseVM StartingBase { get; set; }
        
        public StartingTimeVM StartingTime { get; set; }
        
        public string CostSoldier { get; set; }
        
        public string CostEngineer { get; set; }
        
        public string CostScientist { get; set; }
        
        public string TimePersonnel { get; set; }
        
        public string InitialFunding { get; set; }
        
        public string AlienFuel { get; set; }
        
        public List<UFOTrajectoryVM> UFOTrajectories { get; set; }
        
        public List<AlienMissionVM> AlienMissions { get; set; }
        
        public List<StringVM> AlienItemLevels { get; set; }
        
        public List<MCDPatchVM> MCDPatches { get; set; }
        
        public List<ExtraSpriteVM> ExtraSprites { get; set; }
        
        public List<ExtraSoundVM> ExtraSounds { get; set; }
        
        public List<ExtraStringVM> ExtraStrings { get; set; }
        
        public List<InterfaceVM> Interfaces { get; set; }
        
        public List<StatStringVM> StatStrings { get; set; }

        #region Constructors

        /// <summary>
        /// Sets nothing, so every section is null until assigned; code reading a RulesetVM built
        /// this way must check for null first.
        /// </summary>
        public RulesetVM()
        {
        }
        
        /// <summary>
        /// Builds each section from the matching part of the model. The model itself must not be
        /// null, as its properties are read without a check. The assignments do not depend on one
        /// another, so their order carries no meaning.
        /// </summary>
        public RulesetVM(Ruleset model)
        {
            // Info is converted even though the file never supplies it, so it carries whatever the
            // entity's constructor or a caller put there, such as the placeholder file name.
            this.Info = new InfoVM(model.Info);
            this.AlienDeployments = AlienDeploymentVM.ConvertToViewModel(model.AlienDeployments);
            // The nested level lists are flattened by the entity's GetAlienItemLevels before being
            // wrapped. The entity's constructor does not create that nested list, so for a ruleset
            // never loaded from a file the flattening helper receives null.
            this.AlienItemLevels = ConvertToStringListVM(model.GetAlienItemLevels());
            this.AlienMissions = AlienMissionVM.ConvertToViewModel(model.AlienMissions);
            this.AlienRaces = AlienRaceVM.ConvertToViewModel(model.AlienRaces);
            this.Armors = ArmorVM.ConvertToViewModel(model.Armors);
            this.BaseFacilities = BaseFacilityVM.ConvertToViewModel(model.BaseFacilities);
            this.Countries = CountryVM.ConvertToViewModel(model.Countries);
            this.Crafts = CraftVM.ConvertToViewModel(model.Crafts);
            this.CraftWeapons = CraftWeaponVM.ConvertToViewModel(model.CraftWeapons);
            this.ExtraSounds = ExtraSoundVM.ConvertToViewModel(model.ExtraSounds);
            this.ExtraSprites = ExtraSpriteVM.ConvertToViewModel(model.ExtraSprites);
            this.ExtraStrings = ExtraStringVM.ConvertToViewModel(model.ExtraStrings);
            this.Globe = new GlobeVM(model.Globe);
            this.Interfaces = InterfaceVM.ConvertToViewModel(model.Interfaces);
            this.InventorySections = InventorySectionVM.ConvertToViewModel(model.InventorySections);
            this.Items = ItemVM.ConvertToViewModel(model.Items);
            this.Manufactures = ManufactureVM.ConvertToViewModel(model.Manufactures);
            this.MCDPatches = MCDPatchVM.ConvertToViewModel(model.MCDPatches);
            this.Regions = RegionVM.ConvertToViewModel(model.Regions);
            // The Researchs, Terrains, UFOs, UFOpaedias and UFOTrajectories converters turn a null
            // entity list into an empty list, so those sections are never null after this
            // constructor.
            this.Researchs = ResearchVM.ConvertToViewModel(model.Researchs);
            this.Soldiers = SoldierVM.ConvertToViewModel(model.Soldiers);
            // Fuel, costs, funding and personnel time are copied as strings without parsing, so
            // any text the file held passes through unchanged.
            this.AlienFuel = model.AlienFuel;
            this.CostSoldier = model.CostSoldier;
            this.CostEngineer = model.CostEngineer;
            this.CostScientist = model.CostScientist;
            this.InitialFunding = model.InitialFunding;
            this.TimePersonnel = model.TimePersonnel;
            // Starting base and starting time each get a single view model built from the entity
            // object, which a fresh Ruleset always creates.
            this.StartingBase = new StartingBaseVM(model.StartingBase);
            this.StartingTime = new StartingTimeVM(model.StartingTime);
            this.StatStrings = StatStringVM.ConvertToViewModel(model.StatStrings);
            this.Terrains = TerrainVM.ConvertToViewModel(model.Terrains);
            this.UFOpaedias = UFOpaediaVM.ConvertToViewModel(model.UFOpaedias);
            this.UFOTrajectories = UFOTrajectoryVM.ConvertToViewModel(model.UFOTrajectories);
            this.UFOs = UFOVM.ConvertToViewModel(model.UFOs);
            // After this line every property of the view model has been assigned once; a section
            // added to the entity needs its own assignment here as well.
            this.Units = UnitVM.ConvertToViewModel(model.Units);
        }
	    #endregion Constructors
	}
}
