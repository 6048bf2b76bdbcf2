/*
 * Maps one craft weapon entry of a YAML ruleset onto string properties under aliased keys. It has
 * no lists, nested objects or helpers, so every value, numeric or not, is kept as the raw scalar
 * text.
 */
using System;
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.Entities
{
    public class CraftWeapon : RulesetObject
    {
        [YamlAlias("type")]
        public string Type { get; set; }
        [YamlAlias("sprite")]
        public string Sprite { get; set; }
        [YamlAlias("sound")]
        public string Sound { get; set; }
        [YamlAlias("damage")]
        public string Damage { get; set; }
        [YamlAlias("range")]
        public string Range { get; set; }
        [YamlAlias("accuracy")]
        public string Accuracy { get; set; }
        /// <summary>
        /// Cautious, standard and aggressive reload values come from three separate keys and are
        /// stored side by side without any checks between them.
        /// </summary>
        [YamlAlias("reloadCautious")]
        public string ReloadCautious { get; set; }
        [YamlAlias("reloadStandard")]
        public string ReloadStandard { get; set; }
        [YamlAlias("reloadAggressive")]
        public string ReloadAggressive { get; set; }
        [YamlAlias("ammoMax")]
        public string AmmoMax { get; set; }
        [YamlAlias("rearmRate")]
        public string RearmRate { get; set; }
        [YamlAlias("launcher")]
        public string Launcher { get; set; }
        /// <summary>
        /// Launcher and Clip are plain strings; nothing here checks that they name existing
        /// entries.
        /// </summary>
        [YamlAlias("clip")]
        public string Clip { get; set; }
        [YamlAlias("projectileType")]
        public string ProjectileType { get; set; }
        [YamlAlias("projectileSpeed")]
        public string ProjectileSpeed { get; set; }
    }
}
