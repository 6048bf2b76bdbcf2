/*
 * Holds a rectangle's x, y, width and height as strings copied from a RectangleVM and writes them
 * as four keyed lines. ConvertToSerializationModel maps a whole list of view models. Unlike the
 * other serialization models, Serialize uses only the spaces helper, with no hyphen key.
 */
using OXCRulesetEditor.ViewModel;
using System.Collections.Generic;
using YamlDotNet.Serialization;


namespace OXCRulesetEditor.SerializationModel
{
    public class RectangleSM : RulesetObjectSM
    {
        [YamlAlias("x")]
        public string CoordX { set; get; }

        [YamlAlias("y")]
        public string CoordY { set; get; }

        [YamlAlias("width")]
        public string Width { set; get; }

        [YamlAlias("height")]
        public string Height { set; get; }


        public RectangleSM(RectangleVM viewModel)
        {
            CoordX = viewModel.CoordX;
            CoordY = viewModel.CoordY;
            Width = viewModel.Width;
            Height = viewModel.Height;
        }


        /// <summary>
        /// One RectangleSM per view model, in the same order. An empty list returns null, and a
        /// null list throws NullReferenceException at the Count check.
        /// </summary>
        public static List<RectangleSM> ConvertToSerializationModel(List<RectangleVM> viewModels)
        {
            List<RectangleSM> serializationModels = null;

            if (viewModels.Count > 0)
            {
                serializationModels = new List<RectangleSM>();
                foreach (RectangleVM viewModel in viewModels)
                {
                    serializationModels.Add(new RectangleSM(viewModel));
                }
            }

            return serializationModels;
        }


        /// <summary>
        /// All four keys go through SerializeStringWithSpaces at the same offsetX. No key here goes
        /// through SerializeStringWithHyphen.
        /// </summary>
        public string Serialize(string offsetX)
        {
            string result = "";
            result += SerializeStringWithSpaces("x", this.CoordX, offsetX);
            result += SerializeStringWithSpaces("y", this.CoordY, offsetX);
            result += SerializeStringWithSpaces("width", this.Width, offsetX);
            result += SerializeStringWithSpaces("height", this.Height, offsetX);

            return result;
        }
    }
}
