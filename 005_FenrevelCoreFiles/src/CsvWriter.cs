/*
 * Builds CSV text in memory: values are appended to the current row with comma separators, NewLine
 * ends the row, and ToString returns everything written so far.
 */
using System;
using System.Globalization;
using System.Text;


namespace Fenrevel.Core.Files
{
    public sealed class CsvWriter
    {
        private StringBuilder Data { get; } = new StringBuilder();
        private bool IsLineStart { get; set; } = true;

        public CsvWriter AddValue(string value)
        {
            if (!IsLineStart)
            {
                Data.Append(",");
            }

            // A value holding a quote, comma, CR or LF is wrapped in quotes with its inner quotes
            // doubled, so a"b becomes "a""b" and x,y becomes "x,y"; any other value goes out as it
            // is.
            string format = value.ContainsAny("\"", ",", "\r", "\n") ? "\"{0}\"" : "{0}";
            Data.Append(string.Format(CultureInfo.CurrentCulture, format, value.Replace("\"", "\"\"")));
            IsLineStart = false;

            return this;
        }

        public CsvWriter AddValues(params string[] values)
        {
            values.ForEach(value => AddValue(value));

            return this;
        }

        public CsvWriter NewLine()
        {
            Data.Append(Environment.NewLine);
            IsLineStart = true;

            return this;
        }

        public override string ToString() => Data.ToString();
    }
}
