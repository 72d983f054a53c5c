/*
 * Salted password hashing with PBKDF2, using SHA-1 and 10000 iterations. CreateHash draws a random
 * 20-byte salt, derives a 20-byte key and returns the salt followed by the key as one Base64
 * string. ValidatePassword reads the salt back from the first 20 bytes of a stored string. It
 * rehashes the candidate with that salt and compares the two Base64 strings ordinally.
 */
using System;
using System.Security.Cryptography;

namespace Fenrevel.Core.App
{
    public static class Cryptography
    {
        private const int SaltSize = 20;
        private const int HashSize = 20;
        private const int HashingIterations = 10000;

        public static string CreateHash(string password)
        {
            return CreateHash(password, CreateSalt());
        }

        public static bool ValidatePassword(string password, string hash)
        {
            byte[] salt = GetSalt(hash);
            // An empty salt short-circuits to false, so a stored value of the wrong shape never
            // matches.
            return salt.Length != 0 && hash.Equals(CreateHash(password, salt), StringComparison.Ordinal);
        }

        private static byte[] CreateSalt()
        {
            return RandomNumberGenerator.GetBytes(SaltSize);
        }

        private static byte[] GetSalt(string? hash)
        {
            if (hash != null)
            {
                // A 40-byte value is 56 Base64 characters. Any other decoded length gives an empty
                // salt, and malformed Base64 throws FormatException.
                byte[] hashBytes = Convert.FromBase64String(hash);
                if (hashBytes.Length == SaltSize + HashSize)
                {
                    byte[] salt = new byte[SaltSize];
                    Array.Copy(hashBytes, 0, salt, 0, salt.Length);
                    return salt;
                }
            }
            return Array.Empty<byte>();
        }

        private static string CreateHash(string password, byte[] salt)
        {
            using (var pbkdf2 = new Rfc2898DeriveBytes(password, salt, HashingIterations, HashAlgorithmName.SHA1))
            {
                byte[] hash = pbkdf2.GetBytes(HashSize);
                var pbkdf2Bytes = new byte[SaltSize + HashSize];
                Array.Copy(salt, 0, pbkdf2Bytes, 0, SaltSize);
                Array.Copy(hash, 0, pbkdf2Bytes, SaltSize, HashSize);
                return Convert.ToBase64String(pbkdf2Bytes);
            }
        }
    }
}
