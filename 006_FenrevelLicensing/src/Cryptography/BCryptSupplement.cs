/*
 * Derives a PBKDF2 key from a UTF-8 password and a salt by calling the native Bcrypt export
 * directly. The output length is the digest length of the hash algorithm handle passed in.
 */
using PInvoke;
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Fenrevel.Licensing.Cryptography
{
	internal static class BCryptSupplement
	{
		private const uint STATUS_SUCCESS = 0x00000000;
		private const uint STATUS_INVALID_HANDLE = 0xC0000008;
		private const uint STATUS_INVALID_PARAMETER = 0xC000000D;
		private const uint STATUS_NO_MEMORY = 0xC0000017;
		[DllImport("Bcrypt.dll", EntryPoint = "BCryptDeriveKeyPBKDF2", CharSet = CharSet.Unicode)]
		private static extern UInt32 _BCryptDeriveKeyPBKDF2(IntPtr hPrf, [MarshalAs(UnmanagedType.LPArray)]byte[] password, UInt32 passwordSize, [MarshalAs(UnmanagedType.LPArray)]byte[] salt, UInt32 saltSize, UInt64 interations, [MarshalAs(UnmanagedType.LPArray)]byte[] derivedKey, UInt32 derivedKeySize, UInt32 flags);

		/// <summary>
		/// Returns a key as long as the algorithm's HashDigestLength, e.g. 32 bytes for a SHA-256
		/// handle. Returns null when that length is zero or the native call reports any status
		/// other than success. The native export expects the handle to have been opened for HMAC
		/// use, and salt must be non-null.
		/// </summary>
		public static byte[] BCryptDeriveKeyPBKDF2(BCrypt.SafeAlgorithmHandle algorithmHandle, string password, byte[] salt, ulong interations)
		{
			byte[] key = null;
			var passwordData = Encoding.UTF8.GetBytes(password);
			var keyLength = BCrypt.BCryptGetProperty<uint>(algorithmHandle, "HashDigestLength");
			if (keyLength > 0)
			{
				key = new byte[keyLength];
				// The raw handle is passed without adding a reference, so algorithmHandle must
				// stay alive until the call returns; the flags argument must be zero.
				var result = _BCryptDeriveKeyPBKDF2(algorithmHandle.DangerousGetHandle(), passwordData, (uint)passwordData.Length, salt, (uint)salt.Length, interations, key, (uint)key.Length, 0);
				if (result != STATUS_SUCCESS)
				{
					key = null;
				}
			}
			return key;
		}
	}
}
