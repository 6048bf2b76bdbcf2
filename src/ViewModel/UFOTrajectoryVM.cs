/*
 * Converts a UFO trajectory entity into a view model whose waypoints, obtained from the entity's
 * GetWaypoints, become string view models.
 */
namespace OXCRulesetEditor.ViewModel
{
	using System.Collections.Generic;
	using Entities;

	public class UFOTrajectoryVM : RulesetObjectVM
    {
		public string Id { get; set; }

		public string GroundTimer { get; set; }

		public List<StringVM> Waypoints { get; set; }

        #region Constructors

        /// <summary>
        /// A trajectory created in the editor starts with an empty waypoint list and with Id and
        /// GroundTimer null.
        /// </summary>
        public UFOTrajectoryVM()
        {
			Waypoints = new List<StringVM>();
        }
        
        public UFOTrajectoryVM(UFOTrajectory model)
        {
			this.Id=model.Id;
			this.GroundTimer=model.GroundTimer;
			this.Waypoints=ConvertToStringListVM(model.GetWaypoints());
        }

        /// <summary>
        /// A null list yields an empty one; otherwise each entity maps to one view model, in order.
        /// </summary>
        public static List<UFOTrajectoryVM> ConvertToViewModel(List<UFOTrajectory> models)
        {
            List<UFOTrajectoryVM> vms = new List<UFOTrajectoryVM>();

			if(models != null)
			{
				foreach (UFOTrajectory model in models)
				{
					vms.Add(new UFOTrajectoryVM(model));    
				}
			}

            return vms;
        }
	    #endregion Constructors
	}
}
