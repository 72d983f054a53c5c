/*
 * Sequence helpers for walking trees and linked chains, ordering, appending one item, picking an
 * unused name and building collections. The tree and chain walks are lazy, while ForEach,
 * Enumerate and the ToSortedDictionary overloads run at once. Appending one item goes through
 * ToEnumerable. The shorter ToSortedDictionary overloads forward a null comparer, which
 * SortedDictionary treats as the key's default ordering.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;

namespace System.Linq
{
    public static class EnumerableExtensions
    {
        // https://stackoverflow.com/q/4522244
        // https://stackoverflow.com/a/6826764
        // https://stackoverflow.com/a/6822967
        // https://stackoverflow.com/a/2727057
        public static IEnumerable<T> Flatten<T>(this T source, Func<T, IEnumerable<T>> selector)
        {
            // Walks depth-first in pre-order, so each node comes before its descendants. Each
            // level adds a nested Concat/SelectMany, and selector must return a non-null sequence,
            // empty for a leaf.
            return new[] { source }.Concat(selector(source).SelectMany(x => x.Flatten(selector)));
        }

        // https://stackoverflow.com/a/39530
        public static IEnumerable<T> Flatten<T>(this T source, Func<T, T> selector)
        {
            // Follows selector from source until it yields default(T), so the chain must end
            // there; a default source yields nothing.
            for (T item = source; !Equals(item, default(T)); item = selector(item))
                yield return item;
        }

        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            // Runs immediately, unlike LINQ operators, so side effects happen at the call.
            foreach (T item in source)
                action(item);
        }

        public static IEnumerable<T> OrderBy<T>(this IEnumerable<T> source, IComparer<T> comparer) where T : class
        {
            // Uses each item as its own key; Enumerable.OrderBy is stable, so items the comparer
            // ties keep their input order.
            return source.OrderBy(item => item, comparer);
        }

        // https://stackoverflow.com/a/3738887
        // https://stackoverflow.com/a/1677636
        public static IEnumerable<TSource> Concat<TSource>(this IEnumerable<TSource> source, TSource second)
        {
            return source.Concat(second.ToEnumerable());
        }

        // <summary>
        // Returns the input string if not yet present inside source list.<br />
        // Otherwise appends a counter formatted with the format parameter and returns result.<br />
        // </summary>
        // <param name="source"></param>
        // <param name="preferredValue"></param>
        // <param name="format"></param>
        public static string GetUniqueValue(this IEnumerable<string> source, string preferredValue, string format)
        {
            // An existing HashSet is reused as is, keeping its own comparer; any other sequence is
            // copied into a set with the default ordinal comparer.
            if (!(source is HashSet<string> list))
                list = new HashSet<string>(source);

            string value = preferredValue;
            int i = 0;  // Use first duplicate

            while (list.Contains(value))
                value = (preferredValue + (++i).ToString(format, CultureInfo.InvariantCulture));

            return value;
        }

        // https://stackoverflow.com/a/10835552
        public static IEnumerable<T> Enumerate<T>(this IEnumerator<T> enumerator)
        {
            // Copies every remaining element into a list and disposes the enumerator even if
            // MoveNext throws, so the result can be read again without the enumerator.
            var list = new List<T>();
            using (enumerator)
            {
                while (enumerator.MoveNext())
                    list.Add(enumerator.Current);
            }
            return list;
        }

        public static IEnumerable<T> ToEmptyIfNull<T>(this IEnumerable<T> source)
        {
            // Lets callers enumerate a possibly null sequence without a null check.
            return (source ?? Enumerable.Empty<T>());
        }

        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> source)
        {
            return new ObservableCollection<T>(source);
        }

        // https://stackoverflow.com/a/5943934
        public static SortedDictionary<TKey, TSource> ToSortedDictionary<TSource, TKey>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector)
        {
            return source.ToSortedDictionary(keySelector, null);
        }

        // https://docs.microsoft.com/en-us/dotnet/api/system.linq.enumerable.todictionary
        public static SortedDictionary<TKey, TSource> ToSortedDictionary<TSource, TKey>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector, IComparer<TKey> comparer)
        {
            if (source == null)
                throw new ArgumentNullException(nameof(source));
            else if (keySelector == null)
                throw new ArgumentNullException(nameof(keySelector));

            var dict = new SortedDictionary<TKey, TSource>(comparer);
            // SortedDictionary.Add throws on a duplicate or null key, so keySelector must give
            // distinct non-null keys.
            foreach (TSource item in source)
                dict.Add(keySelector(item), item);

            return dict;
        }

        public static SortedDictionary<TKey, TElement> ToSortedDictionary<TSource, TKey, TElement>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector, Func<TSource, TElement> elementSelector)
        {
            return source.ToSortedDictionary<TSource, TKey, TElement>(keySelector, elementSelector, null);
        }

        public static SortedDictionary<TKey, TElement> ToSortedDictionary<TSource, TKey, TElement>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector, Func<TSource, TElement> elementSelector, IComparer<TKey> comparer)
        {
            if (source == null)
                throw new ArgumentNullException(nameof(source));
            else if (keySelector == null)
                throw new ArgumentNullException(nameof(keySelector));
            else if (elementSelector == null)
                throw new ArgumentNullException(nameof(elementSelector));

            var dict = new SortedDictionary<TKey, TElement>(comparer);
            foreach (TSource item in source)
                dict.Add(keySelector(item), elementSelector(item));

            return dict;
        }
    }
}
