/*
 * Holds a city's Name, Lon and Lat strings, taken from a City entity.
 */
using OXCRulesetEditor.Entities;
using System.Collections.Generic;

namespace OXCRulesetEditor.ViewModel
{
    public class CityVM : RulesetObjectVM
    {
        public string Name { get; set; }
        public string Lon { get; set; }
        public string Lat { get; set; }

        public CityVM()
        {
            
        }
        public CityVM(City model)
        {
            Name = model.Name;
            Lon = model.Lon;
            Lat = model.Lat;
        }

        /// <summary>
        /// Named ConvertToVM, unlike its sibling classes, but behaves the same way: null input
        /// yields an empty list, otherwise there is one CityVM per City.
        /// </summary>
        public static List<CityVM> ConvertToVM(List<City> models)
        {
            List<CityVM> viewModels = new List<CityVM>();
            if (models != null)
            {
                foreach (City model in models)
                {
                    viewModels.Add(new CityVM(model));
                }
            }
            return viewModels;
        }
    }
}
