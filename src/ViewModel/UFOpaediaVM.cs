/*
 * Converts a UFOpaedia entity into a view model. Scalars are copied, Requires becomes string view
 * models, and the two rectangles become RectangleVM objects. A static helper maps whole lists of
 * entities.
 */
namespace OXCRulesetEditor.ViewModel
{
	using System.Collections.Generic;
    using Entities;

	public class UFOpaediaVM : RulesetObjectVM
    {
		public string Id { get; set; }

		public string Title { get; set; }

		public string TypeId { get; set; }

		public string Section { get; set; }

		public List<StringVM> Requires { get; set; }

		public string ImageId { get; set; }

		public string Text { get; set; }

		public string TextWidth { get; set; }

		public RectangleVM RectStats { get; set; }

		public RectangleVM RectText { get; set; }

		public string Weapon { get; set; }

        #region Constructors

        /// <summary>
        /// Requires and both rectangles start as empty objects, so a new entry can be edited
        /// without null checks; the string fields remain null.
        /// </summary>
        public UFOpaediaVM()
        {
			Requires = new List<StringVM>();
			RectStats = new RectangleVM();
			RectText = new RectangleVM();
        }
        
        /// <summary>
        /// The model must not be null, since its fields are read without a check; each rectangle
        /// gets its own RectangleVM built from the matching entity rectangle.
        /// </summary>
        public UFOpaediaVM(UFOpaedia model)
        {
			this.Id=model.Id;
			this.Title=model.Title;
			this.TypeId=model.TypeId;
			this.Section=model.Section;
			this.Requires=ConvertToStringListVM(model.Requires);
			this.ImageId=model.ImageId;
			this.Text=model.Text;
			this.TextWidth=model.TextWidth;
			this.RectStats=new RectangleVM(model.RectStats);
			this.RectText=new RectangleVM(model.RectText);
			this.Weapon=model.Weapon;
        }

        /// <summary>
        /// Returns an empty list for null input; otherwise the result holds one view model per
        /// entity, in input order.
        /// </summary>
        public static List<UFOpaediaVM> ConvertToViewModel(List<UFOpaedia> models)
        {
            List<UFOpaediaVM> vms = new List<UFOpaediaVM>();

			if(models != null)
			{
				foreach (UFOpaedia model in models)
				{
					vms.Add(new UFOpaediaVM(model));    
				}
			}

            return vms;
        }
	    #endregion Constructors
	}
}
