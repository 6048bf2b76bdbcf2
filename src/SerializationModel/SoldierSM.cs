/*
 * Copies a soldier view model into string properties and up to three nested stat blocks, then
 * writes them as indented YAML text. The constructor keeps a stat block only when its view model
 * has at least one non-null field. Serialize writes a block's header and contents only when that
 * property is set, so empty stat groups leave nothing in the output. "type" goes through the
 * hyphen helper to open the list entry, and every other key uses the spaces helper at the same
 * offset.
 */
using OXCRulesetEditor.Common;
using OXCRulesetEditor.ViewModel;
using System.Collections.Generic;
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.SerializationModel
{
    public class SoldierSM: RulesetObjectSM
    {
        public SoldierSM(SoldierVM viewModel)
        {
            Type = viewModel.Type;
            // A stat view model whose fields are all null leaves MinStats null, and the same rule
            // holds for MaxStats and StatCaps below, each checked on its own.
            if (!viewModel.MinStats.AreAllFieldsNull())
            {
                MinStats = new UnitStatSM(viewModel.MinStats);
            }
            if (!viewModel.MaxStats.AreAllFieldsNull())
            {
                MaxStats = new UnitStatSM(viewModel.MaxStats);
            }
            if (!viewModel.StatCaps.AreAllFieldsNull())
            {
                StatCaps = new UnitStatSM(viewModel.StatCaps);
            }
            Armor = viewModel.Armor;
            StandHeight = viewModel.StandHeight;
            KneelHeight = viewModel.KneelHeight;
            FloatHeight = viewModel.FloatHeight;
            GenderRatio = viewModel.GenderRatio;
        }
        #region Yaml properties

        [YamlAlias("type")]
        public string Type { get; set; }
        [YamlAlias("minStats")]
        public UnitStatSM MinStats { get; set; }
        [YamlAlias("maxStats")]
        public UnitStatSM MaxStats { get; set; }
        [YamlAlias("statCaps")]
        public UnitStatSM StatCaps { get; set; }
        [YamlAlias("armor")]
        public string Armor { get; set; }
        [YamlAlias("standHeight")]
        public string StandHeight { get; set; }
        [YamlAlias("kneelHeight")]
        public string KneelHeight { get; set; }
        [YamlAlias("floatHeight")]
        public string FloatHeight { get; set; }
        [YamlAlias("genderRatio")]
        public string GenderRatio { get; set; }

        #endregion

        #region View model and yaml conversion
        /// <summary>
        /// Returns null for an empty list instead of an empty one, so a soldier section with no
        /// entries can be skipped by testing for null.
        /// </summary>
        public static List<SoldierSM> ConvertToSerializationModel(List<SoldierVM> viewModels)
        {
            List<SoldierSM> serializationModels = null;
            if (viewModels.Count > 0)
            {
                serializationModels = new List<SoldierSM>();
                foreach (SoldierVM viewModel in viewModels)
                {
                    serializationModels.Add(new SoldierSM(viewModel));
                }
            }
            return serializationModels;
        }
        #endregion

        #region Serialization to yaml
        public string Serialize(string offsetX)
        {
            string result = "";

            result += SerializeStringWithHyphen("type", Type, offsetX);
            if (MinStats != null)
            {
                // Each stat block goes one PADDING_SPACES deeper than the soldier's own keys, and
                // the same offset is handed to UnitStatSM.Serialize for the block's fields.
                string statsOffsetX = OXCRulesetEditor.Common.Constants.PADDING_SPACES + offsetX;
                result += SerializeHeader("minStats", statsOffsetX);
                result += MinStats.Serialize(statsOffsetX);
            }
            if (MaxStats != null)
            {
                string statsOffsetX = OXCRulesetEditor.Common.Constants.PADDING_SPACES + offsetX;
                result += SerializeHeader("maxStats", statsOffsetX);
                result += MaxStats.Serialize(statsOffsetX);
            }
            if (StatCaps != null)
            {
                string statsOffsetX = OXCRulesetEditor.Common.Constants.PADDING_SPACES + offsetX;
                result += SerializeHeader("statCaps", statsOffsetX);
                result += StatCaps.Serialize(statsOffsetX);
            }
            // The written order is type, then the stat blocks, then armor through genderRatio.
            // Moving a block here changes where it appears in the file.
            result += SerializeStringWithSpaces("armor", Armor, offsetX);
            result += SerializeStringWithSpaces("standHeight", StandHeight, offsetX);
            result += SerializeStringWithSpaces("kneelHeight", KneelHeight, offsetX);
            result += SerializeStringWithSpaces("floatHeight", FloatHeight, offsetX);
            result += SerializeStringWithSpaces("genderRatio", GenderRatio, offsetX);
            return result;
        }
        #endregion
    }
}
