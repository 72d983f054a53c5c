/*
 * License fields that DataWriter.WriteFullString writes, in the same layout as Record without the
 * product id. ObjectCount starts with 64 entries and the strings start empty, so the writer can
 * index the counts on a new instance.
 */
using System;

namespace Fenrevel.Licensing.Dto
{
	public sealed class FullString
	{
		public string LicenseId { get; set; } = string.Empty;
		public string CustomerName { get; set; } = string.Empty;
		public string AssetName { get; set; } = string.Empty;
		public Skus SkuId { get; set; }
		public ulong AddOnFeatures { get; set; }
		public DateTime LastValidation { get; set; }
		public ushort NextValidationDays { get; set; }
		public bool Subscriber { get; set; }
		public string MaxVersion { get; set; } = string.Empty;
		public ushort[] ObjectCount { get; set; } = new ushort[64];
		public uint DealerId { get; set; }
		public string DealerName { get; set; } = string.Empty;
		public DateTime SubscriptionEndDate { get; set; }
		public string InstalledVersion { get; set; } = string.Empty;
	}
}
