/*
 * Builds the screen model of an interface rule by copying Type and converting the elements through
 * ElementVM.ConvertToViewModel, so a missing element list becomes empty rather than null.
 * ConvertToViewModel does the same one level up, making one InterfaceVM per rule in order.
 */
using OXCRulesetEditor.Entities;
using System.Collections.Generic;

namespace OXCRulesetEditor.ViewModel
{
    /// <summary>
    /// Screen model for an interface rule and its elements.
    /// </summary>
    public class InterfaceVM : RulesetObjectVM
    {
        public string Type { get; set; }
        public List<ElementVM> Elements { get; set; }

        public InterfaceVM(Interface model)
        {
            Type = model.Type;
            Elements = ElementVM.ConvertToViewModel(model.Elements);
        }

        public static List<InterfaceVM> ConvertToViewModel(List<Interface> models)
        {
            List<InterfaceVM> viewModels = new List<InterfaceVM>();
            if (models != null)
            {
                foreach (Interface model in models)
                {
                    viewModels.Add(new InterfaceVM(model));
                }
            }
            return viewModels;
        }
    }
}
