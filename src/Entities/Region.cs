/*
 * Maps one region entry: type, cost and weight as text, areas as nested lists, cities as City
 * objects, and mission weights and zones. Getters render areas, weights and zones through
 * inherited RulesetObject overloads chosen by each field's type.
 */
using System;
using System.Collections.Generic;
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.Entities
{
    public class Region : RulesetObject
    {
        [YamlAlias("type")]
        public string Type { get; set; }
        [YamlAlias("cost")]
        public string Cost { get; set; }

        /// <summary>
        /// Each inner list is one area's values as strings.
        /// </summary>
        [YamlAlias("areas")]
        public List<List<string>> Areas { get; set; }
        public List<string> GetAreas() { return ConvertToStringList(Areas); }
        /// <summary>
        /// Cities is the only list of nested objects here; each YAML item becomes a City.
        /// </summary>
        [YamlAlias("cities")]
        public List<City> Cities { get; set; }

        [YamlAlias("regionWeight")]
        public string RegionWeight { get; set; }
        /// <summary>
        /// Mission weights map a string key to a string value; the values are not parsed as
        /// numbers.
        /// </summary>
        [YamlAlias("missionWeights")]
        public Dictionary<string, string> MissionWeights { get; set; }
        public List<string> GetMissionWeights() { return ConvertToStringList(MissionWeights); }
        /// <summary>
        /// MissionZones has three levels: a list of zones, each a list of entries, each a list of
        /// strings.
        /// </summary>
        [YamlAlias("missionZones")]
        public List<List<List<string>>> MissionZones { get; set; }
        /// <summary>
        /// Calls the ConvertToStringList overload for three-level lists, so its output shape is set
        /// by the inherited code.
        /// </summary>
        public List<string> GetMissionZones() { return ConvertToStringList(MissionZones); }
        [YamlAlias("missionRegion")]
        public string MissionRegion { get; set; }
    }
}
