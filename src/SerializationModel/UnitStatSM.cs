/*
 * Holds a unit's stat values in YAML form, copied field by field from a UnitStatVM, and writes
 * them as key lines. Serialize uses one offset for all eleven keys. UnitSM passes in an offset
 * that is already deepened under its stats header.
 */
using OXCRulesetEditor.Common;
using OXCRulesetEditor.ViewModel;
using System.Collections.Generic;
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.SerializationModel
{
    public class UnitStatSM : RulesetObjectSM
    {
        /// <summary>
        /// Values are kept as strings, so whatever the view model holds is copied over with no
        /// range or number check.
        /// </summary>
        [YamlAlias("tu")]
        public string TU { get; set; }

        [YamlAlias("stamina")]
        public string Stamina { get; set; }

        [YamlAlias("health")]
        public string Health { get; set; }

        [YamlAlias("bravery")]
        public string Bravery { get; set; }

        [YamlAlias("reactions")]
        public string Reactions { get; set; }

        [YamlAlias("firing")]
        public string Firing { get; set; }

        [YamlAlias("throwing")]
        public string Throwing { get; set; }

        [YamlAlias("strength")]
        public string Strength { get; set; }

        [YamlAlias("psiStrength")]
        public string PsiStrength { get; set; }

        [YamlAlias("psiSkill")]
        public string PsiSkill { get; set; }

        [YamlAlias("melee")]
        public string Melee { get; set; }

        public UnitStatSM(UnitStatVM viewModel)
        {
            TU = viewModel.TU;
            Stamina = viewModel.Stamina;
            Health = viewModel.Health;
            Bravery = viewModel.Bravery;
            Reactions = viewModel.Reactions;
            Firing = viewModel.Firing;
            Throwing = viewModel.Throwing;
            Strength = viewModel.Strength;
            PsiStrength = viewModel.PsiStrength;
            PsiSkill = viewModel.PsiSkill;
            Melee = viewModel.Melee;
        }

        /// <summary>
        /// An empty input yields null rather than an empty list. Otherwise each item becomes one
        /// UnitStatSM, in input order.
        /// </summary>
        public static List<UnitStatSM> ConvertToSerializationModel(List<UnitStatVM> viewModels)
        {
            List<UnitStatSM> serializationModels = null;
            if (viewModels.Count > 0)
            {
                serializationModels = new List<UnitStatSM>();
                foreach (UnitStatVM vm in viewModels)
                {
                    serializationModels.Add(new UnitStatSM(vm));
                }
            }
            return serializationModels;
        }

        /// <summary>
        /// Emits the keys in declaration order at offsetX. Writing any stats header and choosing
        /// the deeper offset is left to the caller.
        /// </summary>
        public string Serialize(string offsetX)
        {
            string result = "";

            result += SerializeStringWithSpaces("tu", TU, offsetX);
            result += SerializeStringWithSpaces("stamina", Stamina, offsetX);
            result += SerializeStringWithSpaces("health", Health, offsetX);
            result += SerializeStringWithSpaces("bravery", Bravery, offsetX);
            result += SerializeStringWithSpaces("reactions", Reactions, offsetX);
            result += SerializeStringWithSpaces("firing", Firing, offsetX);
            result += SerializeStringWithSpaces("throwing", Throwing, offsetX);
            result += SerializeStringWithSpaces("strength", Strength, offsetX);
            result += SerializeStringWithSpaces("psiStrength", PsiStrength, offsetX);
            result += SerializeStringWithSpaces("psiSkill", PsiSkill, offsetX);
            result += SerializeStringWithSpaces("melee", Melee, offsetX);

            return result;
        }
    }  
}
