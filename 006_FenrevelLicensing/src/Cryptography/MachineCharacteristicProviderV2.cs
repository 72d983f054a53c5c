/*
 * Builds the second machine fingerprint from a network adapter's MAC address line. A cached line
 * is kept only while some current adapter still reports that address.
 */
using System.Linq;

namespace Fenrevel.Licensing.Cryptography
{
	internal sealed class MachineCharacteristicProviderV2 : MachineCharacteristicProviderBase
	{
		private const string FileKey = "Id2";

		public override string Get()
		{
			var result = string.Empty;
			if (TryGetFromCache(Config.LicenseFilePath(FileKey), ref result))
			{
				// Ensure that the MAC address retrieved from the cache is still active.
				if (!LocalMachine.QueryFull("SELECT MACAddress FROM Win32_NetworkAdapter WHERE MACAddress IS NOT NULL", "MACAddress").Select(d => d["MACAddress"] + "|\n").Contains(result))
				{
					result = string.Empty;
				}
			}
			if (string.IsNullOrEmpty(result))
			{
				result = LocalMachine.GetDeviceMacAddress();
				SaveToCache(Config.LicenseFilePath(FileKey), result);
			}
			return result;
		}
	}
}
