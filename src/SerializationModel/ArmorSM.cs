/*
 * Converts an armor view model into strings, string lists and an optional stats object, and writes
 * it as one indented ruleset entry opened by "- type:". The constructor copies each field and
 * flattens lists through the base class. It builds a UnitStatSM only when the view model's stats
 * hold at least one value. Serialize then writes keys in its own fixed order, leaving out null or
 * empty strings and null lists, and nests the stats block under its own header.
 */
using System.Collections.Generic;

using OXCRulesetEditor.Common;
using OXCRulesetEditor.ViewModel;

namespace OXCRulesetEditor.SerializationModel
{
    public class ArmorSM : RulesetObjectSM
    {
        // Serializable objects

        #region string
        [YamlDotNet.Serialization.YamlAliasAttribute("type")]
        public string Type { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("spriteSheet")]
        public string SpriteSheet { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("spriteInv")]
        public string SpriteInv { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("corpseGeo")]
        public string CorpseGeo { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("storeItem")]
        public string StoreItem { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("weight")]
        public string Weight { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("frontArmor")]
        public string FrontArmor { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("sideArmor")]
        public string SideArmor { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("rearArmor")]
        public string RearArmor { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("underArmor")]
        public string UnderArmor { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("drawingRoutine")]
        public string DrawingRoutine { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("movementType")]
        public string MovementType { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("constantAnimation")]
        public string ConstantAnimation { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("size")]
        public string Size { get; set; }
        /// <summary>
        /// The property name's casing differs from the key; the key read and written is
        /// loftempsSet.
        /// </summary>
        [YamlDotNet.Serialization.YamlAliasAttribute("loftempsSet")]
        public string LOFTempsSet { get; set; }
        //Not writing LOFTemps
        [YamlDotNet.Serialization.YamlIgnore]
        public List<string> LOFTemps { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("deathFrames")]
        public string DeathFrames { get; set; }
        #endregion
        #region string list
        /// <summary>
        /// Null when the view model list is empty, in which case no corpseBattle header appears.
        /// </summary>
        [YamlDotNet.Serialization.YamlAliasAttribute("corpseBattle")]
        public List<string> CorpseBattle { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("damageModifier")]
        public List<string> DamageModifier { get; set; }
        #endregion
        #region SerializationModel Object
        /// <summary>
        /// A single nested object rather than a list, written under a "stats:" header.
        /// </summary>
        [YamlDotNet.Serialization.YamlAliasAttribute("stats")]
        public UnitStatSM Stats { get; set; }
        #endregion

        // Constructors
        #region View Model Constructors
        public ArmorSM(ArmorVM viewModel)
        {
            // Populate this with view model data
            Type = viewModel.Type;
            SpriteSheet = viewModel.SpriteSheet;
            SpriteInv = viewModel.SpriteInv;
            CorpseBattle = ConvertToStringListSM(viewModel.CorpseBattle);
            CorpseGeo = viewModel.CorpseGeo;
            StoreItem = viewModel.StoreItem;
            Weight = viewModel.Weight;
            // Stats stays null when every stats field is null, and the stats block is then left
            // out; viewModel.Stats itself must not be null here.
            if (!viewModel.Stats.AreAllFieldsNull())
                Stats = new SerializationModel.UnitStatSM(viewModel.Stats);
            FrontArmor = viewModel.FrontArmor;
            SideArmor = viewModel.SideArmor;
            RearArmor = viewModel.RearArmor;
            UnderArmor = viewModel.UnderArmor;
            DrawingRoutine = viewModel.DrawingRoutine;
            MovementType = viewModel.MovementType;
            ConstantAnimation = viewModel.ConstantAnimation;
            DamageModifier = ConvertToStringListSM(viewModel.DamageModifier);
            Size = viewModel.Size;
            LOFTempsSet = viewModel.LOFTempsSet;
            LOFTemps = ConvertToStringListSM(viewModel.LOFTemps);
            DeathFrames = viewModel.DeathFrames;
        }
        #endregion

        // Methods

        /// <summary>
        /// Convert a List of ViewModels to a list of SerializationModels.
        /// </summary>
        /// <param name="viewModels"></param>
        /// <returns></returns>
        public static List<ArmorSM> ConvertToSerializationModel(List<ArmorVM> viewModels)
        {
            // Null, not an empty list, when there are no view models; viewModels must not be null.
            List<ArmorSM> serializationModels = null;

            if (viewModels.Count > 0)
            {
                serializationModels = new List<ArmorSM>();

                foreach (ArmorVM viewModel in viewModels)
                {
                    serializationModels.Add(new ArmorSM(viewModel));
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
            // The type line opens the entry with "- "; all other keys sit two spaces past offsetX,
            // so they align under it.
            result += SerializeStringWithHyphen("type", Type, offsetX);
            result += SerializeStringWithSpaces("spriteSheet", SpriteSheet, offsetX);
            result += SerializeStringWithSpaces("spriteInv", SpriteInv, offsetX);

            // With offsetX empty this writes "  corpseBattle:" and one "    - item" line per
            // entry.
            result += SerializeStringList("corpseBattle", CorpseBattle, Constants.PADDING_HYPHEN, offsetX);

            result += SerializeStringWithSpaces("corpseGeo", CorpseGeo, offsetX);
            result += SerializeStringWithSpaces("storeItem", StoreItem, offsetX);

            result += SerializeStringWithSpaces("weight", Weight, offsetX);
            // The stats header sits two spaces past offsetX, the same column as the plain keys;
            // how far the stat lines sit below it is up to UnitStatSM.Serialize.
            if (Stats != null)
            {
                // Append padding
                string offsetX2 = Constants.PADDING_SPACES + offsetX;
                // Append text
                result += SerializeHeader("stats", offsetX2);
                // Serialize stats
                result += Stats.Serialize(offsetX2);
            }
            // Armor values are strings written as given; an empty string omits the key just like
            // null.
            result += SerializeStringWithSpaces("frontArmor", FrontArmor, offsetX);
            result += SerializeStringWithSpaces("sideArmor", SideArmor, offsetX);
            result += SerializeStringWithSpaces("rearArmor", RearArmor, offsetX);
            result += SerializeStringWithSpaces("underArmor", UnderArmor, offsetX);

            result += SerializeStringWithSpaces("drawingRoutine", DrawingRoutine, offsetX);
            result += SerializeStringWithSpaces("movementType", MovementType, offsetX);
            result += SerializeStringWithSpaces("constantAnimation", ConstantAnimation, offsetX);

            // damageModifier uses the same hyphen list layout as corpseBattle, one line per entry
            // in view model order.
            result += SerializeStringList("damageModifier", DamageModifier, Constants.PADDING_HYPHEN, offsetX);

            result += SerializeStringWithSpaces("size", Size, offsetX);
            result += SerializeStringWithSpaces("loftempsSet", LOFTempsSet, offsetX);

            result += SerializeStringWithSpaces("deathFrames", DeathFrames, offsetX);

            return result;
        }
    }
}
