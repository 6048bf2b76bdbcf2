/*
 * Wraps an AlienDeployment entity in editable string properties and lists. Terrain names become
 * StringVM items, and the entity's Data entries become DeploymentDataVM items.
 */
using OXCRulesetEditor.Entities;
using OXCRulesetEditor.SerializationModel;
using System.Collections.Generic;

namespace OXCRulesetEditor.ViewModel
{
    public class AlienDeploymentVM : RulesetObjectVM
    {
        public string Type { get; set; }
        public string Width { get; set; }
        public string Length { get; set; }
        public string Height { get; set; }
        public string Civilians { get; set; }
        public List<StringVM> Terrains { get; set; }
        public string Shade { get; set; }
        public string NextStage { get; set; }
        public List<DeploymentDataVM> DeploymentData { get; set; }

        /// <summary>
        /// Starts both lists empty, so a new deployment can take items without null checks.
        /// </summary>
        public AlienDeploymentVM()
        {
            Terrains = new List<StringVM>();
            DeploymentData = new List<DeploymentDataVM>();
        }

        /// <summary>
        /// Both list conversions return an empty list when the entity's list is null, so Terrains
        /// and DeploymentData are never null after this constructor.
        /// </summary>
        public AlienDeploymentVM(AlienDeployment model)
        {
            Type = model.Type;
            Width = model.Width;
            Length = model.Length;
            Height = model.Height;
            Civilians = model.Civilians;
            Terrains = ConvertToStringListVM(model.Terrains);
            Shade = model.Shade;
            NextStage = model.NextStage;
            DeploymentData = DeploymentDataVM.ConvertToViewModel(model.Data);
        }

        /// <summary>
        /// A null model list gives an empty list; otherwise there is one view model per entity, in
        /// input order.
        /// </summary>
        public static List<AlienDeploymentVM> ConvertToViewModel(List<AlienDeployment> models)
        {
            List<AlienDeploymentVM> viewModels = new List<AlienDeploymentVM>();
            if (models != null)
            {
                foreach (AlienDeployment model in models)
                {
                    viewModels.Add(new AlienDeploymentVM(model));
                }
            }
            return viewModels;
        }
    }
}
