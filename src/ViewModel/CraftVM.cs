/*
 * Builds an editable view of a Craft entity. Scalar stats are copied as strings, and the
 * requirement and deployment entries are wrapped as StringVM lists. The battlescape terrain data
 * is nested in a TerrainVM. ConvertToViewModel maps a list of crafts the same way, one view model
 * each.
 */
using OXCRulesetEditor.Entities;
using OXCRulesetEditor.SerializationModel;
using System.Collections.Generic;

namespace OXCRulesetEditor.ViewModel
{
    public class CraftVM : RulesetObjectVM
    {
        public string Type { get; set; }
        public List<StringVM> Requires { get; set; }
        public string Sprite { get; set; }
        public string FuelMax { get; set; }
        public string DamageMax { get; set; }
        public string SpeedMax { get; set; }
        public string Accel { get; set; }
        public string Weapons { get; set; }
        public string Soldiers { get; set; }
        public string MaxItems { get; set; }
        public string Vehicles { get; set; }
        public string CostBuy { get; set; }
        public string CostRent { get; set; }
        public string CostSell { get; set; }
        public string RefuelItem { get; set; }
        public string RepairRate { get; set; }
        public string RefuelRate { get; set; }
        public string RadarRange { get; set; }
        public string TransferTime { get; set; }
        public string Score { get; set; }
        public string Spacecraft { get; set; }
        /// <summary>
        /// Set by both constructors; when built from an entity, it comes from
        /// BattlescapeTerrainData.
        /// </summary>
        public TerrainVM Terrain { get; set; }
        public List<StringVM> Deployments { get; set; }

        /// <summary>
        /// Creates the two lists and an empty TerrainVM, so a new craft can be edited without null
        /// checks.
        /// </summary>
        public CraftVM()
        {
            Requires = new List<StringVM>();
            Terrain = new TerrainVM();
            Deployments = new List<StringVM>();
        }

        public CraftVM(Craft model)
        {
            Type = model.Type;
            // Requires is empty, never null, after this call, even when the entity has no list.
            Requires = ConvertToStringListVM(model.Requires);
            Sprite = model.Sprite;
            FuelMax = model.FuelMax;
            DamageMax = model.DamageMax;
            SpeedMax = model.SpeedMax;
            Accel = model.Accel;
            Weapons = model.Weapons;
            FuelMax = model.FuelMax;
            Soldiers = model.Soldiers;
            MaxItems = model.MaxItems;
            Vehicles = model.Vehicles;
            CostBuy = model.CostBuy;
            CostRent = model.CostRent;
            CostSell = model.CostSell;
            RefuelItem = model.RefuelItem;
            RepairRate = model.RepairRate;
            RefuelRate = model.RefuelRate;
            RadarRange = model.RadarRange;
            TransferTime = model.TransferTime;
            Score = model.Score;
            Spacecraft = model.Spacecraft;
            // Deployments is read through GetDeployment; a null result becomes an empty list.
            Deployments = ConvertToStringListVM(model.GetDeployment());
            // Terrain gets a fresh TerrainVM wrapping the entity's BattlescapeTerrainData.
            Terrain = new TerrainVM(model.BattlescapeTerrainData);
        }

        /// <summary>
        /// Null input yields an empty list; each Craft gives one CraftVM, in input order.
        /// </summary>
        public static List<CraftVM> ConvertToViewModel(List<Craft> models)
        {
            List<CraftVM> viewModels = new List<CraftVM>();
            if (models != null)
            {
                foreach (Craft model in models)
                {
                    viewModels.Add(new CraftVM(model));
                }
            }
            return viewModels;
        }
    }
}
