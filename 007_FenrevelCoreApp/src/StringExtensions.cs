/*
 * String hash computed from the characters alone, so, unlike string.GetHashCode on .NET Core, it
 * is the same in every run. Even and odd positions feed two running hashes combined at the end.
 */
namespace Fenrevel.Core.App
{
    public static class StringExtensions
    {
        public static int GetDeterministicHashCode(this string source)
        {
            unchecked
            {
                int hash1 = (5381 << 16) + 5381;
                int hash2 = hash1;

                for (int i = 0; i < source.Length; i += 2)
                {
                    hash1 = ((hash1 << 3) + hash1) ^ source[i];
                    if (i == source.Length - 1)
                        break;
                    hash2 = ((hash2 << 5) + hash2) ^ source[i + 1];
                }

                return hash1 + (hash2*1566083941);
            }
        }
    }
}
