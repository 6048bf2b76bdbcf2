/*
 * Maps an AlienRace entity to a view model whose member names become StringVM items;
 * ConvertToViewModel does this for a whole list.
 */
using OXCRulesetEditor.Entities;
using System.Collections.Generic;

namespace OXCRulesetEditor.ViewModel
{
    public class AlienRaceVM : RulesetObjectVM
    {
        public string Id { get; set; }
        public List<StringVM> Members { get; set; }
        public string Retaliation { get; set; }

        public AlienRaceVM()
        {
            Members = new List<StringVM>();
        }

        /// <summary>
        /// Members comes out empty, not null, when the entity has no member list.
        /// </summary>
        public AlienRaceVM(AlienRace model)
        {
            Id = model.Id;
            Members = ConvertToStringListVM(model.Members);
            Retaliation = model.Retaliation;
        }

        /// <summary>
        /// A null list gives an empty result; otherwise input order is kept.
        /// </summary>
        public static List<AlienRaceVM> ConvertToViewModel(List<AlienRace> models)
        {
            List<AlienRaceVM> viewModels = new List<AlienRaceVM>();
            if (models != null)
            {
                foreach (AlienRace model in models)
                {
                    viewModels.Add(new AlienRaceVM(model));
                }
            }
            return viewModels;
        }
    }
}
