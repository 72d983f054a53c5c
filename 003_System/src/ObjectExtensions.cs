/*
 * Type-test casts with fallbacks, inline mapping and boxed-double extraction.
 */
namespace System
{
    public static class ObjectExtensions
    {
        public static T Cast<T>(this object source, T defaultValue)
        {
            // Null fails the type test and gives defaultValue; no numeric conversion happens, so a
            // boxed int never becomes long.
            return (source is T tValue ? tValue : defaultValue);
        }

        public static T Cast<T>(this object source)
        {
            return (source is T tValue ? tValue : default);
        }

        public static TResult Map<TSource, TResult>(this TSource source, Func<TSource, TResult> convert)
        {
            return convert(source);
        }

        public static double ExtractDouble(this object val)
        {
            // Only a boxed double passes; other values and infinities give NaN.
            double result = ((val as double?) ?? Double.NaN);
            return (!Double.IsInfinity(result) ? result : Double.NaN);
        }
    }
}
