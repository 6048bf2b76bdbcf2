/*
 * Holds a starting weapon's type and ammo as strings and writes them as a two-key YAML entry.
 * StartingCraftSM builds the list through ConvertToSerializationModel and calls Serialize for each
 * weapon with an offset two PADDING_SPACES below its own.
 */
using OXCRulesetEditor.Common;
using OXCRulesetEditor.ViewModel;
using System.Collections.Generic;
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.SerializationModel
{
    public class StartingWeaponSM: RulesetObjectSM
    {
        public StartingWeaponSM(StartingWeaponVM viewModel)
        {
            Type = viewModel.Type;
            Ammo = viewModel.Ammo;
        }
        #region Yaml properties

        [YamlAlias("type")]
        public string Type { get; set; }
        [YamlAlias("ammo")]
        public string Ammo { get; set; }

        #endregion

        #region View model and yaml conversion
        /// <summary>
        /// Returns null for an empty input list, which StartingCraftSM treats as having no weapons
        /// section.
        /// </summary>
        public static List<StartingWeaponSM> ConvertToSerializationModel(List<StartingWeaponVM> viewModels)
        {
            List<StartingWeaponSM> serializationModels = null;
            if (viewModels.Count > 0)
            {
                serializationModels = new List<StartingWeaponSM>();
                foreach (StartingWeaponVM viewModel in viewModels)
                {
                    serializationModels.Add(new StartingWeaponSM(viewModel));
                }
            }
            return serializationModels;
        }
        #endregion

        #region Serialization to yaml
        public string Serialize(string offsetX)
        {
            string result = "";

            // Type goes through the hyphen helper to open the entry, and ammo follows at the same
            // offset.
            result += SerializeStringWithHyphen("type", Type, offsetX);
            result += SerializeStringWithSpaces("ammo", Ammo, offsetX);
            
            return result;
        }
        #endregion
    }
}
