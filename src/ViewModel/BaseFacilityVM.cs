/*
 * Presents a BaseFacility entity as editable strings plus a StringVM list of required entries.
 * Every scalar, from sprites and build cost to radar and defense values, is copied unchanged as
 * text. No parsing or range check happens at this layer. ConvertToViewModel repeats the mapping
 * for a whole list.
 */
using OXCRulesetEditor.Entities;
using OXCRulesetEditor.SerializationModel;
using System.Collections.Generic;

namespace OXCRulesetEditor.ViewModel
{
    public class BaseFacilityVM : RulesetObjectVM
    {
        /// <summary>
        /// All values are strings, including counts and costs, so an unset field stays null instead
        /// of defaulting to zero.
        /// </summary>
        public string Type { get; set; }
        public List<StringVM> Requires { get; set; }
        public string SpriteShape { get; set; }
        public string SpriteFacility { get; set; }
        public string Lift { get; set; }
        public string Hyper { get; set; }
        public string Mind { get; set; }
        public string Grav { get; set; }
        public string Size { get; set; }
        public string BuildCost { get; set; }
        public string BuildTime { get; set; }
        public string MonthlyCost { get; set; }
        public string Storage { get; set; }
        public string Personnel { get; set; }
        public string Aliens { get; set; }
        public string Crafts { get; set; }
        public string Labs { get; set; }
        public string Workshops { get; set; }
        public string PsiLabs { get; set; }
        public string RadarRange { get; set; }
        public string RadarChance { get; set; }
        public string Defense { get; set; }
        public string HitRatio { get; set; }
        public string FireSound { get; set; }
        public string HitSound { get; set; }
        public string MapName { get; set; }

        /// <summary>
        /// Only Requires is created; the scalar fields start null until set.
        /// </summary>
        public BaseFacilityVM()
        {
            Requires = new List<StringVM>();
        }

        public BaseFacilityVM(BaseFacility model)
        {
            Type = model.Type;
            // Requires becomes an empty list when the entity has none, so it is never null.
            Requires = ConvertToStringListVM(model.Requires);
            SpriteShape = model.SpriteShape;
            SpriteFacility = model.SpriteFacility;
            Lift = model.Lift;
            Hyper = model.Hyper;
            Mind = model.Mind;
            Grav = model.Grav;
            // Size is carried as text too; nothing here ties it to the sprite or map fields.
            Size = model.Size;
            BuildCost = model.BuildCost;
            BuildTime = model.BuildTime;
            MonthlyCost = model.MonthlyCost;
            Storage = model.Storage;
            Personnel = model.Personnel;
            Aliens = model.Aliens;
            Crafts = model.Crafts;
            Labs = model.Labs;
            Workshops = model.Workshops;
            PsiLabs = model.PsiLabs;
            RadarRange = model.RadarRange;
            RadarChance = model.RadarChance;
            Defense = model.Defense;
            HitRatio = model.HitRatio;
            FireSound = model.FireSound;
            HitSound = model.HitSound;
            MapName = model.MapName;
        }

        /// <summary>
        /// Returns an empty list for null input. Otherwise there is one BaseFacilityVM per entity,
        /// in input order.
        /// </summary>
        public static List<BaseFacilityVM> ConvertToViewModel(List<BaseFacility> models)
        {
            List<BaseFacilityVM> viewModels = new List<BaseFacilityVM>();
            if (models != null)
            {
                foreach (BaseFacility model in models)
                {
                    viewModels.Add(new BaseFacilityVM(model));
                }
            }
            return viewModels;
        }
    }
}
