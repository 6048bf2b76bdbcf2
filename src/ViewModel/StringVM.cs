using OXCRulesetEditor.Common;

namespace OXCRulesetEditor.ViewModel
{
    /// <summary>
    /// One editable string of a view model's list, bound through StringValue's Value.
    /// </summary>
    public class StringVM : StringValue
    {
        public StringVM(string s) : base(s)
        {
        }
    }
}
