/*
 * Describes an offline license request. Its setters are internal, so only this assembly fills it,
 * and each string starts empty rather than null.
 */
namespace Fenrevel.Licensing.Dto
{
	public class OfflineLicenseRequest
	{
		public LicensedProducts Product { get; internal set; }
		public string AssetId { get; internal set; } = string.Empty;
		public string AssetName { get; internal set; } = string.Empty;
		public string CustomerName { get; internal set; } = string.Empty;
		public string Version { get; internal set; } = string.Empty;
		public string LicenseId { get; internal set; } = string.Empty;
	}
}
