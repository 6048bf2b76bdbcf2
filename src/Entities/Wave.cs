/*
 * Maps one wave entry: ufo, count, trajectory and timer, each kept as the raw scalar text under
 * its aliased key.
 */
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.Entities
{
    public class Wave : RulesetObject
    {
        [YamlAlias("ufo")]
        public string Ufo { get; set; }
        [YamlAlias("count")]
        public string Count { get; set; }
        [YamlAlias("trajectory")]
        public string Trajectory { get; set; }
        [YamlAlias("timer")]
        public string Timer { get; set; }
    }
}
