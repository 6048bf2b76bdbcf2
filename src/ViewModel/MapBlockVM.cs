/*
 * Copies a map block entity into an editable view model field by field, with its items turned into
 * string view models.
 */
namespace OXCRulesetEditor.ViewModel
{
	using System.Collections.Generic;
    using Entities;

	public class MapBlockVM : RulesetObjectVM
    {   
		public string Name { get; set; }

		public string Width { get; set; }

		public string Length { get; set; }

		public string Height { get; set; }

		public string Type { get; set; }

		public string SubType { get; set; }

		public string Frequency { get; set; }

		public string MaxCount { get; set; }

		public List<StringVM> Items { get; set; }

        #region Constructors

        /// <summary>
        /// Leaves the scalar fields null but gives Items an empty list, so a new block can be
        /// filled in.
        /// </summary>
        public MapBlockVM()
        {
			Items = new List<StringVM>();
        }
        
        public MapBlockVM(MapBlock model)
        {
			this.Name=model.Name;
			this.Width=model.Width;
			this.Length=model.Length;
			this.Height=model.Height;
			this.Type=model.Type;
			this.SubType=model.SubType;
			this.Frequency=model.Frequency;
			this.MaxCount=model.MaxCount;
			// Items come from the entity's GetItems and are wrapped by the inherited
			// ConvertToStringListVM; the other fields are copied as the same string references.
			this.Items=ConvertToStringListVM(model.GetItems());
        }

        /// <summary>
        /// Returns one view model per entity in input order; a null input yields an empty list,
        /// never null.
        /// </summary>
        public static List<MapBlockVM> ConvertToViewModel(List<MapBlock> models)
        {
            List<MapBlockVM> vms = new List<MapBlockVM>();

			if(models != null)
			{
				foreach (MapBlock model in models)
				{
					vms.Add(new MapBlockVM(model));    
				}
			}

            return vms;
        }
	    #endregion Constructors
	}
}
