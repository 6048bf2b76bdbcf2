/*
 * Turns one item ruleset entry from an ItemVM into flat string and string-list properties, and
 * then renders it as text. The constructor copies every field from the view model, and
 * ConvertToSerializationModel does the same for a whole list. Serialize then emits each field as a
 * keyed line through helpers inherited from RulesetObjectSM. Each property carries a YamlAlias,
 * which tells YamlDotNet which YAML key maps to it, and the alias text matches the key literal in
 * Serialize. So each field appears in three places: the property, its constructor assignment and
 * its Serialize call, and a new field needs all three.
 */
using OXCRulesetEditor.Common;
using OXCRulesetEditor.ViewModel;
using System.Collections.Generic;
using YamlDotNet.Serialization;


namespace OXCRulesetEditor.SerializationModel
{
    /// <summary>
    /// Numeric and flag values such as size, costBuy or twoHanded are held as strings. Nothing in
    /// this class parses, validates or range-checks them, so whatever text the view model holds is
    /// what gets passed to the serialize helpers.
    /// </summary>
    public class ItemSM : RulesetObjectSM
    {
        [YamlAlias("type")]
        public string Type { set; get; }

        [YamlAlias("name")]
        public string Name { set; get; }

        /// <summary>
        /// Filled through ConvertToStringListSM in the constructor, not by plain assignment, and
        /// written by SerializeStringList with Constants.PADDING_HYPHEN as its padding argument.
        /// </summary>
        [YamlAlias("requires")]
        public List<string> Requires { set; get; }

        [YamlAlias("size")]
        public string Size { set; get; }

        [YamlAlias("costBuy")]
        public string CostBuy { set; get; }

        [YamlAlias("costSell")]
        public string CostSell { set; get; }

        [YamlAlias("transferTime")]
        public string TransferTime { set; get; }

        [YamlAlias("weight")]
        public string Weight { set; get; }

        [YamlAlias("bigSprite")]
        public string BigSprite { set; get; }

        [YamlAlias("floorSprite")]
        public string FloorSprite { set; get; }

        [YamlAlias("handSprite")]
        public string HandSprite { set; get; }

        [YamlAlias("bulletSprite")]
        public string BulletSprite { set; get; }

        [YamlAlias("fireSound")]
        public string FireSound { set; get; }

        [YamlAlias("hitSound")]
        public string HitSound { set; get; }

        [YamlAlias("power")]
        public string Power { set; get; }

        [YamlAlias("strengthApplied")]
        public string StrengthApplied { set; get; }

        /// <summary>
        /// The property name is plural, but both the YamlAlias and the Serialize key are the
        /// singular compatibleAmmo. A rename must keep those two key strings identical; the
        /// property name itself can differ.
        /// </summary>
        [YamlAlias("compatibleAmmo")]
        public List<string> CompatibleAmmos { set; get; }

        [YamlAlias("damageType")]
        public string DamageType { set; get; }

        [YamlAlias("hitAnimation")]
        public string HitAnimation { set; get; }

        /// <summary>
        /// The tu and accuracy properties are declared interleaved. Serialize writes accuracyAuto,
        /// accuracySnap and accuracyAimed first, then all four tu keys, then accuracyMelee, so
        /// declaration order has no effect on the output.
        /// </summary>
        [YamlAlias("tuAuto")]
        public string TUAuto { set; get; }

        [YamlAlias("accuracyAuto")]
        public string AccuracyAuto { set; get; }

        [YamlAlias("accuracySnap")]
        public string AccuracySnap { set; get; }

        [YamlAlias("accuracyAimed")]
        public string AccuracyAimed { set; get; }

        [YamlAlias("tuSnap")]
        public string TUSnap { set; get; }

        [YamlAlias("tuAimed")]
        public string TUAimed { set; get; }

        [YamlAlias("tuMelee")]
        public string TUMelee { set; get; }

        [YamlAlias("accuracyMelee")]
        public string AccuracyMelee { set; get; }

