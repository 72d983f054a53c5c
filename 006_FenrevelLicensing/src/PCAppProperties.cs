using System.Collections.Generic;

namespace Fenrevel.Licensing
{
    /// <summary>
    /// Display names of the PC applications, chosen by the configured brand.
    /// </summary>
    public static class PCAppProperties
    {
        private static readonly Dictionary<PCApps, string> _fenrevelPcAppLookup = new Dictionary<PCApps, string>
        {
            {PCApps.PFPConfig, "PFPConfig"},
            {PCApps.FMT, "PFPFacility"},
            {PCApps.Firmware, "Fenrevel Update Utility"},
        };

        private static readonly Dictionary<PCApps, string> _janusPcAppLookup = new Dictionary<PCApps, string>
        {
            {PCApps.PFPConfig, "JFSConfig"},
            {PCApps.FMT, "JFSFacility"},
            {PCApps.Firmware, "Janus Update Utility"},
        };

        public static string Get(PCApps app)
        {
            // Only the Janus brand uses the Janus table; every other brand gets the Fenrevel names.
            // An app missing from a table throws KeyNotFoundException.
            return (Config.Brand == LicensedBrands.Janus)
                ? _janusPcAppLookup[app]
                : _fenrevelPcAppLookup[app];
        }
    }
}
