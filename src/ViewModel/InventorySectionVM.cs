using OXCRulesetEditor.Entities;
using System.Collections.Generic;

namespace OXCRulesetEditor.ViewModel
{
    /// <summary>
    /// Screen model for an inventory section, with its position, slots and move costs.
    /// </summary>
    public class InventorySectionVM : RulesetObjectVM
    {
        public string Id { get; set; }
        public string CoordX { get; set; }
        public string CoordY { get; set; }
        public string Type { get; set; }
        public List<StringVM> Slots { get; set; }
        public List<StringVM> Costs { get; set; }

        /// <summary>
        /// Slots and costs come from GetSlots and GetCosts flattened to strings. A null result
        /// becomes an empty list.
        /// </summary>
        public InventorySectionVM(InventorySection model)
        {
            Id = model.Id;
            CoordX = model.CoordX;
            CoordY = model.CoordY;
            Type = model.Type;
            Slots = ConvertToStringListVM(model.GetSlots());
            Costs = ConvertToStringListVM(model.GetCosts());
        }

        /// <summary>
        /// A null input yields an empty list.
        /// </summary>
        public static List<InventorySectionVM> ConvertToViewModel(List<InventorySection> models)
        {
            List<InventorySectionVM> viewModels = new List<InventorySectionVM>();
            if (models != null)
            {
                foreach (InventorySection model in models)
                {
                    viewModels.Add(new InventorySectionVM(model));
                }
            }
            return viewModels;
        }
    }
}
