using System;
using System.Collections.Generic;

using OXCRulesetEditor.Common;
using OXCRulesetEditor.ViewModel;

namespace OXCRulesetEditor.SerializationModel
{
    /// <summary>
    /// Shared text builders for ruleset entries. A builder that writes nothing returns "" rather
    /// than null, so results can be joined with += directly.
    /// </summary>
    public class RulesetObjectSM
    {
        /// <summary>
        /// Convert StringVM List to string List for SM.
        /// </summary>
        /// <param name="inputs"></param>
        /// <returns></returns>
        protected List<string> ConvertToStringListSM(List<StringVM> inputs)
        {
            // An empty input gives null rather than an empty list, so the matching list section is
            // omitted. A null input throws on Count.
            List<string> returnString = null;

            if (inputs.Count > 0)
            {
                returnString = new List<string>();
                foreach (StringVM input in inputs)
                {
                    // Values are copied as they are, including null or empty ones.
                    returnString.Add(input.Value);
                }
            }

            return returnString;
        }

        /// <summary>
        /// Serializes a header tag of a ruleset.
        /// </summary>
        /// <param name="header"></param>
        /// <param name="offsetX"></param>
        /// <returns></returns>
        protected string SerializeHeader(string header, string offsetX)
        {
            // Always writes a line, even if nothing follows it. The callers only call it
            // after their own null check.
            return offsetX + header + ":" + Environment.NewLine;
        }

        /// <summary>
        /// Serializes a key-value pair.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        protected string SerializeStringNoPadding(string key, string value)
        {
            // Same skip rule as the builders below, but with no indentation at all.
            string result = "";

            if (!string.IsNullOrEmpty(value))
            {
                // Append tag, value, yaml syntax and line ending
                result = key + ": " + value + Environment.NewLine;
            }

            return result;
        }

        /// <summary>
        /// Serializes a key-value pair with default padding spaces.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <param name="offsetX"></param>
        /// <returns></returns>
        protected string SerializeStringWithSpaces(string key, string value, string offsetX)
        {
            string result = "";

            // A null or empty value drops the whole line, key included. With offsetX "" the line
            // is "  key: value".
            if (!string.IsNullOrEmpty(value))
            {
                // Append headline padding, tag, value, yaml syntax and line ending
                result = offsetX + Constants.PADDING_SPACES + key + ": " + value + Environment.NewLine;
            }

            return result;
        }

        /// <summary>
        /// Serializes key-value pair with default padding hyphen.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <param name="offsetX"></param>
        /// <returns></returns>
        protected string SerializeStringWithHyphen(string key, string value, string offsetX)
        {
            string result = "";

            // A null or empty value drops the line, hyphen included. The entry's remaining keys
            // are then written with no "- " line of their own.
            if (!string.IsNullOrEmpty(value))
            {
                // Append headline padding, tag, value, yaml syntax and line ending
                result = offsetX + Constants.PADDING_HYPHEN + key + ": " + value + Environment.NewLine;
            }

            return result;
        }

        /// <summary>
        /// Serializes a nested List structure with child items inline with the tag.
        /// </summary>
        /// <param name="header"></param>
        /// <param name="inputs"></param>
        /// <param name="padding"></param>
        /// <param name="offsetX"></param>
        /// <returns></returns>
        protected string SerializeStringList(string header, List<string> inputs, string padding, string offsetX)
        {
            string result = "";

            if (inputs != null)
            {
                // Append padding
                string offsetX2 = offsetX + Constants.PADDING_SPACES;
                // Append text
                result += SerializeHeader(header, offsetX2);

                foreach (string input in inputs)
                {
                    // Append additional padding, if hyphen padding
                    // It is necessary since hyphen padding starts a new List where we want to end ideally are child of parent
                    if (padding == Constants.PADDING_HYPHEN) padding = Constants.PADDING_SPACES + padding;

                    result += offsetX2 + padding + input + Environment.NewLine;
                }
            }

            return result;
        }

        /// <summary>
        /// Serializes a nested List structure.
        /// </summary>
        /// <param name="header"></param>
        /// <param name="nestedListTagWithPadding"></param>
        /// <param name="inputs"></param>
        /// <param name="padding"></param>
        /// <param name="offsetX"></param>
        /// <returns></returns>
        protected string SerializeNestedStringList(string header, string nestedListTagWithPadding, List<string> inputs, string padding, string offsetX)
        {
            string result = "";

            if (inputs != null)
            {
                // Append padding
                string offsetX2 = offsetX + Constants.PADDING_SPACES;
                
                result += SerializeHeader(header, offsetX2);

                string offsetX3 = offsetX2 + Constants.PADDING_SPACES;
                // Example for offsetX "": the header sits at two spaces, separator lines at four,
                // and items at six spaces plus the padding.
                string offsetX4 = offsetX3 + Constants.PADDING_SPACES;

                foreach (string input in inputs)
                {
                    // An empty entry marks the start of a new inner list, written one level below
                    // the header.
                    if (string.IsNullOrEmpty(input))
                    {
                        string line = nestedListTagWithPadding;
                        // Trimmed so that the separator line ends in "-" with no trailing space.
                        if (line == Constants.PADDING_HYPHEN)
                            line = line.TrimEnd();
                        result += offsetX3 + line + Environment.NewLine;
                    }
                    else
                    {
                        string line = padding + input;
                        // "[]" is written without the padding, so it stays a literal empty list.
                        if (input == "[]") line = input;
                        result += offsetX4 + line + Environment.NewLine;
                    }
                }
            }

            return result;
        }
    }
}
