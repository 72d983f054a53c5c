/*
 * Packs several strings into one, separated by '|', with each '\' and '|' inside a value prefixed
 * by '\', and splits it back. Create and Append escape their inputs, FromString wraps already
 * encoded text as is, and GetValues decodes. Equality and hashing compare the encoded text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Fenrevel.Core.App
{
    public struct MultiValueString : IEquatable<MultiValueString>
    {
        private const char Escape = '\\';
        private const char Separator = '|';

        private string Value { get; }

        private MultiValueString(string value)
        {
            Value = value;
        }

        public MultiValueString Append(string value)
        {
            // A default instance has a null Value, so its first Append adds no separator.
            // Create("a").Append("b|c") holds a|b\|c. Create() with no arguments holds an empty
            // string, so appending to it yields a leading empty value.
            return new MultiValueString(Value == null ? EscapeValue(value) : Value + Separator + EscapeValue(value));
        }

        public IEnumerable<string> GetValues()
        {
            string items = Value ?? string.Empty;
            var builder = new StringBuilder();
            var isNextCharacterEscaped = false;
            for (var i = 0; i < items.Length; i++)
            {
                // An unescaped '\' is dropped and an unescaped '|' ends the current value, while
                // an escaped character is kept literally. Example: a\|b|c yields "a|b" and "c".
                if (!isNextCharacterEscaped && items[i].In(Escape, Separator))
                {
                    if (items[i] == Separator)
                    {
                        yield return builder.ToString();
                        builder = new StringBuilder();
                    }
                }
                else
                {
                    builder.Append(items[i]);
                }
                // The flag clears after an escaped character, so '\\' decodes to one backslash and
                // does not escape the next character.
                isNextCharacterEscaped = !isNextCharacterEscaped && items[i] == Escape;
            }
            // The final value is always yielded, so an empty or default instance produces one
            // empty string.
            yield return builder.ToString();
        }

        public static MultiValueString Create(params string[] source)
        {
            return new MultiValueString(string.Join(Separator, source.Select(EscapeValue).ToArray()));
        }

        private static string EscapeValue(string value)
        {
            // Null becomes an empty value. Backslashes are doubled before '|' is escaped; the
            // reverse order would double the backslash just added for the separator.
            return (value ?? string.Empty)
                .Replace(Escape.ToString(CultureInfo.InvariantCulture), Escape.ToString() + Escape)
                .Replace(Separator.ToString(CultureInfo.InvariantCulture), Escape.ToString() + Separator);
        }

        public static MultiValueString FromString(string source)
        {
            return new MultiValueString(source);
        }

        public static implicit operator string(MultiValueString value)
        {
            return value.ToString();
        }

        public bool Equals(MultiValueString other)
        {
            return Value == other.Value;
        }

        public override bool Equals(object? obj)
        {
            if (obj is MultiValueString multiValue)
            {
                return Equals(multiValue);
            }
            return false;
        }

        public override string ToString()
        {
            // Returns null for a default instance.
            return Value;
        }

        public override int GetHashCode()
        {
            return Value?.GetHashCode() ?? 0;
        }
    }
}
