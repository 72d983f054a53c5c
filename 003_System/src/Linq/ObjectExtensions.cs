/*
 * Wraps one value as a sequence: ToEnumerable and SingleToArray always give one element, even for
 * null, while ToEnumerableOrEmpty gives an empty sequence for null.
 */
using System.Linq;
using System.Collections.Generic;

namespace System.Linq
{
    public static class ObjectExtensions
    {
        public static IEnumerable<T> ToEnumerable<T>(this T source)
        {
            return source.SingleToArray();
        }

        public static T[] SingleToArray<T>(this T source)
        {
            return new T[] { source };
        }

        public static IEnumerable<T> ToEnumerableOrEmpty<T>(this T source) where T : class
        {
            return (source == null ? Enumerable.Empty<T>() : new[] { source });
        }
    }
}
