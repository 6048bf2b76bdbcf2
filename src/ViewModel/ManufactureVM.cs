using OXCRulesetEditor.Entities;
using System.Collections.Generic;

namespace OXCRulesetEditor.ViewModel
{
    /// <summary>
    /// Screen model for a manufacture rule, with its requirements and item lists.
    /// </summary>
    public class ManufactureVM : RulesetObjectVM
    {
        public string Name { get; set; }
        public string Category { get; set; }
        public List<StringVM> Requires { get; set; }
        public string Space { get; set; }
        public string Time { get; set; }
        public string Cost { get; set; }
        public List<StringVM> RequiredItems { get; set; }
        public List<StringVM> ProducedItems { get; set; }

        /// <summary>
        /// Required and produced items come from the model's Get methods flattened to strings. A
        /// null result becomes an empty list.
        /// </summary>
        public ManufactureVM(Manufacture model)
        {
            Name = model.Name;
            Category = model.Category;
            Requires = ConvertToStringListVM(model.Requires);
            Space = model.Space;
            Time = model.Time;
            Cost = model.Cost;
            RequiredItems = ConvertToStringListVM(model.GetRequiredItems());
            ProducedItems = ConvertToStringListVM(model.GetProducedItems());
        }

        /// <summary>
        /// A null input yields an empty list.
        /// </summary>
        public static List<ManufactureVM> ConvertToViewModel(List<Manufacture> models)
        {
            List<ManufactureVM> viewModels = new List<ManufactureVM>();
            if (models != null)
            {
                foreach (Manufacture model in models)
                {
                    viewModels.Add(new ManufactureVM(model));
                }
            }
            return viewModels;
        }
    }
}
