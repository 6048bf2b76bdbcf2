/*
 * Maps a stat-string entry: a text value under the YAML key string, plus one sequence of strings
 * per soldier stat. Each stat list has a matching Get method that passes it to the inherited
 * ConvertToString, so each list is also exposed as a single string. Adding a stat means adding
 * both the aliased list and its getter.
 */
using System.Collections.Generic;
using YamlDotNet.Serialization;

namespace OXCRulesetEditor.Entities
{
    public class StatString : RulesetObject
    {
        /// <summary>
        /// string is a C# keyword, so the property is named AddedString and the alias keeps the
        /// YAML key string.
        /// </summary>
        [YamlAlias("string")]
        public string AddedString { get; set; }

        [YamlAlias("psiStrength")]
        public List<string> PsiStrength { get; set; }
     
        public string GetPsiStrength()
        {	        
            return ConvertToString(PsiStrength);
        }

        [YamlAlias("psiSkill")]
        public List<string> PsiSkill { get; set; }
	      
        public string GetPsiSkill()
        {	        
            return ConvertToString(PsiSkill);
        }
	      
        [YamlAlias("bravery")]
        public List<string> Bravery { get; set; }
	      
        public string GetBravery()
        {	        
            return ConvertToString(Bravery);
        }

        [YamlAlias("strength")]
        public List<string> Strength { get; set; }

        public string GetStrength()
        {	        
            return ConvertToString(Strength);
        }

        [YamlAlias("firing")]
        public List<string> Firing { get; set; }
	       	      
        public string GetFiring()
        {	        
            return ConvertToString(Firing);
        }

        [YamlAlias("reactions")]
        public List<string> Reactions { get; set; }
	      
        public string GetReactions()
        {	        
            return ConvertToString(Reactions);
        }

        [YamlAlias("stamina")]
        public List<string> Stamina { get; set; }
	      
        public string GetStamina()
        {	        
            return ConvertToString(Stamina);
        }

        /// <summary>
        /// The property TU maps the lowercase key tu; with an alias present, the property name does
        /// not decide the key.
        /// </summary>
        [YamlAlias("tu")]
        public List<string> TU { get; set; }
	      
        public string GetTU()
        {	        
            return ConvertToString(TU);
        }

        [YamlAlias("health")]
        public List<string> Health { get; set; }
	       	      
        public string GetHealth()
        {	        
            return ConvertToString(Health);
        }

        [YamlAlias("throwing")]
        public List<string> Throwing { get; set; }
	      
        public string GetThrowing()
        {	        
            return ConvertToString(Throwing);
        }
    }
}
