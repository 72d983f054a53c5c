/*
 * Dictionary helpers that add without throwing on an existing key, overwrite an entry, or remove
 * and return an entry in one call, yielding default(TValue) when the key is missing.
 */
using System.Linq;
using System.Collections.Generic;

namespace System.Collections.Generic
{
    public static class DictionaryExtensions
    {
        public static bool TryAdd<TKey, TValue>(this Dictionary<TKey, TValue> source, TKey key, TValue value)
        {
            bool isSuccess = !source.ContainsKey(key);
            if (isSuccess)
                source.Add(key, value);
            return isSuccess;
        }

        // Variation from Dictionary.TryAdd()
        public static bool AddOrReplace<TKey, TValue>(this IDictionary<TKey, TValue> source, TKey key, TValue value)
        {
            // Returns true when an existing entry was overwritten and false when the key was new;
            // either way the key ends up mapped to value.
            bool isSuccess = source.Remove(key);
            source.Add(key, value);
            return isSuccess;
        }

        public static TValue Pop<TKey, TValue>(this IDictionary<TKey, TValue> source, TKey key)
        {
            if (source.TryGetValue(key, out TValue result))
                source.Remove(key);
            return result;
        }
    }
}
