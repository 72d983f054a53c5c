/*
 * Fixed lookup table for the licensed products, giving each one's enum id, display name and
 * license model. Only the private table creates instances, so callers read them through Get by id,
 * At by position, or by enumerating all values. Size gives the entry count.
 */
using System.Collections.Generic;
using System.Linq;

namespace Fenrevel.Licensing
{
    public sealed class LicensedProductProperties
    {
        /// <summary>
        /// Keys must stay unique, because the collection initializer calls Add and a duplicate
        /// throws while the type initializes. Every entry currently uses the Software license
        /// model.
        /// </summary>
        private static readonly Dictionary<LicensedProducts, LicensedProductProperties> _properties = new Dictionary<LicensedProducts, LicensedProductProperties>
        {
            {LicensedProducts.FenrevelNet, new LicensedProductProperties(LicensedProducts.FenrevelNet, "FenrevelNet", LicensedProductLicenseModel.Software) },
            {LicensedProducts.BACnetLink, new LicensedProductProperties(LicensedProducts.BACnetLink, "BACnet Link", LicensedProductLicenseModel.Software) },
            {LicensedProducts.IntelliViewLink, new LicensedProductProperties(LicensedProducts.IntelliViewLink, "IntelliView Link", LicensedProductLicenseModel.Software) },
            {LicensedProducts.ModbusLink, new LicensedProductProperties(LicensedProducts.ModbusLink, "Modbus Link", LicensedProductLicenseModel.Software) },
            {LicensedProducts.Internal, new LicensedProductProperties(LicensedProducts.Internal, "Internal Tools", LicensedProductLicenseModel.Software) },
            {LicensedProducts.WirelessSupervisorSetup, new LicensedProductProperties(LicensedProducts.WirelessSupervisorSetup, "Wireless Supervisor Setup", LicensedProductLicenseModel.Software) },
        };

        private LicensedProductProperties(LicensedProducts id, string name, LicensedProductLicenseModel licenseModel)
        {
            Id = id;
            Name = name;
            LicenseModel = licenseModel;
        }

        public LicensedProducts Id { get; }
        public string Name { get; }
        public LicensedProductLicenseModel LicenseModel { get; }

        public static int Size()
        {
            return _properties.Count;
        }

        public static IEnumerable<LicensedProductProperties> GetLicensedProductProperties()
        {
            return _properties.Values;
        }

        public static LicensedProductProperties Get(LicensedProducts value)
        {
            // Returns null for a product that has no entry.
            _properties.TryGetValue(value, out var rval);
            return rval;
        }

        public static LicensedProductProperties At(int index)
        {
            LicensedProductProperties rval = null;
            // An index at or beyond the count returns null, and a negative index makes ElementAt
            // throw. Position follows the dictionary's enumeration order.
            if (index < _properties.Count) {
                rval = _properties.ElementAt(index).Value;
            }
            return rval;
        }
    }
}
