/*
 * Pairs a sound set's Type with its file entries, taken from an ExtraSound entity through GetFiles
 * and wrapped as StringVM items.
 */
using OXCRulesetEditor.Entities;
using System.Collections.Generic;

namespace OXCRulesetEditor.ViewModel
{
    public class ExtraSoundVM : RulesetObjectVM
    {
        public string Type { get; set; }
        public List<StringVM> Files { get; set; }

        public ExtraSoundVM()
        {
            Files = new List<StringVM>();
        }

        public ExtraSoundVM(ExtraSound model)
        {
            Type = model.Type;
            // Files is never null after this, since ConvertToStringListVM turns a null result into
            // an empty list.
            Files = ConvertToStringListVM(model.GetFiles());
        }

        /// <summary>
        /// Null input yields an empty list; otherwise input order is kept.
        /// </summary>
        public static List<ExtraSoundVM> ConvertToViewModel(List<ExtraSound> models)
        {
            List<ExtraSoundVM> viewModels = new List<ExtraSoundVM>();
            if (models != null)
            {
                foreach (ExtraSound model in models)
                {
                    viewModels.Add(new ExtraSoundVM(model));
                }
            }
            return viewModels;
        }
    }
}
