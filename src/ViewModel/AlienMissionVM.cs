/*
 * Turns an AlienMission entity into a view model, with its race weights as StringVM items and its
 * waves as WaveVM items.
 */
using OXCRulesetEditor.Entities;
using System.Collections.Generic;

namespace OXCRulesetEditor.ViewModel
{
    public class AlienMissionVM : RulesetObjectVM
    {
        public string Type { get; set; }
        public string Points { get; set; }
        public List<StringVM> RaceWeights { get; set; }
        public List<WaveVM> Waves { get; set; }

        public AlienMissionVM()
        {
            RaceWeights = new List<StringVM>();
            Waves = new List<WaveVM>();
        }

        /// <summary>
        /// RaceWeights takes whatever strings GetRaceWeights returns; a null result still gives an
        /// empty list.
        /// </summary>
        public AlienMissionVM(AlienMission model)
        {
            Type = model.Type;
            Points = model.Points;
            RaceWeights = ConvertToStringListVM(model.GetRaceWeights());
            Waves = WaveVM.ConvertToViewModel(model.Waves);
        }

        /// <summary>
        /// Null input yields an empty list rather than null.
        /// </summary>
        public static List<AlienMissionVM> ConvertToViewModel(List<AlienMission> models)
        {
            List<AlienMissionVM> viewModels = new List<AlienMissionVM>();
            if (models != null)
            {
                foreach (AlienMission model in models)
                {
                    viewModels.Add(new AlienMissionVM(model));
                }
            }
            return viewModels;
        }
    }
}
