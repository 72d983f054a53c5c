/*
 * Holds package-name strings and maps a licensed product to one of them. Only four products have a
 * mapping, and any other value, such as Internal, gets null.
 */
namespace Fenrevel.Licensing
{

    public static class PackageNames
    {
        public static string FromLicensedProducts(LicensedProducts licensedProducts)
        {
            // Each case returns one of the fields below. The default branch returns null, so
            // callers must check for it.
            switch (licensedProducts) {
                case LicensedProducts.BACnetLink:
                    return FenrevelBacNetLink;
                case LicensedProducts.IntelliViewLink:
                    return FenrevelIntelliViewLink;
                case LicensedProducts.ModbusLink:
                    return FenrevelModbusLink;
                case LicensedProducts.FenrevelNet:
                    return FenrevelFenrevelNet;
                default:
                    return null;
            }
        }

        /// <summary>
        /// FromLicensedProducts does not return these four names.
        /// </summary>
        public static readonly string FenrevelFirePanelProgrammer = "fenrevel.firepanelprogrammer";
        public static readonly string JanusFirePanelProgrammer = "janus.firepanelprogrammer";
        public static readonly string TorvirixFirePanelProgrammer = "torvirix.firepanelprogrammer";
        public static readonly string ZenlatorFireTool = "zenlator.firetool";
        public static readonly string FenrevelFenrevelNet = "fenrevel.potternet";
        public static readonly string FenrevelBacNetLink = "fenrevel.bacnetlink";
        public static readonly string FenrevelModbusLink = "fenrevel.modbuslink";
        public static readonly string FenrevelIntelliViewLink = "fenrevel.intelliviewlink";
    }

}
