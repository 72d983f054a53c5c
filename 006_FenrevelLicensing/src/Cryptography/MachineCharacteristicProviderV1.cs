/*
 * Builds the first machine fingerprint from WMI fields of the processor, BIOS, fixed disks and
 * video controller, and reuses the cached copy when it can be read.
 */
namespace Fenrevel.Licensing.Cryptography
{
	internal sealed class MachineCharacteristicProviderV1 : MachineCharacteristicProviderBase
	{
		private const string FileKey = "Id1";

		public override string Get()
		{
			var result = string.Empty;
			// Each Query adds one pipe-delimited line, so the fingerprint is four lines in this
			// fixed order. Changing the fields or their order changes Id1 and the encryption
			// entropy built from it. A failed save still returns the new value.
			if (!TryGetFromCache(Config.LicenseFilePath(FileKey), ref result))
			{
				result  = LocalMachine.Query("SELECT UniqueId, ProcessorId, Name, Manufacturer, MaxClockSpeed FROM Win32_Processor", "UniqueId", "ProcessorId", "Name", "Manufacturer", "MaxClockSpeed");
				result += LocalMachine.Query("SELECT Manufacturer, IdentificationCode, SerialNumber FROM Win32_BIOS", "Manufacturer", "IdentificationCode", "SerialNumber");
				result += LocalMachine.Query("SELECT Model, Manufacturer, Signature, TotalHeads FROM Win32_DiskDrive WHERE MediaType =\"Fixed hard disk media\"", "Model", "Manufacturer", "Signature", "TotalHeads");
				result += LocalMachine.Query("SELECT Name FROM Win32_VideoController", "Name");
				SaveToCache(Config.LicenseFilePath(FileKey), result);
			}
			return result;
		}
	}
}
