/*
 * Turns an MCD patch entry, a type plus a list of MCD data records, from its view model into
 * serialization form and renders it as nested text. The constructor converts the nested records
 * through MCDDataSM.ConvertToSerializationModel. Serialize writes the type key and then, at
 * increasing offsets, a data header followed by each record's own Serialize output.
 */
using OXCRulesetEditor.Common;
using OXCRulesetEditor.ViewModel;
using System.Collections.Generic;
using YamlDotNet.Serialization;


namespace OXCRulesetEditor.SerializationModel
{
    public class MCDPatchSM : RulesetObjectSM
    {
        [YamlAlias("type")]
        public string Type { set; get; }

        [YamlAlias("data")]
        public List<MCDDataSM> MCDData { set; get; }


        public MCDPatchSM(MCDPatchVM viewModel)
        {
            Type = viewModel.Type;
            // Receives null when the view model has no data records, not an empty list.
            MCDData = MCDDataSM.ConvertToSerializationModel(viewModel.MCDData);
        }


        public static List<MCDPatchSM> ConvertToSerializationModel(List<MCDPatchVM> viewModels)
        {
            List<MCDPatchSM> serializationModels = null;
            if (viewModels.Count > 0)
            {
                serializationModels = new List<MCDPatchSM>();
                foreach (MCDPatchVM viewModel in viewModels)
                {
                    serializationModels.Add(new MCDPatchSM(viewModel));
                }
            }

            return serializationModels;
        }


        public string Serialize(string offsetX)
        {
            string result = "";
            result += SerializeStringWithHyphen("type", this.Type, offsetX);

            // When MCDData is null, which is the case when the view model's list was empty, no
            // data header is written and the output holds only the type line.
            if (MCDData != null)
            {
                // Each nesting level appends one more Constants.PADDING_SPACES. The data header
                // sits one padding deeper than the patch's offsetX, and each record sits two
                // paddings deeper.
                string offsetX2 = offsetX + Constants.PADDING_SPACES;
                result += SerializeHeader("data", offsetX2);
                string offsetX3 = offsetX2 + Constants.PADDING_SPACES;

                foreach (MCDDataSM mcdData in MCDData)
                {
                    result += mcdData.Serialize(offsetX3);
                }
            }
            return result;
        }
    }
}
