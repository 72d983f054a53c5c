/*
 * Derives every licence-server address and local licence location from two settable values: Host
 * picks the base address and Brand the folder name, and from them come the endpoint builders, the
 * licence file path and the per-product salt. The getters recompute on each read, so assigning
 * Host or Brand later changes every result that follows. Util writes files through a temporary
 * copy.
 */
using System;
using System.IO;
using System.Text;

namespace Fenrevel.Licensing
{
    /// <summary>
    /// Where the licence server is and where licences are kept. The server is the production host
    /// unless the FENREVEL_LICENSING_HOST setting (an environment variable, e.g.
    /// http://localhost:8750) names another one.
    /// </summary>
    internal static class Config
    {
        private const string HostSetting = "FENREVEL_LICENSING_HOST";
        private const string ProductionHost = "https://licensing.fenrevel.com";

        /// <summary>
        /// Decided once, when the type is first used, by whether the setting exists; assigning the
        /// property later overrides that choice.
        /// </summary>
        public static Hosts Host { get; set; } = Environment.GetEnvironmentVariable(HostSetting) == null ? Hosts.Production : Hosts.Local;

        public static LicensedBrands Brand { get; set; } = LicensedBrands.Fenrevel;

        public static string HostName => BaseUri.Authority;

        public static string HostDescription => Host == Hosts.Production ? "Production" : "Local (" + HostName + ")";

        /// <summary>
        /// Only Janus has its own folder; Fenrevel and Unknown both give "Fenrevel".
        /// </summary>
        public static string FolderName => Brand == LicensedBrands.Janus ? "Janus" : "Fenrevel";

        public static string LicenseFilePath(LicensedProducts product) => LicenseFilePath(product.ToString());

        /// <summary>
        /// Example: ModbusLink under the Fenrevel brand gives
        /// LocalApplicationData\Fenrevel\Licensing\ModbusLink.lic.
        /// </summary>
        public static string LicenseFilePath(string key) => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), FolderName, "Licensing", key + ".lic");

        /// <summary>
        /// Example: Fenrevel and ModbusLink give the UTF-8 bytes of "Fenrevel.ModbusLink", so a
        /// brand change alters the salt as well as the folder.
        /// </summary>
        public static byte[] Salt(LicensedProducts product) => Encoding.UTF8.GetBytes(FolderName + "." + product);

        /// <summary>
        /// Each path resolves relative to BaseUri: a base that is just a host yields
        /// host/api/license/login, while a base path without a trailing slash loses its last
        /// segment.
        /// </summary>
        public static UriBuilder HostLoginUri => Api("license/login");
        public static UriBuilder HostAssetLicenseUri => Api("license/asset");
        public static UriBuilder HostValidateUri => Api("license/validate");
        public static UriBuilder HostBindUri => Api("license/bind");
        public static UriBuilder HostRebindUri => Api("license/rebind");
        public static UriBuilder HostLicensesUri => Api("license/features");
        public static UriBuilder HostRegistrationUri => Api("registration/account");
        public static UriBuilder HostGuestRegistrationUri => Api("registration/guest");
        public static UriBuilder HostProductCodeCreateUri => Api("productcode/create");
        public static UriBuilder HostProductCodeGetAvailableUri => Api("productcode/available");
        public static UriBuilder HostProductCodeConsumeUri => Api("productcode/consume");
        public static UriBuilder HostProductCodeBindUri => Api("productcode/bind");
        public static UriBuilder HostProductCodeGetStatisticsUri => Api("productcode/statistics");
        public static UriBuilder HostSubscriptionRenewalGetLicensesUri => Api("subscription/licenses");
        public static UriBuilder HostSubscriptionRenewalGetSystemUri => Api("subscription/system");
        public static UriBuilder HostSubscriptionRenewalAddYearsUri => Api("subscription/addyears");
        public static UriBuilder HostTtsGetStatusUri => Api("tts/status");
        public static UriBuilder HostTtsConsumeUri => Api("tts/consume");
        public static UriBuilder HostAutoUpdateUri => Api("autoupdate");
        public static UriBuilder HostAutoUpdateLoginUri => Api("autoupdate/login");
        public static UriBuilder HostAutoUpdateCanUpdateUri => Api("autoupdate/canupdate");

        /// <summary>
        /// If Host is Local but the setting is absent, as when Host is assigned by hand, a fixed
        /// local address is used instead.
        /// </summary>
        private static Uri BaseUri => new Uri(Host == Hosts.Production ? ProductionHost : Environment.GetEnvironmentVariable(HostSetting) ?? "http://localhost:8750");

        // A new builder each time, as callers set its query.
        private static UriBuilder Api(string path) => new UriBuilder(new Uri(BaseUri, "api/" + path));
    }

    internal static class Util
    {
        /// <summary>
        /// Writes through a temporary file, so a failed write leaves the old file whole.
        /// </summary>
        public static bool SafeWriteFile(string path, byte[] contents)
        {
            try
            {
                // A path with no folder part gives an empty directory name, which CreateDirectory
                // rejects, so the method returns false.
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllBytes(path + ".tmp", contents);
                File.Move(path + ".tmp", path, true);
                return true;
            }
            catch (Exception)
            {
                // Any exception, even one after the temporary file was written, just yields false;
                // the .tmp file may then remain.
                return false;
            }
        }
    }
}

// SkuProperties names this namespace; nothing that it uses from it is left.
namespace Fenrevel.Utility
{
}
