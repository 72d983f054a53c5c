/*
 * True when the enum value equals any listed value; a null list gives false.
 */
using System.Linq;

namespace System
{
    public static class EnumExtensions
    {
        public static bool In(this Enum source, params Enum[] values)
        {
            return (values?.Any(source.Equals) ?? false);
        }
    }
}