        [YamlAlias("twoHanded")]
        public string TwoHanded { set; get; }

        [YamlAlias("waypoint")]
        public string Waypoint { set; get; }

        /// <summary>
        /// Declared among the weapon fields and assigned in a later group of the constructor, but
        /// Serialize emits it directly after clipSize. Its place in the output comes only from the
        /// order of the Serialize calls.
        /// </summary>
        [YamlAlias("battleType")]
        public string BattleType { set; get; }

        [YamlAlias("fixedWeapon")]
        public string FixedWeapon { set; get; }

        [YamlAlias("clipSize")]
        public string ClipSize { set; get; }

        [YamlAlias("invWidth")]
        public string InvWidth { set; get; }

        [YamlAlias("invHeight")]
        public string InvHeight { set; get; }

        [YamlAlias("painKiller")]
        public string PainKiller { set; get; }

        [YamlAlias("heal")]
        public string Heal { set; get; }

        [YamlAlias("stimulant")]
        public string Stimulant { set; get; }

        [YamlAlias("woundRecovery")]
        public string WoundRecovery { set; get; }

        [YamlAlias("healthRecovery")]
        public string HealthRecovery { set; get; }

        [YamlAlias("stunRecovery")]
        public string StunRecovery { set; get; }

        [YamlAlias("energyRecovery")]
        public string EnergyRecovery { set; get; }

        [YamlAlias("tuUse")]
        public string TUUse { set; get; }

        [YamlAlias("recoveryPoints")]
        public string RecoveryPoints { set; get; }

        [YamlAlias("armor")]
        public string Armor { set; get; }

        [YamlAlias("flatRate")]
        public string FlatRate { set; get; }

        [YamlAlias("recover")]
        public string Recover { set; get; }

        [YamlAlias("turretType")]
        public string TurretType { set; get; }

        [YamlAlias("liveAlien")]
        public string LiveAlien { set; get; }

        [YamlAlias("blastRadius")]
        public string BlastRadius { set; get; }

        [YamlAlias("arcingShot")]
        public string ArcingShot { set; get; }

        [YamlAlias("attraction")]
        public string Attraction { set; get; }

        [YamlAlias("maxRange")]
        public string MaxRange { set; get; }

        [YamlAlias("aimRange")]
        public string AimRange { set; get; }

        [YamlAlias("snapRange")]
        public string SnapRange { set; get; }

        [YamlAlias("autoRange")]
        public string AutoRange { set; get; }

        [YamlAlias("minRange")]
        public string MinRange { set; get; }

        [YamlAlias("dropoff")]
        public string Dropoff { set; get; }

        [YamlAlias("bulletSpeed")]
        public string BulletSpeed { set; get; }

        [YamlAlias("autoShots")]
        public string AutoShots { set; get; }

        [YamlAlias("shotgunPellets")]
        public string ShotgunPellets { set; get; }

        [YamlAlias("zombieUnit")]
        public string ZombieUnit { set; get; }

        [YamlAlias("meleeSound")]
        public string MeleeSound { set; get; }

        [YamlAlias("meleeHitSound")]
        public string MeleeHitSound { set; get; }

        [YamlAlias("meleeAnimation")]
        public string MeleeAnimation { set; get; }

        [YamlAlias("meleePower")]
        public string MeleePower { set; get; }

        /// <summary>
        /// Both the alias and the Serialize key begin with the capitals LOS, unlike the camelCase
        /// keys around them. YAML keys are case-sensitive, so this exact spelling has to be kept in
        /// both places.
        /// </summary>
        [YamlAlias("LOSRequired")]
        public string LOSRequired { set; get; }

        [YamlAlias("skillApplied")]
        public string SkillApplied { set; get; }

        [YamlAlias("listOrder")]
        public string ListOrder { set; get; }


