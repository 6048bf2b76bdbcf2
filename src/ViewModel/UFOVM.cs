/*
 * Copies a UFO entity's scalar fields into a view model and nests a TerrainVM built from the
 * entity's battlescape terrain data. The terrain object is therefore always present, even when the
 * entity has no terrain data.
 */
namespace OXCRulesetEditor.ViewModel
{
	using System.Collections.Generic;
    using Entities;

	public class UFOVM : RulesetObjectVM
    {
		public string Type { get; set; }

		public string Size { get; set; }

		public string Sprite { get; set; }

		public string ModSprite { get; set; }

		public string DamageMax { get; set; }

		public string SpeedMax	{ get; set; }

		public string Accel { get; set; }

		public string Power { get; set; }

		public string Range { get; set; }

		public string Score { get; set; }

		public string Reload { get; set; }

		public string BreakOffTime { get; set; }

		public TerrainVM Terrain { get; set; }

        #region Constructors

        public UFOVM()
        {
            // A new UFO gets a blank TerrainVM with empty lists, matching what the model
            // constructor produces for a UFO without terrain data.
            Terrain = new TerrainVM();
        }
        
        public UFOVM(UFO model)
        {
			this.Type=model.Type;
			this.Size=model.Size;
			this.Sprite=model.Sprite;
			this.ModSprite=model.ModSprite;
			this.DamageMax=model.DamageMax;
			this.SpeedMax=model.SpeedMax;
			this.Accel=model.Accel;
			this.Power=model.Power;
			this.Range=model.Range;
			this.Score=model.Score;
			this.Reload=model.Reload;
			this.BreakOffTime=model.BreakOffTime;
            // TerrainVM accepts null here and then yields empty lists, so a UFO without terrain
            // data still gets a Terrain whose AreAllFieldsNull returns true.
            this.Terrain=new TerrainVM(model.BattlescapeTerrainData);
        }

        /// <summary>
        /// A null input yields an empty list; otherwise the result holds one view model per UFO, in
        /// input order.
        /// </summary>
        public static List<UFOVM> ConvertToViewModel(List<UFO> models)
        {
            List<UFOVM> vms = new List<UFOVM>();

			if(models != null)
			{
				foreach (UFO model in models)
				{
					vms.Add(new UFOVM(model));    
				}
			}

            return vms;
        }
	    #endregion Constructors
	}
}
