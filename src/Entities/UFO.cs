/*
 * Maps a UFO type entry from ruleset YAML. All of its numeric stats are kept as strings and are
 * neither parsed nor checked here.
 */
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.Entities
{
    public class UFO : RulesetObject
    {
        [YamlAlias("type")]
        public string Type { get; set; }

        [YamlAlias("size")]
        public string Size { get; set; }

        [YamlAlias("sprite")]
        public string Sprite { get; set; }

        [YamlAlias("modSprite")]
        public string ModSprite { get; set; }

        [YamlAlias("damageMax")]
        public string DamageMax { get; set; }

        [YamlAlias("speedMax")]
        public string SpeedMax { get; set; }

        [YamlAlias("accel")]
        public string Accel { get; set; }

        [YamlAlias("power")]
        public string Power { get; set; }

        [YamlAlias("range")]
        public string Range { get; set; }

        [YamlAlias("score")]
        public string Score { get; set; }

        [YamlAlias("reload")]
        public string Reload { get; set; }

        [YamlAlias("breakOffTime")]
        public string BreakOffTime { get; set; }

        /// <summary>
        /// Holds a full Terrain object, including its map blocks, deserialized from the nested
        /// battlescapeTerrainData mapping. It stays null when the key is absent.
        /// </summary>
        [YamlAlias("battlescapeTerrainData")]
        public Terrain BattlescapeTerrainData { get; set; }
    }
}
