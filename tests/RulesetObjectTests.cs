/*
 * Checks how RulesetObject flattens nested values into display strings, using each entity's Get
 * method. Lists become "[a, b]" flow text. A null entry becomes "~", while a null top-level value
 * gives null. Deeper structures become string arrays in which an empty string or a bare key starts
 * each group.
 */
using System.Collections.Generic;
using OXCRulesetEditor.Entities;
using Xunit;

namespace OXCRulesetEditor.Tests
{
    /// <summary>
    /// The flattening helpers of RulesetObject, reached through the entities' Get…() methods.
    /// </summary>
    public class RulesetObjectTests
    {
        [Theory]
        [InlineData(new[] { "10", "20" }, "[10, 20]")]
        [InlineData(new string[0], "[]")]
        [InlineData(new[] { "10", null }, "[10, ~]")]
        [InlineData(null, null)]
        public void FlowList(string[] values, string expected)
        {
            // A null array leaves TU null, which covers the null-in, null-out case.
            var statString = new StatString { TU = values == null ? null : new List<string>(values) };
            Assert.Equal(expected, statString.GetTU());
        }

        [Fact]
        public void ListOfLists_OneFlowListPerInnerList()
        {
            var country = new Country { Areas = new List<List<string>> { new List<string> { "1", "2" }, new List<string>(), null } };
            // Each inner list gives one flow string: an empty list gives "[]" and a null inner
            // list gives "~".
            Assert.Equal(new[] { "[1, 2]", "[]", "~" }, country.GetAreas());
        }

        [Fact]
        public void Map_KeyColonValue()
        {
            var region = new Region { MissionWeights = new Dictionary<string, string> { { "A", "1" }, { "B", null } } };
            Assert.Equal(new[] { "A: 1", "B: ~" }, region.GetMissionWeights());
        }

        [Fact]
        public void ThreeLevels_EmptyStringOpensEachInnerList()
        {
            var region = new Region
            {
                MissionZones = new List<List<List<string>>>
                {
                    new List<List<string>> { new List<string> { "1", "2" }, null },
                    new List<List<string>>(),
                    null,
                }
            };
            // Trace: the first outer entry gives "", then "[1, 2]", then "~" for its null inner
            // list. The empty outer list gives "" then "[]". The null outer entry gives only "".
            Assert.Equal(new[] { "", "[1, 2]", "~", "", "[]", "" }, region.GetMissionZones());
        }

        [Fact]
        public void MapOfLists_BareKeyThenEntries()
        {
            var block = new MapBlock
            {
                Items = new Dictionary<string, List<List<string>>>
                {
                    { "A", new List<List<string>> { new List<string> { "1", "2", "3" } } },
                    { "B", null },
                }
            };
            // A key is written bare and followed by one flow string per inner list. A null value
            // leaves the key alone with nothing after it.
            Assert.Equal(new[] { "A", "[1, 2, 3]", "B" }, block.GetItems());
        }

        [Fact]
        public void NonArray_BareItemsUnderEmptyString()
        {
            var data = new DeploymentData
            {
                ItemSets = new List<List<string>> { new List<string> { "A", null }, new List<string>(), null }
            };
            // Items are written bare, not as flow lists, under a leading "" per inner list. A null
            // item becomes "~", an empty list gives "" then "[]", and a null list gives only "".
            Assert.Equal(new[] { "", "A", "~", "", "[]", "" }, data.GetItemSets());
        }

        [Fact]
        public void RaceWeights_MonthThenPairs()
        {
            var mission = new AlienMission
            {
                RaceWeights = new Dictionary<string, Dictionary<string, string>>
                {
                    { "0", new Dictionary<string, string> { { "A", "10" }, { "B", null } } },
                    { "3", null },
                }
            };
            // Each outer key gets a trailing colon, and its pairs follow as "name: value". A null
            // inner map leaves only "3:".
            Assert.Equal(new[] { "0:", "A: 10", "B: ~", "3:" }, mission.GetRaceWeights());
        }

        [Fact]
        public void NullInGivesNullOut()
        {
            Assert.Null(new Country().GetAreas());
            Assert.Null(new Region().GetMissionWeights());
            Assert.Null(new Region().GetMissionZones());
            Assert.Null(new MapBlock().GetItems());
            Assert.Null(new DeploymentData().GetItemSets());
            Assert.Null(new AlienMission().GetRaceWeights());
        }
    }
}
