/*
 * Checks this machine for each prerequisite and sets IsMet from what it finds. The Windows checks
 * judge the running OS version and bitness once, in the constructor. The downloadable checks (.NET
 * Framework, .NET desktop runtimes and the Visual C++ runtime) first set a download address and
 * file name, then call UpdateMet, which reads the registry or the file system.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.Win32;

namespace Fenrevel.Install.UserInterface.Infrastructure
{
    /// <summary>
    /// A 64-bit Windows of the given version range; it cannot be downloaded.
    /// </summary>
    public abstract class WindowsRequirement : RequirementViewModel
    {
        protected WindowsRequirement(Version lowest, Version highest = null)
        {
            Version os = Environment.OSVersion.Version;
            // The range includes lowest and excludes highest, and a null highest leaves it open
            // above; a 32-bit Windows never meets it. Example: an OS version of 6.3 fails the 6.2
            // to 6.3 range of Windows8X64Requirement but meets the 6.3 to 6.4 range of
            // Windows81X64Requirement.
            IsMet = Environment.Is64BitOperatingSystem && os >= lowest && (highest == null || os < highest);
        }
    }

    public sealed class Windows7SP1X64Requirement : WindowsRequirement
    {
        /// <summary>
        /// Accepts 6.1.7601 and later builds of 6.1, but not 6.2.
        /// </summary>
        public Windows7SP1X64Requirement() : base(new Version(6, 1, 7601), new Version(6, 2)) { }

        public override string Name => "Windows 7 SP1 (64-bit)";
    }

    public sealed class Windows7SP1OrHigherX64Requirement : WindowsRequirement
    {
        /// <summary>
        /// No upper bound, so any later 64-bit Windows also meets it.
        /// </summary>
        public Windows7SP1OrHigherX64Requirement() : base(new Version(6, 1, 7601)) { }

        public override string Name => "Windows 7 SP1 or higher (64-bit)";
    }

    public sealed class Windows8X64Requirement : WindowsRequirement
    {
        public Windows8X64Requirement() : base(new Version(6, 2), new Version(6, 3)) { }

        public override string Name => "Windows 8 (64-bit)";
    }

    public sealed class Windows81X64Requirement : WindowsRequirement
    {
        public Windows81X64Requirement() : base(new Version(6, 3), new Version(6, 4)) { }

        public override string Name => "Windows 8.1 (64-bit)";
    }

    public sealed class Windows10X64Requirement : WindowsRequirement
    {
        /// <summary>
        /// Version compares its fields in order, so 10.0.19045 counts as at least 10.0 and meets
        /// this check.
        /// </summary>
        public Windows10X64Requirement() : base(new Version(10, 0)) { }

        public override string Name => "Windows 10 or higher (64-bit)";
    }

    /// <summary>
    /// .NET Framework 4.7.2 or later: its release number in the registry is 461808 or more.
    /// </summary>
    public sealed class DotNetFrameworkRequirement : DownloadableRequirementViewModel
    {
        public DotNetFrameworkRequirement(ResourceManager resourceManager) : base(resourceManager)
        {
            DownloadLink = "https://go.microsoft.com/fwlink/?LinkId=863262";
            FileName = "ndp472-kb4054531-web.exe";
            // Runs after the link and file name are set, so IsMet already matches the machine once
            // construction ends.
            UpdateMet();
        }

        public override string Name => ".NET Framework 4.7.2";

        protected override void UpdateMet()
        {
            using RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full");
            // A missing key yields null and a Release value that is not an int fails the pattern;
            // both leave the requirement unmet.
            IsMet = key?.GetValue("Release") is int release && release >= 461808;
        }
    }

    /// <summary>
    /// A .NET desktop runtime of one major version, found in the 64-bit dotnet folder.
    /// </summary>
    public abstract class DotnetDesktopRequirement : DownloadableRequirementViewModel
    {
        private readonly int major;

        protected DotnetDesktopRequirement(ResourceManager resourceManager, int major) : base(resourceManager)
        {
            this.major = major;
            DownloadLink = $"https://aka.ms/dotnet/{major}.0/windowsdesktop-runtime-win-x64.exe";
            // For major 8 the file name becomes windowsdesktop-runtime-8-win-x64.exe.
            FileName = $"windowsdesktop-runtime-{major}-win-x64.exe";
            UpdateMet();
        }

        public override string Name => $".NET {major} Desktop Runtime (64-bit)";

        protected override void UpdateMet()
        {
            var runtimes = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "dotnet", "shared", "Microsoft.WindowsDesktop.App");
            // Met when any folder matching major.* lies under the shared desktop runtime folder,
            // for example 8.0.11 for major 8; a missing folder counts as unmet.
            IsMet = Directory.Exists(runtimes) && Directory.GetDirectories(runtimes, $"{major}.*").Any();
        }
    }

    public sealed class DotnetDesktop8Requirement : DotnetDesktopRequirement
    {
        public DotnetDesktop8Requirement(ResourceManager resourceManager) : base(resourceManager, 8) { }
    }

    public sealed class DotnetDesktop10Requirement : DotnetDesktopRequirement
    {
        public DotnetDesktop10Requirement(ResourceManager resourceManager) : base(resourceManager, 10) { }
    }

    /// <summary>
    /// The Visual C++ 2017 (or later, 2015-2022 share it) runtime, 64-bit.
    /// </summary>
    public sealed class Cpp2017RuntimeRequirement : DownloadableRequirementViewModel
    {
        public Cpp2017RuntimeRequirement(ResourceManager resourceManager) : base(resourceManager)
        {
            DownloadLink = "https://aka.ms/vs/17/release/vc_redist.x64.exe";
            FileName = "vc_redist.x64.exe";
            UpdateMet();
        }

        public override string Name => "Visual C++ 2017 Runtime (64-bit)";

        protected override void UpdateMet()
        {
            using RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\VisualStudio\14.0\VC\Runtimes\x64");
            // Needs Installed to equal 1 and Major to be at least 14; a missing key, or a value
            // that is not an int, fails the pattern and leaves it unmet.
            IsMet = key?.GetValue("Installed") is int installed && installed == 1 && key.GetValue("Major") is int major && major >= 14;
        }
    }
}
