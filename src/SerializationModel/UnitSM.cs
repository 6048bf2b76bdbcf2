/*
 * Builds the YAML-facing form of a unit from its UnitVM and writes it out as indented text. The
 * constructor copies each field across. It creates a nested UnitStatSM only when the view model's
 * stats report a value, so Serialize can skip the whole stats block when Stats is null.
 * ConvertToSerializationModel maps a list of UnitVM one to one. Serialize emits the keys in a
 * fixed order, with the stats lines indented one padding step deeper than the unit's own keys.
 */
using OXCRulesetEditor.Common;
using OXCRulesetEditor.ViewModel;
using System.Collections.Generic;
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.SerializationModel
{
    public class UnitSM : RulesetObjectSM
    {
        /// <summary>
        /// YamlAlias binds each property to the key YamlDotNet reads and writes. Serialize writes
        /// the same key strings by hand, so a renamed key has to change in both places.
        /// </summary>
        [YamlAlias("type")]
        public string Type { get; set; }

        [YamlAlias("race")]
        public string Race { get; set; }

        [YamlAlias("rank")]
        public string Rank { get; set; }

        [YamlAlias("stats")]
        public UnitStatSM Stats { get; set; }

        [YamlAlias("armor")]
        public string Armor { get; set; }

        [YamlAlias("standHeight")]
        public string StandHeight { get; set; }

        [YamlAlias("kneelHeight")]
        public string KneelHeight { get; set; }

        [YamlAlias("floatHeight")]
        public string FloatHeight { get; set; }

        [YamlAlias("value")]
        public string Value { get; set; }

        [YamlAlias("deathSound")]
        public string DeathSound { get; set; }

        [YamlAlias("aggroSound")]
        public string AggroSound { get; set; }

        [YamlAlias("moveSound")]
        public string MoveSound { get; set; }

        [YamlAlias("intelligence")]
        public string Intelligence { get; set; }

        [YamlAlias("aggression")]
        public string Aggression { get; set; }

        [YamlAlias("energyRecovery")]
        public string EnergyRecovery { get; set; }

        [YamlAlias("specab")]
        public string SpecialAbility { get; set; }

        [YamlAlias("spawnUnit")]
        public string SpawnUnit { get; set; }

        [YamlAlias("livingWeapon")]
        public string LivingWeapon { get; set; }

        [YamlAlias("meleeWeapon")]
        public string MeleeWeapon { get; set; }

        public UnitSM(UnitVM viewModel)
        {
            Type = viewModel.Type;
            Race = viewModel.Race;
            Rank = viewModel.Rank;
            // Stats stays null when AreAllFieldsNull returns true, and Serialize then omits the
            // stats header instead of writing an empty block.
            if (!viewModel.Stats.AreAllFieldsNull())
            {
                Stats = new UnitStatSM(viewModel.Stats);
            }
            Armor = viewModel.Armor;
            StandHeight = viewModel.StandHeight;
            KneelHeight = viewModel.KneelHeight;
            FloatHeight = viewModel.FloatHeight;
            Value = viewModel.Value;
            DeathSound = viewModel.DeathSound;
            AggroSound = viewModel.AggroSound;
            MoveSound = viewModel.MoveSound;
            Intelligence = viewModel.Intelligence;
            Aggression = viewModel.Aggression;
            EnergyRecovery = viewModel.EnergyRecovery;
            SpecialAbility = viewModel.SpecialAbility;
            SpawnUnit = viewModel.SpawnUnit;
            LivingWeapon = viewModel.LivingWeapon;
            MeleeWeapon = viewModel.MeleeWeapon;
        }

        /// <summary>
        /// Returns null, not an empty list, when viewModels has no items, and keeps input order
        /// otherwise. viewModels must not be null, since Count is read without a check.
        /// </summary>
        public static List<UnitSM> ConvertToSerializationModel(List<UnitVM> viewModels)
        {
            List<UnitSM> serializationModels = null;
            if (viewModels.Count > 0)
            {
                serializationModels = new List<UnitSM>();
                foreach (UnitVM vm in viewModels)
                {
                    serializationModels.Add(new UnitSM(vm));
                }
            }
            return serializationModels;
        }
        public string Serialize(string offsetX)
        {
            string result = "";

            // Type is the only key written with SerializeStringWithHyphen; every other key at this
            // level uses SerializeStringWithSpaces with the same offsetX.
            result += SerializeStringWithHyphen("type", Type, offsetX);
            result += SerializeStringWithSpaces("race", Race, offsetX);
            result += SerializeStringWithSpaces("rank", Rank, offsetX);
            if (Stats != null)
            {
                // The stats header and its fields share statsOffsetX, which prefixes
                // Constants.PADDING_SPACES to offsetX, so the nested stat keys sit one padding
                // step further in than the unit's own keys.
                string statsOffsetX = Constants.PADDING_SPACES + offsetX;
                result += SerializeHeader("stats", statsOffsetX);
                result += Stats.Serialize(statsOffsetX);
            }
            result += SerializeStringWithSpaces("armor", Armor, offsetX);
            result += SerializeStringWithSpaces("standHeight", StandHeight, offsetX);
            result += SerializeStringWithSpaces("kneelHeight", KneelHeight, offsetX);
            result += SerializeStringWithSpaces("floatHeight", FloatHeight, offsetX);
            result += SerializeStringWithSpaces("value", Value, offsetX);
            result += SerializeStringWithSpaces("deathSound", DeathSound, offsetX);
            result += SerializeStringWithSpaces("aggroSound", AggroSound, offsetX);
            result += SerializeStringWithSpaces("moveSound", MoveSound, offsetX);
            result += SerializeStringWithSpaces("intelligence", Intelligence, offsetX);
            result += SerializeStringWithSpaces("aggression", Aggression, offsetX);
            result += SerializeStringWithSpaces("energyRecovery", EnergyRecovery, offsetX);
            result += SerializeStringWithSpaces("specab", SpecialAbility, offsetX);
            result += SerializeStringWithSpaces("spawnUnit", SpawnUnit, offsetX);
            result += SerializeStringWithSpaces("livingWeapon", LivingWeapon, offsetX);
            result += SerializeStringWithSpaces("meleeWeapon", MeleeWeapon, offsetX);

            return result;
        }
    }
}
