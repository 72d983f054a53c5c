/*
 * String helpers for splitting, parsing, membership and substring tests, conditional prefixes and
 * suffixes, formatting, truncation, and a sort key that zero-pads digit runs. Each method is a
 * standalone call with no shared state.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;

namespace System
{
    public static class StringExtensions
    {

        public static string[] Split(this string source, char separator, StringSplitOptions options)
        {
            return source.Split(new[] { separator }, options);
        }

        public static int LastIndex(this string source)
        {
            // Null and empty both give -1.
            return (source?.Length ?? 0) - 1;
        }

        public static int? ToInt(this string source)
        {
            // NumberStyles.Number also accepts thousands separators, surrounding whitespace and a
            // sign, so " 1,234 " gives 1234; null or unparsable text gives null.
            return (int.TryParse(source, NumberStyles.Number, CultureInfo.InvariantCulture, out int result) ? result : (int?)null);
        }

        public static bool In(this string source, params string[] values)
        {
            return (values?.Any(value => value == source) ?? false);
        }

        public static string GetDefaultIfEmpty(this string source, string defaultValue)
        {
            // Whitespace-only text counts as empty and also yields defaultValue.
            return (!String.IsNullOrWhiteSpace(source) ? source : defaultValue);
        }

        public static string PrependIf(this string source, string prepend, Func<bool> condition)
        {
            return (condition() ? (prepend + source) : source);
        }

        public static string AppendIf(this string source, string append, Func<bool> condition)
        {
            return (condition() ? (source + append) : source);
        }

        public static string PrependIf(this string source, string prepend, bool condition)
        {
            return (condition ? (prepend + source) : source);
        }

        public static string AppendIf(this string source, string append, bool condition)
        {
            return (condition ? (source + append) : source);
        }

        public static bool ContainsAny(this string source, params string[] values)
        {
            // Ordinal substring test; an empty string among values always matches.
            return (values?.Any(source.Contains) ?? false);
        }

        public static bool IsNullOrEmpty(this string source)
        {
            return String.IsNullOrEmpty(source);
        }

        public static bool IsNullOrWhiteSpace(this string source)
        {
            return String.IsNullOrWhiteSpace(source);
        }

        // https://stackoverflow.com/q/298976
        // https://stackoverflow.com/q/4925718
        public static string FormatCurrentCulture(this string format, params object[] args)
        {
            // Numbers and dates in args follow the current thread culture, unlike the invariant
            // helpers elsewhere here.
            return String.Format(CultureInfo.CurrentCulture, format, args);
        }

        public static string TrimLength(this string source, int maxLength)
        {
            if (source == null)
                return null;
            // Example: ("abcdef", 3) gives "abc"; a string no longer than maxLength is returned
            // unchanged.
            return (source.Length <= maxLength ? source : source.Substring(0, maxLength));
        }

        // https://stackoverflow.com/q/16421757
        public static string ToSortString(this string source, int numberPadding)
        {
            if (source == null || !source.Any(Char.IsDigit))
                return source;
            StringBuilder builder = new StringBuilder();
            int pos = 0;
            bool isNumber = false;
            string end;
            for (int i = 0; i < source.Length; i++)
            {
                // A zero cannot start a run, so leading zeros stay as text: "a05" with padding 3
                // gives "a0" then "005".
                bool nextIsStartOfNumber = (!isNumber && Char.IsDigit(source[i]) && source[i] != '0');
                bool nextIsEndOfNumber = (isNumber && !Char.IsDigit(source[i]));
                // Each boundary flushes the segment since pos; the i > 0 test keeps a digit at the
                // start from flushing an empty segment.
                if ((nextIsStartOfNumber || nextIsEndOfNumber) && i > 0)
                {
                    string number = source.Substring(pos, i - pos);
                    builder.Append(isNumber ? number.PadLeft(numberPadding, '0') : number);
                    pos = i;
                }
                isNumber = (nextIsStartOfNumber || (isNumber && !nextIsEndOfNumber));
            }
            end = source.Substring(pos, source.Length - pos);
            // Flushes the last segment. Trace for "a10b2" with padding 3: segments "a", "10", "b"
            // and "2" give "a010b002". Runs longer than the padding are left unchanged.
            builder.Append(isNumber ? end.PadLeft(numberPadding, '0') : end);
            return builder.ToString();
        }
    }
}
