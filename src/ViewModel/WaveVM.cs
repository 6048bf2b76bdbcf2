/*
 * Holds one wave of an alien mission: Ufo, Count, Trajectory and Timer, copied as strings from a
 * Wave entity.
 */
using OXCRulesetEditor.Entities;
using System.Collections.Generic;

namespace OXCRulesetEditor.ViewModel
{
    public class WaveVM : RulesetObjectVM
    {
        public string Ufo { get; set; }
        public string Count { get; set; }
        public string Trajectory { get; set; }
        public string Timer { get; set; }

        /// <summary>
        /// Leaves all four fields null.
        /// </summary>
        public WaveVM()
        {

        }
        public WaveVM(Wave model)
        {
            Ufo = model.Ufo;
            Count = model.Count;
            Trajectory = model.Trajectory;
            Timer = model.Timer;
        }

        /// <summary>
        /// AlienMissionVM calls this with a mission's waves; null input yields an empty list.
        /// </summary>
        public static List<WaveVM> ConvertToViewModel(List<Wave> models)
        {
            List<WaveVM> viewModels = new List<WaveVM>();
            if (models != null)
            {
                foreach (Wave model in models)
                {
                    viewModels.Add(new WaveVM(model));
                }
            }
            return viewModels;
        }
    }
}
