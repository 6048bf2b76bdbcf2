/*
 * Turns a manufacture ruleset entry from its ManufactureVM into string and string-list properties
 * and renders it as keyed text. The constructor copies scalars directly and converts the three
 * list properties through ConvertToStringListSM. ConvertToSerializationModel maps a whole list.
 * Serialize writes the keys in a fixed order at the caller's offsetX, with name opening the entry
 * through the hyphen helper.
 */
using OXCRulesetEditor.Common;
using OXCRulesetEditor.ViewModel;
using System.Collections.Generic;
using YamlDotNet.Serialization;


namespace OXCRulesetEditor.SerializationModel
{
    public class ManufactureSM : RulesetObjectSM
    {
        [YamlAlias("name")]
        public string Name { set; get; }

        [YamlAlias("category")]
        public string Category { set; get; }

        [YamlAlias("requires")]
        public List<string> Requires { set; get; }

        [YamlAlias("space")]
        public string Space { set; get; }

        [YamlAlias("time")]
        public string Time { set; get; }

        [YamlAlias("cost")]
        public string Cost { set; get; }

        [YamlAlias("requiredItems")]
        public List<string> RequiredItems { set; get; }

        [YamlAlias("producedItems")]
        public List<string> ProducedItems { set; get; }


        /// <summary>
        /// Requires, RequiredItems and ProducedItems are the three list properties, so they are the
        /// only ones converted rather than assigned. A null viewModel throws NullReferenceException
        /// on the first read.
        /// </summary>
        public ManufactureSM(ManufactureVM viewModel)
        {
            Name = viewModel.Name;
            Category = viewModel.Category;
            Requires = ConvertToStringListSM(viewModel.Requires);
            Space = viewModel.Space;
            Time = viewModel.Time;
            Cost = viewModel.Cost;
            RequiredItems = ConvertToStringListSM(viewModel.RequiredItems);
            ProducedItems = ConvertToStringListSM(viewModel.ProducedItems);
        }


        /// <summary>
        /// Keeps the input order. An empty list returns null instead of an empty list, and a null
        /// list throws at the Count check.
        /// </summary>
        public static List<ManufactureSM> ConvertToSerializationModel(List<ManufactureVM> viewModels)
        {
            List<ManufactureSM> serializationModels = null;
            if (viewModels.Count > 0)
            {
                serializationModels = new List<ManufactureSM>();
                foreach (var viewModel in viewModels)
                {
                    serializationModels.Add(new ManufactureSM(viewModel));
                }
            }

            return serializationModels;
        }


        public string Serialize(string offsetX)
        {
            string result = "";
            result += SerializeStringWithHyphen("name", this.Name, offsetX);
            result += SerializeStringWithSpaces("category", this.Category, offsetX);
            result += SerializeStringList("requires", this.Requires, Constants.PADDING_HYPHEN, offsetX);
            result += SerializeStringWithSpaces("space", this.Space, offsetX);
            result += SerializeStringWithSpaces("time", this.Time, offsetX);
            result += SerializeStringWithSpaces("cost", this.Cost, offsetX);
            // requiredItems and producedItems pass Constants.PADDING_SPACES, while requires above
            // passes Constants.PADDING_HYPHEN. The three lists therefore reach SerializeStringList
            // with different padding arguments, and that choice has to be kept per key.
            result += SerializeStringList("requiredItems", this.RequiredItems, Constants.PADDING_SPACES, offsetX);
            result += SerializeStringList("producedItems", this.ProducedItems, Constants.PADDING_SPACES, offsetX);

            return result;
        }
    }
}
