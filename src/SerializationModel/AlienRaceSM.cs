/*
 * Converts an alien race view model into an id, a retaliation value and a member list, and writes
 * it as an indented ruleset entry opened by "- id:". The member list comes from the base class
 * flattening and is left out when empty.
 */
using System.Collections.Generic;

using OXCRulesetEditor.Common;
using OXCRulesetEditor.ViewModel;

namespace OXCRulesetEditor.SerializationModel
{
    public class AlienRaceSM : RulesetObjectSM
    {
        // Serializable objects

        #region string
        [YamlDotNet.Serialization.YamlAliasAttribute("id")]
        public string Id { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("retaliation")]
        public string Retaliation { get; set; }
        #endregion
        #region string list
        [YamlDotNet.Serialization.YamlAliasAttribute("members")]
        public List<string> Members { get; set; }
        #endregion

        // Constructors
        #region View Model Constructors
        public AlienRaceSM(AlienRaceVM viewModel)
        {
            // Populate this with view model data
            Id = viewModel.Id;
            Retaliation = viewModel.Retaliation;
            // Null for an empty member list, so Serialize writes no members header.
            Members = ConvertToStringListSM(viewModel.Members);
        }
        #endregion

        // Methods

        /// <summary>
        /// Convert a List of ViewModels to a list of SerializationModels.
        /// </summary>
        /// <param name="viewModels"></param>
        /// <returns></returns>
        public static List<AlienRaceSM> ConvertToSerializationModel( List<AlienRaceVM> viewModels)
        {
            // Null when there are no view models; viewModels must not be null, since Count is read
            // first.
            List<AlienRaceSM> serializationModels = null;

            if (viewModels.Count > 0)
            {
                serializationModels = new List<AlienRaceSM>();

                foreach (AlienRaceVM viewModel in viewModels)
                {
                    serializationModels.Add(new AlienRaceSM(viewModel));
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

            result += SerializeStringWithHyphen("id", Id, offsetX);
            // Members sit between id and retaliation; with offsetX empty, "  members:" is followed
            // by one "    - name" line per member.
            result += SerializeStringList("members", Members, Constants.PADDING_HYPHEN, offsetX);
            result += SerializeStringWithSpaces("retaliation", Retaliation, offsetX);

            return result;
        }
    }
}
