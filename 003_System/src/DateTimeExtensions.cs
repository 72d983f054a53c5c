/*
 * Formats a timestamp to milliseconds using only dashes and an underscore.
 */
using System;

namespace System
{
    public static class DateTimeExtensions
    {
        public static string ToFilename(this DateTime source)
        {
            return $"{source:yyyy-MM-dd_HH-mm-ss-fff}";
        }
    }
}
