using System;
using System.Collections.Generic;
using System.Linq;

namespace OXCRulesetEditor.Entities
{
    /// <summary>
    /// Base of every entity. Its helpers flatten nested YAML lists and maps into the strings that
    /// the view models hold and the serialization models write back as they are. Null in gives
    /// null out; a null value inside is written "~".
    /// </summary>
    public class RulesetObject
    {
        /// <summary>
        /// One flow list, "[a, b]"; an empty list gives "[]".
        /// </summary>
        protected string ConvertToString(List<string> inputs)
        {
            if (inputs == null) return null;
            return "[" + string.Join(", ", inputs.Select(Value)) + "]";
        }

        /// <summary>
        /// One "[a, b]" per inner list.
        /// </summary>
        protected List<string> ConvertToStringList(List<List<string>> inputs)
        {
            if (inputs == null) return null;
            return inputs.Select(FlowList).ToList();
        }

        /// <summary>
        /// One "key: value" per pair.
        /// </summary>
        protected List<string> ConvertToStringList(Dictionary<string, string> inputs)
        {
            if (inputs == null) return null;
            return inputs.Select(pair => pair.Key + ": " + Value(pair.Value)).ToList();
        }

        /// <summary>
        /// Per outer item an empty string, which starts a new inner list on save, then one
        /// "[a, b]" per item; an empty inner list gives "", "[]".
        /// </summary>
        protected List<string> ConvertToStringList(List<List<List<string>>> inputs)
        {
            return ConvertToSeparatedList(inputs, FlowList);
        }

        /// <summary>
        /// Per key the bare key, then one "[a, b]" per entry.
        /// </summary>
        protected List<string> ConvertToStringList(Dictionary<string, List<List<string>>> inputs)
        {
            if (inputs == null) return null;
            List<string> result = new List<string>();
            foreach (KeyValuePair<string, List<List<string>>> pair in inputs)
            {
                result.Add(pair.Key);
                if (pair.Value != null) result.AddRange(pair.Value.Select(FlowList));
            }
            return result;
        }

        /// <summary>
        /// Per inner list an empty string, then each item bare; an empty inner list gives "", "[]".
        /// </summary>
        protected List<string> ConvertToStringListNonArray(List<List<string>> inputs)
        {
            return ConvertToSeparatedList(inputs, Value);
        }

        /// <summary>
        /// Per month "month:", then one "race: weight" per pair.
        /// </summary>
        protected List<string> ConvertToStringListRaceWeights(Dictionary<string, Dictionary<string, string>> inputs)
        {
            if (inputs == null) return null;
            List<string> result = new List<string>();
            foreach (KeyValuePair<string, Dictionary<string, string>> month in inputs)
            {
                result.Add(month.Key + ":");
                if (month.Value != null) result.AddRange(ConvertToStringList(month.Value));
            }
            return result;
        }

        /// <summary>
        /// Per inner list an empty string, then each item converted; a null inner list gives only
        /// the empty string, an empty one "", "[]".
        /// </summary>
        private static List<string> ConvertToSeparatedList<T>(List<List<T>> inputs, Func<T, string> convert)
        {
            if (inputs == null) return null;
            List<string> result = new List<string>();
            foreach (List<T> input in inputs)
            {
                result.Add("");
                if (input == null) continue;
                if (input.Count == 0) result.Add("[]");
                result.AddRange(input.Select(convert));
            }
            return result;
        }

        private static string Value(string value)
        {
            return value ?? "~";
        }

        private string FlowList(List<string> input)
        {
            return input == null ? "~" : ConvertToString(input);
        }
    }
}
