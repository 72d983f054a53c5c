// Stand-in for the licensing client's offline licence codes. Their format is not in this
// repository, so no code reads as valid: DealerLicense reports InvalidCode and applies nothing.
using System;
using System.Collections.Generic;

namespace Fenrevel.Licensing.OfflineCode
{
    public static class OfflineLicenseCodeGenerator
    {
        public static OfflineLicenseCode GenerateDateFromCode(string code, string assetId) => null;
    }

    public sealed class OfflineLicenseCode
    {
        public DateTime DateTimeExpiration { get; set; }
        public List<int> Features { get; set; } = new List<int>();
    }
}
