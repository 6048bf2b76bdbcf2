/*
 * Base for the view models, sharing one helper that wraps plain strings as StringVM items.
 */
using System.Collections.Generic;

namespace OXCRulesetEditor.ViewModel
{
    public class RulesetObjectVM
    {
        /// <summary>
        /// Returns a new list in input order, empty when inputStrings is null.
        /// </summary>
        protected List<StringVM> ConvertToStringListVM(List<string> inputStrings)
        {
            List<StringVM> stringVMs = new List<StringVM>();
            
            if( inputStrings != null)
            {
                foreach (string inputString in inputStrings)
                {
                    stringVMs.Add(new StringVM(inputString));
                }
            }
            
            return stringVMs;
        }
    }
}
