using OXCRulesetEditor.Entities;

namespace OXCRulesetEditor.ViewModel
{
    /// <summary>
    /// Screen model for the ruleset's file information, which is the file name only.
    /// </summary>
    public class InfoVM : RulesetObjectVM
    {
        public string Filename { get; set; }

        public InfoVM(Info model)
        {
            Filename = model.Filename;
        }
    }
}
