/*
 * Copies a stat string view model into eleven string properties and writes them as a YAML list
 * entry. AddedString is exposed under the key "string", both through its YamlAlias and in
 * Serialize, where it goes through the hyphen helper to open the entry. The ten stat keys follow
 * at the same offset through the spaces helper. The written keys match the YamlAlias names one for
 * one.
 */
using OXCRulesetEditor.Common;
using OXCRulesetEditor.ViewModel;
using System.Collections.Generic;
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.SerializationModel
{
    public class StatStringSM: RulesetObjectSM
    {
        /// <summary>
        /// Every field is copied as-is, with no check for all-null input, so a view model with no
        /// values still yields a model.
        /// </summary>
        public StatStringSM(StatStringVM viewModel)
        {
            AddedString = viewModel.AddedString;
            PsiStrength = viewModel.PsiStrength;
            PsiSkill = viewModel.PsiSkill;
            Bravery = viewModel.Bravery;
            Strength = viewModel.Strength;
            Firing = viewModel.Firing;
            Reactions = viewModel.Reactions;
            Stamina = viewModel.Stamina;
            TU = viewModel.TU;
            Health = viewModel.Health;
            Throwing = viewModel.Throwing;
        }

        #region Yaml properties

        /// <summary>
        /// The C# name differs from the key, so this alias and the "string" literal in Serialize
        /// must change together.
        /// </summary>
        [YamlAlias("string")]
        public string AddedString { get; set; }
        [YamlAlias("psiStrength")]
        public string PsiStrength { get; set; }
        [YamlAlias("psiSkill")]
        public string PsiSkill { get; set; }
        [YamlAlias("bravery")]
        public string Bravery { get; set; }
        [YamlAlias("strength")]
        public string Strength { get; set; }
        [YamlAlias("firing")]
        public string Firing { get; set; }
        [YamlAlias("reactions")]
        public string Reactions { get; set; }
        [YamlAlias("stamina")]
        public string Stamina { get; set; }
        [YamlAlias("tu")]
        public string TU { get; set; }
        [YamlAlias("health")]
        public string Health { get; set; }
        [YamlAlias("throwing")]
        public string Throwing { get; set; }

        #endregion
        
        #region View model and yaml conversion
        /// <summary>
        /// Returns null when the list is empty. Otherwise it returns one model per view model,
        /// keeping the input order.
        /// </summary>
        public static List<StatStringSM> ConvertToSerializationModel(List<StatStringVM> viewModels)
        {
            List<StatStringSM> serializationModels = null;
            if (viewModels.Count > 0)
            {
                serializationModels = new List<StatStringSM>();
                foreach (StatStringVM viewModel in viewModels)
                {
                    serializationModels.Add(new StatStringSM(viewModel));
                }
            }
            return serializationModels;
        }
        #endregion

        #region Serialization to yaml
        public string Serialize(string offsetX)
        {
            string result = "";
            // The order of these calls sets the key order in the output. The "string" key must
            // stay first because it alone goes through the hyphen helper.
            result += SerializeStringWithHyphen("string", AddedString, offsetX);
            result += SerializeStringWithSpaces("psiStrength", PsiStrength, offsetX);
            result += SerializeStringWithSpaces("psiSkill", PsiSkill, offsetX);
            result += SerializeStringWithSpaces("bravery", Bravery, offsetX);
            result += SerializeStringWithSpaces("strength", Strength, offsetX);
            result += SerializeStringWithSpaces("firing", Firing, offsetX);
            result += SerializeStringWithSpaces("reactions", Reactions, offsetX);
            result += SerializeStringWithSpaces("stamina", Stamina, offsetX);
            result += SerializeStringWithSpaces("tu", TU, offsetX);
            result += SerializeStringWithSpaces("health", Health, offsetX);            
            result += SerializeStringWithSpaces("throwing", Throwing, offsetX);

            return result;
        }
        #endregion
    }
}
