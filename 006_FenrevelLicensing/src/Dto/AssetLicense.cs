/*
 * Plain data object for one asset's license: identifiers, company, SKU, add-on feature bits,
 * version limits, subscription state and object counts. It has no logic, and its nullable dates
 * tell an unset value apart from a real one.
 */
using Newtonsoft.Json;
using System;

namespace Fenrevel.Licensing.Dto
{
	public class AssetLicense
	{
		public Guid LicenseId { get; set; }
		public string AssetId { get; set; }
		public string AssetName { get; set; }
		public int CompanyId { get; set; }
		public string CompanyName { get; set; }
		public int SkuId { get; set; }
		public string SkuName { get; set; }
		public int SkuProductId { get; set; }
		public long AddOnFeatures { get; set; }
		public DateTime CreationDate { get; set; }
		public DateTime LastUpdateDate { get; set; }
		public DateTime? InstallationDate { get; set; }
		public string CurrentVersion { get; set; }
		public string MaxVersion { get; set; }
		public bool Subscriber { get; set; }
		public DateTime? SubscriptionEndDate { get; set; }
		public DateTime? LastAccess { get; set; }
		public string CustomerName { get; set; }
		public bool ManufacturingRequired { get; set; }
		public int ObjectCount { get; set; }
		/// <summary>
		/// Per-type object counts; unlike the model classes, this gets no default array and stays
		/// null until assigned.
		/// </summary>
		public ushort[] ObjectCountArray { get; set; }
	}
}
