using OXCRulesetEditor.Entities;

namespace OXCRulesetEditor.ViewModel
{
    /// <summary>
    /// Screen model for the date and time a new game starts at.
    /// </summary>
    public class StartingTimeVM : RulesetObjectVM
    {
        public string Second { get; set; }
        public string Minute { get; set; }
        public string Hour { get; set; }
        public string Weekday { get; set; }
        public string Day { get; set; }
        public string Month { get; set; }
        public string Year { get; set; }

        /// <summary>
        /// A null model leaves every field null, so AreAllFieldsNull returns true.
        /// </summary>
        public StartingTimeVM(StartingTime model)
        {
            if (model != null)
            {
                Second = model.Second;
                Minute = model.Minute;
                Hour = model.Hour;
                Weekday = model.Weekday;
                Day = model.Day;
                Month = model.Month;
                Year = model.Year;
            }
        }

        /// <summary>
        /// True when every field is null or empty.
        /// </summary>
        public bool AreAllFieldsNull()
        {
            return string.IsNullOrEmpty(Second) &&
                   string.IsNullOrEmpty(Minute) &&
                   string.IsNullOrEmpty(Hour) &&
                   string.IsNullOrEmpty(Weekday) &&
                   string.IsNullOrEmpty(Day) &&
                   string.IsNullOrEmpty(Month) &&
                   string.IsNullOrEmpty(Year);
        }
    }
}
