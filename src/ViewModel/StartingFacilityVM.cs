/*
 * Copies one starting-base facility, its type and its grid coordinates kept as text, into a screen
 * model. StartingBaseVM fills its StartingFacilities list through ConvertToViewModel.
 */
using OXCRulesetEditor.Entities;
using System.Collections.Generic;

namespace OXCRulesetEditor.ViewModel
{
    /// <summary>
    /// Screen model for one facility of the starting base and its grid position.
    /// </summary>
    public class StartingFacilityVM : RulesetObjectVM
    {
        public string Type { get; set; }
        public string CoordX { get; set; }
        public string CoordY { get; set; }

        public StartingFacilityVM(StartingFacility model)
        {
            Type = model.Type;
            CoordX = model.CoordX;
            CoordY = model.CoordY;
        }

        public static List<StartingFacilityVM> ConvertToViewModel(List<StartingFacility> models)
        {
            List<StartingFacilityVM> viewModels = new List<StartingFacilityVM>();
            // A null list gives an empty one, so StartingBaseVM.AreAllFieldsNull can read Count
            // without a null check.
            if (models != null)
            {
                foreach (StartingFacility model in models)
                {
                    viewModels.Add(new StartingFacilityVM(model));
                }
            }
            return viewModels;
        }
    }
}
