/*
 * Stores one product's license bytes in that product's license file, encrypted by LocalMachine
 * with the product's salt, so the file decrypts only where the same Id1 is produced. Load returns
 * null when the file is missing, empty or cannot be decrypted; Save returns false on any failure.
 */
using Fenrevel.Licensing.Cryptography;
using System;
using System.IO;
using System.Text;

namespace Fenrevel.Licensing.Model
{
	internal class FileStorage : IStorage
	{
		private readonly LicensedProducts _product;

		public FileStorage(LicensedProducts product)
		{
			_product = product;
		}

		public byte[] Load()
		{
			byte[] data = null;
			try
			{
				// Only the first line is read, matching the single Base64 line that Save writes.
				if (!LocalMachine.Decrypt(File.ReadAllLines(Config.LicenseFilePath(_product))[0], Config.Salt(_product), out data))
				{
					data = null;
				}
			}
			catch (Exception)
			{
				data = null;
			}
			return data;
		}

		public bool Save(byte[] data)
		{
			var result = false;
			try
			{
				var encrypted = LocalMachine.Encrypt(data, Config.Salt(_product));
				var contents = Encoding.UTF8.GetBytes(encrypted);

				result = Util.SafeWriteFile(Config.LicenseFilePath(_product), contents);
			}
			catch (Exception)
			{
			}
			return result;
		}
	}
}
