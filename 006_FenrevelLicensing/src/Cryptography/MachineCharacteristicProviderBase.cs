/*
 * Base for machine fingerprint providers. It adds a file cache that stores a fingerprint as one
 * Base64 line holding a DPAPI machine-scope blob. The entropy is the SHA-256 hash of the
 * product-independent salt from Config, so any provider using the same file and salt can read the
 * value back.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Fenrevel.Licensing.Cryptography
{
	internal abstract class MachineCharacteristicProviderBase : IMachineCharacteristicProvider
	{
		public abstract string Get();

		/// <summary>
		/// Sets value and returns true only when the file exists, its first line decodes to a
		/// non-empty blob and the unprotected bytes are non-empty. Any exception leaves value
		/// unchanged and returns false.
		/// </summary>
		protected static bool TryGetFromCache(string cacheFile, ref string value)
		{
			var result = false;
			try
			{
				if (File.Exists(cacheFile))
				{
					var lines = File.ReadAllLines(cacheFile);
					if (lines.Length > 0)
					{
						var data = Convert.FromBase64String(lines[0]);
						if (data.Length > 0)
						{
							var buffer = ProtectedData.Unprotect(data, GetEntropy(), DataProtectionScope.LocalMachine);
							if (buffer.Length > 0)
							{
								value = Encoding.UTF8.GetString(buffer);
								result = true;
							}
						}
					}
				}
			}
			catch { }
			return result;
		}

		/// <summary>
		/// Returns what Util.SafeWriteFile reports, or false if protecting or writing throws.
		/// </summary>
		protected static bool SaveToCache(string cacheFile, string value)
		{
			try
			{
				var data = Encoding.UTF8.GetBytes(value);
				var buffer = ProtectedData.Protect(data, GetEntropy(), DataProtectionScope.LocalMachine);
				var contents = Convert.ToBase64String(buffer);
				return Util.SafeWriteFile(cacheFile, Encoding.UTF8.GetBytes(contents));
			}
			catch {}
			return false;
		}

		private static byte[] GetEntropy()
		{
			using (var sha256 = SHA256.Create())
			{
				return sha256.ComputeHash(Config.Salt(LicensedProducts.None));
			}
		}
	}
}
