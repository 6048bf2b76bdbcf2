/*
 * Turns a craft weapon view model into fifteen string properties and writes them back out as
 * indented ruleset text. The constructor copies each value one-for-one, and the static converter
 * does the same for a list of view models. Serialize appends one entry per key through the base
 * class helpers in a fixed order. There are no lists or nested blocks, so every property goes
 * through the scalar helpers.
 */
using System.Collections.Generic;
using OXCRulesetEditor.Common;
using OXCRulesetEditor.ViewModel;
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.SerializationModel
{
    /// <summary>
    /// Every property is a string, including numeric values such as damage and range, so values are
    /// copied and written without any parsing or range checks.
    /// </summary>
    public class CraftWeaponSM : RulesetObjectSM
    {
        [YamlAlias("type")]
        public string Type { get; set; }

        [YamlAlias("sprite")]
        public string Sprite { get; set; }

        [YamlAlias("sound")]
        public string Sound { get; set; }

        [YamlAlias("damage")]
        public string Damage { get; set; }

        [YamlAlias("range")]
        public string Range { get; set; }

        [YamlAlias("accuracy")]
        public string Accuracy { get; set; }

        [YamlAlias("reloadCautious")]
        public string ReloadCautious { get; set; }

        [YamlAlias("reloadStandard")]
        public string ReloadStandard { get; set; }

        [YamlAlias("reloadAggressive")]
        public string ReloadAggressive { get; set; }

        [YamlAlias("ammoMax")]
        public string AmmoMax { get; set; }

        [YamlAlias("rearmRate")]
        public string RearmRate { get; set; }

        [YamlAlias("launcher")]
        public string Launcher { get; set; }

        [YamlAlias("clip")]
        public string Clip { get; set; }

        [YamlAlias("projectileType")]
        public string ProjectileType { get; set; }

        [YamlAlias("projectileSpeed")]
        public string ProjectileSpeed { get; set; }

        #region Constructor

        public CraftWeaponSM(CraftWeaponVM viewModel)
        {
            // The constructor reads every weapon field from the view model, and a null viewModel
            // throws on this first access.
            Type = viewModel.Type;
            Sprite = viewModel.Sprite;
            Sound = viewModel.Sound;
            Damage = viewModel.Damage;
            Range = viewModel.Range;
            Accuracy = viewModel.Accuracy;
            ReloadCautious = viewModel.ReloadCautious;
            ReloadStandard = viewModel.ReloadStandard;
            ReloadAggressive = viewModel.ReloadAggressive;
            AmmoMax = viewModel.AmmoMax;
            RearmRate = viewModel.RearmRate;
            Launcher = viewModel.Launcher;
            Clip = viewModel.Clip;
            ProjectileType = viewModel.ProjectileType;
            ProjectileSpeed = viewModel.ProjectileSpeed;
        }

        public static List<CraftWeaponSM> ConvertToSerializationModel(List<CraftWeaponVM> viewModels)
        {
            // Null for an empty input. Otherwise it holds one entry per view model, in the same
            // order.
            List<CraftWeaponSM> ruleSMs = null;

            if (viewModels.Count > 0)
            {
                ruleSMs = new List<CraftWeaponSM>();

                foreach (var viewModel in viewModels)
                {
                    ruleSMs.Add(new CraftWeaponSM(viewModel));
                }
            }

            return ruleSMs;
        }

        #endregion

        #region Serialize

        /// <summary>
        /// offsetX is passed unchanged to every helper, so the caller controls the indentation of
        /// the whole weapon entry. type uses the hyphen variant and each later key the spaces
        /// variant.
        /// </summary>
        public string Serialize(string offsetX)
        {
            string result = "";
            result += SerializeStringWithHyphen("type", Type, offsetX);
            result += SerializeStringWithSpaces("sprite", Sprite, offsetX);
            result += SerializeStringWithSpaces("sound", Sound, offsetX);
            result += SerializeStringWithSpaces("damage", Damage, offsetX);
            result += SerializeStringWithSpaces("range", Range, offsetX);
            result += SerializeStringWithSpaces("accuracy", Accuracy, offsetX);
            result += SerializeStringWithSpaces("reloadCautious", ReloadCautious, offsetX);
            result += SerializeStringWithSpaces("reloadStandard", ReloadStandard, offsetX);
            result += SerializeStringWithSpaces("reloadAggressive", ReloadAggressive, offsetX);
            result += SerializeStringWithSpaces("ammoMax", AmmoMax, offsetX);
            result += SerializeStringWithSpaces("rearmRate", RearmRate, offsetX);
            result += SerializeStringWithSpaces("launcher", Launcher, offsetX);
            result += SerializeStringWithSpaces("clip", Clip, offsetX);
            result += SerializeStringWithSpaces("projectileType", ProjectileType, offsetX);
            // projectileSpeed is the last key, so it ends the text for this weapon, and whatever
            // the caller appends next follows it directly.
            result += SerializeStringWithSpaces("projectileSpeed", ProjectileSpeed, offsetX);

            return result;
        }

        #endregion
    }
}
