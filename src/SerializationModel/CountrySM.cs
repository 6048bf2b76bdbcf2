/*
 * Converts a country view model into string properties and writes them back out as indented
 * ruleset text, one key at a time. The constructor copies each value and passes the area list
 * through the base class list helper. The static converter does the same for a whole list of view
 * models. Serialize emits the keys in a fixed order at the offset the caller gives. The YamlAlias
 * attributes name the same keys that Serialize writes literally.
 */
using System.Collections.Generic;
using OXCRulesetEditor.Common;
using OXCRulesetEditor.ViewModel;
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.SerializationModel
{
    public class CountrySM : RulesetObjectSM
    {
        [YamlAlias("type")]
        public string Type { get; set; }

        [YamlAlias("fundingBase")]
        public string FundingBase { get; set; }

        [YamlAlias("fundingCap")]
        public string FundingCap { get; set; }

        [YamlAlias("labelLon")]
        public string LabelLon { get; set; }

        [YamlAlias("labelLat")]
        public string LabelLat { get; set; }

        [YamlAlias("areas")]
        public List<string> Areas { get; set; }

        #region Constructor

        public CountrySM(CountryVM viewModel)
        {
            Type = viewModel.Type;
            FundingBase = viewModel.FundingBase;
            FundingCap = viewModel.FundingCap;
            LabelLon = viewModel.LabelLon;
            LabelLat = viewModel.LabelLat;
            Areas = ConvertToStringListSM(viewModel.Areas);
        }

        public static List<CountrySM> ConvertToSerializationModel(List<CountryVM> viewModels)
        {
            // Stays null when the input is empty, so callers get null rather than an empty list. A
            // null input throws at the Count check.
            List<CountrySM> ruleSMs = null;

            if (viewModels.Count > 0)
            {
                ruleSMs = new List<CountrySM>();

                foreach (var viewModel in viewModels)
                {
                    ruleSMs.Add(new CountrySM(viewModel));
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
            result += SerializeStringWithSpaces("fundingBase", FundingBase, offsetX);
            result += SerializeStringWithSpaces("fundingCap", FundingCap, offsetX);
            result += SerializeStringWithSpaces("labelLon", LabelLon, offsetX);
            result += SerializeStringWithSpaces("labelLat", LabelLat, offsetX);
            result += SerializeStringList("areas", Areas, Constants.PADDING_HYPHEN, offsetX);

            return result;
        }

        #endregion
    }
}
