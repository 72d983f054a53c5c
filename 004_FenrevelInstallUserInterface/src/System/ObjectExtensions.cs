using System.Diagnostics.CodeAnalysis;

namespace System
{
    [ExcludeFromCodeCoverage]
    public static class ObjectExtensions
    {
        public static T Cast<T>(this object source)
        {
            // Returns default(T) rather than throwing when source is null or another type.
            return source is T value ? value : default;
        }
    }
}
