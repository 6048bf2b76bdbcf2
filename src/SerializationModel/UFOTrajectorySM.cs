/*
 * Copies a UFO trajectory view model's id, ground timer and waypoint strings into serialization
 * properties and writes them as a YAML list entry, with "id" through the hyphen helper. The
 * waypoints are handed to SerializeStringList with PADDING_HYPHEN, the same call shape that
 * TerrainSM and UFOpaediaSM use for their string lists.
 */
using OXCRulesetEditor.Common;
using OXCRulesetEditor.ViewModel;
using System.Collections.Generic;
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.SerializationModel
{
    public class UFOTrajectorySM: RulesetObjectSM
    {
        public UFOTrajectorySM(UFOTrajectoryVM viewModel)
        {
            Id = viewModel.Id;
            GroundTimer = viewModel.GroundTimer;
            // Waypoints are kept as plain strings, converted by ConvertToStringListSM like the
            // other string lists in these models.
            Waypoints = ConvertToStringListSM(viewModel.Waypoints);
        }
        #region Yaml properties

        [YamlAlias("id")]
        public string Id { get; set; }
        [YamlAlias("groundTimer")]
        public string GroundTimer { get; set; }
        [YamlAlias("waypoints")]
        public List<string> Waypoints { get; set; }

        #endregion

        #region View model and yaml conversion
        /// <summary>
        /// Returns null for an empty list. Otherwise it returns one model per view model, in order.
        /// </summary>
        public static List<UFOTrajectorySM> ConvertToSerializationModel(List<UFOTrajectoryVM> viewModels)
        {
            List<UFOTrajectorySM> serializationModels = null;
            if (viewModels.Count > 0)
            {
                serializationModels = new List<UFOTrajectorySM>();
                foreach (UFOTrajectoryVM viewModel in viewModels)
                {
                    serializationModels.Add(new UFOTrajectorySM(viewModel));
                }
            }
            return serializationModels;
        }
        #endregion

        #region Serialization to yaml
        public string Serialize(string offsetX)
        {
            string result = "";

            result += SerializeStringWithHyphen("id", Id, offsetX);
            result += SerializeStringWithSpaces("groundTimer", GroundTimer, offsetX);
            result += SerializeStringList("waypoints", Waypoints, Constants.PADDING_HYPHEN, offsetX);

            return result;
        }
        #endregion
    }
}
