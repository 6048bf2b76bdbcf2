/*
 * Converts an alien mission view model into strings, race weights and waves, and writes it as
 * indented ruleset text. Waves become WaveSM entries that serialize themselves under a "waves"
 * header. Race weights get their own writer, which tells key lines from value lines by their exact
 * text. Unlike the other lists, a missing race weight list still writes its key, with an empty
 * mapping as the value.
 */
using System.Collections.Generic;

using OXCRulesetEditor.Common;
using OXCRulesetEditor.ViewModel;

namespace OXCRulesetEditor.SerializationModel
{
    public class AlienMissionSM : RulesetObjectSM
    {
        // Serializable objects

        #region string
        [YamlDotNet.Serialization.YamlAliasAttribute("type")]
        public string Type { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("points")]
        public string Points { get; set; }
        #endregion
        #region string list
        [YamlDotNet.Serialization.YamlAliasAttribute("raceWeights")]
        public List<string> RaceWeights { get; set; }
        #endregion
        #region SerializationModel Object
        [YamlDotNet.Serialization.YamlAliasAttribute("waves")]
        public List<WaveSM> Waves { get; set; }
        #endregion

        // Constructors
        #region View Model Constructors
        public AlienMissionSM(AlienMissionVM viewModel)
        {
            // Populate this with view model data
            Type = viewModel.Type;
            Points = viewModel.Points;
            // Null when the view model holds no entries, which makes Serialize write "raceWeights:
            // {}" instead of a block.
            RaceWeights = ConvertToStringListSM(viewModel.RaceWeights);
            Waves = WaveSM.ConvertToSerializationModel(viewModel.Waves);
        }
        #endregion

        // Methods

        /// <summary>
        /// Convert a List of ViewModels to a list of SerializationModels.
        /// </summary>
        /// <param name="viewModels"></param>
        /// <returns></returns>
        public static List<AlienMissionSM> ConvertToSerializationModel(List<AlienMissionVM> viewModels)
        {
            // Null, not an empty list, when there are no view models; viewModels must not be null,
            // since Count is read first.
            List<AlienMissionSM> serializationModels = null;

            if (viewModels.Count > 0)
            {
                serializationModels = new List<AlienMissionSM>();

                foreach (AlienMissionVM viewModel in viewModels)
                {
                    serializationModels.Add(new AlienMissionSM(viewModel));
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

            result += SerializeStringWithHyphen("type", Type, offsetX);
            result += SerializeStringWithSpaces("points", Points, offsetX);
            
            // Race weights come between points and waves; the last PADDING_SPACES argument is the
            // extra indent put before each value line.
            result += SerializeRaceWeightsList("raceWeights", Constants.PADDING_SPACES, RaceWeights, Constants.PADDING_SPACES, offsetX);

            if (Waves != null)
            {
                // Append padding
                string offsetX2 = offsetX + Constants.PADDING_SPACES;
                // Append text
                result += SerializeHeader("waves", offsetX2);
                // Append padding
                string offsetX3 = offsetX2 + Constants.PADDING_SPACES;

                foreach (WaveSM waveSM in Waves)
                {
                    result += waveSM.Serialize(offsetX3);
                }
            }

            return result;
        }

        /// <summary>
        /// Writes the race weight block: a header two spaces past offsetX, then each entry either
        /// as a key line or as a deeper value line, chosen by the entry's exact text.
        /// </summary>
        private string SerializeRaceWeightsList(string header, string nestedListTagWithPadding, List<string> inputs, string padding, string offsetX)
        {
            string result = "";

            if (inputs != null)
            {
                // Append padding
                string offsetX2 = offsetX + Constants.PADDING_SPACES;

                result += SerializeHeader(header, offsetX2);

                string offsetX3 = offsetX2 + Constants.PADDING_SPACES;
                string offsetX4 = offsetX3 + Constants.PADDING_SPACES;

                foreach (string input in inputs)
                {
                    // Only these exact strings count as keys and go at offsetX plus four spaces;
                    // any other text, such as "2:" or "0: " with a trailing space, is written as a
                    // value line.
                    if (input == "0:" || input == "1:" || input == "3:" || input == "5:" || input == "7:")
                    {
                        result += offsetX3 + input + System.Environment.NewLine;
                    }
                    else
                    {
                        // Value lines go at offsetX plus six spaces plus padding, so with offsetX
                        // empty and two spaces of padding, ["0:", "x: 40"] gives "    0:" then "
                        // x: 40".
                        result += offsetX4 + padding + input + System.Environment.NewLine;
                    }
                }
            }
            else
            {
                // With no list, writes "  raceWeights: {}" two spaces past offsetX as an empty
                // mapping, rather than leaving the key out.
                result += SerializeStringWithSpaces(header, "{}", offsetX);

            }      

            return result;
        }
    }
}
