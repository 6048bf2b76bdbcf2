/*
 * Holds the game's starting date and time as seven separate strings, one per YAML key from second
 * up to year, with no check that they form a valid date.
 */
namespace OXCRulesetEditor.Entities
{
	using YamlDotNet.Serialization;

    public class StartingTime : RulesetObject
	{
       [YamlAlias("second")]
       public string Second { get; set; }

       [YamlAlias("minute")]
       public string Minute { get; set; }

       [YamlAlias("hour")]
       public string Hour { get; set; }

       [YamlAlias("weekday")]
       public string Weekday { get; set; }

       [YamlAlias("day")]
       public string Day { get; set; }

       [YamlAlias("month")]
       public string Month { get; set; }

       [YamlAlias("year")]
       public string Year { get; set; }
    }
}
