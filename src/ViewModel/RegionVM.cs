using OXCRulesetEditor.Entities;
using System.Collections.Generic;

namespace OXCRulesetEditor.ViewModel
{
    /// <summary>
    /// Screen model for a region rule, with its areas, cities, mission weights and mission zones.
    /// </summary>
    public class RegionVM : RulesetObjectVM
    {
        public string Type { get; set; }
        public string Cost { get; set; }
        public List<StringVM> Areas { get; set; }
        public List<CityVM> Cities { get; set; }
        public string RegionWeight { get; set; }
        public List<StringVM> MissionWeights { get; set; }
        public List<StringVM> MissionZones { get; set; }
        public string MissionRegion { get; set; }

        /// <summary>
        /// Areas, mission weights and mission zones come from the model's Get methods flattened to
        /// strings. A null result becomes an empty list.
        /// </summary>
        public RegionVM(Region model)
        {
            Type = model.Type;
            Cost = model.Cost;
            Areas = ConvertToStringListVM(model.GetAreas());
            Cities = CityVM.ConvertToVM(model.Cities);
            RegionWeight = model.RegionWeight;
            MissionWeights = ConvertToStringListVM(model.GetMissionWeights());
            MissionZones = ConvertToStringListVM(model.GetMissionZones());
            MissionRegion = model.MissionRegion;
        }

        /// <summary>
        /// A null input yields an empty list.
        /// </summary>
        public static List<RegionVM> ConvertToViewModel(List<Region> models)
        {
            List<RegionVM> viewModels = new List<RegionVM>();
            if (models != null)
            {
                foreach (Region model in models)
                {
                    viewModels.Add(new RegionVM(model));
                }
            }
            return viewModels;
        }
    }
}
