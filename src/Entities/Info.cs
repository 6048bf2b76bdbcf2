namespace OXCRulesetEditor.Entities
{
    /// <summary>
    /// Editor-side details of a ruleset; not part of the YAML.
    /// </summary>
    public class Info
    {
        public string Filename { get; set; }
    }
}
