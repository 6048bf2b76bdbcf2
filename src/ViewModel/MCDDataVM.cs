/*
 * Builds the screen model for one MCD patch entry by copying each entity value into a string
 * property. The one exception is Lofts, which is flattened to a single string by the entity's
 * GetLofts, for example "[0, 7, 7]". ConvertToViewModel maps a list of entities one by one, in
 * order.
 */
using OXCRulesetEditor.Entities;
using System.Collections.Generic;

namespace OXCRulesetEditor.ViewModel
{
    /// <summary>
    /// Screen model for the patched values of one MCD tile entry.
    /// </summary>
    public class MCDDataVM : RulesetObjectVM
    {
        public string MCDIndex { get; set; }
        public string BigWall { get; set; }
        public string Lofts { get; set; }
        public string DeathTile { get; set; }
        public string Armor { get; set; }
        public string HEBlock { get; set; }
        public string Flammability { get; set; }
        public string Fuel { get; set; }
        public string TUWalk { get; set; }
        public string TUFly { get; set; }
        public string TUSlide { get; set; }
        public string TerrainHeight { get; set; }
        public string NoFloor { get; set; }

        /// <summary>
        /// Lofts is shown as one flattened string from GetLofts.
        /// </summary>
        public MCDDataVM(MCDData model)
        {
            MCDIndex = model.MCDIndex;
            BigWall = model.BigWall;
            // Unlike the other properties, this is a computed string and not the entity's own
            // list. Edits here therefore cannot change MCDData's data directly.
            Lofts = model.GetLofts();
            DeathTile = model.DeathTile;
            Armor = model.Armor;
            HEBlock = model.HEBlock;
            Flammability = model.Flammability;
            Fuel = model.Fuel;
            TUWalk = model.TUWalk;
            TUFly = model.TUFly;
            TUSlide = model.TUSlide;
            TerrainHeight = model.TerrainHeight;
            NoFloor = model.NoFloor;
        }

        /// <summary>
        /// A null input yields an empty list.
        /// </summary>
        public static List<MCDDataVM> ConvertToViewModel(List<MCDData> models)
        {
            // Each entry must be non-null, since the constructor reads its fields; the output
            // keeps input order.
            List<MCDDataVM> viewModels = new List<MCDDataVM>();
            if (models != null)
            {
                foreach (MCDData model in models)
                {
                    viewModels.Add(new MCDDataVM(model));
                }
            }
            return viewModels;
        }
    }
}
