using OXCRulesetEditor.Entities;
using System.Collections.Generic;

namespace OXCRulesetEditor.ViewModel
{
    /// <summary>
    /// Screen model for the globe rule: its data file and its polylines.
    /// </summary>
    public class GlobeVM : RulesetObjectVM
    {
        public string Data { get; set; }
        public List<StringVM> Polylines { get; set; }

        /// <summary>
        /// Polylines come from GetPolylines flattened to strings. A null model gives an empty
        /// globe, for which AreAllFieldsNull returns true.
        /// </summary>
        public GlobeVM(Globe model)
        {
            if (model != null)
            {
                Data = model.Data;
                Polylines = ConvertToStringListVM(model.GetPolylines());
            }
            else
            {
                Polylines = new List<StringVM>();
            }
        }

        /// <summary>
        /// True when Data is null or empty and there are no polylines.
        /// </summary>
        public bool AreAllFieldsNull()
        {
            return string.IsNullOrEmpty(Data) &&
                   Polylines.Count == 0;
        }
    }
}
