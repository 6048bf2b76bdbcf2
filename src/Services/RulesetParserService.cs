/*
 * Reads a ruleset YAML file into a Ruleset entity and writes a RulesetSM as YAML. Both directions
 * apply the YamlAlias overrides, so properties map to the file's keys.
 */
using OXCRulesetEditor.Entities;
using OXCRulesetEditor.SerializationModel;
using System.IO;
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.Services
{
    public class RulesetParserService
    {
        public Ruleset Deserialize(string fileName)
        {
            using (StreamReader sr = File.OpenText(fileName))
            {
                var deserializer = new Deserializer(null, null, true, YamlAliasAttribute.CreateOverrides());

                return deserializer.Deserialize<Ruleset>(sr);
            }
        }

        /// <summary>
        /// The writer is not closed here, so the caller owns it and disposes it.
        /// </summary>
        public void Serialize(StreamWriter sw,RulesetSM ruleset)
        {
            var serializer = new Serializer(SerializationOptions.None, null, YamlAliasAttribute.CreateOverrides());
                
            serializer.Serialize(sw, ruleset);
        }

    }
}
