/*
 * Maps a Country entity to a view model, with funding and label position fields as strings and its
 * areas as StringVM items.
 */
using OXCRulesetEditor.Entities;
using System.Collections.Generic;

namespace OXCRulesetEditor.ViewModel
{
    public class CountryVM : RulesetObjectVM
    {
        public string Type { get; set; }
        public string FundingBase { get; set; }
        public string FundingCap { get; set; }
        public string LabelLon { get; set; }
        public string LabelLat { get; set; }
        public List<StringVM> Areas { get; set; }

        public CountryVM()
        {
            Areas = new List<StringVM>();
        }

        public CountryVM(Country model)
        {
            Type = model.Type;
            FundingBase = model.FundingBase;
            FundingCap = model.FundingCap;
            LabelLon = model.LabelLon;
            LabelLat = model.LabelLat;
            // Areas come from GetAreas rather than a property; a null result gives an empty list.
            Areas = ConvertToStringListVM(model.GetAreas());
        }

        /// <summary>
        /// Null input yields an empty list; otherwise input order is kept.
        /// </summary>
        public static List<CountryVM> ConvertToViewModel(List<Country> models)
        {
            List<CountryVM> viewModels = new List<CountryVM>();
            if (models != null)
            {
                foreach (Country model in models)
                {
                    viewModels.Add(new CountryVM(model));
                }
            }
            return viewModels;
        }
    }
}
