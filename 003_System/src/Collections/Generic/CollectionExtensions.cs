/*
 * Adds items to collections in bulk or conditionally, and compares two read-only collections as
 * multisets, where order is ignored but each value must appear the same number of times in both.
 */
using System.Linq;
using System.Collections.Generic;

namespace System.Collections.Generic
{
    public static class CollectionExtensions
    {
        public static void AddRange<T>(this ICollection<T> source, IEnumerable<T> items)
        {
            items.ForEach(source.Add);
        }

        public static void AddIf<T>(this ICollection<T> source, T item, bool condition)
        {
            if (condition)
                source.Add(item);
        }

        // https://stackoverflow.com/a/10831171
        // https://stackoverflow.com/documentation/c%23/5663/linq-to-objects/19693/comparing-the-contents-of-two-sequences-using-sequenceequal#t=201806180636574096579
        // https://stackoverflow.com/a/10076808
        // https://stackoverflow.com/q/788187
        // https://stackoverflow.com/q/3669970
        public static bool UnorderedEqual<T>(this IReadOnlyCollection<T> source, IReadOnlyCollection<T> other)
        {
            // Cheap rejections come first: different sizes, or a value present in one but not the
            // other. For example, {1,1,2} against {1,2,2} passes this test and is caught by the
            // count check below.
            if (source.Count != other.Count || source.Except(other).Any() || other.Except(source).Any())
                return false;

            var otherValueCounts = other.GroupBy(x => x).ToDictionary(x => x.Key);
            return (source.GroupBy(x => x).All(x => (otherValueCounts[x.Key].Count() == x.Count())));
        }
    }
}
