/*
 * Wraps an ExtraString entity's Type and its strings, read through GetStrings, as StringVM items
 * for editing.
 */
using OXCRulesetEditor.Entities;
using System.Collections.Generic;

namespace OXCRulesetEditor.ViewModel
{
    public class ExtraStringVM : RulesetObjectVM
    {
        public string Type { get; set; }
        public List<StringVM> Strings { get; set; }

        public ExtraStringVM()
        {
            Strings = new List<StringVM>();
        }

        /// <summary>
        /// Strings is empty rather than null when GetStrings returns null.
        /// </summary>
        public ExtraStringVM(ExtraString model)
        {
            Type = model.Type;
            Strings = ConvertToStringListVM(model.GetStrings());
        }

        /// <summary>
        /// Null input yields an empty list; otherwise input order is kept.
        /// </summary>
        public static List<ExtraStringVM> ConvertToViewModel(List<ExtraString> models)
        {
            List<ExtraStringVM> viewModels = new List<ExtraStringVM>();
            if (models != null)
            {
                foreach (ExtraString model in models)
                {
                    viewModels.Add(new ExtraStringVM(model));
                }
            }
            return viewModels;
        }
    }
}
