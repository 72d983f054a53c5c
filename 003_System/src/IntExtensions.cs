/*
 * Small int helpers for inclusive range tests, clamping, membership, bit flags, invariant text and
 * wrap-around counting.
 */
using System;
using System.Linq;

namespace System
{
    public static class IntExtensions
    {
        public static bool InRange(this int source, int min, int max)
        {
            return (source >= min && source <= max);
        }

        public static int Clamp(this int source, int min, int max)
        {
            // If min exceeds max the result is min: Clamp(5, 10, 3) gives Max(10, 3) = 10.
            return Math.Max(min, Math.Min(source, max));
        }

        public static bool In(this int source, params int[] values)
        {
            return (values?.Any(value => value == source) ?? false);
        }

        public static bool HasFlag(this int source, int flag)
        {
            // True only when every bit of flag is set; a zero flag always passes.
            return ((source & flag) == flag);
        }

        public static int SetFlag(this int source, int flag)
        {
            return (source | flag);
        }

        public static int ClearFlag(this int source, int flag)
        {
            return (source & (~flag));
        }

        public static string ToStringInvariant(this int source)
        {
            return source.ToString(Globalization.CultureInfo.InvariantCulture);
        }

        public static int IncrementLoop(this int source, int max)
        {
            // Counts 0 through max inclusive, then wraps: IncrementLoop(3, 3) returns 0.
            return (source < max ? (source + 1) : 0);
        }
    }
}
