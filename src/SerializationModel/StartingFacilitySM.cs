/*
 * Copies a starting facility view model's type and coordinates into string properties and writes
 * them as YAML text. The YamlAlias attributes map CoordX and CoordY to the short keys "x" and "y",
 * and Serialize writes the same keys by hand. "type" goes through the hyphen helper so that each
 * facility opens its own list entry.
 */
using OXCRulesetEditor.Common;
using OXCRulesetEditor.ViewModel;
using System.Collections.Generic;
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.SerializationModel
{
    public class StartingFacilitySM: RulesetObjectSM
    {
        public StartingFacilitySM(StartingFacilityVM viewModel)
        {
            Type = viewModel.Type;
            CoordX = viewModel.CoordX;
            CoordY = viewModel.CoordY;
        }
        #region Yaml properties

        [YamlAlias("type")]
        public string Type { get; set; }
        [YamlAlias("x")]
        public string CoordX { get; set; }
        [YamlAlias("y")]
        public string CoordY { get; set; }

        #endregion

        #region View model and yaml conversion
        /// <summary>
        /// Returns null, not an empty list, when there are no view models. Otherwise it returns one
        /// serialization model per view model, in the same order.
        /// </summary>
        public static List<StartingFacilitySM> ConvertToSerializationModel(List<StartingFacilityVM> viewModels)
        {
            List<StartingFacilitySM> serializationModels = null;
            if (viewModels.Count > 0)
            {
                serializationModels = new List<StartingFacilitySM>();
                foreach (StartingFacilityVM viewModel in viewModels)
                {
                    serializationModels.Add(new StartingFacilitySM(viewModel));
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
            result += SerializeStringWithSpaces("x", CoordX, offsetX);
            result += SerializeStringWithSpaces("y", CoordY, offsetX);

            return result;
        }
        #endregion
    }
}
