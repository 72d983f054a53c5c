// Stand-in for the licensing client's SoftwareLicense (a product's licence on this computer).
// The stored record and the asset IDs are read for real; the licence strings that the server
// signs are in a format that this repository does not hold, so ApplyLicenseString accepts none
// and the licence check stays in force.
using Fenrevel.Licensing.Cryptography;
using Fenrevel.Licensing.Model;

namespace Fenrevel.Licensing
{
    public sealed class SoftwareLicense
    {
        private readonly Record _record = new Record();

        public SoftwareLicense(LicensedProducts product)
        {
            var data = new FileStorage(product).Load();
            if (data != null)
            {
                _record = new DataReader(data).ReadRecord();
            }
        }

        public static string AssetId => LocalMachine.Id2();

        public static string AssetIdV1 => LocalMachine.Id1();

        public string LicenseId => _record.LicenseId;

        public bool ApplyLicenseString(string licenseString) => false;
    }
}
