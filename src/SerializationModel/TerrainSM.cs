/*
 * Copies a terrain view model, with its map data sets, civilian types and map blocks, into
 * serialization properties and writes them as indented YAML text. At the offset PADDING_SPACES it
 * opens a hyphenated entry. At any other offset, as when UFOSM nests it under
 * battlescapeTerrainData, it writes a plain key instead. Map blocks come from
 * MapBlockSM.ConvertToSerializationModel and are written last, each through MapBlockSM.Serialize.
 */
using OXCRulesetEditor.Common;
using OXCRulesetEditor.ViewModel;
using System.Collections.Generic;
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.SerializationModel
{
    public class TerrainSM: RulesetObjectSM
    {
        public TerrainSM(TerrainVM viewModel)
        {
            Name = viewModel.Name;
            LargeBlockLimit = viewModel.LargeBlockLimit;
            Hemisphere = viewModel.Hemisphere;
            MapDataSets = ConvertToStringListSM(viewModel.MapDataSets);
            Textures = viewModel.Textures;
            RoadTypeOdds = viewModel.RoadTypeOdds;
            CivilianTypes = ConvertToStringListSM(viewModel.CivilianTypes);
            // A terrain with no map blocks gets null here, so Serialize omits the mapBlocks
            // section.
            MapBlocks = MapBlockSM.ConvertToSerializationModel(viewModel.MapBlocks);

        }

        #region Yaml properties

        [YamlAlias("name")]
        public string Name { get; set; }

        [YamlAlias("hemisphere")]
        public string Hemisphere { get; set; }

        [YamlAlias("mapDataSets")]
        public List<string> MapDataSets { get; set; }

        [YamlAlias("textures")]
        public string Textures { get; set; }

        [YamlAlias("largeBlockLimit")]
        public string LargeBlockLimit { get; set; }

        [YamlAlias("mapBlocks")]
        public List<MapBlockSM> MapBlocks { get; set; }

        [YamlAlias("roadTypeOdds")]
        public string RoadTypeOdds { get; set; }

        [YamlAlias("civilianTypes")]
        public List<string> CivilianTypes { get; set; }

        #endregion

        #region View model and yaml conversion
        /// <summary>
        /// Returns null for an empty list instead of an empty one.
        /// </summary>
        public static List<TerrainSM> ConvertToSerializationModel(List<TerrainVM> viewModels)
        {
            List<TerrainSM> serializationModels = null;
            if (viewModels.Count > 0)
            {
                serializationModels = new List<TerrainSM>();
                foreach (TerrainVM viewModel in viewModels)
                {
                    serializationModels.Add(new TerrainSM(viewModel));
                }
            }
            return serializationModels;
        }
        #endregion

        #region Serialization to yaml
        public string Serialize(string offsetX)
        {
            string result = "";

            // Only an offset exactly equal to PADDING_SPACES opens a hyphenated entry. UFOSM
            // passes PADDING_SPACES plus its own offset. For any non-empty UFO offset the two
            // strings therefore differ, and name is written through the spaces helper as an
            // ordinary key.
            if (offsetX == Constants.PADDING_SPACES)
            {
                result += SerializeStringWithHyphen("name", Name, offsetX);
            }
            else {
                result += SerializeStringWithSpaces("name", Name, offsetX);
            }
            result += SerializeStringList("mapDataSets", MapDataSets, Constants.PADDING_HYPHEN, offsetX);
            result += SerializeStringWithSpaces("textures", Textures, offsetX);
            result += SerializeStringWithSpaces("largeBlockLimit", LargeBlockLimit, offsetX);
            result += SerializeStringWithSpaces("hemisphere", Hemisphere, offsetX);
            result += SerializeStringList("civilianTypes", CivilianTypes, Constants.PADDING_HYPHEN,
                offsetX);
            result += SerializeStringWithSpaces("roadTypeOdds", RoadTypeOdds, offsetX);

            if (MapBlocks != null)
            {
                // With offset O and padding P, the "mapBlocks" header sits at O+P and each block's
                // name at O+2P. MapBlockSM then puts its items header at O+3P.
                string mapBlockOffset = offsetX + Constants.PADDING_SPACES;
                result += SerializeHeader("mapBlocks", mapBlockOffset);

                string mapBlockChildOffset = mapBlockOffset + Constants.PADDING_SPACES;
                foreach (MapBlockSM mapBlock in MapBlocks)
                {
                    result += mapBlock.Serialize(mapBlockChildOffset);
                }
            }

            return result;
        }
        #endregion


    }
}
