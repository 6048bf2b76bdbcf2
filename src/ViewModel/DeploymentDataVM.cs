/*
 * Holds one deployment entry for an AlienRank. Its quantity values and PercentageOutsideUfo are
 * kept as strings, and its item set names become StringVM items.
 */
using OXCRulesetEditor.Entities;
using System.Collections.Generic;

namespace OXCRulesetEditor.ViewModel
{
    public class DeploymentDataVM : RulesetObjectVM
    {
        public string AlienRank { get; set; }
        /// <summary>
        /// The low, high and desired quantities are separate strings; no ordering between them is
        /// checked.
        /// </summary>
        public string LowQty { get; set; }
        public string HighQty { get; set; }
        public string DesiredQty { get; set; }
        public string PercentageOutsideUfo { get; set; }
        public List<StringVM> ItemSets { get; set; }

        public DeploymentDataVM()
        {
            ItemSets = new List<StringVM>();
        }

        public DeploymentDataVM(DeploymentData model)
        {
            AlienRank = model.AlienRank;
            LowQty = model.LowQty;
            HighQty = model.HighQty;
            DesiredQty = model.DesiredQty;
            PercentageOutsideUfo = model.PercentageOutsideUfo;
            // Item sets are read through GetItemSets; a null result becomes an empty list.
            ItemSets = ConvertToStringListVM(model.GetItemSets());
        }

        /// <summary>
        /// AlienDeploymentVM calls this with the entity's Data list; null input gives an empty
        /// list.
        /// </summary>
        public static List<DeploymentDataVM> ConvertToViewModel(List<DeploymentData> models)
        {
            List<DeploymentDataVM> viewModels = new List<DeploymentDataVM>();
            if (models != null)
            {
                foreach (DeploymentData model in models)
                {
                    viewModels.Add(new DeploymentDataVM(model));
                }
            }
            return viewModels;
        }
    }
}
