/*
 * Copies an Armor entity into a view model of string fields, StringVM lists and a nested
 * UnitStatVM for its stats. Lists come from ConvertToStringListVM, so a missing list in the entity
 * becomes an empty one here. LOFTempsSet is read through GetLOFTempsSet rather than a property.
 */
using OXCRulesetEditor.Entities;
using OXCRulesetEditor.SerializationModel;
using System.Collections.Generic;

namespace OXCRulesetEditor.ViewModel
{
    public class ArmorVM : RulesetObjectVM
    {
        public string Type { get; set; }
        public string SpriteSheet { get; set; }
        public string SpriteInv { get; set; }
        public List<StringVM> CorpseBattle { get; set; }
        public string CorpseGeo { get; set; }
        public string StoreItem { get; set; }
        public string Weight { get; set; }
        /// <summary>
        /// Set by both constructors, so callers can read its fields without a null check.
        /// </summary>
        public UnitStatVM Stats { get; set; }
        public string FrontArmor { get; set; }
        public string SideArmor { get; set; }
        public string RearArmor { get; set; }
        public string UnderArmor { get; set; }
        public string DrawingRoutine { get; set; }
        public string MovementType { get; set; }
        public string ConstantAnimation { get; set; }
        public List<StringVM> DamageModifier { get; set; }
        public string Size { get; set; }
        public string LOFTempsSet { get; set; }
        public List<StringVM> LOFTemps { get; set; }
        public string DeathFrames { get; set; }

        /// <summary>
        /// Prepares CorpseBattle, Stats and LOFTemps, so they can be filled without null checks.
        /// </summary>
        public ArmorVM()
        {
            CorpseBattle = new List<StringVM>();
            Stats = new UnitStatVM();
            LOFTemps = new List<StringVM>();
        }

        public ArmorVM(Armor model)
        {
            Type = model.Type;
            SpriteSheet = model.SpriteSheet;
            SpriteInv = model.SpriteInv;
            CorpseBattle = ConvertToStringListVM(model.CorpseBattle);
            CorpseGeo = model.CorpseGeo;
            StoreItem = model.StoreItem;
            Weight = model.Weight;
            // Stats gets its own view model, built from the entity's stats object.
            Stats = new UnitStatVM(model.Stats);
            FrontArmor = model.FrontArmor;
            SideArmor = model.SideArmor;
            RearArmor = model.RearArmor;
            UnderArmor = model.UnderArmor;
            DrawingRoutine = model.DrawingRoutine;
            MovementType = model.MovementType;
            ConstantAnimation = model.ConstantAnimation;
            DamageModifier = ConvertToStringListVM(model.DamageModifier);
            Size = model.Size;
            // LOFTempsSet and LOFTemps come from separate members of the entity and are kept side
            // by side.
            LOFTempsSet = model.GetLOFTempsSet();
            LOFTemps = ConvertToStringListVM(model.LOFTemps);
            DeathFrames = model.DeathFrames;
        }

        /// <summary>
        /// Null input gives an empty list; each Armor yields one ArmorVM, in input order.
        /// </summary>
        public static List<ArmorVM> ConvertToViewModel(List<Armor> models)
        {
            List<ArmorVM> viewModels = new List<ArmorVM>();
            if (models != null)
            {
                foreach (Armor model in models)
                {
                    viewModels.Add(new ArmorVM(model));
                }
            }
            return viewModels;
        }
    }
}
