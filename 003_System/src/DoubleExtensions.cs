/*
 * Tolerant double comparison and a NaN scan over a sequence.
 */
using System.Linq;
using System.Collections.Generic;

namespace System
{
    public static class DoubleExtensions
    {
        public static bool IsValue(this double source, double value)
        {
            // Double.Epsilon is the smallest positive double, so away from zero the bounds round
            // back to value and the test is exact.
            return (source <= (value + Double.Epsilon) && source >= (value - Double.Epsilon));
        }

        public static bool IsZero(this double source)
        {
            return IsValue(source, 0.0);
        }

        public static bool AnyNan(this IEnumerable<double> source)
        {
            return source.Any(d => Double.IsNaN(d));
        }
    }
}
