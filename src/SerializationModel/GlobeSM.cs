/*
 * Holds the globe's data value and polyline list, copied from a single view model, and writes them
 * as ruleset text. It has no list converter. Serialize writes data with the spaces helper, not the
 * hyphen helper the other types use for their first key.
 */
using System.Collections.Generic;
using OXCRulesetEditor.Common;
using OXCRulesetEditor.ViewModel;
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.SerializationModel
{
    public class GlobeSM : RulesetObjectSM
    {
        [YamlAlias("data")]
        public string Data { get; set; }

        [YamlAlias("polylines")]
        public List<string> Polylines { get; set; }

        #region Constructor

        public GlobeSM(GlobeVM viewModel)
        {
            Data = viewModel.Data;
            Polylines = ConvertToStringListSM(viewModel.Polylines);
        }

        // This class is not used as collection,
        // so, no static Convert To() is required.

        #endregion

        #region Serialize

        public string Serialize(string offsetX)
        {
            string result = "";
            result += SerializeStringWithSpaces("data", Data, offsetX);
            result += SerializeStringList("polylines", Polylines, Constants.PADDING_HYPHEN, offsetX);

            return result;
        }

        #endregion
    }
}
