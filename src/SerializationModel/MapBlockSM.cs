/*
 * Turns a map block view model into a set of string properties and writes them out as indented
 * YAML text by hand. TerrainSM builds these through ConvertToSerializationModel and calls
 * Serialize on each one with its child offset. Serialize writes "name" through the hyphen helper
 * so the block opens a list entry, then the scalar keys, then the nested items section. The
 * YamlAlias names mirror the keys that Serialize writes.
 */
using OXCRulesetEditor.Common;
using OXCRulesetEditor.ViewModel;
using System.Collections.Generic;
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.SerializationModel
{
    public class MapBlockSM: RulesetObjectSM
    {
        public MapBlockSM(MapBlockVM viewModel)
        {
            Name = viewModel.Name;
            Width = viewModel.Width;
            Length = viewModel.Length;
            Height = viewModel.Height;
            Type = viewModel.Type;
            SubType = viewModel.SubType;
            Frequency = viewModel.Frequency;
            MaxCount = viewModel.MaxCount;
            Items = ConvertToStringListSM(viewModel.Items);
        }
        #region Yaml properties
        [YamlAlias("name")]
        public string Name { get; set; }
        [YamlAlias("width")]
        public string Width { get; set; }
        [YamlAlias("length")]
        public string Length { get; set; }
        [YamlAlias("height")]
        public string Height { get; set; }
        [YamlAlias("type")]
        public string Type { get; set; }
        [YamlAlias("subType")]
        public string SubType { get; set; }
        [YamlAlias("frequency")]
        public string Frequency { get; set; }
        [YamlAlias("maxCount")]
        public string MaxCount { get; set; }
        [YamlAlias("items")]
        public List<string> Items { get; set; }

        #endregion

        #region View model and yaml conversion
        /// <summary>
        /// Returns null rather than an empty list when there are no view models, so callers test
        /// for null to skip the whole mapBlocks section.
        /// </summary>
        public static List<MapBlockSM> ConvertToSerializationModel(List<MapBlockVM> viewModels)
        {
            List<MapBlockSM> serializationModels = null;
            if (viewModels.Count > 0)
            {
                serializationModels = new List<MapBlockSM>();
                foreach (MapBlockVM viewModel in viewModels)
                {
                    serializationModels.Add(new MapBlockSM(viewModel));
                }
            }
            return serializationModels;
        }
        #endregion

        #region Serialization to yaml
        public string Serialize(string offsetX)
        {
            string result = "";
            result += SerializeStringWithHyphen("name", Name, offsetX);
            result += SerializeStringWithSpaces("width", Width, offsetX);
            result += SerializeStringWithSpaces("length", Length, offsetX);
            result += SerializeStringWithSpaces("height", Height, offsetX);
            result += SerializeStringWithSpaces("type", Type, offsetX);
            result += SerializeStringWithSpaces("subType", SubType, offsetX);
            result += SerializeStringWithSpaces("frequency", Frequency, offsetX);
            result += SerializeStringWithSpaces("maxCount", MaxCount, offsetX);
            // Items sits one PADDING_SPACES deeper than the scalar keys, before
            // SerializeNestedItemsList adds its own levels.
            result += SerializeNestedItemsList(offsetX + Constants.PADDING_SPACES);
            return result;
        }

        /// <summary>
        /// Writes nothing when Items is null. Entries are read in order. A string without "["
        /// becomes a header one level below "items". A string containing "[" is written raw one
        /// level further down after PADDING_HYPHEN, so it lands under the last header. For a call
        /// with offset O and padding P, "items" sits at O, a plain entry at O+P and a bracketed
        /// entry at O+2P.
        /// </summary>
        private string SerializeNestedItemsList(string offsetX)
        {
            string result = "";
            if (Items != null)
            {
                result += SerializeHeader("items", offsetX);

                string patchChildOffset = offsetX + Constants.PADDING_SPACES;
                string patchStringOffset = patchChildOffset + Constants.PADDING_SPACES;

                foreach (string item in Items)
                {
                    if (!item.Contains("["))
                    {
                        result += SerializeHeader(item, patchChildOffset);
                    }
                    else
                    {
                        result += patchStringOffset + Constants.PADDING_HYPHEN + item + System.Environment.NewLine;
                    }
                }
            }
            return result;
        }
        #endregion
    }
}
