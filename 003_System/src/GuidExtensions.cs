/*
 * Renders a Guid as 32 uppercase hex digits with no hyphens or braces.
 */
using System.Globalization;

namespace System
{
    public static class GuidExtensions
    {
        public static string ToGuidString(this Guid source)
        {
            return source.ToString("N", CultureInfo.InvariantCulture).ToUpperInvariant();
        }
    }
}
