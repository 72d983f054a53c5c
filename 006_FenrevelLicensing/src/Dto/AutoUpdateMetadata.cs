/*
 * Describes an update package: name, byte length, version, installer file and arguments, and
 * release notes as Base64-encoded RTF.
 */
namespace Fenrevel.Licensing.Dto
{
	public class AutoUpdateMetadata
	{
		public string PackageName { get; set; }
		public long PackageLength { get; set; }
		public string Version { get; set; }
		public string InstallFile { get; set; }
		public string InstallArgs { get; set; }
		public string ReleaseNotesRtfBase64 { get; set; }
	}
}
