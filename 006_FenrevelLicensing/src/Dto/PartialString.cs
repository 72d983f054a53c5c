/*
 * The subset of license fields that DataWriter.WritePartialString writes, leaving out product,
 * license id, customer and asset names. ObjectCount starts with 64 entries.
 */
using System;

namespace Fenrevel.Licensing.Dto
{
	public sealed class PartialString
	{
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
