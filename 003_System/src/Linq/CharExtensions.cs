/*
 * True when the character equals any listed character; a null list gives false.
 */
using System.Linq;

namespace System.Linq
{
    public static class CharExtensions
    {
        public static bool In(this char source, params char[] values)
        {
            return (values?.Any(value => value == source) ?? false);
        }
    }
}
