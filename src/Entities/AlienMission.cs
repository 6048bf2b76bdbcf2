/*
 * Holds one alien mission read from a ruleset, with each YamlAlias attribute naming the YAML key
 * that fills the property. Race weights are stored as a nested dictionary of strings, and
 * GetRaceWeights turns them into a string list through the inherited
 * ConvertToStringListRaceWeights.
 */
using System;
using System.Collections.Generic;
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.Entities
{
    public class AlienMission : RulesetObject
    {
        /// <summary>
        ///     Mission type
        /// </summary>
        [YamlAlias("type")]
        public string Type { get; set; }

        /// <summary>
        ///     Points.
        /// </summary>
        [YamlAlias("points")]
        public string Points { get; set; }

        /// <summary>
        ///     Race weights
        /// </summary>
        [YamlAlias("raceWeights")]
        public Dictionary<string, Dictionary<string, string>> RaceWeights { get; set; }

        public List<string> GetRaceWeights()
        {
            return ConvertToStringListRaceWeights(RaceWeights);
        }

        /// <summary>
        ///     Waves.
        /// </summary>
        [YamlAlias("waves")]
        public List<Wave> Waves { get; set; }
    }
}
