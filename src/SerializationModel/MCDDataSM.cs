/*
 * Carries one MCD data record from an MCDDataVM as thirteen string properties and renders it as
 * text. The constructor copies the fields, and ConvertToSerializationModel maps a list of view
 * models. MCDPatchSM uses that list as its data entries and calls Serialize on each one with a
 * deeper offset. The YamlAlias keys and the Serialize literals match, including their upper-case
 * forms.
 */
using OXCRulesetEditor.ViewModel;
using System.Collections.Generic;
using YamlDotNet.Serialization;


namespace OXCRulesetEditor.SerializationModel
{
    /// <summary>
    /// Every value, including indices and flags, is held as a string. Nothing here parses or checks
    /// a range, so the view model's text is what the helpers receive.
    /// </summary>
    public class MCDDataSM : RulesetObjectSM
    {
        [YamlAlias("MCDIndex")]
        public string MCDIndex { set; get; }

        [YamlAlias("bigWall")]
        public string BigWall { set; get; }

        /// <summary>
        /// The property is named Lofts, but both its alias and its Serialize key are the
        /// all-capitals LOFTS. Because YAML keys are case-sensitive, the key text must stay exactly
        /// as it is.
        /// </summary>
        [YamlAlias("LOFTS")]
        public string Lofts { set; get; }

        [YamlAlias("deathTile")]
        public string DeathTile { set; get; }

        [YamlAlias("armor")]
        public string Armor { set; get; }

        [YamlAlias("HEBlock")]
        public string HEBlock { set; get; }

        [YamlAlias("flammability")]
        public string Flammability { set; get; }

        [YamlAlias("fuel")]
        public string Fuel { set; get; }

        [YamlAlias("TUWalk")]
        public string TUWalk { set; get; }

        [YamlAlias("TUFly")]
        public string TUFly { set; get; }

        [YamlAlias("TUSlide")]
        public string TUSlide { set; get; }

        [YamlAlias("terrainHeight")]
        public string TerrainHeight { set; get; }

        [YamlAlias("noFloor")]
        public string NoFloor { set; get; }


        /// <summary>
        /// Assigns each of the thirteen fields straight from the view model. A null viewModel
        /// throws NullReferenceException on the first read.
        /// </summary>
        public MCDDataSM(MCDDataVM viewModel)
        {
            MCDIndex = viewModel.MCDIndex;
            BigWall = viewModel.BigWall;
            Lofts = viewModel.Lofts;
            DeathTile = viewModel.DeathTile;
            Armor = viewModel.Armor;
            HEBlock = viewModel.HEBlock;
            Flammability = viewModel.Flammability;
            Fuel = viewModel.Fuel;
            TUWalk = viewModel.TUWalk;
            TUFly = viewModel.TUFly;
            TUSlide = viewModel.TUSlide;
            TerrainHeight = viewModel.TerrainHeight;
            NoFloor = viewModel.NoFloor;
        }


        /// <summary>
        /// Maps view models to MCDDataSM one by one, keeping their order. An empty list yields
        /// null, and MCDPatchSM.Serialize relies on that null to skip the data section entirely. A
        /// null list throws at the Count check.
        /// </summary>
        public static List<MCDDataSM> ConvertToSerializationModel(List<MCDDataVM> viewModels)
        {
            List<MCDDataSM> serializationModels = null;
            if (viewModels.Count > 0)
            {
                serializationModels = new List<MCDDataSM>();
                foreach (MCDDataVM viewModel in viewModels)
                {
                    serializationModels.Add(new MCDDataSM(viewModel));
                }
            }

            return serializationModels;
        }


        /// <summary>
        /// MCDIndex is the only key written with the hyphen helper, and it comes first. The other
        /// twelve keys share the same offsetX.
        /// </summary>
        public string Serialize(string offsetX)
        {
            string result = "";
            result += SerializeStringWithHyphen("MCDIndex", this.MCDIndex, offsetX);
            result += SerializeStringWithSpaces("bigWall", this.BigWall, offsetX);
            result += SerializeStringWithSpaces("LOFTS", this.Lofts, offsetX);
            result += SerializeStringWithSpaces("deathTile", this.DeathTile, offsetX);
            result += SerializeStringWithSpaces("armor", this.Armor, offsetX);
            result += SerializeStringWithSpaces("HEBlock", this.HEBlock, offsetX);
            result += SerializeStringWithSpaces("flammability", this.Flammability, offsetX);
            result += SerializeStringWithSpaces("fuel", this.Fuel, offsetX);
            result += SerializeStringWithSpaces("TUWalk", this.TUWalk, offsetX);
            result += SerializeStringWithSpaces("TUFly", this.TUFly, offsetX);
            result += SerializeStringWithSpaces("TUSlide", this.TUSlide, offsetX);
            result += SerializeStringWithSpaces("terrainHeight", this.TerrainHeight, offsetX);
            result += SerializeStringWithSpaces("noFloor", this.NoFloor, offsetX);

            return result;
        }
    }
}
