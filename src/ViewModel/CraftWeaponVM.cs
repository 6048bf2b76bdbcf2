/*
 * Copies a CraftWeapon entity into a flat view model of fifteen string fields. They cover sprite,
 * sound, damage, range, accuracy, the three reload settings, ammo and projectile data.
 * ConvertToViewModel does the same for a list.
 */
using OXCRulesetEditor.Entities;
using System.Collections.Generic;

namespace OXCRulesetEditor.ViewModel
{
    public class CraftWeaponVM : RulesetObjectVM
    {
        public string Type { get; set; }
        public string Sprite { get; set; }
        public string Sound { get; set; }
        public string Damage { get; set; }
        public string Range { get; set; }
        public string Accuracy { get; set; }
        /// <summary>
        /// The cautious, standard and aggressive reload values are kept separately, with no link
        /// between them enforced here.
        /// </summary>
        public string ReloadCautious { get; set; }
        public string ReloadStandard { get; set; }
        public string ReloadAggressive { get; set; }
        public string AmmoMax { get; set; }
        public string RearmRate { get; set; }
        /// <summary>
        /// Launcher and Clip are plain strings, and nothing here checks that they name existing
        /// entries.
        /// </summary>
        public string Launcher { get; set; }
        public string Clip { get; set; }
        public string ProjectileType { get; set; }
        public string ProjectileSpeed { get; set; }

        /// <summary>
        /// Leaves every field null; there are no lists to prepare.
        /// </summary>
        public CraftWeaponVM()
        {
        }

        public CraftWeaponVM(CraftWeapon model)
        {
            Type = model.Type;
            Sprite = model.Sprite;
            Sound = model.Sound;
            Damage = model.Damage;
            Range = model.Range;
            Accuracy = model.Accuracy;
            ReloadCautious = model.ReloadCautious;
            ReloadStandard = model.ReloadStandard;
            ReloadAggressive = model.ReloadAggressive;
            AmmoMax = model.AmmoMax;
            RearmRate = model.RearmRate;
            Launcher = model.Launcher;
            Clip = model.Clip;
            ProjectileType = model.ProjectileType;
            ProjectileSpeed = model.ProjectileSpeed;
        }

        /// <summary>
        /// Null input yields an empty list rather than null; otherwise input order is kept.
        /// </summary>
        public static List<CraftWeaponVM> ConvertToViewModel(List<CraftWeapon> models)
        {
            List<CraftWeaponVM> viewModels = new List<CraftWeaponVM>();
            if (models != null)
            {
                foreach (CraftWeapon model in models)
                {
                    viewModels.Add(new CraftWeaponVM(model));
                }
            }
            return viewModels;
        }
    }
}
