/*
 * Data-contract types that hold license state for serialization: an app-level record with two
 * DateTime values and a list of named on/off features, and a common record with two integer
 * settings and a code string. Each keeps unknown serialized members in ExtensionData, so they
 * survive a read-then-write round trip.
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
		public List<FeatureStorage> FeatureCollection;

		#region IExtensibleDataObject Members
		public virtual ExtensionDataObject ExtensionData
		{
			get;
			set;
		}
		#endregion

        /// <summary>
        /// DataContractSerializer skips constructors when deserializing, so these defaults apply
        /// only to instances created in code.
        /// </summary>
        public LicenseInfoAppStorage()
        {
            this.DUFNOE = DateTime.MinValue;
            this.TOSA = DateTime.MinValue;

            this.FeatureCollection = new List<FeatureStorage>();
        }

		[DataMember]
		public DateTime DUFNOE
		{
			get;
			set;
		}

		[DataMember]
		public DateTime TOSA
		{
			get;
			set;
		}
	}

	[DataContract]
	internal class FeatureStorage : IExtensibleDataObject
	{
		#region IExtensibleDataObject Members
		public virtual ExtensionDataObject ExtensionData
		{
			get;
			set;
		}
		#endregion

		[DataMember]
		public bool IsEnabled
		{
			get;
			set;
		}

		[DataMember]
		public string Name
		{
			get;
			set;
		}
	}

	[DataContract]
	internal class LicenseInfoCommonStorage : IExtensibleDataObject
	{
		#region IExtensibleDataObject Members
		public virtual ExtensionDataObject ExtensionData
		{
			get;
			set;
		}
		#endregion

		/// <summary>
		/// Field initializers likewise do not run on deserialization; absent members stay 0 or null
		/// there.
		/// </summary>
		[DataMember]
		public int PreDUFNOE = 30;

		[DataMember]
		public int PostDUFNOE = 10;

		[DataMember]
		public string OfflineCode = string.Empty;
	}
}
