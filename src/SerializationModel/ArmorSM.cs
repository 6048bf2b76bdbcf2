using System.Collections.Generic;

using OXCRulesetEditor.Common;
using OXCRulesetEditor.ViewModel;

namespace OXCRulesetEditor.SerializationModel
{
    /// <summary>
    /// One armour entry, with scalar fields, two plain lists and an optional stats block.
    /// </summary>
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
        [YamlDotNet.Serialization.YamlAliasAttribute("loftempsSet")]
        public string LOFTempsSet { get; set; }
        //Not writing LOFTemps
        [YamlDotNet.Serialization.YamlIgnore]
        public List<string> LOFTemps { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("deathFrames")]
        public string DeathFrames { get; set; }
        #endregion
        #region string list
        [YamlDotNet.Serialization.YamlAliasAttribute("corpseBattle")]
        public List<string> CorpseBattle { get; set; }
        [YamlDotNet.Serialization.YamlAliasAttribute("damageModifier")]
        public List<string> DamageModifier { get; set; }
        #endregion
        #region SerializationModel Object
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
            // viewModel.Stats must not be null. Stats stays null when every stat field is null,
            // and then no "stats:" block is written.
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
            // Null for an empty input, so callers omit the section. A null input throws.
            List<ArmorSM> rulesets = null;

            if (viewModels.Count > 0)
            {
                rulesets = new List<ArmorSM>();

                foreach (ArmorVM viewModel in viewModels)
                {
                    rulesets.Add(new ArmorSM(viewModel));
                }
            }


            return rulesets;
        }

        /// <summary>
        /// Serializes this object into OpenXCom usable ruleset string.
        /// </summary>
        /// <param name="offsetX"></param>
        /// <returns></returns>
        public string Serialize(string offsetX)
        {
            string text = "";
            // Line order follows these calls. Empty values are skipped one line at a time.
            text += SerializeStringWithHyphen("type", Type, offsetX);
            text += SerializeStringWithSpaces("spriteSheet", SpriteSheet, offsetX);
            text += SerializeStringWithSpaces("spriteInv", SpriteInv, offsetX);

            // A null list writes nothing. Otherwise the items are hyphen lines two levels in, for
            // example "    - item" for offsetX "".
            text += SerializeStringList("corpseBattle", CorpseBattle, Constants.PADDING_HYPHEN, offsetX);

            text += SerializeStringWithSpaces("corpseGeo", CorpseGeo, offsetX);
            text += SerializeStringWithSpaces("storeItem", StoreItem, offsetX);

            text += SerializeStringWithSpaces("weight", Weight, offsetX);
            if (Stats != null)
            {
                // Append padding
                string offsetX2 = Constants.PADDING_SPACES + offsetX;
                // Append text
                text += SerializeHeader("stats", offsetX2);
                // Serialize stats
                text += Stats.Serialize(offsetX2);
            }
            text += SerializeStringWithSpaces("frontArmor", FrontArmor, offsetX);
            text += SerializeStringWithSpaces("sideArmor", SideArmor, offsetX);
            text += SerializeStringWithSpaces("rearArmor", RearArmor, offsetX);
            text += SerializeStringWithSpaces("underArmor", UnderArmor, offsetX);

            text += SerializeStringWithSpaces("drawingRoutine", DrawingRoutine, offsetX);
            text += SerializeStringWithSpaces("movementType", MovementType, offsetX);
            text += SerializeStringWithSpaces("constantAnimation", ConstantAnimation, offsetX);

            // Same layout as corpseBattle. An empty view-model list has already become null, so
            // nothing is written.
            text += SerializeStringList("damageModifier", DamageModifier, Constants.PADDING_HYPHEN, offsetX);

            text += SerializeStringWithSpaces("size", Size, offsetX);
            text += SerializeStringWithSpaces("loftempsSet", LOFTempsSet, offsetX);

            text += SerializeStringWithSpaces("deathFrames", DeathFrames, offsetX);

            return text;
        }
    }
}
