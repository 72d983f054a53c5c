/*
 * Serializable contracts for license state: per-app storage holds two dates and a list of named
 * feature flags, and common storage holds two integer counts and an offline code. Each implements
 * IExtensibleDataObject, so members not in the contract are kept in ExtensionData and written back
 * on reserialization.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Fenrevel.Registration
{
	[DataContract]
	internal class LicenseInfoAppStorage : IExtensibleDataObject
	{
		[DataMember]
		public DateTime DUFNOE { get; set; }

		[DataMember]
		public DateTime TOSA { get; set; }

		[DataMember]
		public List<FeatureStorage> FeatureCollection;

		#region IExtensibleDataObject Members

		public virtual ExtensionDataObject ExtensionData { get; set; }

		#endregion

		/// <summary>
		/// DataContractSerializer runs neither constructors nor field initializers, so these
		/// defaults, like the 30 and 10 below, apply only to objects built with new.
		/// </summary>
		public LicenseInfoAppStorage()
		{
			this.DUFNOE = DateTime.MinValue;
			this.TOSA = DateTime.MinValue;
			this.FeatureCollection = new List<FeatureStorage>();
		}
	}

	/// <summary>
	/// Features storage. Stores feature.
	/// </summary>
	[DataContract]
	internal class FeatureStorage : IExtensibleDataObject
	{
		#region IExtensibleDataObject Members

		public virtual ExtensionDataObject ExtensionData { get; set; }

		#endregion

		#region Public properties

		/// <summary>
		/// Is feature enabled.
		/// </summary>
		[DataMember]
		public bool IsEnabled { get; set; }

		/// <summary>
		/// Feature name.
		/// </summary>
		[DataMember]
		public string Name { get; set; }

		#endregion
	}

	[DataContract]
	internal class LicenseInfoCommonStorage : IExtensibleDataObject
	{
		[DataMember]
		public int PreDUFNOE = 30;

		[DataMember]
		public int PostDUFNOE = 10;

		[DataMember]
		public string OfflineCode = string.Empty;

		#region IExtensibleDataObject Members

		public virtual ExtensionDataObject ExtensionData { get; set; }

		#endregion
	}
}
