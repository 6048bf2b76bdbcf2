using OXCRulesetEditor.Entities;
using System.Collections.Generic;

namespace OXCRulesetEditor.ViewModel
{
    /// <summary>
    /// Screen model for the starting base: its facilities, crafts, items and staff.
    /// </summary>
    public class StartingBaseVM : RulesetObjectVM
    {
        public List<StartingFacilityVM> StartingFacilities { get; set; }
        public string RandomSoldiers { get; set; }
        public List<StartingCraftVM> StartingCrafts { get; set; }
        public List<StringVM> Items { get; set; }
        public string Scientists { get; set; }
        public string Engineers { get; set; }

        /// <summary>
        /// Items come from GetItems flattened to strings. A null model gives an empty base, for
        /// which AreAllFieldsNull returns true.
        /// </summary>
        public StartingBaseVM(StartingBase model)
        {
            if (model != null)
            {
                StartingFacilities = StartingFacilityVM.ConvertToViewModel(model.StartingFacilities);
                RandomSoldiers = model.RandomSoldiers;
                StartingCrafts = StartingCraftVM.ConvertToViewModel(model.StartingCrafts);
                Items = ConvertToStringListVM(model.GetItems());
                Scientists = model.Scientists;
                Engineers = model.Engineers;
            }
            else
            {
                StartingFacilities = new List<StartingFacilityVM>();
                StartingCrafts = new List<StartingCraftVM>();
                Items = new List<StringVM>();
            }
        }

        /// <summary>
        /// True when every text field is null or empty and every list has zero entries.
        /// </summary>
        public bool AreAllFieldsNull()
        {
            return StartingFacilities.Count == 0 &&
                   string.IsNullOrEmpty(RandomSoldiers) &&
                   StartingCrafts.Count == 0 &&
                   Items.Count == 0 &&
                   string.IsNullOrEmpty(Scientists) &&
                   string.IsNullOrEmpty(Engineers);
        }
    }
}
