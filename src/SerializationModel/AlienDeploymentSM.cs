/*
 * Turns an alien deployment view model into plain strings and nested deployment entries, then
 * writes it by hand as indented YAML ruleset text. The constructor copies the scalar fields,
 * flattens string lists through the base class, and converts each data entry into a
 * DeploymentDataSM. Serialize walks the fields in a fixed order and leaves out any key whose value
 * is null or empty. The YamlAlias attributes tie each property to its ruleset key for YamlDotNet,
 * while Serialize spells the same keys out itself.
 */
using System.Collections.Generic;

using OXCRulesetEditor.Common;
using OXCRulesetEditor.ViewModel;

namespace OXCRulesetEditor.SerializationModel
{
    public class AlienDeploymentSM : RulesetObjectSM
    {
        // Serializable objects

        #region string
        [YamlDotNet.Serialization.YamlAliasAttribute("type")]
        public string Type { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("width")]
        public string Width { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("length")]
        public string Length { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("height")]
        public string Height { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("civilians")]
        public string Civilians { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("shade")]
        public string Shade { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("nextStage")]
        public string NextStage { get; set; }
        #endregion
        #region string list
        [YamlDotNet.Serialization.YamlAliasAttribute("terrains")]
        public List<string> Terrains { get; set; }
        #endregion
        #region SerializationModel Object
        [YamlDotNet.Serialization.YamlAliasAttribute("data")]
        public List<DeploymentDataSM> Data { get; set; }
        #endregion

        // Constructors
        #region View Model Constructors
        public AlienDeploymentSM(AlienDeploymentVM viewModel)
        {
            // Populate this with view model data
            Type = viewModel.Type;
            Width = viewModel.Width;
            Length = viewModel.Length;
            Height = viewModel.Height;
            Civilians = viewModel.Civilians;
            // ConvertToStringListSM yields null for an empty list, so an entry with no terrains
            // writes no terrains header at all.
            Terrains = ConvertToStringListSM(viewModel.Terrains);
            Shade = viewModel.Shade;
            NextStage = viewModel.NextStage;
            // Null when the view model has no deployment data, which makes Serialize skip the data
            // block.
            Data = DeploymentDataSM.ConvertToSerializationModel(viewModel.DeploymentData);
        }
        #endregion

        // Methods

        /// <summary>
        /// Convert a List of ViewModels to a list of SerializationModels.
        /// </summary>
        /// <param name="viewModels"></param>
        /// <returns></returns>
        public static List<AlienDeploymentSM> ConvertToSerializationModel(List<AlienDeploymentVM> viewModels)
        {
            // Starts null and stays null for an empty input, so an empty list and a missing list
            // look the same to callers; viewModels itself must not be null, since Count is read
            // first.
            List<AlienDeploymentSM> serializationModels = null;

            if (viewModels.Count > 0)
            {
                serializationModels = new List<AlienDeploymentSM>();

                foreach (AlienDeploymentVM viewModel in viewModels)
                {
                    serializationModels.Add(new AlienDeploymentSM(viewModel));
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
            // The type line carries the list hyphen, so with offsetX empty it reads "- type: X"
            // and opens this entry; if Type is empty, no line opens the entry.
            result += SerializeStringWithHyphen("type", Type, offsetX);

            if (Data != null)
            {
                // Append padding
                string offsetX2 = offsetX + Constants.PADDING_SPACES;
                // Append text
                result += SerializeHeader("data", offsetX2);
                // Append padding
                string offsetX3 = offsetX2 + Constants.PADDING_SPACES;

                foreach (DeploymentDataSM deploymentDataSM in Data)
                {
                    result += deploymentDataSM.Serialize(offsetX3);
                }
            }

            // These keys get offsetX plus two spaces, which lines them up under "type" after the
            // two-character "- " marker; the order of these calls is the order of keys in the
            // file.
            result += SerializeStringWithSpaces("width", Width, offsetX);
            result += SerializeStringWithSpaces("length", Length, offsetX);
            result += SerializeStringWithSpaces("height", Height, offsetX);
            result += SerializeStringWithSpaces("civilians", Civilians, offsetX);

            // Writes "terrains:" at offsetX plus two spaces and each name at offsetX plus four
            // behind "- ", e.g. "    - name" for an empty offsetX.
            result += SerializeStringList("terrains", Terrains, Constants.PADDING_HYPHEN, offsetX);

            result += SerializeStringWithSpaces("shade", Shade, offsetX);
            result += SerializeStringWithSpaces("nextStage", NextStage, offsetX);

            return result;
        }
    }
}
