/*
 * Turns a region's view model into plain strings and string lists, then writes it back out as
 * ruleset text by hand. The constructor copies each field; list fields go through converters
 * inherited from RulesetObjectSM, and the static converter maps a whole list of view models.
 * Serialize writes the keys in its own fixed order and nests each city under a cities header that
 * sits one indent step deeper.
 */
using OXCRulesetEditor.Common;
using OXCRulesetEditor.ViewModel;
using System.Collections.Generic;
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.SerializationModel
{
    public class RegionSM : RulesetObjectSM
    {
        [YamlAlias("type")]
        public string Type { get; set; }

        [YamlAlias("cost")]
        public string Cost { get; set; }

        [YamlAlias("areas")]
        public List<string> Areas { get; set; }

        [YamlAlias("cities")]
        public List<CitySM> Cities { get; set; }

        [YamlAlias("regionWeight")]
        public string RegionWeight { get; set; }

        [YamlAlias("missionWeights")]
        public List<string> MissionWeights { get; set; }

        [YamlAlias("missionZones")]
        public List<string> MissionZones { get; set; }

        [YamlAlias("missionRegion")]
        public string MissionRegion { get; set; }

        public RegionSM(RegionVM viewModel)
        {
            Type = viewModel.Type;
            Cost = viewModel.Cost;
            // List fields go through ConvertToStringListSM, and cities go through CitySM's own
            // converter; scalar strings are copied as they are.
            Areas = ConvertToStringListSM(viewModel.Areas);
            Cities = CitySM.ConvertToSerializationModel(viewModel.Cities);
            RegionWeight = viewModel.RegionWeight;
            MissionWeights = ConvertToStringListSM(viewModel.MissionWeights);
            MissionZones = ConvertToStringListSM(viewModel.MissionZones);
            MissionRegion = viewModel.MissionRegion;
        }

        /// <summary>
        /// Returns null rather than an empty list when viewModels has no entries, so
        /// RulesetSM.SerializeRegions sees null and writes no regions header at all. The list
        /// itself must not be null, because Count is read first. Two view models give two RegionSM
        /// objects in the same order.
        /// </summary>
        public static List<RegionSM> ConvertToSerializationModel(List<RegionVM> viewModels)
        {
            List<RegionSM> result = null;
            if(viewModels.Count > 0)
            {
                result = new List<RegionSM>();
                foreach(RegionVM viewModel in viewModels)
                {
                    result.Add(new RegionSM(viewModel));
                }
            }
            return result;
        }

        /// <summary>
        /// Writes keys in the order type, cost, missionRegion, areas, cities, regionWeight,
        /// missionWeights, missionZones, which is not the property order. Type is the only key
        /// written in the hyphen form, so it is the key that opens each region's entry.
        /// </summary>
        public string Serialize(string offsetX)
        {
            string result = "";
            result += SerializeStringWithHyphen("type", Type, offsetX);
            result += SerializeStringWithSpaces("cost", Cost, offsetX);
            result += SerializeStringWithSpaces("missionRegion", MissionRegion, offsetX);
            result += SerializeStringList("areas", Areas, Constants.PADDING_HYPHEN, offsetX);
            
            if(Cities != null)
            {
                // With offsetX set to one PADDING_SPACES, as RulesetSM passes it, the cities
                // header gets two copies of PADDING_SPACES and each city (offsetX3) gets three.
                string offsetX2 = offsetX + Constants.PADDING_SPACES;
                result += SerializeHeader("cities", offsetX2);
                string offsetX3 = offsetX2 + Constants.PADDING_SPACES;
                foreach(CitySM city in Cities)
                {
                    result += city.Serialize(offsetX3);
                }
            }

            result += SerializeStringWithSpaces("regionWeight", RegionWeight, offsetX);

            // The list padding differs by key: missionWeights items use PADDING_SPACES, areas use
            // PADDING_HYPHEN, and missionZones uses PADDING_HYPHEN at both nesting levels.
            result += SerializeStringList("missionWeights", MissionWeights, Constants.PADDING_SPACES, offsetX);
            result += SerializeNestedStringList("missionZones", Constants.PADDING_HYPHEN, MissionZones, Constants.PADDING_HYPHEN, offsetX);

            return result;
        }
    }
}
