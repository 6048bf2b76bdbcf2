using OXCRulesetEditor.Entities;
using System.Collections.Generic;

namespace OXCRulesetEditor.ViewModel
{
    /// <summary>
    /// Screen model for one craft of the starting base, with its weapons and items.
    /// </summary>
    public class StartingCraftVM : RulesetObjectVM
    {
        public string Type { get; set; }
        public string Id { get; set; }
        public string Fuel { get; set; }
        public string Damage { get; set; }
        public List<StartingWeaponVM> Weapons { get; set; }
        public List<StringVM> Items { get; set; }
        public string Status { get; set; }

        /// <summary>
        /// Items come from GetItems flattened to strings. A null result becomes an empty list.
        /// </summary>
        public StartingCraftVM(StartingCraft model)
        {
            Type = model.Type;
            Id = model.Id;
            Fuel = model.Fuel;
            Damage = model.Damage;
            Weapons = StartingWeaponVM.ConvertToViewModel(model.Weapons);
            Items = ConvertToStringListVM(model.GetItems());
            Status = model.Status;
        }

        /// <summary>
        /// A null input yields an empty list.
        /// </summary>
        public static List<StartingCraftVM> ConvertToViewModel(List<StartingCraft> models)
        {
            List<StartingCraftVM> viewModels = new List<StartingCraftVM>();
            if (models != null)
            {
                foreach (StartingCraft model in models)
                {
                    viewModels.Add(new StartingCraftVM(model));
                }
            }
            return viewModels;
        }
    }
}
