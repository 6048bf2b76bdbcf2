/*
 * Adds an extension that swaps a null sequence for an empty one, so a foreach over it needs no
 * null check.
 */
using System.Collections.Generic;
using System.Linq;

namespace OXCRulesetEditor.Common
{
    public static class Extensions
    {
        public static IEnumerable<T> OrEmptyIfNull<T>(this IEnumerable<T> source)
        {
            return source ?? Enumerable.Empty<T>();
        }
    }
}
