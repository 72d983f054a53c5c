/*
 * Runs a WPF installer for an application. The static factory sets the global OEM and application,
 * and then fluent calls store requirements, EULA text, a license manager, a program-data folder
 * name and a launch path. RunInstall reads the installed version from the registry and stops with
 * a message if that version is newer than the running application. Otherwise it builds the page
 * view models from the stored settings and shows them in an install window, so every configuration
 * call must come before RunInstall.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Microsoft.Win32;
using Fenrevel.Install.Msi;
using Fenrevel.Install.UserInterface.Infrastructure;
using Fenrevel.Localization;
using WixSharp;

namespace Fenrevel.Install.UserInterface
{
    /// <summary>
    ///     Enables building an installation that runs as an executable.
    /// </summary>
    public sealed class ApplicationInstaller : IRequirementsInstaller, IApplicationInstaller
    {
        private readonly Application app;
        private readonly IList<PageViewModel> pages = new List<PageViewModel>();
        private readonly IList<RequirementViewModel> requirements = new List<RequirementViewModel>();
        private readonly ResourceManager resourceManager;

        private ApplicationInstaller(Application app)
        {
            this.app = app;
            // The application is published globally so RunInstall can compare the installed
            // version with ApplicationProvider.Current.GetAppVersion().
            ApplicationProvider.Current = this.app;
            // Resources are looked up in the application's own assembly, under its namespace.
            resourceManager = new ResourceManager(this.app.GetType().Assembly, this.app.GetType().Namespace);
        }

        private string EulaText { get; set; }
        private string ProgramDataDirectory { get; set; }
        private string ApplicationPath { get; set; }
        private ILicenseManager LicenseManager { get; set; }

        /// <summary>
        ///     Creates an <see cref="ApplicationInstaller"/> that can report install progress to the user.
        /// </summary>
        public static IRequirementsInstaller CreateInstallerForApplication(Application app, OemOption oem = OemOption.Fenrevel)
        {
            // The OEM choice is global state, set before the installer and its view models are
            // created.
            OemProvider.Current = oem;
            return new ApplicationInstaller(app);
        }

        /// <summary>
        ///     Runs the installation.
        /// </summary>
        public void RunInstall(IApplicationProperties application, IMsiProperties msi)
        {
            // The resource manager lives until the application exits, because requirement and
            // setup pages keep using it while the window is open.
            app.Exit += (_, _) => resourceManager.Dispose();

            Version latestInstalledVersion = GetInstalledVersion(application.StaticId, msi.Platform);
            // Version's operators treat null as smaller than any version, so when no installed
            // version is found the check is false and setup goes on.
            if (latestInstalledVersion > ApplicationProvider.Current.GetAppVersion())
            {
                MessageBox.Show(Resources.A_newer_version_of_placeholder0_is_already_installed_on_the_computer_Setup_cannot_complete.FormatCurrentCulture(msi.ProductName),
                                Resources.Placeholder0_Install, MessageBoxButton.OK, MessageBoxImage.Hand);
                return;
            }

            // The wizard's page order is fixed: requirements first, then license check, EULA and
            // setup.
            pages.Add(new RequirementsPageViewModel(requirements));

            // Comparing with true makes a missing license manager count as no license.
            if (LicenseManager?.HasLicense == true)
                pages.Add(new LicenseVerificationPageViewModel(LicenseManager));

            if (!EulaText.IsNullOrEmpty())
                pages.Add(new EulaPageViewModel(EulaText));

            // The last argument is true when an earlier install was found, which marks this run as
            // an upgrade.
            pages.Add(new SetupPageViewModel(resourceManager, ProgramDataDirectory, latestInstalledVersion != null));

            var window = new InstallWindow(new InstallViewModel(pages, ApplicationPath));
            // Run blocks until the window closes and the application shuts down.
            app.Run(window);
        }

        IApplicationInstaller IRequirementsInstaller.WithInstallationRequirements(ApplicationRequirements applicationRequirements)
        {
            // Requirements are appended, so calling this again or with the default method adds
            // more entries instead of replacing them.
            GetRequirements(applicationRequirements).ToList().ForEach(requirements.Add);
            return this;
        }

        IApplicationInstaller IRequirementsInstaller.UseFenrevelDefaultWindowsDesktopRequirements()
        {
            GetRequirements(new ApplicationRequirements(OSVersion.Windows10, DotNetVersion.Net100)).ToList().ForEach(requirements.Add);
            return this;
        }

        IApplicationInstaller IApplicationInstaller.RequireEula(string eulaText)
        {
            EulaText = eulaText;
            return this;
        }

        IApplicationInstaller IApplicationInstaller.EnforceLicensing(ILicenseManager licenseManager)
        {
            LicenseManager = licenseManager;
            return this;
        }

        IApplicationInstaller IApplicationInstaller.CreateProgramDataDirectory(string manufacturerName)
        {
            ProgramDataDirectory = manufacturerName;
            return this;
        }

        IApplicationInstaller IApplicationInstaller.LaunchApplicationAfterInstall(string applicationPath)
        {
            ApplicationPath = applicationPath;
            return this;
        }

        private IEnumerable<RequirementViewModel> GetRequirements(ApplicationRequirements requirements)
        {
            // Any .NET version other than 4.7.2 or 8 falls through to the .NET 10 desktop
            // requirement.
            yield return requirements.TargetDotNetVersion switch
            {
                DotNetVersion.FullFramework472 => new DotNetFrameworkRequirement(resourceManager),
                DotNetVersion.Net80 => new DotnetDesktop8Requirement(resourceManager),
                _ => new DotnetDesktop10Requirement(resourceManager),
            };

            // A C++ runtime check is added only for VC2017.
            if (requirements.TargetCppRuntimeVersion == CppRuntimeVersion.VC2017)
                yield return new Cpp2017RuntimeRequirement(resourceManager);

            // Unlisted OS values, Windows10 included, map to the Windows 10 x64 check.
            yield return requirements.TargetOS switch
            {
                OSVersion.Windows7 => new Windows7SP1X64Requirement(),
                OSVersion.Windows7OrHigher => new Windows7SP1OrHigherX64Requirement(),
                OSVersion.Windows8 => new Windows8X64Requirement(),
                OSVersion.Windows81 => new Windows81X64Requirement(),
                _ => new Windows10X64Requirement()
            };

            // Custom requirements come after the built-in ones, in their own order.
            if (requirements.CustomRequirements is { } custom)
                foreach (RequirementViewModel requirement in custom)
                    yield return requirement;
        }

        private static Version GetInstalledVersion(string productStaticGuid, Platform platform)
        {
            // On x64 the native Uninstall key is read; on any other platform the WOW6432Node key
            // is read.
            string registryPath = platform == Platform.x64
                                      ? @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall"
                                      : @"SOFTWARE\WOW6432Node\Microsoft\Windows\CurrentVersion\Uninstall";

            using RegistryKey uninstallKey = Registry.LocalMachine.OpenSubKey(registryPath);
            if (uninstallKey is null)
                return null;

            // Substring(1) drops each subkey name's first character, so a name like "{ABC...}"
            // matches a static id starting "ABC". The first match wins.
            string installKey = uninstallKey.GetSubKeyNames()
                                            .FirstOrDefault(key => key.Substring(1).StartsWith(productStaticGuid, StringComparison.OrdinalIgnoreCase));

            // RegistryKey.ToString gives the full key name starting with HKEY_LOCAL_MACHINE, which
            // is the form Registry.GetValue expects.
            string displayVersion = Registry.GetValue($@"{uninstallKey}\{installKey}", "DisplayVersion", string.Empty)?.ToString();
            // A missing or unparseable DisplayVersion gives null, which RunInstall treats as not
            // installed.
            return Version.TryParse(displayVersion ?? string.Empty, out Version version) ? version : null;
        }
    }
}
