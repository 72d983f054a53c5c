/*
 * Builds machine identity values and encryption bound to this machine. Id1 and Id2 hash a
 * fingerprint string from a characteristic provider with SHA-256 and cache the Base64 result in
 * static fields; the default providers build those fingerprints from WMI through Query and
 * QueryFull. Encrypt and Decrypt use DPAPI at machine scope with the Id1 value plus a caller salt
 * as entropy, so ciphertext opens only where the same Id1 is produced. Query flattens the first
 * WMI row into a pipe-delimited line ending in a newline, and the MAC address checks here rely on
 * that format.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Management;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;

namespace Fenrevel.Licensing.Cryptography
{
	public static class LocalMachine
	{
		/// <summary>
		/// The text Query returns when no row matched or the query failed.
		/// </summary>
		private const string QueryEmptyResult = "|\n";
		private static readonly MachineCharacteristicProviderV1 _providerV1 = new MachineCharacteristicProviderV1();
		private static readonly MachineCharacteristicProviderV2 _providerV2 = new MachineCharacteristicProviderV2();
		/// <summary>
		/// Cached Id values; each stays null until a provider yields a non-empty fingerprint.
		/// </summary>
		private static string _machineId1;
		private static string _machineId2;

		public static string Id1() => Id1(null);

		/// <summary>
		/// A non-null provider always recomputes and overwrites the cache; with null, a filled
		/// cache is reused. An empty fingerprint leaves the earlier value, possibly null, in place.
		/// A result is 44 Base64 characters, the encoding of a 32-byte digest.
		/// </summary>
		public static string Id1(IMachineCharacteristicProvider provider)
		{
			if (string.IsNullOrEmpty(_machineId1) || (provider != null))
			{
				var fingerprint = (provider ?? _providerV1).Get();
				if (!string.IsNullOrEmpty(fingerprint))
				{
					using (var sha256 = SHA256.Create())
					{
						_machineId1 = Convert.ToBase64String(sha256.ComputeHash(Encoding.UTF8.GetBytes(fingerprint)));
					}
				}
			}
			return _machineId1;
		}

		public static string Id2() => Id2(null);

		public static string Id2(IMachineCharacteristicProvider provider)
		{
			if (string.IsNullOrEmpty(_machineId2) || (provider != null))
			{
				var fingerprint = (provider ?? _providerV2).Get();
				if (!string.IsNullOrEmpty(fingerprint))
				{
					using (var sha256 = SHA256.Create())
					{
						_machineId2 = Convert.ToBase64String(sha256.ComputeHash(Encoding.UTF8.GetBytes(fingerprint)));
					}
				}
			}
			return _machineId2;
		}

		public static string Name() => Environment.GetEnvironmentVariable("COMPUTERNAME");

		/// <summary>
		/// One address plus the trailing pipe and newline makes 19 characters, and cutting to 17
		/// drops the delimiter. Any other length, including the 2-character empty result, gives an
		/// empty string.
		/// </summary>
		public static string MacId()
		{
			var value = GetDeviceMacAddress();
			if (value.Length == 19) // XX:XX:XX:XX:XX:XX|\n
				return value.Substring(0, 17);

			return string.Empty;
		}

		/// <summary>
		/// Returns Base64 of the DPAPI blob. If protection fails, Protect yields null and
		/// Convert.ToBase64String throws ArgumentNullException.
		/// </summary>
		public static string Encrypt(byte[] data, byte[] salt)
		{
			var key = GetKey(salt);
			return Convert.ToBase64String(Protect(data, key));
		}

		public static string Encrypt(string data, string salt)
		{
			var dataValue = Encoding.UTF8.GetBytes(data);
			var saltValue = Encoding.UTF8.GetBytes(salt);
			return Encrypt(dataValue, saltValue);
		}

		/// <summary>
		/// Invalid Base64 throws FormatException here. An empty decoded buffer returns false with
		/// data empty; a failed or empty unprotect returns false.
		/// </summary>
		public static bool Decrypt(string encryptedData, byte[] salt, out byte[] data)
		{
			data = new byte[0];
			var encryptedBuffer = Convert.FromBase64String(encryptedData);
			if (encryptedBuffer.Length > 0)
			{
				var key = GetKey(salt);
				data = Unprotect(encryptedBuffer, key);
				return (data != null) && (data.Length > 0);
			}
			return false;
		}

		public static bool Decrypt(string encryptedData, string salt, out string data)
		{
			data = string.Empty;
			var saltValue = Encoding.UTF8.GetBytes(salt);
			if (Decrypt(encryptedData, saltValue, out var dataValue))
			{
				data = Encoding.UTF8.GetString(dataValue);
				return true;
			}
			return false;
		}

		/// <summary>
		/// An empty return always means failure, because the byte overload rejects empty plaintext.
		/// </summary>
		public static string Decrypt(string encryptedData, string salt)
		{
			if (Decrypt(encryptedData, salt, out var data))
				return data;

			return string.Empty;
		}

		/// <summary>
		/// Runs the WQL against ROOT\CIMV2 on a pool task and blocks until it ends. Each row keeps
		/// the requested fields (all fields when none are given) whose value is a string, int or
		/// uint. Rows with no kept field are skipped, and any exception yields an empty list.
		/// </summary>
		internal static IEnumerable<Dictionary<string, string>> QueryFull(string wql, params string[] fields)
		{
			// NB: WMI queries do not play well with async/await. Therefore, to support the async calls we must wrap the query in a Task.
			var task = Task.Factory.StartNew(() =>
			{
				var result = new List<Dictionary<string, string>>();
				try
				{
					var scope = new ManagementScope(@"ROOT\CIMV2");
					var query = new ObjectQuery(wql);
					var searcher = new ManagementObjectSearcher(scope, query);
					foreach (var obj in searcher.Get())
					{
						var record = new Dictionary<string, string>();
						if (obj is ManagementObject queryObj)
						{
							foreach (var prop in queryObj.Properties)
							{
								if ((fields.Length == 0) || fields.Contains(prop.Name))
								{
									var hasValue = false;
									var value = string.Empty;
									switch (prop.Value)
									{
										case string stringValue:
										{
											value = stringValue;
											hasValue = true;
											break;
										}

										case uint uintValue:
										{
											// The uint is printed as its signed reinterpretation,
											// e.g. 4294967295 becomes "-1".
											value = unchecked((int)uintValue).ToString(CultureInfo.InvariantCulture);
											hasValue = true;
											break;
										}

										case int intValue:
										{
											value = intValue.ToString(CultureInfo.InvariantCulture);
											hasValue = true;
											break;
										}
									}
									if (hasValue)
									{
										record.Add(prop.Name, value);
									}
								}
							}
							if (record.Keys.Count > 0)
							{
								result.Add(record);
							}
						}
					}
				}
				catch
				{
					result = new List<Dictionary<string, string>>(); // Certain drivers may throw an exception when enumerating the results while others do not.
				}
				return result;
			});
			Task.WaitAll(task);
			return task.Result;
		}

		/// <summary>
		/// Tries three looser adapter filters in turn and stops at the first that returns a row:
		/// physical PCI adapters, then any physical adapter, then any adapter with a MAC address.
		/// </summary>
		internal static string GetDeviceMacAddress()
		{
			// First try getting a physical address for a PCI-based device.
			var result = Query("SELECT MACAddress FROM Win32_NetworkAdapter WHERE PhysicalAdapter = TRUE AND PNPDeviceID LIKE \"PCI%\" AND MACAddress IS NOT NULL", "MACAddress");
			if (result == QueryEmptyResult)
			{
				// If no result was found, look for any other physical device.
				result = Query("SELECT MACAddress FROM Win32_NetworkAdapter WHERE PhysicalAdapter = TRUE AND MACAddress IS NOT NULL", "MACAddress");
			}
			if (result == QueryEmptyResult)
			{
				// If still no result was found, look for any other type of device that have a MAC address.
				result = Query("SELECT MACAddress FROM Win32_NetworkAdapter WHERE MACAddress IS NOT NULL", "MACAddress");
			}
			return result;
		}

		/// <summary>
		/// Emits the fields in the given order, each followed by a pipe, then a newline, using the
		/// first row only. A field missing from that row leaves an empty slot, e.g. Name and
		/// Manufacturer with only Name present give "X||\n".
		/// </summary>
		internal static string Query(string wql, params string[] fields)
		{
			var sb = new StringBuilder("|");
			try
			{
				var result = QueryFull(wql, fields);
				var first = result.FirstOrDefault();
				if (first != null)
				{
					sb.Clear();
					foreach (var field in fields)
					{
						if (first.TryGetValue(field, out var value))
						{
							sb.Append(value);
						}
						sb.Append('|');
					}
				}
			}
			catch
			{
				sb.Clear();
				sb.Append('|');
			}
			sb.Append('\n');
			return sb.ToString();
		}

		/// <summary>
		/// The entropy is the UTF-8 bytes of Id1 followed by the salt bytes, so decrypting needs
		/// the same Id1 and the same salt. Id1 must be non-null, since Encoding.GetBytes throws on
		/// null.
		/// </summary>
		private static byte[] GetKey(byte[] salt)
		{
			var machineId = Id1();
			var idData = Encoding.UTF8.GetBytes(machineId);
			var len = idData.Length;
			if (salt != null)
				len += salt.Length;
			var keyData = new byte[len];
			idData.CopyTo(keyData, 0);
			if (salt != null)
				Buffer.BlockCopy(salt, 0, keyData, idData.Length, salt.Length);
			return keyData;
		}

		/// <summary>
		/// Unlike DataEncrypter, this turns every exception type into null.
		/// </summary>
		private static byte[] Protect(byte[] data, byte[] entropy)
		{
			try
			{
				return ProtectedData.Protect(data, entropy, DataProtectionScope.LocalMachine);
			}
			catch
			{
				return null;
			}
		}

		private static byte[] Unprotect(byte[] data, byte[] entropy)
		{
			try
			{
				return ProtectedData.Unprotect(data, entropy, DataProtectionScope.LocalMachine);
			}
			catch
			{
				return null;
			}
		}
	}
}
