/*
 * True only when every bit of flag is set in source.
 */
namespace System
{
    public static class UIntExtensions
    {
        public static bool HasFlag(this uint source, uint flag)
        {
            return ((source & flag) == flag);
        }
    }
}
