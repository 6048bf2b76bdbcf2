/*
 * Turns a research entity into a view model whose four string lists become lists of string view
 * models. A static helper converts whole lists of entities the same way.
 */
namespace OXCRulesetEditor.ViewModel
{
	using System.Collections.Generic;
	using System.Linq;
    using Entities;

	public class ResearchVM : RulesetObjectVM
	{
		public string Name { get; set; }

		public string Cost { get; set; }

		public string Points { get; set; }

		public string Lookup { get; set; }

		public string NeedItem { get; set; }

		public List<StringVM> Requires { get; set; }

		public List<StringVM> Dependencies { get; set; }

		public List<StringVM> Unlocks { get; set; }

		public List<StringVM> GetOneFree { get; set; }

        #region Constructors

        /// <summary>
        /// Starts all four lists empty, so entries can be added to Requires, Dependencies, Unlocks
        /// and GetOneFree without null checks.
        /// </summary>
        public ResearchVM()
        {
			Requires = new List<StringVM>();
			Dependencies = new List<StringVM>();
			Unlocks = new List<StringVM>();
			GetOneFree = new List<StringVM>();
        }
        
        public ResearchVM(Research model)
        {
			// Scalars are copied directly and each list is passed to the inherited
			// ConvertToStringListVM. The model must not be null, since its fields are read without
			// a check.
			this.Name=model.Name;
			this.Cost=model.Cost;
			this.Points=model.Points;
			this.Lookup=model.Lookup;
			this.NeedItem=model.NeedItem;
			this.Requires=ConvertToStringListVM(model.Requires);
			this.Dependencies=ConvertToStringListVM(model.Dependencies);
			this.Unlocks=ConvertToStringListVM(model.Unlocks);
			this.GetOneFree=ConvertToStringListVM(model.GetOneFree);
        }

        /// <summary>
        /// A null input gives an empty list; otherwise the result holds one view model per entity,
        /// in the same order.
        /// </summary>
        public static List<ResearchVM> ConvertToViewModel(List<Research> models)
        {
            List<ResearchVM> vms = new List<ResearchVM>();

			if(models != null)
			{
				foreach (Research model in models)
				{
					vms.Add(new ResearchVM(model));    
				}
			}

            return vms;
        }
	    #endregion Constructors
	}
}