        /// <summary>
        /// Copies every scalar field by plain assignment and routes only Requires and
        /// CompatibleAmmos through ConvertToStringListSM. A null viewModel throws
        /// NullReferenceException on the first read. No assignment reads another property of this
        /// object, so the order of the lines does not matter.
        /// </summary>
        public ItemSM(ItemVM viewModel)
        {
            Type = viewModel.Type;
            Name = viewModel.Name;
            Size = viewModel.Size;
            CostBuy = viewModel.CostBuy;
            CostSell = viewModel.CostSell;
            TransferTime = viewModel.TransferTime;
            Weight = viewModel.Weight;
            BigSprite = viewModel.BigSprite;
            FloorSprite = viewModel.FloorSprite;
            HandSprite = viewModel.HandSprite;
            BulletSprite = viewModel.BulletSprite;
            FireSound = viewModel.FireSound;
            HitSound = viewModel.HitSound;
            HitAnimation = viewModel.HitAnimation;
            Power = viewModel.Power;
            StrengthApplied = viewModel.StrengthApplied;
            DamageType = viewModel.DamageType;
            TUAuto = viewModel.TUAuto;
            AccuracyAuto = viewModel.AccuracyAuto;
            AccuracySnap = viewModel.AccuracySnap;
            AccuracyAimed = viewModel.AccuracyAimed;
            TUSnap = viewModel.TUSnap;
            TUAimed = viewModel.TUAimed;
            TUMelee = viewModel.TUMelee;
            AccuracyMelee = viewModel.AccuracyMelee;
            ClipSize = viewModel.ClipSize;
            TwoHanded = viewModel.TwoHanded;
            Waypoint = viewModel.Waypoint;
            FixedWeapon = viewModel.FixedWeapon;
            InvWidth = viewModel.InvWidth;
            InvHeight = viewModel.InvHeight;

            // The blank-line groups carry no dependency between them. A property left out of this
            // constructor stays at its default null unless a caller sets it afterwards.
            PainKiller = viewModel.PainKiller;
            Heal = viewModel.Heal;
            Stimulant = viewModel.Stimulant;
            WoundRecovery = viewModel.WoundRecovery;
            HealthRecovery = viewModel.HealthRecovery;
            StunRecovery = viewModel.StunRecovery;
            EnergyRecovery = viewModel.EnergyRecovery;
            TUUse = viewModel.TUUse;
            RecoveryPoints = viewModel.RecoveryPoints;

            BattleType = viewModel.BattleType;
            Armor = viewModel.Armor;
            FlatRate = viewModel.FlatRate;
            Recover = viewModel.Recover;
            TurretType = viewModel.TurretType;
            LiveAlien = viewModel.LiveAlien;
            BlastRadius = viewModel.BlastRadius;
            ArcingShot = viewModel.ArcingShot;
            Attraction = viewModel.Attraction;
            MaxRange = viewModel.MaxRange;
            AimRange = viewModel.AimRange;
            SnapRange = viewModel.SnapRange;
            AutoRange = viewModel.AutoRange;
            MinRange = viewModel.MinRange;
            Dropoff = viewModel.Dropoff;
            BulletSpeed = viewModel.BulletSpeed;
            AutoShots = viewModel.AutoShots;
            ShotgunPellets = viewModel.ShotgunPellets;
            ZombieUnit = viewModel.ZombieUnit;

            MeleeSound = viewModel.MeleeSound;
            MeleeHitSound = viewModel.MeleeHitSound;
            MeleeAnimation = viewModel.MeleeAnimation;
            MeleePower = viewModel.MeleePower;
            LOSRequired = viewModel.LOSRequired;
            SkillApplied = viewModel.SkillApplied;
            ListOrder = viewModel.ListOrder;

            // These are the only two List<string> properties on ItemSM, which is why they are the
            // only ones not copied by plain assignment.
            Requires = ConvertToStringListSM(viewModel.Requires);
            CompatibleAmmos = ConvertToStringListSM(viewModel.CompatibleAmmos);
        }


