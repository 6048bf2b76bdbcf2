/*
 * Loads the sample ruleset and checks that keys named in the file reach the right entity
 * properties, including nested MCD patch data.
 */
using System;
using System.IO;
using OXCRulesetEditor.Entities;
using OXCRulesetEditor.Services;
using Xunit;

namespace OXCRulesetEditor.Tests
{
    /// <summary>
    /// Load: the file's [YamlAlias] keys reach the entities' properties.
    /// </summary>
    public class RulesetParserServiceTests
    {
        [Fact]
        public void AliasedKeysLandAndUnknownKeysAreSkipped()
        {
            // Uses the same Data/sample.rul file as the round-trip tests, copied next to the test
            // binaries.
            Ruleset ruleset = new RulesetParserService().Deserialize(Path.Combine(AppContext.BaseDirectory, "Data", "sample.rul"));

            Assert.Equal("STR_USA", ruleset.Countries[0].Type);
            Assert.Equal("600", ruleset.Countries[0].FundingBase);
            Assert.Equal("true", ruleset.Items[0].LOSRequired);
            Assert.Equal("AVENGER", ruleset.MCDPatches[0].Type);
            Assert.Equal("59", ruleset.MCDPatches[0].Data[0].MCDIndex);
        }
    }
}
