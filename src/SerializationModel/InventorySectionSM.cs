/*
 * Copies an inventory section view model into string properties: its id, position, type and two
 * lists. It writes them as ruleset text with the keys in a fixed order. The static converter maps
 * a list of view models and returns null when it is empty.
 */
using System.Collections.Generic;
using OXCRulesetEditor.Common;
using OXCRulesetEditor.ViewModel;
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.SerializationModel
{
    public class InventorySectionSM : RulesetObjectSM
    {
        [YamlAlias("id")]
        public string Id { get; set; }

        [YamlAlias("x")]
        public string CoordX { get; set; }
        
        [YamlAlias("y")]
        public string CoordY { get; set; }
        
        [YamlAlias("type")]
        public string Type { get; set; }

        [YamlAlias("slots")]
        public List<string> Slots { get; set; }

        [YamlAlias("costs")]
        public List<string> Costs { get; set; }

        #region Constructor

        public InventorySectionSM(InventorySectionVM viewModel)
        {
            Id = viewModel.Id;
            CoordX = viewModel.CoordX;
            CoordY = viewModel.CoordY;
            Type = viewModel.Type;
            Slots = ConvertToStringListSM(viewModel.Slots);
            Costs = ConvertToStringListSM(viewModel.Costs);
        }

        public static List<InventorySectionSM> ConvertToSerializationModel(List<InventorySectionVM> viewModels)
        {
            // Null rather than empty when no view models are given.
            List<InventorySectionSM> ruleSMs = null;

            if (viewModels.Count > 0)
            {
                ruleSMs = new List<InventorySectionSM>();

                foreach (var viewModel in viewModels)
                {
                    ruleSMs.Add(new InventorySectionSM(viewModel));
                }
            }

            return ruleSMs;
        }

        #endregion

        #region Serialize

        public string Serialize(string offsetX)
        {
            string result = "";
            result += SerializeStringWithHyphen("id", Id, offsetX);
            result += SerializeStringWithSpaces("x", CoordX, offsetX);
            result += SerializeStringWithSpaces("y", CoordY, offsetX);
            result += SerializeStringWithSpaces("type", Type, offsetX);
            result += SerializeStringList("slots", Slots, Constants.PADDING_HYPHEN, offsetX);
            // slots use PADDING_HYPHEN item padding and costs use PADDING_SPACES, so the two lists
            // are padded differently even within one section.
            result += SerializeStringList("costs", Costs, Constants.PADDING_SPACES, offsetX);

            return result;
        }

#endregion
    }
}
