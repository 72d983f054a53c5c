/*
 * Holds per-brand tables that map an app and a feature id to a display name. The active table is
 * picked from Config.Brand on every call, so results depend on the brand set at that moment. Get
 * builds a new, disabled Feature for one entry, and GetByApp lists an app's feature ids in table
 * order.
 */
namespace Fenrevel.Licensing
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class Feature
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public bool IsEnabled { get; set; }

        private static readonly List<Tuple<PCApps, int, string>> _fenrevelFeatureLookup = new List<Tuple<PCApps, int, string>>()
        {
            new Tuple<PCApps, int, string>(PCApps.PFPConfig, (int)FenrevelFeatures.PPanel, "P-Series Panels"),
            new Tuple<PCApps, int, string>(PCApps.PFPConfig, (int)FenrevelFeatures.IPAPanel, "IPA Panels w/ Networking"),
            new Tuple<PCApps, int, string>(PCApps.PFPConfig, (int)FenrevelFeatures.X6500Panel, "6500 Panels"),
            new Tuple<PCApps, int, string>(PCApps.FMT, (int)FenrevelFeatures.FullRemoteKeypad, "Full Remote Keypad"),
            new Tuple<PCApps, int, string>(PCApps.PFPConfig, (int)FenrevelFeatures.PanelNetworks, "Panel Networking"),
        };

        private static List<Tuple<PCApps, int, string>> _janusFeatureLookup = new List<Tuple<PCApps, int, string>>()
        {
            new Tuple<PCApps, int, string>(PCApps.PFPConfig, (int)JanusFeatures.JfsPanel, "JFS-IP Panels"),
        };

        /// <summary>
        /// Any brand other than Janus uses the Fenrevel table.
        /// </summary>
        private static List<Tuple<PCApps, int, string>> FeatureLookup => Config.Brand == LicensedBrands.Janus ? _janusFeatureLookup : _fenrevelFeatureLookup;

        /// <summary>
        /// Returns null when the app and id pair is not in the active table. Callers use ?.Name for
        /// this reason.
        /// </summary>
        public static Feature Get<T>(PCApps app, T feature) where T : Enum
        {
            int featureInt = Convert.ToInt32(feature);

            return FeatureLookup
                .Where(f => f.Item1 == app && f.Item2 == featureInt)
                .Select(f => new Feature() { IsEnabled = false, Id = f.Item2, Name = f.Item3 })
                .FirstOrDefault();
        }

        /// <summary>
        /// Returns an empty list for an app with no entries in the active brand's table.
        /// </summary>
        public static List<int> GetByApp(PCApps app) => FeatureLookup.Where(f => f.Item1 == app).Select(f => f.Item2).ToList();
    }
}
