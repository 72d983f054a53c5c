/*
 * Wraps DPAPI machine-scope protection with a fixed extra entropy, so any process on this machine
 * can unprotect what another one protected; a CryptographicException becomes a null result.
 */
using System.Security.Cryptography;

namespace Fenrevel.Licensing.Cryptography
{
	public static class DataEncrypter
	{
		private static readonly byte[] _additionalEntropy = new byte[] { 0, 0, 0, 0, 0 };

		public static byte[] Protect(byte[] data)
		{
			try
			{
				return ProtectedData.Protect(data, _additionalEntropy, DataProtectionScope.LocalMachine);
			}
			catch (CryptographicException)
			{
				return null;
			}
		}

		public static byte[] Unprotect(byte[] data)
		{
			try
			{
				return ProtectedData.Unprotect(data, _additionalEntropy, DataProtectionScope.LocalMachine);
			}
			catch (CryptographicException)
			{
				return null;
			}
		}
	}
}
