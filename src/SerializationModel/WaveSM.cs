/*
 * Converts a wave view model into four text values and writes them as one list entry opened by "-
 * ufo:". AlienMissionSM calls Serialize with an offset four spaces past its own, which places the
 * waves under its waves header.
 */
using System.Collections.Generic;

using OXCRulesetEditor.Common;
using OXCRulesetEditor.ViewModel;

namespace OXCRulesetEditor.SerializationModel
{
    public class WaveSM : RulesetObjectSM
    {
        // Serializable objects

        #region string
        [YamlDotNet.Serialization.YamlAliasAttribute("ufo")]
        public string Ufo { get; set; }
        /// <summary>
        /// Count is text, not a number, and is written verbatim.
        /// </summary>
        [YamlDotNet.Serialization.YamlAliasAttribute("count")]
        public string Count { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("trajectory")]
        public string Trajectory { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("timer")]
        public string Timer { get; set; }
        #endregion

        // Constructors
        #region View Model Constructors
        public WaveSM(WaveVM viewModel)
        {
            // Populate this with view model data
            Ufo = viewModel.Ufo;
            Count = viewModel.Count;
            Trajectory = viewModel.Trajectory;
            Timer = viewModel.Timer;
        }
        #endregion

        // Methods

        /// <summary>
        /// Convert a List of ViewModels to a list of SerializationModels.
        /// </summary>
        /// <param name="viewModels"></param>
        /// <returns></returns>
        public static List<WaveSM> ConvertToSerializationModel(List<WaveVM> viewModels)
        {
            // Null when no waves exist, which makes AlienMissionSM skip its waves block.
            List<WaveSM> serializationModels = null;

            if (viewModels.Count > 0)
            {
                serializationModels = new List<WaveSM>();

                foreach (WaveVM viewModel in viewModels)
                {
                    serializationModels.Add(new WaveSM(viewModel));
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

            // With offsetX of four spaces this gives "    - ufo: X", and the three keys below
            // follow at six spaces.
            result += SerializeStringWithHyphen("ufo", Ufo, offsetX);
            result += SerializeStringWithSpaces("count", Count, offsetX);
            result += SerializeStringWithSpaces("trajectory", Trajectory, offsetX);
            result += SerializeStringWithSpaces("timer", Timer, offsetX);

            return result;
        }
    }
}
