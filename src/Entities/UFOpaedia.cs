/*
 * Maps a UFOpaedia entry. Its YAML uses snake_case keys such as type_id and rect_stats, which the
 * aliases tie to PascalCase properties.
 */
using System.Collections.Generic;
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.Entities
{
    public class UFOpaedia : RulesetObject
    {
        [YamlAlias("id")]
        public string Id { get; set; }

        [YamlAlias("title")]
        public string Title { get; set; }

        [YamlAlias("type_id")]
        public string TypeId { get; set; }

        [YamlAlias("section")]
        public string Section { get; set; }

        /// <summary>
        /// Read as a plain string sequence under the same key name that Research.Requires uses.
        /// </summary>
        [YamlAlias("requires")]
        public List<string> Requires { get; set; }

        [YamlAlias("image_id")]
        public string ImageId { get; set; }

        [YamlAlias("text")]
        public string Text { get; set; }

        [YamlAlias("text_width")]
        public string TextWidth { get; set; }

        /// <summary>
        /// rect_stats and rect_text are nested mappings, each deserialized into its own Rectangle
        /// object.
        /// </summary>
        [YamlAlias("rect_stats")]
        public Rectangle RectStats { get; set; }

        [YamlAlias("rect_text")]
        public Rectangle RectText { get; set; }

        [YamlAlias("weapon")]
        public string Weapon { get; set; }
    }
}
