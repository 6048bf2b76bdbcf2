/*
 * Copies the seven time fields of a starting time view model into string properties and writes
 * them as YAML text at one offset. Unlike the list-element models, it has no list conversion. It
 * writes every key, including the first, through the spaces helper, so nothing here goes through
 * the hyphen helper.
 */
using YamlDotNet.Serialization;
using OXCRulesetEditor.ViewModel;
using OXCRulesetEditor.Common;

namespace OXCRulesetEditor.SerializationModel
{
    public class StartingTimeSM: RulesetObjectSM
    {
        public StartingTimeSM(StartingTimeVM viewModel)
        {
            Second = viewModel.Second;
            Minute = viewModel.Minute;
            Hour = viewModel.Hour;
            Weekday = viewModel.Weekday;
            Day = viewModel.Day;
            Month = viewModel.Month;
            Year = viewModel.Year;
        }
        #region Yaml properties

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

        #endregion

        #region Serialization to yaml
        public string Serialize(string offsetX)
        {
            string result = "";
            // The written order, second up to year, matches the property order. Each key uses the
            // same offsetX, so the caller sets the indentation for the whole block.
            result += SerializeStringWithSpaces("second", Second, offsetX);
            result += SerializeStringWithSpaces("minute", Minute, offsetX);
            result += SerializeStringWithSpaces("hour", Hour, offsetX);
            result += SerializeStringWithSpaces("weekday", Weekday, offsetX);
            result += SerializeStringWithSpaces("day", Day, offsetX);
            result += SerializeStringWithSpaces("month", Month, offsetX);
            result += SerializeStringWithSpaces("year", Year, offsetX);
            return result;
        }
        #endregion
    }
}
