using System;
using System.Collections.Generic;
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.Entities
{
    /// <summary>
    /// One alien deployment entry; the YamlAlias names are the keys read from and written to the
    /// YAML file.
    /// </summary>
    public class AlienDeployment : RulesetObject
    {
        /// <summary>
        ///     Name of the alien deployment.
        /// </summary>
        [YamlAlias("type")]
        public string Type { get; set; }

        /// <summary>
        ///     Width of the battle map.
        /// </summary>
        [YamlAlias("width")]
        public string Width { get; set; }

        /// <summary>
        ///     Length of the battle map.
        /// </summary>
        [YamlAlias("length")]
        public string Length { get; set; }

        /// <summary>
        ///     Height of the battle map.
        /// </summary>
        [YamlAlias("height")]
        public string Height { get; set; }

        /// <summary>
        ///     Amount of civilians to spawn.
        /// </summary>
        [YamlAlias("civilians")]
        public string Civilians { get; set; }

        /// <summary>
        ///     Terrains.
        /// </summary>
        [YamlAlias("terrains")]
        public List<string> Terrains { get; set; }

        /// <summary>
        ///     Shade.
        /// </summary>
        [YamlAlias("shade")]
        public string Shade { get; set; }

        /// <summary>
        ///     Next Stage.
        /// </summary>
        [YamlAlias("nextStage")]
        public string NextStage { get; set; }

        /// <summary>
        /// Data.
        /// </summary>
        [YamlAlias("data")]
        public List<DeploymentData> Data { get; set; }
    }
}
