/*
 * Formats a ushort with the invariant culture, independent of the current locale.
 */
using System.Globalization;

namespace System
{
    public static class UShortExtensions
    {
        public static string ToStringInvariant(this ushort source)
        {
            return source.ToString(Globalization.CultureInfo.InvariantCulture);
        }
    }
}
