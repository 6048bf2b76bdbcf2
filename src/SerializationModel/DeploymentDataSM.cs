/*
 * Converts a deployment data view model into rank, quantity and item set values and writes it as
 * one entry inside a deployment's data block. Scalars use the usual layout: a hyphen line first,
 * then keys two spaces further in. Item sets go through the base class nested list writer, where
 * an empty entry starts a new inner list.
 */
using System.Collections.Generic;

using OXCRulesetEditor.Common;
using OXCRulesetEditor.ViewModel;

namespace OXCRulesetEditor.SerializationModel
{
    public class DeploymentDataSM : RulesetObjectSM
    {
        // Serializable objects

        #region string
        [YamlDotNet.Serialization.YamlAliasAttribute("alienRank")]
        public string AlienRank { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("lowQty")]
        public string LowQty { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("highQty")]
        public string HighQty { get; set; }
        /// <summary>
        /// The property name differs from the key; the ruleset key written is dQty.
        /// </summary>
        [YamlDotNet.Serialization.YamlAliasAttribute("dQty")]
        public string DesiredQty { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("percentageOutsideUfo")]
        public string PercentageOutsideUfo { get; set; }
        #endregion
        #region string list
        [YamlDotNet.Serialization.YamlAliasAttribute("itemSets")]
        public List<string> ItemSets { get; set; }
        #endregion

        // Constructors
        #region View Model Constructors
        public DeploymentDataSM(DeploymentDataVM viewModel)
        {
            // Populate this with view model data
            AlienRank = viewModel.AlienRank;
            LowQty = viewModel.LowQty;
            HighQty = viewModel.HighQty;
            DesiredQty = viewModel.DesiredQty;
            PercentageOutsideUfo = viewModel.PercentageOutsideUfo;
            // Null for an empty list, so no itemSets header is written.
            ItemSets = ConvertToStringListSM(viewModel.ItemSets);
        }
        #endregion

        // Methods

        /// <summary>
        /// Convert a List of ViewModels to a list of SerializationModels.
        /// </summary>
        /// <param name="viewModels"></param>
        /// <returns></returns>
        public static List<DeploymentDataSM> ConvertToSerializationModel(List<DeploymentDataVM> viewModels)
        {
            // Null, not an empty list, when there are no view models; AlienDeploymentSM relies on
            // that null to leave out its data block.
            List<DeploymentDataSM> serializationModels = null;

            if (viewModels.Count > 0)
            {
                serializationModels = new List<DeploymentDataSM>();

                foreach (DeploymentDataVM viewModel in viewModels)
                {
                    serializationModels.Add(new DeploymentDataSM(viewModel));
                }
            }


            return serializationModels;
        }

        /// <summary>
        /// Serializes this object into OpenXCom usable ruleset string.
        /// </summary>
        /// <param name="offsetX"></param>
        /// <returns></returns>
        public string Serialize(string offsetX)
        {
            string result = "";

            // Opens the entry with "- alienRank:"; the rest sit two spaces further in.
            result += SerializeStringWithHyphen("alienRank", AlienRank, offsetX);
            result += SerializeStringWithSpaces("lowQty", LowQty, offsetX);
            result += SerializeStringWithSpaces("highQty", HighQty, offsetX);
            result += SerializeStringWithSpaces("dQty", DesiredQty, offsetX);
            result += SerializeStringWithSpaces("percentageOutsideUfo", PercentageOutsideUfo, offsetX);
            // With offsetX of four spaces, ["", "a", "[]"] gives "      itemSets:", "        -", "
            // - a" and "          []": an empty entry becomes a bare hyphen that opens an inner
            // list, and "[]" is written without a hyphen.
            result += SerializeNestedStringList("itemSets", Constants.PADDING_HYPHEN, ItemSets, Constants.PADDING_HYPHEN, offsetX);

            return result;
        }
    }
}
