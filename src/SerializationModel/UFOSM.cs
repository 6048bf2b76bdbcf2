/*
 * Copies a UFO view model, including an optional terrain, into string properties and writes them
 * as indented YAML text. The constructor builds a TerrainSM only when the terrain view model has
 * some non-null field. Serialize writes the battlescapeTerrainData header and the terrain body
 * only when that property is set. "type" goes through the hyphen helper to open the list entry,
 * and the other scalar keys follow at the same offset.
 */
using OXCRulesetEditor.Common;
using OXCRulesetEditor.ViewModel;
using System.Collections.Generic;
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.SerializationModel
{
    public class UFOSM: RulesetObjectSM
    {
        public UFOSM(UFOVM viewModel)
        {
            Type = viewModel.Type;
            Size = viewModel.Size;
            Sprite = viewModel.Sprite;
            ModSprite = viewModel.ModSprite;
            DamageMax = viewModel.DamageMax;
            SpeedMax = viewModel.SpeedMax;
            Accel = viewModel.Accel;
            Power = viewModel.Power;
            Range = viewModel.Range;
            Score = viewModel.Score;
            Reload = viewModel.Reload;
            BreakOffTime = viewModel.BreakOffTime;
            
            // An all-null terrain view model leaves Terrain null, so no empty
            // battlescapeTerrainData section is written.
            if (!viewModel.Terrain.AreAllFieldsNull())
            {
                Terrain = new TerrainSM(viewModel.Terrain);
            }
        }
        #region Yaml properties

        [YamlAlias("type")]
        public string Type { get; set; }
        [YamlAlias("size")]
        public string Size { get; set; }
        [YamlAlias("sprite")]
        public string Sprite { get; set; }
        [YamlAlias("modSprite")]
        public string ModSprite { get; set; }
        [YamlAlias("damageMax")]
        public string DamageMax { get; set; }
        [YamlAlias("speedMax")]
        public string SpeedMax { get; set; }
        [YamlAlias("accel")]
        public string Accel { get; set; }
        [YamlAlias("power")]
        public string Power { get; set; }
        [YamlAlias("range")]
        public string Range { get; set; }
        [YamlAlias("score")]
        public string Score { get; set; }
        [YamlAlias("reload")]
        public string Reload { get; set; }
        [YamlAlias("breakOffTime")]
        public string BreakOffTime { get; set; }
        /// <summary>
        /// The C# name Terrain maps to the key battlescapeTerrainData, which Serialize also writes
        /// as a literal, so the two must change together.
        /// </summary>
        [YamlAlias("battlescapeTerrainData")]
        public TerrainSM Terrain { get; set; }

        #endregion

        #region View model and yaml conversion
        /// <summary>
        /// Returns null rather than an empty list when there are no view models.
        /// </summary>
        public static List<UFOSM> ConvertToSerializationModel(List<UFOVM> viewModels)
        {
            List<UFOSM> serializationModels = null;
            if (viewModels.Count > 0)
            {
                serializationModels = new List<UFOSM>();
                foreach (UFOVM viewModel in viewModels)
                {
                    serializationModels.Add(new UFOSM(viewModel));
                }
            }
            return serializationModels;
        }
        #endregion

        #region Serialization to yaml
        public string Serialize(string offsetX)
        {
            string result = "";

            // The order of these calls fixes the key order in the output, and the terrain block
            // always comes last when it is present.
            result += SerializeStringWithHyphen("type", Type, offsetX);
            result += SerializeStringWithSpaces("size", Size, offsetX);
            result += SerializeStringWithSpaces("sprite", Sprite, offsetX);
            result += SerializeStringWithSpaces("modSprite", ModSprite, offsetX);
            result += SerializeStringWithSpaces("damageMax", DamageMax, offsetX);
            result += SerializeStringWithSpaces("speedMax", SpeedMax, offsetX);
            result += SerializeStringWithSpaces("accel", Accel, offsetX);
            result += SerializeStringWithSpaces("power", Power, offsetX);
            result += SerializeStringWithSpaces("range", Range, offsetX);
            result += SerializeStringWithSpaces("score", Score, offsetX);
            result += SerializeStringWithSpaces("reload", Reload, offsetX);
            result += SerializeStringWithSpaces("breakOffTime", BreakOffTime, offsetX);
            if (Terrain != null)
            {
                // The terrain body is indented one PADDING_SPACES below the UFO keys and handed
                // that same offset. TerrainSM.Serialize uses the hyphen helper only when its
                // offset equals PADDING_SPACES. With a non-empty UFO offset O, the terrain
                // therefore gets P+O and writes name as a plain key.
                string terrainOffsetX = OXCRulesetEditor.Common.Constants.PADDING_SPACES + offsetX;
                result += SerializeHeader("battlescapeTerrainData", terrainOffsetX);
                result += Terrain.Serialize(terrainOffsetX);
            }

            return result;
        }
        #endregion
    }
}
