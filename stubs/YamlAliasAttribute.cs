// Stand-in for the [YamlAlias] attribute of YamlDotNet 3, which no served YamlDotNet version has.
// The program is built against YamlDotNet 4.1.0: CreateOverrides turns every [YamlAlias] in the
// program into the YamlMemberAttribute alias that 4.1.0 reads, and RulesetParserService hands
// those overrides to the deserializer and serializer it creates.
using System;
using System.Reflection;

namespace YamlDotNet.Serialization
{
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class YamlAliasAttribute : Attribute
    {
        public string Alias { get; private set; }

        public YamlAliasAttribute(string alias)
        {
            Alias = alias;
        }

        /// <summary>
        /// Maps each [YamlAlias] property declared in the program's types to its YAML key.
        /// </summary>
        public static YamlAttributeOverrides CreateOverrides()
        {
            var overrides = new YamlAttributeOverrides();
            foreach (Type type in typeof(YamlAliasAttribute).Assembly.GetTypes())
            {
                foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                {
                    var alias = (YamlAliasAttribute)Attribute.GetCustomAttribute(property, typeof(YamlAliasAttribute));
                    if (alias != null)
                    {
                        overrides.Add(type, property.Name, new YamlMemberAttribute { Alias = alias.Alias });
                    }
                }
            }
            return overrides;
        }
    }
}
