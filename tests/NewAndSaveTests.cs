/*
 * Checks saving end to end: entity to RulesetVM to RulesetSM text. One test confirms that an empty
 * ruleset produces only the header. The other loads the sample file, saves it, reloads the result
 * and compares both loads deeply by reflection. That comparison also records which entity
 * properties held values, so a new entity property that the sample or the save path does not cover
 * makes the test fail.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using OXCRulesetEditor.Entities;
using OXCRulesetEditor.SerializationModel;
using OXCRulesetEditor.Services;
using OXCRulesetEditor.ViewModel;
using Xunit;

namespace OXCRulesetEditor.Tests
{
    /// <summary>
    /// New ruleset and load, save, load round trips through RulesetVM and RulesetSM.
    /// </summary>
    public class NewAndSaveTests
    {
        /// <summary>
        /// The file is looked up next to the test binaries, so it must be copied to the output
        /// folder under Data.
        /// </summary>
        private static readonly string SamplePath = Path.Combine(AppContext.BaseDirectory, "Data", "sample.rul");

        // Left out on save on purpose, or not part of the YAML.
        private static readonly string[] NotSaved = { "Ruleset.Info", "Armor.LOFTemps" };

        [Fact]
        public void NewRulesetSavesOnlyTheHeader()
        {
            // An empty Ruleset has every collection unset, so only the header should be written.
            string text = Save(new Ruleset());

            string[] lines = text.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            // Splitting on the newline gives seven parts: six header lines, then an empty string,
            // because the text ends with a newline.
            Assert.Equal(7, lines.Length);
            Assert.Equal("", lines[6]);
            Assert.All(lines.Take(6), line => Assert.StartsWith("# ", line));
            Assert.StartsWith("# New Ruleset - ", lines[0]);
        }

        [Fact]
        public void SavedSampleLoadsBackWithEveryValue()
        {
            var parser = new RulesetParserService();
            Ruleset first = parser.Deserialize(SamplePath);
            string saved = Save(first);
            // GetTempFileName creates the file. The finally block deletes it even when the second
            // load throws.
            string path = Path.GetTempFileName();
            Ruleset second;
            try
            {
                File.WriteAllText(path, saved);
                second = parser.Deserialize(path);
            }
            finally
            {
                File.Delete(path);
            }

            var set = new HashSet<string>();
            AssertSame(first, second, "ruleset", set);
            // Saving the reloaded ruleset must give the same body as the first save, which shows
            // that the output is stable once the timestamped header is removed.
            Assert.Equal(Body(saved), Body(Save(second)));

            // Every entity property is filled by the sample and so was compared above.
            var unset = typeof(RulesetObject).Assembly.GetTypes()
                .Where(t => t.IsSubclassOf(typeof(RulesetObject)))
                .SelectMany(t => t.GetProperties().Select(p => t.Name + "." + p.Name))
                .Except(set).Except(NotSaved).ToList();
            // The set holds "TypeName.Property" names, the same form the reflection query builds,
            // so any entity property that never held a non-null value in the first load shows up
            // here by name.
            Assert.Empty(unset);

            // Spot checks that specific nested values survive the round trip through lists, maps
            // and the flattening Get methods.
            Assert.Equal("STR_USA", second.Countries[0].Type);
            Assert.Equal("600", second.Countries[0].FundingBase);
            Assert.Equal("[-5, 7.5, 42.5, 51]", second.Countries[1].GetAreas()[0]);
            Assert.Equal("true", second.Items[0].LOSRequired);
            Assert.Equal("6", second.Items[0].BulletSprite);
            Assert.Equal("[0, 7, 7]", second.MCDPatches[0].Data[0].GetLofts());
            Assert.Equal("4", second.MCDPatches[0].Data[1].TUWalk);
            Assert.Equal("-90", second.Regions[0].MissionZones[1][0][1]);
            Assert.Equal("STR_DALLAS", second.Regions[0].Cities[1].Name);
            Assert.Equal("50", second.AlienMissions[0].RaceWeights["3"]["STR_SNAKEMAN"]);
            Assert.Equal("[~, 30]", second.StatStrings[0].GetPsiStrength());
            Assert.Equal("7", second.Interfaces[0].Elements[0].Color2);
            Assert.Equal("[304, 184]", second.Interfaces[0].Elements[0].GetSize());
            Assert.Equal("STR_STINGRAY", second.StartingBase.StartingCrafts[0].Weapons[0].Type);
            Assert.Equal("1999", second.StartingTime.Year);
            Assert.Equal("150", second.UFOpaedias[0].RectText.CoordY);
        }

        private static string Save(Ruleset model)
        {
            // Wrapping in RulesetVM first means the save goes through the same view-model path the
            // editor uses.
            return new RulesetSM(new RulesetVM(model)).Serialize();
        }

        /// <summary>
        /// The text without the header comments, which hold the save time.
        /// </summary>
        private static string Body(string text)
        {
            // Splitting on '\n' leaves any '\r' on the lines. Both sides are split the same way,
            // so the comparison still holds.
            return string.Join("\n", text.Split('\n').Where(line => !line.StartsWith("#")));
        }

        /// <summary>
        /// Compares two loads value by value, and records in set each property that holds a value.
        /// </summary>
        private static void AssertSame(object a, object b, string path, HashSet<string> set)
        {
            // Testing null first keeps a.GetType() from running on null. A null on only one side
            // fails here, and strings are compared by value rather than walked as objects.
            if (a == null || b == null || a is string)
            {
                Assert.True(Equals(a, b), path + ": " + a + " <> " + b);
            }
            else if (a is IDictionary)
            {
                var da = (IDictionary)a;
                var db = (IDictionary)b;
                // Besides matching counts, every key of a must exist in b, so equal counts with
                // different keys also fail.
                Assert.True(da.Count == db.Count, path + ": count " + da.Count + " <> " + db.Count);
                foreach (object key in da.Keys)
                {
                    Assert.True(db.Contains(key), path + ": no key " + key);
                    AssertSame(da[key], db[key], path + "." + key, set);
                }
            }
            else if (a is IList)
            {
                var la = (IList)a;
                var lb = (IList)b;
                Assert.True(la.Count == lb.Count, path + ": count " + la.Count + " <> " + lb.Count);
                for (int i = 0; i < la.Count; i++)
                {
                    AssertSame(la[i], lb[i], path + "[" + i + "]", set);
                }
            }
            else
            {
                // Any other object is walked property by property. Properties named in NotSaved
                // are skipped, both in the comparison and in the coverage set.
                foreach (PropertyInfo property in a.GetType().GetProperties())
                {
                    string name = a.GetType().Name + "." + property.Name;
                    if (NotSaved.Contains(name)) continue;
                    object value = property.GetValue(a);
                    // Only properties that are non-null in the first load count as covered.
                    if (value != null) set.Add(name);
                    AssertSame(value, property.GetValue(b), path + "." + property.Name, set);
                }
            }
        }
    }
}
