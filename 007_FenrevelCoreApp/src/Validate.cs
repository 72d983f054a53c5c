/*
 * Argument guard that throws ArgumentNullException, carrying the given parameter name, when the
 * value is null. The value parameter is marked with the memberless ValidatedNotNull attribute.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Fenrevel.Core.App
{
    public static class Validate
    {
        public static void NotNull(string? name, [ValidatedNotNull] object? value)
        {
            if (value == null)
            {
                throw new ArgumentNullException(name);
            }
        }
    }

    [AttributeUsage(AttributeTargets.Parameter)]
    internal sealed class ValidatedNotNullAttribute : Attribute
    {
        public ValidatedNotNullAttribute()
        {
        }
    }
}