        /// <summary>
        /// Builds one ItemSM per view model, keeping the list's order: three ItemVM entries give
        /// three ItemSM in the same order. An empty input returns null rather than an empty list. A
        /// null input list throws NullReferenceException at the Count check.
        /// </summary>
        public static List<ItemSM> ConvertToSerializationModel(List<ItemVM> viewModels)
        {
            List<ItemSM> serializationModels = null;
            if (viewModels.Count > 0)
            {
                serializationModels = new List<ItemSM>();
                foreach (ItemVM viewModel in viewModels)
                {
                    serializationModels.Add(new ItemSM(viewModel));
                }
            }

            return serializationModels;
        }


        /// <summary>
        /// Concatenates one helper result per field into a single string, in a fixed key order that
        /// differs from the property declaration order. To change the output order, move the calls
        /// here, not the properties. offsetX is passed unchanged to every helper, so all keys of
        /// one item share the same indentation base.
        /// </summary>
        public string Serialize(string offsetX)
        {
            string result = "";
            // This is the only SerializeStringWithHyphen call in the method, and it opens the
            // item's output with the type key. Moving another key above it would not move the
            // hyphen; the hyphen stays with type.
            result += SerializeStringWithHyphen("type", this.Type, offsetX);
            result += SerializeStringWithSpaces("name", this.Name, offsetX);
            // List-valued keys go through SerializeStringList with Constants.PADDING_HYPHEN. The
            // compatibleAmmo call below uses the same padding.
            result += SerializeStringList("requires", this.Requires, Constants.PADDING_HYPHEN, offsetX);
            result += SerializeStringWithSpaces("size", this.Size, offsetX);
            result += SerializeStringWithSpaces("costBuy", this.CostBuy, offsetX);
            result += SerializeStringWithSpaces("costSell", this.CostSell, offsetX);
            result += SerializeStringWithSpaces("transferTime", this.TransferTime, offsetX);
            result += SerializeStringWithSpaces("weight", this.Weight, offsetX);
            result += SerializeStringWithSpaces("bigSprite", this.BigSprite, offsetX);
            result += SerializeStringWithSpaces("floorSprite", this.FloorSprite, offsetX);
            result += SerializeStringWithSpaces("handSprite", this.HandSprite, offsetX);
            result += SerializeStringWithSpaces("bulletSprite", this.BulletSprite, offsetX);
            result += SerializeStringWithSpaces("fireSound", this.FireSound, offsetX);
            result += SerializeStringWithSpaces("hitSound", this.HitSound, offsetX);
            // hitAnimation is written right after hitSound, although its property is declared
            // after damageType.
            result += SerializeStringWithSpaces("hitAnimation", this.HitAnimation, offsetX);
            result += SerializeStringWithSpaces("power", this.Power, offsetX);
            result += SerializeStringWithSpaces("strengthApplied", this.StrengthApplied, offsetX);
            result += SerializeStringList("compatibleAmmo", this.CompatibleAmmos, Constants.PADDING_HYPHEN, offsetX);
            result += SerializeStringWithSpaces("damageType", this.DamageType, offsetX);
            result += SerializeStringWithSpaces("accuracyAuto", this.AccuracyAuto, offsetX);
            result += SerializeStringWithSpaces("accuracySnap", this.AccuracySnap, offsetX);
            result += SerializeStringWithSpaces("accuracyAimed", this.AccuracyAimed, offsetX);
            result += SerializeStringWithSpaces("tuAuto", this.TUAuto, offsetX);
            result += SerializeStringWithSpaces("tuSnap", this.TUSnap, offsetX);
            result += SerializeStringWithSpaces("tuAimed", this.TUAimed, offsetX);
            result += SerializeStringWithSpaces("tuMelee", this.TUMelee, offsetX);
            result += SerializeStringWithSpaces("accuracyMelee", this.AccuracyMelee, offsetX);
            result += SerializeStringWithSpaces("clipSize", this.ClipSize, offsetX);
            // battleType follows clipSize here, but it sits elsewhere both in the declarations and
            // in the constructor.
            result += SerializeStringWithSpaces("battleType", this.BattleType, offsetX);
            result += SerializeStringWithSpaces("twoHanded", this.TwoHanded, offsetX);
            result += SerializeStringWithSpaces("fixedWeapon", this.FixedWeapon, offsetX);
            result += SerializeStringWithSpaces("waypoint", this.Waypoint, offsetX);
            result += SerializeStringWithSpaces("invWidth", this.InvWidth, offsetX);
            result += SerializeStringWithSpaces("invHeight", this.InvHeight, offsetX);
            result += SerializeStringWithSpaces("painKiller", this.PainKiller, offsetX);
            result += SerializeStringWithSpaces("heal", this.Heal, offsetX);
            result += SerializeStringWithSpaces("stimulant", this.Stimulant, offsetX);
            result += SerializeStringWithSpaces("woundRecovery", this.WoundRecovery, offsetX);
            result += SerializeStringWithSpaces("healthRecovery", this.HealthRecovery, offsetX);
            result += SerializeStringWithSpaces("stunRecovery", this.StunRecovery, offsetX);
            result += SerializeStringWithSpaces("energyRecovery", this.EnergyRecovery, offsetX);
            result += SerializeStringWithSpaces("tuUse", this.TUUse, offsetX);
            result += SerializeStringWithSpaces("recoveryPoints", this.RecoveryPoints, offsetX);
            result += SerializeStringWithSpaces("armor", this.Armor, offsetX);
            result += SerializeStringWithSpaces("flatRate", this.FlatRate, offsetX);
            result += SerializeStringWithSpaces("recover", this.Recover, offsetX);
            result += SerializeStringWithSpaces("turretType", this.TurretType, offsetX);
            result += SerializeStringWithSpaces("liveAlien", this.LiveAlien, offsetX);
            result += SerializeStringWithSpaces("blastRadius", this.BlastRadius, offsetX);
            result += SerializeStringWithSpaces("arcingShot", this.ArcingShot, offsetX);
            result += SerializeStringWithSpaces("attraction", this.Attraction, offsetX);
            result += SerializeStringWithSpaces("maxRange", this.MaxRange, offsetX);
            result += SerializeStringWithSpaces("aimRange", this.AimRange, offsetX);
            result += SerializeStringWithSpaces("snapRange", this.SnapRange, offsetX);
            result += SerializeStringWithSpaces("autoRange", this.AutoRange, offsetX);
            result += SerializeStringWithSpaces("minRange", this.MinRange, offsetX);
            result += SerializeStringWithSpaces("dropoff", this.Dropoff, offsetX);
            result += SerializeStringWithSpaces("bulletSpeed", this.BulletSpeed, offsetX);
            result += SerializeStringWithSpaces("autoShots", this.AutoShots, offsetX);
            result += SerializeStringWithSpaces("shotgunPellets", this.ShotgunPellets, offsetX);
            result += SerializeStringWithSpaces("zombieUnit", this.ZombieUnit, offsetX);
            result += SerializeStringWithSpaces("meleeSound", this.MeleeSound, offsetX);
            result += SerializeStringWithSpaces("meleeHitSound", this.MeleeHitSound, offsetX);
            result += SerializeStringWithSpaces("meleeAnimation", this.MeleeAnimation, offsetX);
            result += SerializeStringWithSpaces("meleePower", this.MeleePower, offsetX);
            result += SerializeStringWithSpaces("LOSRequired", this.LOSRequired, offsetX);
            result += SerializeStringWithSpaces("skillApplied", this.SkillApplied, offsetX);
            // listOrder is the last key, so whatever the helper returns for ListOrder ends the
            // returned text.
            result += SerializeStringWithSpaces("listOrder", this.ListOrder, offsetX);

            // Each += above builds a new string, so the whole item is assembled through one
            // concatenation per field before it is returned.
            return result;
        }
    }
}
