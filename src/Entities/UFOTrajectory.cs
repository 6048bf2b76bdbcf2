/*
 * Maps a UFO trajectory entry, whose waypoints are a sequence of inner sequences of strings.
 */
using System.Collections.Generic;
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.Entities
{
    public class UFOTrajectory : RulesetObject
    {
        [YamlAlias("id")]
        public string Id { get; set; }

        [YamlAlias("groundTimer")]
        public string GroundTimer { get; set; }

        [YamlAlias("waypoints")]
        public List<List<string>> Waypoints { get; set; }

        /// <summary>
        /// Reduces the nested waypoints to a List&lt;string&gt; via the inherited
        /// ConvertToStringList.
        /// </summary>
        public List<string> GetWaypoints()
        {	        
            return ConvertToStringList(Waypoints);
        }
    }
}
