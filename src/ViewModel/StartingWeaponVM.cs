/*
 * Copies one weapon of a starting craft, its type and ammo as text, into a screen model.
 * StartingCraftVM fills its Weapons list through ConvertToViewModel, which gives one view model
 * per weapon in order and an empty list for null input.
 */
using OXCRulesetEditor.Entities;
using System.Collections.Generic;

namespace OXCRulesetEditor.ViewModel
{
    /// <summary>
    /// Screen model for one weapon of a starting craft and its ammo.
    /// </summary>
    public class StartingWeaponVM : RulesetObjectVM
    {
        public string Type { get; set; }
        public string Ammo { get; set; }

        public StartingWeaponVM(StartingWeapon model)
        {
            Type = model.Type;
            Ammo = model.Ammo;
        }

        public static List<StartingWeaponVM> ConvertToViewModel(List<StartingWeapon> models)
        {
            List<StartingWeaponVM> viewModels = new List<StartingWeaponVM>();
            if (models != null)
            {
                foreach (StartingWeapon model in models)
                {
                    viewModels.Add(new StartingWeaponVM(model));
                }
            }
            return viewModels;
        }
    }
}
