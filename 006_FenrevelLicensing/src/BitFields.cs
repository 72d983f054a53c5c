/*
 * Packs enum values into a uint mask, value n setting bit n-1: values 1 and 3 give 5, duplicates
 * change nothing, and values at or below zero are skipped.
 */
using System;

namespace Fenrevel.Licensing
{
    static class BitFields
    {
        public static uint Build<T>(params T[] values) where T : Enum
        {
            var result = 0U;
            foreach (var value in values)
            {
                var index = Convert.ToInt32(value);
                if (index > 0)
                {
                    result |= 1U << (index - 1);
                }
            }
            return result;
        }
    }
}
