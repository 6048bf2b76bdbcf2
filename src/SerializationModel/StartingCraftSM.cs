/*
 * Copies a starting craft view model, including its weapon list and item strings, into
 * serialization properties and writes them as indented YAML text. Serialize opens the entry with
 * "type" through the hyphen helper and writes the scalars. It then writes a weapons section whose
 * entries StartingWeaponSM.Serialize produces, followed by items and status.
 */
using OXCRulesetEditor.Common;
using OXCRulesetEditor.ViewModel;
using System.Collections.Generic;
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.SerializationModel
{
    public class StartingCraftSM: RulesetObjectSM
    {
        public StartingCraftSM(StartingCraftVM viewModel)
        {
            Type = viewModel.Type;
            Id = viewModel.Id;
            Fuel = viewModel.Fuel;
            Damage = viewModel.Damage;
            // StartingWeaponSM.ConvertToSerializationModel yields null for an empty weapon list,
            // which makes Serialize skip the weapons header entirely.
            Weapons = StartingWeaponSM.ConvertToSerializationModel(viewModel.Weapons);
            Items = ConvertToStringListSM(viewModel.Items);
            Status = viewModel.Status;
        }
        #region Yaml properties

        [YamlAlias("type")]
        public string Type { get; set; }
        [YamlAlias("id")]
        public string Id { get; set; }
        [YamlAlias("fuel")]
        public string Fuel { get; set; }
        [YamlAlias("damage")]
        public string Damage { get; set; }
        [YamlAlias("weapons")]
        public List<StartingWeaponSM> Weapons { get; set; }
        [YamlAlias("items")]
        public List<string> Items { get; set; }
        [YamlAlias("status")]
        public string Status { get; set; }

        #endregion

        #region View model and yaml conversion
        /// <summary>
        /// Returns null, not an empty list, when there are no view models.
        /// </summary>
        public static List<StartingCraftSM> ConvertToSerializationModel(List<StartingCraftVM> viewModels)
        {
            List<StartingCraftSM> serializationModels = null;
            if (viewModels.Count > 0)
            {
                serializationModels = new List<StartingCraftSM>();
                foreach (StartingCraftVM viewModel in viewModels)
                {
                    serializationModels.Add(new StartingCraftSM(viewModel));
                }
            }
            return serializationModels;
        }
        #endregion

        #region Serialization to yaml
        public string Serialize(string offsetX)
        {
            string result = "";

            result += SerializeStringWithHyphen("type", Type, offsetX);
            result += SerializeStringWithSpaces("id", Id, offsetX);
            result += SerializeStringWithSpaces("fuel", Fuel, offsetX);
            result += SerializeStringWithSpaces("damage", Damage, offsetX);

            if (Weapons != null)
            {
                // The "weapons" header goes one PADDING_SPACES below the craft keys and each
                // weapon one level more. With offset O and padding P, the header sits at O+P and
                // each weapon's "type" entry at O+2P.
                string weaponsOffset = offsetX + OXCRulesetEditor.Common.Constants.PADDING_SPACES;
                result += SerializeHeader("weapons", weaponsOffset);

                string weaponChildOffset = weaponsOffset + OXCRulesetEditor.Common.Constants.PADDING_SPACES;
                foreach (StartingWeaponSM weapon in Weapons)
                {
                    result += weapon.Serialize(weaponChildOffset);
                }
            }
            
            // Unlike the string lists in the other serialization models here, this call passes
            // PADDING_SPACES rather than PADDING_HYPHEN as the third argument.
            result += SerializeStringList("items", Items, Constants.PADDING_SPACES, offsetX);
            result += SerializeStringWithSpaces("status", Status, offsetX);

            return result;
        }
        #endregion
    }
}
