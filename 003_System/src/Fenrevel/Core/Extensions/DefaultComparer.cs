/*
 * Orders values only by being null or default: both missing or both present compare equal, and a
 * present value sorts after a missing one.
 */
using System;
using System.Collections.Generic;

namespace Fenrevel.Core.Extensions
{
    public static class DefaultComparer
    {
        public static int NullCompare<T>(T x, T y) where T : class
        {
            if ((x == null && y == null) || (x != null && y != null))
                return 0;
            else if (x != null)
                return 1;
            else
                return -1;
        }

        public static int DefaultCompare<T>(T x, T y)
        {
            // For value types default is zero, so DefaultCompare(0, 5) is -1 while
            // DefaultCompare(3, 5) is 0.
            bool xNull = EqualityComparer<T>.Default.Equals(x, default(T));
            bool yNull = EqualityComparer<T>.Default.Equals(y, default(T));
            if (xNull == yNull)
                return 0;
            else if (!xNull)
                return 1;
            else
                return -1;
        }
    }
}
