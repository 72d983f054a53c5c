/*
 * Holds what an installation needs as fixed values: a target Windows version, a .NET version, an
 * optional C++ runtime and any custom requirement view models. It also declares the two interfaces
 * that describe the installed application and its MSI package.
 */
using System.Collections.Generic;
using WixSharp;

namespace Fenrevel.Install.UserInterface.Infrastructure
{
    /// <summary>
    /// What the machine needs before the application is installed.
    /// </summary>
    public sealed class ApplicationRequirements
    {
        /// <summary>
        /// The C++ runtime defaults to None and the custom requirements to null, so a caller names
        /// only the OS and the .NET version when nothing else is needed.
        /// </summary>
        public ApplicationRequirements(OSVersion targetOS, DotNetVersion targetDotNetVersion, CppRuntimeVersion targetCppRuntimeVersion = CppRuntimeVersion.None, IEnumerable<RequirementViewModel> customRequirements = null)
        {
            TargetOS = targetOS;
            TargetDotNetVersion = targetDotNetVersion;
            TargetCppRuntimeVersion = targetCppRuntimeVersion;
            CustomRequirements = customRequirements;
        }

        public OSVersion TargetOS { get; }
        public DotNetVersion TargetDotNetVersion { get; }
        public CppRuntimeVersion TargetCppRuntimeVersion { get; }
        /// <summary>
        /// Null when no custom requirements were passed; the sequence is stored as given, with no
        /// copy taken.
        /// </summary>
        public IEnumerable<RequirementViewModel> CustomRequirements { get; }
    }

    public enum OSVersion
    {
        Windows7,
        Windows7OrHigher,
        Windows8,
        Windows81,
        Windows10
    }

    public enum DotNetVersion
    {
        FullFramework472,
        Net80,
        Net100
    }

    public enum CppRuntimeVersion
    {
        /// <summary>
        /// The constructor's default, meaning no C++ runtime is required.
        /// </summary>
        None,
        VC2017
    }

    /// <summary>
    /// The installed application's identity: the product code's static part, by which an installed
    /// version is found.
    /// </summary>
    public interface IApplicationProperties
    {
        string StaticId { get; }
    }

    public interface IMsiProperties
    {
        string ProductName { get; }
        Platform Platform { get; }
    }
}
