/*
 * In-memory license state for one product, holding the fields DataWriter.WriteRecord writes.
 * Strings default to empty, dates to DateTime.MinValue, and ObjectCount to 64 counters indexed by
 * ObjectType values.
 */
using System;

namespace Fenrevel.Licensing.Model
{
	public sealed class Record
	{
		public LicensedProducts ProductId { get; set; }
		public string LicenseId { get; set; } = string.Empty;
		public string CustomerName { get; set; } = string.Empty;
		public string AssetName { get; set; } = string.Empty;
		public Skus SkuId { get; set; }
		public ulong AddOnFeatures { get; set; }
		public DateTime LastValidation { get; set; } = DateTime.MinValue;
		public ushort NextValidationDays { get; set; }
		public bool Subscriber { get; set; }
		public string MaxVersion { get; set; } = string.Empty;
		/// <summary>
		/// DataWriter writes every entry, so this array's length sets the serialized size at two
		/// bytes per entry.
		/// </summary>
		public ushort[] ObjectCount { get; set; } = new ushort[64];
		public uint DealerId { get; set; }
		public string DealerName { get; set; } = string.Empty;
		public DateTime SubscriptionEndDate { get; set; } = DateTime.MinValue;
		public string InstalledVersion { get; set; } = string.Empty;

		/// <summary>
		/// Restores the defaults with a new 64-entry count array; LastValidation and
		/// SubscriptionEndDate keep their current values.
		/// </summary>
		public void Reset()
		{
			ProductId = LicensedProducts.None;
			LicenseId = string.Empty;
			CustomerName = string.Empty;
			AssetName = string.Empty;
			SkuId = Skus.None;
			AddOnFeatures = 0;
			NextValidationDays = 0;
			Subscriber = false;
			MaxVersion = string.Empty;
			ObjectCount = new ushort[64];
			DealerId = 0;
			DealerName = string.Empty;
			InstalledVersion = string.Empty;
		}
	}
}
