/*
 * Copies an extra sprite view model into string properties: its type, width, height, singleImage,
 * subX, subY and file list. It then writes them as indented ruleset text, with scalars through the
 * base class scalar helpers and the file list through the list helper. The static converter wraps
 * a list of view models and yields null for an empty one.
 */
using System.Collections.Generic;
using OXCRulesetEditor.Common;
using OXCRulesetEditor.ViewModel;
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.SerializationModel
{
    public class ExtraSpriteSM : RulesetObjectSM
    {
        [YamlAlias("type")]
        public string Type { get; set; }

        [YamlAlias("width")]
        public string Width { get; set; }

        [YamlAlias("height")]
        public string Height { get; set; }

        [YamlAlias("singleImage")]
        public string SingleImage { get; set; }

        [YamlAlias("subX")]
        public string SubX { get; set; }

        [YamlAlias("subY")]
        public string SubY { get; set; }

        [YamlAlias("files")]
        public List<string> Files { get; set; }

        #region Constructor

        public ExtraSpriteSM(ExtraSpriteVM viewModel)
        {
            Type = viewModel.Type;
            Width = viewModel.Width;
            Height = viewModel.Height;
            SingleImage = viewModel.SingleImage;
            SubX = viewModel.SubX;
            SubY = viewModel.SubY;
            Files = ConvertToStringListSM(viewModel.Files);
        }

        public static List<ExtraSpriteSM> ConvertToSerializationModel(List<ExtraSpriteVM> viewModels)
        {
            // Null, not an empty list, when no view models are given.
            List<ExtraSpriteSM> ruleSMs = null;

            if (viewModels.Count > 0)
            {
                ruleSMs = new List<ExtraSpriteSM>();

                foreach (var viewModel in viewModels)
                {
                    ruleSMs.Add(new ExtraSpriteSM(viewModel));
                }
            }

            return ruleSMs;
        }

        #endregion

        #region Serialize

        public string Serialize(string offsetX)
        {
            string result = "";
            // The key order here fixes the order in the output, and type alone uses the hyphen
            // helper.
            result += SerializeStringWithHyphen("type", Type, offsetX);
            result += SerializeStringWithSpaces("width", Width, offsetX);
            result += SerializeStringWithSpaces("height", Height, offsetX);
            result += SerializeStringWithSpaces("singleImage", SingleImage, offsetX);
            result += SerializeStringWithSpaces("subX", SubX, offsetX);
            result += SerializeStringWithSpaces("subY", SubY, offsetX);
            // Files use PADDING_SPACES as item padding, the same as ExtraSoundSM.
            result += SerializeStringList("files", Files, Constants.PADDING_SPACES, offsetX);

            return result;
        }

        #endregion
    }
}
