/*
 * Flattens a craft view model into string and list properties plus an optional nested terrain
 * block, and writes them as indented ruleset text. The constructor copies the values and builds
 * the terrain model only when the view model's terrain has some content. Serialize relies on this
 * and writes the battlescapeTerrainData header and body only when Terrain was set.
 * ConvertToSerializationModel maps a list of view models the same way. The order of the calls in
 * Serialize fixes the key order of the output.
 */
using System.Collections.Generic;
using OXCRulesetEditor.Common;
using OXCRulesetEditor.ViewModel;
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.SerializationModel
{
    public class CraftSM : RulesetObjectSM
    {
        [YamlAlias("type")]
        public string Type { get; set; }

        [YamlAlias("requires")]
        public List<string> Requires { get; set; }

        [YamlAlias("sprite")]      
        public string Sprite { get; set; }

        [YamlAlias("fuelMax")]     
        public string FuelMax { get; set; }

        [YamlAlias("damageMax")]   
        public string DamageMax { get; set; }

        [YamlAlias("speedMax")]    
        public string SpeedMax { get; set; }

        [YamlAlias("accel")]
        public string Accel { get; set; }

        [YamlAlias("weapons")]     
        public string Weapons { get; set; }

        [YamlAlias("soldiers")]     
        public string Soldiers { get; set; }

        [YamlAlias("maxItems")]     
        public string MaxItems { get; set; }

        [YamlAlias("vehicles")]     
        public string Vehicles { get; set; }

        [YamlAlias("costBuy")]     
        public string CostBuy { get; set; }

        [YamlAlias("costRent")]    
        public string CostRent { get; set; }

        [YamlAlias("costSell")]    
        public string CostSell { get; set; }

        [YamlAlias("refuelItem")]  
        public string RefuelItem { get; set; }

        [YamlAlias("repairRate")]  
        public string RepairRate { get; set; }

        [YamlAlias("refuelRate")]  
        public string RefuelRate { get; set; }

        [YamlAlias("radarRange")]  
        public string RadarRange { get; set; }

        [YamlAlias("transferTime")]
        public string TransferTime { get; set; }

        [YamlAlias("score")]       
        public string Score { get; set; }

        [YamlAlias("spacecraft")]  
        public string Spacecraft { get; set; }

        [YamlAlias("battlescapeTerrainData")]
        public TerrainSM Terrain { get; set; }

        [YamlAlias("deployment")]  
        public List<string> Deployments { get; set; }

        #region Constructor

        public CraftSM(CraftVM viewModel)
        {
            Type = viewModel.Type;
            Requires = ConvertToStringListSM(viewModel.Requires);
            Sprite = viewModel.Sprite;
            FuelMax = viewModel.FuelMax;
            DamageMax = viewModel.DamageMax;
            SpeedMax = viewModel.SpeedMax;
            Accel = viewModel.Accel;
            Weapons = viewModel.Weapons;
            FuelMax = viewModel.FuelMax;
            Soldiers = viewModel.Soldiers;
            MaxItems = viewModel.MaxItems;
            Vehicles = viewModel.Vehicles;
            CostBuy = viewModel.CostBuy;
            CostRent = viewModel.CostRent;
            CostSell = viewModel.CostSell;
            RefuelItem = viewModel.RefuelItem;
            RepairRate = viewModel.RepairRate;
            RefuelRate = viewModel.RefuelRate;
            RadarRange = viewModel.RadarRange;
            TransferTime = viewModel.TransferTime;
            Score = viewModel.Score;
            Spacecraft = viewModel.Spacecraft;
            Deployments = ConvertToStringListSM(viewModel.Deployments);
            
            // Add the terrain header only if at least one of its fields is non-empty.
            if (!viewModel.Terrain.AreAllFieldsNull())
            {
                // Reached only when some terrain field has content. viewModel.Terrain itself must
                // not be null, because the check above calls into it without a null test.
                Terrain = new TerrainSM(viewModel.Terrain);
            }
        }

        public static List<CraftSM> ConvertToSerializationModel(List<CraftVM> viewModels)
        {
            // Null for an empty input list rather than an empty list. Otherwise it holds one
            // CraftSM per view model, in input order.
            List<CraftSM> ruleSMs = null;

            if (viewModels.Count > 0)
            {
                ruleSMs = new List<CraftSM>();

                foreach (var viewModel in viewModels)
                {
                    ruleSMs.Add(new CraftSM(viewModel));
                }
            }

            return ruleSMs;
        }

        #endregion

        #region Serialize

        /// <summary>
        /// Builds the text by appending each key in turn, so the result is the concatenation of
        /// whatever each helper returns for its key.
        /// </summary>
        public string Serialize(string offsetX)
        {
            string result = "";
            // Only this first key uses the hyphen variant. All later scalar keys use the spaces
            // variant with the same offset.
            result += SerializeStringWithHyphen("type", Type, offsetX);
            result += SerializeStringList("requires", Requires, Constants.PADDING_HYPHEN, offsetX);
            result += SerializeStringWithSpaces("sprite", Sprite, offsetX);
            result += SerializeStringWithSpaces("fuelMax", FuelMax, offsetX);
            result += SerializeStringWithSpaces("damageMax", DamageMax, offsetX);
            result += SerializeStringWithSpaces("speedMax", SpeedMax, offsetX);
            result += SerializeStringWithSpaces("accel", Accel, offsetX);
            result += SerializeStringWithSpaces("weapons", Weapons, offsetX);
            result += SerializeStringWithSpaces("soldiers", Soldiers, offsetX);
            result += SerializeStringWithSpaces("maxItems", MaxItems, offsetX);
            result += SerializeStringWithSpaces("vehicles", Vehicles, offsetX);
            result += SerializeStringWithSpaces("costBuy", CostBuy, offsetX);
            result += SerializeStringWithSpaces("costRent", CostRent, offsetX);
            result += SerializeStringWithSpaces("costSell", CostSell, offsetX);
            result += SerializeStringWithSpaces("refuelItem", RefuelItem, offsetX);
            result += SerializeStringWithSpaces("repairRate", RepairRate, offsetX);
            result += SerializeStringWithSpaces("refuelRate", RefuelRate, offsetX);
            result += SerializeStringWithSpaces("radarRange", RadarRange, offsetX);
            result += SerializeStringWithSpaces("transferTime", TransferTime, offsetX);
            result += SerializeStringWithSpaces("score", Score, offsetX);
            result += SerializeStringWithSpaces("spacecraft", Spacecraft, offsetX);

            // Skipped entirely when the constructor left Terrain null, so no empty
            // battlescapeTerrainData header is written.
            if (Terrain != null)
            {
                // The terrain block gets one extra PADDING_SPACES in front of the caller's offset,
                // and the header and the terrain fields both receive this same deeper offset. For
                // example, if offsetX were two spaces and PADDING_SPACES two spaces, both would be
                // written with an offset of four.
                string terrainOffsetX = Constants.PADDING_SPACES + offsetX;
                result += SerializeHeader("battlescapeTerrainData", terrainOffsetX);
                result += Terrain.Serialize(terrainOffsetX);
            }

            // deployment is written after the terrain block, so in the output it follows
            // battlescapeTerrainData rather than the other plain keys.
            result += SerializeStringList("deployment", Deployments, Constants.PADDING_HYPHEN, offsetX);

            return result;
        }

        #endregion
    }
}
