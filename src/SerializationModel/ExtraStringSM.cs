/*
 * Pairs a type with a list of strings taken from the view model and writes both as ruleset text.
 * The type goes through the hyphen helper, and the list goes through the list helper with
 * PADDING_SPACES item padding. ConvertToSerializationModel builds one model per view model and
 * returns null when there are none.
 */
using System.Collections.Generic;
using OXCRulesetEditor.Common;
using OXCRulesetEditor.ViewModel;
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.SerializationModel
{
    public class ExtraStringSM : RulesetObjectSM
    {
        [YamlAlias("type")]
        public string Type { get; set; }

        [YamlAlias("strings")]
        public List<string> Strings { get; set; }

        #region Constructor

        public ExtraStringSM(ExtraStringVM viewModel)
        {
            Type = viewModel.Type;
            // The list goes through ConvertToStringListSM from the base class rather than being
            // assigned directly.
            Strings = ConvertToStringListSM(viewModel.Strings);
        }

        public static List<ExtraStringSM> ConvertToSerializationModel(List<ExtraStringVM> viewModels)
        {
            List<ExtraStringSM> ruleSMs = null;

            if (viewModels.Count > 0)
            {
                ruleSMs = new List<ExtraStringSM>();

                foreach (var viewModel in viewModels)
                {
                    ruleSMs.Add(new ExtraStringSM(viewModel));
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
            result += SerializeStringList("strings", Strings, Constants.PADDING_SPACES, offsetX);

            return result;
        }

        #endregion
    }
}
