/*
 * Copies one interface element into text for the screen. Id and the colors are copied as they are,
 * while Pos and Size become one flow-list string each, or null when the list is missing.
 * ConvertToViewModel maps the elements in order and turns a null list into an empty one.
 */
using OXCRulesetEditor.Entities;
using System.Collections.Generic;

namespace OXCRulesetEditor.ViewModel
{
    /// <summary>
    /// Screen model for one element of an interface: its id, position, size and colors.
    /// </summary>
    public class ElementVM : RulesetObjectVM
    {
        public string Id { get; set; }
        public string Pos { get; set; }
        public string Size { get; set; }
        public string Color { get; set; }
        public string Color2 { get; set; }
        public string Border { get; set; }

        public ElementVM(Element model)
        {
            Id = model.Id;
            // A null value inside the list shows as "~", so a Pos of [10, null] becomes "[10, ~]".
            Pos = model.GetPos();
            Size = model.GetSize();
            Color = model.Color;
            Color2 = model.Color2;
            Border = model.Border;
        }

        public static List<ElementVM> ConvertToViewModel(List<Element> models)
        {
            List<ElementVM> viewModels = new List<ElementVM>();
            if (models != null)
            {
                foreach (Element model in models)
                {
                    viewModels.Add(new ElementVM(model));
                }
            }
            return viewModels;
        }
    }
}
