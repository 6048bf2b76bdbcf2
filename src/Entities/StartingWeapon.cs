/*
 * Pairs a craft weapon type with its ammo, both strings bound to YAML keys.
 */
namespace OXCRulesetEditor.Entities
{
	using YamlDotNet.Serialization;

    public class StartingWeapon : RulesetObject
	{
        [YamlAlias("type")]
        public string Type { get; set; }

        [YamlAlias("ammo")]
        public string Ammo { get; set; }
    }
}
