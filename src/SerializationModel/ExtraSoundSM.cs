/*
 * Holds a sound type and its list of files, both copied from the view model, and writes them as
 * ruleset text. The type goes through the hyphen helper and the files through the list helper. The
 * static converter maps a list of view models and returns null when that list is empty.
 */
using System.Collections.Generic;
using OXCRulesetEditor.Common;
using OXCRulesetEditor.ViewModel;
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.SerializationModel
{
    public class ExtraSoundSM : RulesetObjectSM
    {
        [YamlAlias("type")]
        public string Type { get; set; }

        [YamlAlias("files")]
        public List<string> Files { get; set; }

        #region Constructor

        public ExtraSoundSM(ExtraSoundVM viewModel)
        {
            Type = viewModel.Type;
            Files = ConvertToStringListSM(viewModel.Files);
        }

        public static List<ExtraSoundSM> ConvertToSerializationModel(List<ExtraSoundVM> viewModels)
        {
            List<ExtraSoundSM> ruleSMs = null;

            if (viewModels.Count > 0)
            {
                ruleSMs = new List<ExtraSoundSM>();

                foreach (var viewModel in viewModels)
                {
                    ruleSMs.Add(new ExtraSoundSM(viewModel));
                }
            }

            return ruleSMs;
        }

        #endregion

        #region Serialize

        public string Serialize(string offsetX)
        {
            string result = "";
            result += SerializeStringWithHyphen("type", Type, offsetX);
            // The files list uses PADDING_SPACES as its item padding, unlike the hyphen padding
            // that CountrySM uses for areas.
            result += SerializeStringList("files", Files, Constants.PADDING_SPACES, offsetX);

            return result;
        }

        #endregion
    }
}
