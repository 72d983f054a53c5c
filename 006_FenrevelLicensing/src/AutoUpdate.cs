/*
 * Result holders for update calls, each paired with a CommunicationResult status: metadata about
 * an available package (name, length, version, install command, RTF release notes), an
 * update-permission check with an error string, and the downloaded package bytes.
 */
using System;

namespace Fenrevel.Licensing
{
    public sealed class AutoUpdateGetMetadataResult
    {
        public CommunicationResult Result { get; set; }

        public string PackageName { get; set; }

        public long PackageLength { get; set; }

        public Version Version { get; set; }

        public string InstallFile { get; set; }

        public string InstallArgs { get; set; }

        public byte[] ReleaseNotesRtf { get; set; }
    }

    public sealed class AutoUpdateCanUpdateResult
    {
        public CommunicationResult Result { get; set; }

        public string Error { get; set; }
    }

    public sealed class AutoUpdateGetDataResult
    {
        public CommunicationResult Result { get; set; }

        public byte[] PackageData { get; set; }
    }
}
