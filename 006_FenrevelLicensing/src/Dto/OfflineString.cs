/*
 * Holds the three fields that DataWriter.WriteOfflineString packs into five bytes.
 */
using System;

namespace Fenrevel.Licensing.Dto
{
	public sealed class OfflineString
	{
		public LicensedProducts ProductId { get; set; }
		public DateTime LastValidation { get; set; }
		public ushort NextValidationDays { get; set; }
	}
}
