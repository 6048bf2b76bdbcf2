/*
 * Copies a UFOpaedia view model, with its requirement list and two optional rectangles, into
 * serialization properties and writes them as indented YAML text. Several keys use underscores
 * (type_id, image_id, text_width, rect_stats, rect_text) while their C# names do not, so each
 * alias and its Serialize literal must change together. Each rectangle is kept only when its view
 * model has a non-null field, and Serialize writes it only when set.
 */
using OXCRulesetEditor.Common;
using OXCRulesetEditor.ViewModel;
using System.Collections.Generic;
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.SerializationModel
{
    public class UFOpaediaSM: RulesetObjectSM
    {
        public UFOpaediaSM(UFOpaediaVM viewModel)
        {
            Id = viewModel.Id;
            Title = viewModel.Title;
            TypeId = viewModel.TypeId;
            Section = viewModel.Section;
            Requires = ConvertToStringListSM(viewModel.Requires);
            ImageId = viewModel.ImageId;
            Text = viewModel.Text;
            TextWidth = viewModel.TextWidth;
            // An all-null rectangle view model leaves RectStats null. RectText below follows the
            // same rule, and either one can be present without the other.
            if(!viewModel.RectStats.AreAllFieldsNull())
            {
                RectStats = new RectangleSM(viewModel.RectStats);
            }
            if (!viewModel.RectText.AreAllFieldsNull())
            {
                RectText = new RectangleSM(viewModel.RectText);
            }

            Weapon = viewModel.Weapon;
        }
        #region Yaml properties

        [YamlAlias("id")]
        public string Id { get; set; }

        [YamlAlias("title")]
        public string Title { get; set; }

        [YamlAlias("type_id")]
        public string TypeId { get; set; }

        [YamlAlias("section")]
        public string Section { get; set; }

        [YamlAlias("requires")]
        public List<string> Requires { get; set; }

        [YamlAlias("image_id")]
        public string ImageId { get; set; }

        [YamlAlias("text")]
        public string Text { get; set; }

        [YamlAlias("text_width")]
        public string TextWidth { get; set; }

        [YamlAlias("rect_stats")]
        public RectangleSM RectStats { get; set; }

        [YamlAlias("rect_text")]
        public RectangleSM RectText { get; set; }

        [YamlAlias("weapon")]
        public string Weapon { get; set; }

        #endregion

        #region View model and yaml conversion
        /// <summary>
        /// Returns null, not an empty list, when there are no view models, keeping input order
        /// otherwise.
        /// </summary>
        public static List<UFOpaediaSM> ConvertToSerializationModel(List<UFOpaediaVM> viewModels)
        {
            List<UFOpaediaSM> serializationModels = null;
            if (viewModels.Count > 0)
            {
                serializationModels = new List<UFOpaediaSM>();
                foreach (UFOpaediaVM viewModel in viewModels)
                {
                    serializationModels.Add(new UFOpaediaSM(viewModel));
                }
            }
            return serializationModels;
        }
        #endregion

        #region Serialization to yaml
        public string Serialize(string offsetX)
        {
            string result = "";

            // The written order differs from the property order: weapon follows section, the
            // rectangles follow image_id, and text and text_width come last.
            result += SerializeStringWithHyphen("id", Id, offsetX);
            result += SerializeStringWithSpaces("title", Title, offsetX);
            result += SerializeStringWithSpaces("type_id", TypeId, offsetX);
            result += SerializeStringWithSpaces("section", Section, offsetX);
            result += SerializeStringWithSpaces("weapon", Weapon, offsetX);
            // Requires is written as a string list with PADDING_HYPHEN, like the waypoint and
            // terrain lists.
            result += SerializeStringList("requires", Requires, Constants.PADDING_HYPHEN, offsetX);
            result += SerializeStringWithSpaces("image_id", ImageId, offsetX);
            if (RectStats != null)
            {
                // Each rectangle header goes one PADDING_SPACES below the entry's keys, and
                // RectangleSM.Serialize receives that same offset for its fields.
                string rectOffsetX = OXCRulesetEditor.Common.Constants.PADDING_SPACES + offsetX;
                result += SerializeHeader("rect_stats", rectOffsetX);
                result += RectStats.Serialize(rectOffsetX);
            }
            if (RectText != null)
            {
                string rectOffsetX = OXCRulesetEditor.Common.Constants.PADDING_SPACES + offsetX;
                result += SerializeHeader("rect_text", rectOffsetX);
                result += RectText.Serialize(rectOffsetX);
            }
            result += SerializeStringWithSpaces("text", Text, offsetX);
            result += SerializeStringWithSpaces("text_width", TextWidth, offsetX);
          

            
            
            return result;
        }
        #endregion
    }
}
