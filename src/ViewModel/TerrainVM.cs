/*
 * Wraps a terrain entity for editing. Textures and road odds are flattened to single strings, and
 * the lists become view models. A null entity, or no entity at all, gives a terrain whose strings
 * are null and whose lists are empty, which AreAllFieldsNull then reports as blank. UFOVM builds
 * its Terrain through these constructors.
 */
namespace OXCRulesetEditor.ViewModel
{
	using System.Collections.Generic;
	using Entities;

	public class TerrainVM : RulesetObjectVM
	{
		public string Name { get; set; }

		public string LargeBlockLimit { get; set; }

		public string Hemisphere { get; set; }

		public List<StringVM> MapDataSets { get; set; }

		public string Textures { get; set; }

		public List<MapBlockVM> MapBlocks { get; set; }

		public string RoadTypeOdds { get; set; }

		public List<StringVM> CivilianTypes { get; set; }

        #region Constructors

        public TerrainVM()
        {
            Initialize();
        }
        
        public TerrainVM(Terrain model)
        {
            // The null check lets callers pass an absent terrain. In that case no string is set
            // and Initialize supplies empty lists, so AreAllFieldsNull returns true.
            if(model != null)
            {
                this.Name = model.Name;
                this.LargeBlockLimit = model.LargeBlockLimit;
                this.Hemisphere = model.Hemisphere;
                this.MapDataSets = ConvertToStringListVM(model.MapDataSets);
                // Textures and road odds come back from the entity as one string each through its
                // Get methods, not as lists.
                this.Textures = model.GetTextures();
                this.RoadTypeOdds = model.GetRoadTypeOdds();
                this.CivilianTypes = ConvertToStringListVM(model.CivilianTypes);
                this.MapBlocks = MapBlockVM.ConvertToViewModel(model.MapBlocks);
            }
            else
            {
                Initialize();
            }
        }

        /// <summary>
        /// Returns true only when each string is null or empty and each of the three lists has zero
        /// items. For example, a TerrainVM built from null has Name null and three empty lists, so
        /// it returns true. All three lists must be non-null, or the Count reads throw.
        /// </summary>
        public bool AreAllFieldsNull()
        {
            return  string.IsNullOrEmpty(Name) &&
                    string.IsNullOrEmpty(LargeBlockLimit) &&
                    string.IsNullOrEmpty(Hemisphere) &&
                    MapDataSets.Count == 0 &&
                    string.IsNullOrEmpty(Textures) &&
                    MapBlocks.Count == 0 &&
                    string.IsNullOrEmpty(RoadTypeOdds) &&
                    CivilianTypes.Count == 0;
        }

        /// <summary>
        /// Gives the three list properties empty lists and leaves the string properties untouched.
        /// </summary>
        private void Initialize()
        {
            MapDataSets = new List<StringVM>();
            MapBlocks = new List<MapBlockVM>();
            CivilianTypes = new List<StringVM>();
        }

        public static List<TerrainVM> ConvertToViewModel(List<Terrain> models)
        {
            List<TerrainVM> vms = new List<TerrainVM>();

			if(models != null)
			{
				foreach (Terrain model in models)
				{
					vms.Add(new TerrainVM(model));    
				}
			}

            return vms;
        }
	    #endregion Constructors
	}
}
