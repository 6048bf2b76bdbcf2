/*
 * Converts an interface view model and its elements into two serialization models and writes them
 * as nested ruleset text. The InterfaceSM constructor converts the element view models through
 * ElementSM.ConvertToSerializationModel, which returns null for an empty list. Serialize then
 * writes the elements header and each element only when that list is non-null. Each ElementSM
 * writes its own keys, starting with id through the hyphen helper, at an offset two paddings
 * deeper than the interface entry.
 */
using System.Collections.Generic;
using OXCRulesetEditor.Common;
using OXCRulesetEditor.ViewModel;
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.SerializationModel
{
    public class ElementSM : RulesetObjectSM
    {
        [YamlAlias("id")]
        public string Id { get; set; }

        [YamlAlias("pos")]
        public string Pos { get; set; }
        
        [YamlAlias("size")]
        public string Size { get; set; }

        [YamlAlias("color")]
        public string Color { get; set; }

        [YamlAlias("color2")]
        public string Color2 { get; set; }

        [YamlAlias("border")]
        public string Border { get; set; }

        #region Constructor

        public ElementSM(ElementVM viewModel)
        {
            Id = viewModel.Id;
            Pos = viewModel.Pos;
            Size = viewModel.Size;
            Color = viewModel.Color;
            Color2 = viewModel.Color2;
            Border = viewModel.Border;
        }

        public static List<ElementSM> ConvertToSerializationModel(List<ElementVM> viewModels)
        {
            // Null for an empty list, and InterfaceSM.Serialize depends on this to leave out the
            // elements header.
            List<ElementSM> ruleSMs = null;

            if (viewModels.Count > 0)
            {
                ruleSMs = new List<ElementSM>();

                foreach (var viewModel in viewModels)
                {
                    ruleSMs.Add(new ElementSM(viewModel));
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
            result += SerializeStringWithSpaces("pos", Pos, offsetX);
            result += SerializeStringWithSpaces("size", Size, offsetX);
            result += SerializeStringWithSpaces("color", Color, offsetX);
            result += SerializeStringWithSpaces("color2", Color2, offsetX);
            result += SerializeStringWithSpaces("border", Border, offsetX);

            return result;
        }

        #endregion
    }


    public class InterfaceSM : RulesetObjectSM
    {
        [YamlAlias("type")]
        public string Type { get; set; }

        [YamlAlias("elements")]
        public List<ElementSM> Elements { get; set; }

        #region Constructor

        public InterfaceSM(InterfaceVM viewModel)
        {
            Type = viewModel.Type;
            Elements = ElementSM.ConvertToSerializationModel(viewModel.Elements);
        }

        public static List<InterfaceSM> ConvertToSerializationModel(List<InterfaceVM> viewModels)
        {
            List<InterfaceSM> ruleSMs = null;

            if (viewModels.Count > 0)
            {
                ruleSMs = new List<InterfaceSM>();

                foreach (var viewModel in viewModels)
                {
                    ruleSMs.Add(new InterfaceSM(viewModel));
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

            if (Elements != null)
            {
                // The header sits one PADDING_SPACES deeper than the interface's own keys, and
                // each element sits one padding deeper again. If offsetX were empty and
                // PADDING_SPACES two spaces, the header would get an offset of two and each
                // element four.
                string offsetX2 = offsetX + Constants.PADDING_SPACES;
                string offsetX3 = offsetX2 + Constants.PADDING_SPACES;

                result += SerializeHeader("elements", offsetX2);
                foreach (var item in Elements)
                {
                    // Elements are appended in list order, each writing its own keys at offsetX3.
                    result += item.Serialize(offsetX3);
                }
            }

            return result;
        }

        #endregion
    }
}
