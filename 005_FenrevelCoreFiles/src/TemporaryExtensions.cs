/*
 * Small extension helpers for this library, such as building hash sets and running an action over
 * a sequence.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;


namespace Fenrevel.Core.Files
{
    internal static class TemporaryExtensions
    {
        public static HashSet<T> ToHashSet<T>(this IEnumerable<T> source, IEqualityComparer<T> comparer) => new HashSet<T>(source, comparer);

        /// <summary>
        /// True when the string contains any of the values by ordinal substring match; a null
        /// values array gives false.
        /// </summary>
        public static bool ContainsAny(this string source, params string[] values) => values?.Any(source.Contains) == true;

        /// <summary>
        /// Format N gives the 32 hex digits without hyphens, here in upper case.
        /// </summary>
        public static string ToGuidString(this Guid source) => source.ToString("N", CultureInfo.InvariantCulture).ToUpperInvariant();

        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (var item in source)
            {
                action(item);
            }
        }
    }
}
