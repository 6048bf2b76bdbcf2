/*
 * Converts a base facility view model into strings plus a requirement list and writes it as one
 * indented ruleset entry opened by "- type:". Every value, including counts, costs, ranges and
 * flags, is held as text and written as given, with no parsing. A null or empty value drops its
 * key. The constructor copies each field one to one. Serialize writes them in its own order, which
 * puts requires and the grav, mind and hyper flags straight after type rather than following the
 * property order.
 */
using System.Collections.Generic;

using OXCRulesetEditor.Common;
using OXCRulesetEditor.ViewModel;

namespace OXCRulesetEditor.SerializationModel
{
    public class BaseFacilitySM : RulesetObjectSM
    {
        // Serializable objects

        #region string
        [YamlDotNet.Serialization.YamlAliasAttribute("type")]
        public string Type { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("spriteShape")]
        public string SpriteShape { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("spriteFacility")]
        public string SpriteFacility { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("lift")]
        public string Lift { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("hyper")]
        public string Hyper { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("mind")]
        public string Mind { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("grav")]
        public string Grav { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("size")]
        public string Size { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("buildCost")]
        public string BuildCost { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("buildTime")]
        public string BuildTime { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("monthlyCost")]
        public string MonthlyCost { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("storage")]
        public string Storage { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("personnel")]
        public string Personnel { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("aliens")]
        public string Aliens { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("crafts")]
        public string Crafts { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("labs")]
        public string Labs { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("workshops")]
        public string Workshops { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("psiLabs")]
        public string PsiLabs { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("radarRange")]
        public string RadarRange { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("radarChance")]
        public string RadarChance { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("defense")]
        public string Defense { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("hitRatio")]
        public string HitRatio { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("fireSound")]
        public string FireSound { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("hitSound")]
        public string HitSound { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("mapName")]
        public string MapName { get; set; }
        #endregion
        #region string list
        /// <summary>
        /// Null when the view model has no requirements, so Serialize writes no requires header.
        /// </summary>
        [YamlDotNet.Serialization.YamlAliasAttribute("requires")]
        public List<string> Requires { get; set; }
        #endregion

        // Constructors
        #region View Model Constructors
        public BaseFacilitySM(BaseFacilityVM viewModel)
        {
            // Populate this with view model data
            Type = viewModel.Type;
            // Flattened through the base class, which reads each entry's Value in order and keeps
            // null or empty values as they are.
            Requires = ConvertToStringListSM(viewModel.Requires);
            SpriteShape = viewModel.SpriteShape;
            SpriteFacility = viewModel.SpriteFacility;
            Lift = viewModel.Lift;
            Hyper = viewModel.Hyper;
            Mind = viewModel.Mind;
            Grav = viewModel.Grav;
            Size = viewModel.Size;
            BuildCost = viewModel.BuildCost;
            BuildTime = viewModel.BuildTime;
            MonthlyCost = viewModel.MonthlyCost;
            Storage = viewModel.Storage;
            Personnel = viewModel.Personnel;
            Aliens = viewModel.Aliens;
            Crafts = viewModel.Crafts;
            Labs = viewModel.Labs;
            Workshops = viewModel.Workshops;
            PsiLabs = viewModel.PsiLabs;
            RadarRange = viewModel.RadarRange;
            RadarChance = viewModel.RadarChance;
            Defense = viewModel.Defense;
            HitRatio = viewModel.HitRatio;
            FireSound = viewModel.FireSound;
            HitSound = viewModel.HitSound;
            // The mapping is one to one; a new field needs a property, a copy here and a write
            // call in Serialize, or it never reaches the file.
            MapName = viewModel.MapName;

        }
        #endregion

        // Methods

        /// <summary>
        /// Convert a List of ViewModels to a list of SerializationModels.
        /// </summary>
        /// <param name="viewModels"></param>
        /// <returns></returns>
        public static List<BaseFacilitySM> ConvertToSerializationModel(List<BaseFacilityVM> viewModels)
        {
            // Null, not an empty list, when no view models are given; viewModels must not be null.
            List<BaseFacilitySM> serializationModels = null;

            if (viewModels.Count > 0)
            {
                serializationModels = new List<BaseFacilitySM>();

                foreach (BaseFacilityVM viewModel in viewModels)
                {
                    serializationModels.Add(new BaseFacilitySM(viewModel));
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
            // Opens the entry: with offsetX empty, "- type: X"; without a Type, no hyphen line is
            // written for this entry.
            result += SerializeStringWithHyphen("type", Type, offsetX);

            // With offsetX empty: "  requires:" then one "    - name" line for each requirement.
            result += SerializeStringList("requires", Requires, Constants.PADDING_HYPHEN, offsetX);
            // From here on each key goes two spaces past offsetX, lining up under type; the order
            // of these calls is the order of keys in the file.
            result += SerializeStringWithSpaces("grav", Grav, offsetX);
            result += SerializeStringWithSpaces("mind", Mind, offsetX);
            result += SerializeStringWithSpaces("hyper", Hyper, offsetX);
            result += SerializeStringWithSpaces("spriteShape", SpriteShape, offsetX);
            result += SerializeStringWithSpaces("spriteFacility", SpriteFacility, offsetX);
            result += SerializeStringWithSpaces("lift", Lift, offsetX);
            // Size and costs are written verbatim, so a value of "1" appears as "  size: 1" when
            // offsetX is empty.
            result += SerializeStringWithSpaces("size", Size, offsetX);
            result += SerializeStringWithSpaces("buildCost", BuildCost, offsetX);
            result += SerializeStringWithSpaces("buildTime", BuildTime, offsetX);
            result += SerializeStringWithSpaces("monthlyCost", MonthlyCost, offsetX);
            result += SerializeStringWithSpaces("storage", Storage, offsetX);
            result += SerializeStringWithSpaces("personnel", Personnel, offsetX);
            result += SerializeStringWithSpaces("aliens", Aliens, offsetX);
            result += SerializeStringWithSpaces("crafts", Crafts, offsetX);
            result += SerializeStringWithSpaces("labs", Labs, offsetX);
            result += SerializeStringWithSpaces("workshops", Workshops, offsetX);
            result += SerializeStringWithSpaces("psiLabs", PsiLabs, offsetX);
            // Radar and defense values follow the same rule: text as given, key dropped when
            // empty.
            result += SerializeStringWithSpaces("radarRange", RadarRange, offsetX);
            result += SerializeStringWithSpaces("radarChance", RadarChance, offsetX);
            result += SerializeStringWithSpaces("defense", Defense, offsetX);
            result += SerializeStringWithSpaces("hitRatio", HitRatio, offsetX);
            result += SerializeStringWithSpaces("fireSound", FireSound, offsetX);
            result += SerializeStringWithSpaces("hitSound", HitSound, offsetX);
            // mapName is the last key written for a facility.
            result += SerializeStringWithSpaces("mapName", MapName, offsetX);

            return result;

        }
    }
}
