/*
 * Copies a research entry's view model into plain strings and string lists and writes it back as
 * ruleset text through helpers inherited from RulesetObjectSM. RulesetSM builds the list through
 * the static converter and then calls Serialize once for each entry under its research header.
 */
using OXCRulesetEditor.Common;
using OXCRulesetEditor.ViewModel;
using System.Collections.Generic;
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.SerializationModel
{
    public class ResearchSM : RulesetObjectSM
    {
        [YamlAlias("name")]
        public string Name { get; set; }

        [YamlAlias("cost")]
        public string Cost { get; set; }

        [YamlAlias("points")]
        public string Points { get; set; }

        [YamlAlias("lookup")]
        public string Lookup { get; set; }

        [YamlAlias("needItem")]
        public string NeedItem { get; set; }

        [YamlAlias("requires")]
        public List<string> Requires { get; set; }

        [YamlAlias("dependencies")]
        public List<string> Dependencies { get; set; }

        [YamlAlias("unlocks")]
        public List<string> Unlocks { get; set; }

        [YamlAlias("getOneFree")]
        public List<string> GetOneFree { get; set; }

        public ResearchSM(ResearchVM viewModel)
        {
            Name = viewModel.Name;
            Cost = viewModel.Cost;
            Points = viewModel.Points;
            Lookup = viewModel.Lookup;
            NeedItem = viewModel.NeedItem;
            // The four list fields pass through ConvertToStringListSM, while the five scalar
            // fields are copied unchanged.
            Requires = ConvertToStringListSM(viewModel.Requires);
            Dependencies = ConvertToStringListSM(viewModel.Dependencies);
            Unlocks = ConvertToStringListSM(viewModel.Unlocks);
            GetOneFree = ConvertToStringListSM(viewModel.GetOneFree);
        }

        /// <summary>
        /// Gives null for an empty list, so the research section is left out of the output
        /// entirely. viewModels itself must be non-null, because Count is read before anything
        /// else. The entries keep the order of the view models.
        /// </summary>
        public static List<ResearchSM> ConvertToSerializationModel(List<ResearchVM> viewModels)
        {
            List<ResearchSM> result = null;
            if(viewModels.Count > 0)
            {
                result = new List<ResearchSM>();
                foreach(ResearchVM viewModel in viewModels)
                {
                    result.Add(new ResearchSM(viewModel));
                }
            }
            return result;
        }

        /// <summary>
        /// Emits keys in property order. Name is the only key in the hyphen form, so it begins each
        /// entry, and the four list keys all use PADDING_HYPHEN for their items. A null field is
        /// passed to the helper like any other, and that helper decides what it writes.
        /// </summary>
        public string Serialize(string offsetX)
        {
            string result = "";
            result += SerializeStringWithHyphen("name", Name, offsetX);
            result += SerializeStringWithSpaces("cost", Cost, offsetX);
            result += SerializeStringWithSpaces("points", Points, offsetX);
            result += SerializeStringWithSpaces("lookup", Lookup, offsetX);
            result += SerializeStringWithSpaces("needItem", NeedItem, offsetX);

            result += SerializeStringList("requires", Requires, Constants.PADDING_HYPHEN, offsetX);
            result += SerializeStringList("dependencies", Dependencies, Constants.PADDING_HYPHEN, offsetX);
            result += SerializeStringList("unlocks", Unlocks, Constants.PADDING_HYPHEN, offsetX);
            result += SerializeStringList("getOneFree", GetOneFree, Constants.PADDING_HYPHEN, offsetX);

            return result;
        }
    }
}
