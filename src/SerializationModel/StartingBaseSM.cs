/*
 * Holds the starting base section of a ruleset and writes it back as text. The constructor
 * converts the facility and craft lists through their SM converters and copies the scalar fields.
 * Serialize writes facilities, randomSoldiers, crafts, items, scientists and engineers in that
 * order, nesting facility and craft entries under headers indented one step past offsetX.
 */
using OXCRulesetEditor.Common;
using OXCRulesetEditor.ViewModel;
using System.Collections.Generic;
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.SerializationModel
{
    public class StartingBaseSM : RulesetObjectSM
    {
        [YamlAlias("facilities")]
        public List<StartingFacilitySM> StartingFacilities { get; set; }

        [YamlAlias("randomSoldiers")]
        public string RandomSoldiers { get; set; }

        [YamlAlias("crafts")]
        public List<StartingCraftSM> StartingCrafts { get; set; }

        [YamlAlias("items")]
        public List<string> Items { get; set; }

        [YamlAlias("scientists")]
        public string Scientists { get; set; }

        [YamlAlias("engineers")]
        public string Engineers { get; set; }

        public StartingBaseSM(StartingBaseVM viewModel)
        {
            StartingFacilities = StartingFacilitySM.ConvertToSerializationModel(viewModel.StartingFacilities);
            RandomSoldiers = viewModel.RandomSoldiers;
            StartingCrafts = StartingCraftSM.ConvertToSerializationModel(viewModel.StartingCrafts);
            Items = ConvertToStringListSM(viewModel.Items);
            Scientists = viewModel.Scientists;
            Engineers = viewModel.Engineers;
        }
        /// <summary>
        /// RulesetSM calls this with PADDING_NONE after writing the startingBase header. Scalar
        /// keys therefore use that offset, and the nested headers go one PADDING_SPACES deeper.
        /// </summary>
        public string Serialize(string offsetX)
        {
            string result = "";
            
            // Serialize startingFacilities
            if(StartingFacilities != null)
            {
                // The header sits at offsetX plus PADDING_SPACES, and each facility one step
                // further. With offsetX of PADDING_NONE, that is one copy and two copies of
                // PADDING_SPACES.
                string offsetX2 = offsetX + Constants.PADDING_SPACES;
                result += SerializeHeader("facilities", offsetX2);
                string offsetX3 = offsetX2 + Constants.PADDING_SPACES;
                foreach(StartingFacilitySM startingFacility in StartingFacilities)
                {
                    result += startingFacility.Serialize(offsetX3);
                }
            }
           
            result += SerializeStringWithSpaces("randomSoldiers", RandomSoldiers, offsetX);

            // Serialize Starting Crafts
            if (StartingCrafts != null)
            {
                // Crafts use the same two-step nesting as facilities, so both headers line up at
                // the same depth.
                string offsetX2 = offsetX + Constants.PADDING_SPACES;
                result += SerializeHeader("crafts", offsetX2);
                string offsetX3 = offsetX2 + Constants.PADDING_SPACES;
                foreach(StartingCraftSM startingCraft in StartingCrafts)
                {
                    result += startingCraft.Serialize(offsetX3);
                }
            }

            // Items use PADDING_SPACES as their list padding, whereas the lists in RegionSM and
            // ResearchSM mostly use PADDING_HYPHEN.
            result += SerializeStringList("items", Items, Constants.PADDING_SPACES, offsetX);
            result += SerializeStringWithSpaces("scientists", Scientists, offsetX);
            result += SerializeStringWithSpaces("engineers", Engineers, offsetX);

            return result;
        }
    }
}
