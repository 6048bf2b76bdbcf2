/*
 * Converts a city view model into a name and two coordinates and writes it as a ruleset entry of
 * up to three lines, opened by "- name:". The coordinates are text and are written as given.
 */
using System.Collections.Generic;

using OXCRulesetEditor.Common;
using OXCRulesetEditor.ViewModel;

namespace OXCRulesetEditor.SerializationModel
{
    public class CitySM : RulesetObjectSM
    {
        // Serializable objects

        #region string
        [YamlDotNet.Serialization.YamlAliasAttribute("name")]
        public string Name { get; set; }
        /// <summary>
        /// Longitude as text; it is written only when non-empty, so a city with no lon value simply
        /// lacks the key.
        /// </summary>
        [YamlDotNet.Serialization.YamlAliasAttribute("lon")]
        public string Lon { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("lat")]
        public string Lat { get; set; }

        #endregion

        // Constructors
        #region View Model Constructors
        public CitySM(CityVM viewModel)
        {
            // Populate this with view model data
            Name = viewModel.Name;
            Lon = viewModel.Lon;
            Lat = viewModel.Lat;
        }
        #endregion

        // Methods

        /// <summary>
        /// Convert a List of ViewModels to a list of SerializationModels.
        /// </summary>
        /// <param name="viewModels"></param>
        /// <returns></returns>
        public static List<CitySM> ConvertToSerializationModel(List<CityVM> viewModels)
        {
            // Null when no view models are given; viewModels must not be null.
            List<CitySM> serializationModels = null;

            if (viewModels.Count > 0)
            {
                serializationModels = new List<CitySM>();

                foreach (CityVM viewModel in viewModels)
                {
                    serializationModels.Add(new CitySM(viewModel));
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

            // With offsetX empty and Name "A", Lon "1", Lat "2" this writes "- name: A", "  lon:
            // 1" and "  lat: 2"; with Name empty the entry gets no hyphen line.
            result += SerializeStringWithHyphen("name", Name, offsetX);
            result += SerializeStringWithSpaces("lon", Lon, offsetX);
            result += SerializeStringWithSpaces("lat", Lat, offsetX);

            return result;
        }
    }
}
