/*
 * List helpers built on index arithmetic and a binary search that returns the complement of the
 * insertion point, which InsertSorted turns back into a position so a sorted list stays sorted.
 */
using System.Collections.Generic;

namespace System.Collections.Generic
{
    public static class ListExtensions
    {
        public static void Replace<T>(this IList<T> source, T oldValue, T newValue)
        {
            source[source.IndexOf(oldValue)] = newValue;
        }

        public static int LastIndex<T>(this IList<T> source)
        {
            return source.Count - 1;
        }

        public static void InsertSafe<T>(this IList<T> source, int index, T item)
        {
            // The range stops at the last existing index, so an index that is negative, equal to
            // Count or past the end appends instead of throwing.
            if (index.InRange(0, source.LastIndex()))
                source.Insert(index, item);
            else
                source.Add(item);
        }

        public static void InsertSorted<T>(this IList<T> source, T item, IComparer<T> comparer)
        {
            // The list must already be sorted by comparer, and a value the comparer finds equal to
            // an existing element is not inserted.
            int index = source.BinarySearch(item, comparer);
            if (index < 0)
            {
                index = ~index;
                source.Insert(index, item);
            }
        }

        // https://codereview.stackexchange.com/q/60510
        public static int BinarySearch<T>(this IList<T> list, T value)
        {
            return list.BinarySearch(value, null);
        }

        public static int BinarySearch<T>(this IList<T> list, T value, IComparer<T> searchComparer)
        {
            var comparer = (searchComparer ?? Comparer<T>.Default);

            int lower = 0;
            int upper = list.Count - 1;

            while (lower <= upper)
            {
                int middle = lower + (upper - lower) / 2;
                int comparisonResult = comparer.Compare(value, list[middle]);
                if (comparisonResult == 0)
                    return middle;

                if (comparisonResult < 0)
                    upper = middle - 1;
                else
                    lower = middle + 1;
            }

            // Example: searching 4 in [1,3,5] ends with lower = 2, so this returns ~2 = -3, and
            // InsertSorted recovers 2 from it.
            return ~lower;
        }

        public static T Pop<T>(this IList<T> source)
        {
            T result = source[source.LastIndex()];
            source.RemoveAt(source.LastIndex());
            return result;
        }
    }
}
