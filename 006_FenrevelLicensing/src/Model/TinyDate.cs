/*
 * Packs a calendar date into 16 bits, with 7 bits for the years since 2000, 4 for month minus one
 * and 5 for day minus one, and unpacks it again.
 */
using System;

namespace Fenrevel.Licensing.Model
{
	internal static class TinyDate
	{
		/// <summary>
		/// The time of day comes from the current UTC clock, not from the value. A field mix that
		/// is no valid date, such as month field 15, returns DateTime.MinValue.
		/// </summary>
		public static DateTime Parse(ushort value)
		{
			var date = DateTime.MinValue;
			try
			{
				var uValue = (uint)value;
				var year = (int)(2000 + ((uValue & 0xFE00) >> 9));
				var month = (int)(1 + ((uValue & 0x01E0) >> 5));
				var day = (int)(1 + (uValue & 0x001F));
				date = new DateTime(year, month, day, DateTime.UtcNow.Hour, DateTime.UtcNow.Minute, DateTime.UtcNow.Second, DateTimeKind.Utc);
			}
			catch (Exception) { }
			return date;
		}

		/// <summary>
		/// E.g. a Year-2000 of 1, Month 2 and Day 3 give (1&lt;&lt;9)|(1&lt;&lt;5)|2 = 546. Only
		/// seven year bits are kept, so years past 2127 wrap.
		/// </summary>
		public static ushort ToValue(DateTime value)
		{
			var year = (value.Year - 2000) & 0x7F;
			var month = (uint)((value.Month - 1) & 0x0F);
			var day = (uint)((value.Day - 1) & 0x1F);
			return (ushort)(year << 9 | (int)(month << 5) | (int)day);
		}
	}
}
