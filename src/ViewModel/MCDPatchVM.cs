using OXCRulesetEditor.Entities;
using System.Collections.Generic;

namespace OXCRulesetEditor.ViewModel
{
    /// <summary>
    /// Screen model for an MCD patch: the terrain set it patches and its tile data.
    /// </summary>
    public class MCDPatchVM : RulesetObjectVM
    {
        public string Type { get; set; }
        public List<MCDDataVM> MCDData { get; set; }

        /// <summary>
        /// The model's Data becomes MCDData.
        /// </summary>
        public MCDPatchVM(MCDPatch model)
        {
            Type = model.Type;
            MCDData = MCDDataVM.ConvertToViewModel(model.Data);
        }

        /// <summary>
        /// A null input yields an empty list.
        /// </summary>
        public static List<MCDPatchVM> ConvertToViewModel(List<MCDPatch> models)
        {
            List<MCDPatchVM> viewModels = new List<MCDPatchVM>();
            if (models != null)
            {
                foreach (MCDPatch model in models)
                {
                    viewModels.Add(new MCDPatchVM(model));
                }
            }
            return viewModels;
        }
    }
}
