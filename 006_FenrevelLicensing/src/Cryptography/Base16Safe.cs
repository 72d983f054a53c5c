/*
 * Encodes bytes as text over a 16-letter alphabet with no digits, two characters per byte with the
 * high nibble first, and decodes that text back without regard to case.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Fenrevel.Licensing.Cryptography
{
	public static class Base16Safe
	{
		private const string Base16SafeLut = "AFGHJKMNPRSTWXYZ";

		public static byte[] From(string data)
		{
			List<byte> bytes = null;
			// From returns null for odd-length input or any character outside the alphabet; an
			// empty string yields an empty array.
			if ((data.Length % 2) == 0)
			{
				bytes = new List<byte>();
				for (var i = 0; i < data.Length; i += 2)
				{
					byte b1;
					byte b2;
					if (FromBase16SafeChar(data[i], out b1) && FromBase16SafeChar(data[i + 1], out b2))
					{
						bytes.Add((byte)((b1 << 4) | b2));
						continue;
					}
					bytes = null;
					break;
				}
			}
			return bytes?.ToArray();
		}

		public static string To(byte[] data)
		{
			var result = new StringBuilder();
			for (var i = 0; i < data.Length; i++)
			{
				result.Append(Base16SafeLut[data[i] >> 4]);
				result.Append(Base16SafeLut[data[i] & 0x0F]);
			}
			return result.ToString();
		}

		/// <summary>
		/// The output is the character's index in the alphabet, e.g. 'h' upper-cases to 'H', index
		/// 3. On a miss, data ends at 16 but found stays false.
		/// </summary>
		private static bool FromBase16SafeChar(char base16Char, out byte data)
		{
			var found = false;
			var c = char.ToUpperInvariant(base16Char);
			data = 0;
			foreach (var b in Base16SafeLut)
			{
				if (b == c)
				{
					found = true;
					break;
				}
				data++;
			}
			return found;
		}
	}
}
