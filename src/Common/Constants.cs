/*
 * Indentation prefixes that the serializers join into offsets: none, two spaces, or a hyphen list
 * marker.
 */
namespace OXCRulesetEditor.Common
{
    public static class Constants
    {
        public static readonly string PADDING_NONE = "";
        public static readonly string PADDING_SPACES = "  ";
        public static readonly string PADDING_HYPHEN = "- ";
    }
}
