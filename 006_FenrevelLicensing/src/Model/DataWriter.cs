/*
 * Serializes license data into a growable byte buffer in a fixed big-endian binary layout.
 * Integers are written most significant byte first, strings as a four-byte length followed by
 * UTF-8 bytes, and dates as six bytes in UTC. The record, full and partial writers share one field
 * order and differ only in the leading fields they include, while the offline writer emits a
 * compact five-byte form. Call the writers in the order a reader expects, then ToValue to get a
 * copy of the bytes written so far.
 */
using Fenrevel.Licensing.Dto;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;

namespace Fenrevel.Licensing.Model
{
	public sealed class DataWriter
	{
		private readonly List<byte> _data = new List<byte>();

		public byte[] ToValue() => _data.ToArray();

		public void WriteByte(byte value) => _data.Add(value);

		public void WriteBool(bool value) => WriteByte((byte)(value ? 1 : 0));

		/// <summary>
		/// An enum goes out as four bytes via Convert.ToUInt32, so a negative underlying value
		/// throws OverflowException.
		/// </summary>
		public void WriteEnum<T>(T value) where T : Enum => WriteUInt(Convert.ToUInt32(value));

		public void WriteUShort(ushort value)
		{
			WriteByte((byte)(value >> 8));
			WriteByte((byte)(value & 0xFF));
		}

		/// <summary>
		/// E.g. 0x01020304 is written as 01 02 03 04.
		/// </summary>
		public void WriteUInt(uint value)
		{
			WriteByte((byte)((value >> 24) & 0xFF));
			WriteByte((byte)((value >> 16) & 0xFF));
			WriteByte((byte)((value >> 8) & 0xFF));
			WriteByte((byte)(value & 0xFF));
		}

		public void WriteULong(ulong value)
		{
			WriteByte((byte)((value >> 56) & 0xFF));
			WriteByte((byte)((value >> 48) & 0xFF));
			WriteByte((byte)((value >> 40) & 0xFF));
			WriteByte((byte)((value >> 32) & 0xFF));
			WriteByte((byte)((value >> 24) & 0xFF));
			WriteByte((byte)((value >> 16) & 0xFF));
			WriteByte((byte)((value >> 8) & 0xFF));
			WriteByte((byte)(value & 0xFF));
		}

		/// <summary>
		/// Null and empty both write a zero length with nothing after it. The length counts bytes,
		/// not characters, so "é" gives 2.
		/// </summary>
		public void WriteString(string value)
		{
			var utf8data = (value != null) ? Encoding.UTF8.GetBytes(value) : new byte[0];
			WriteUInt((uint)utf8data.Length);
			for (var i = 0; i < utf8data.Length; i++)
			{
				WriteByte(utf8data[i]);
			}
		}

		/// <summary>
		/// Local times are converted to UTC, while Unspecified values are relabeled as UTC without
		/// shifting. The year is stored as its offset from 2000 in one byte, and sub-second parts
		/// are dropped.
		/// </summary>
		public void WriteDateTime(DateTime value)
		{
			var val = (value.Kind == DateTimeKind.Local) ? value.ToUniversalTime() : DateTime.SpecifyKind(value, DateTimeKind.Utc);
			WriteByte((byte)(val.Year - 2000));
			WriteByte((byte)val.Month);
			WriteByte((byte)val.Day);
			WriteByte((byte)val.Hour);
			WriteByte((byte)val.Minute);
			WriteByte((byte)val.Second);
		}

		/// <summary>
		/// Writes the product id, then the same fields as WriteFullString. The UserView count is
		/// written before MaxVersion and skipped in the loop, so a 64-entry array puts the other 63
		/// counts after MaxVersion; a reader must put UserView back at its index.
		/// </summary>
		public void WriteRecord(Record value)
		{
			WriteEnum(value.ProductId);
			WriteString(value.LicenseId);
			WriteString(value.CustomerName);
			WriteString(value.AssetName);
			WriteEnum(value.SkuId);
			WriteULong(value.AddOnFeatures);
			WriteDateTime(value.LastValidation);
			WriteUShort(value.NextValidationDays);
			WriteBool(value.Subscriber);
			WriteUShort(value.ObjectCount[(int)ObjectType.UserView]);
			WriteString(value.MaxVersion);
			for (var i = 0; i < value.ObjectCount.Length; i++)
			{
				if (i != (int)ObjectType.UserView)
				{
					WriteUShort(value.ObjectCount[i]);
				}
			}
			WriteUInt(value.DealerId);
			WriteString(value.DealerName);
			WriteDateTime(value.SubscriptionEndDate);
			WriteString(value.InstalledVersion);
		}

		/// <summary>
		/// Same layout as WriteRecord without the leading product id.
		/// </summary>
		public void WriteFullString(FullString value)
		{
			WriteString(value.LicenseId);
			WriteString(value.CustomerName);
			WriteString(value.AssetName);
			WriteEnum(value.SkuId);
			WriteULong(value.AddOnFeatures);
			WriteDateTime(value.LastValidation);
			WriteUShort(value.NextValidationDays);
			WriteBool(value.Subscriber);
			WriteUShort(value.ObjectCount[(int)ObjectType.UserView]);
			WriteString(value.MaxVersion);
			for (var i = 0; i < value.ObjectCount.Length; i++)
			{
				if (i != (int)ObjectType.UserView)
				{
					WriteUShort(value.ObjectCount[i]);
				}
			}
			WriteUInt(value.DealerId);
			WriteString(value.DealerName);
			WriteDateTime(value.SubscriptionEndDate);
			WriteString(value.InstalledVersion);
		}

		/// <summary>
		/// Same layout starting at SkuId, without product, license id, customer and asset names.
		/// </summary>
		public void WritePartialString(PartialString value)
		{
			WriteEnum(value.SkuId);
			WriteULong(value.AddOnFeatures);
			WriteDateTime(value.LastValidation);
			WriteUShort(value.NextValidationDays);
			WriteBool(value.Subscriber);
			WriteUShort(value.ObjectCount[(int)ObjectType.UserView]);
			WriteString(value.MaxVersion);
			for (var i = 0; i < value.ObjectCount.Length; i++)
			{
				if (i != (int)ObjectType.UserView)
				{
					WriteUShort(value.ObjectCount[i]);
				}
			}
			WriteUInt(value.DealerId);
			WriteString(value.DealerName);
			WriteDateTime(value.SubscriptionEndDate);
			WriteString(value.InstalledVersion);
		}

		/// <summary>
		/// Writes the product id as one byte (Convert.ToByte throws above 255), then the last
		/// validation date as a TinyDate, then the validation days with random bits on top.
		/// </summary>
		public void WriteOfflineString(OfflineString value)
		{
			WriteByte(Convert.ToByte(value.ProductId));
			WriteUShort(TinyDate.ToValue(value.LastValidation));
			var random = new byte[1];
			using (var rndProvider = new RNGCryptoServiceProvider())
			{
				rndProvider.GetBytes(random);
			}
			// Only the low four random bits are kept, moved into bits 12 to 15. NextValidationDays
			// must fit in 12 bits (0 to 4095), or its high bits merge with the random ones. E.g.
			// 30 days with random 0xA7 gives 0x701E.
			var validationDays = (ushort)(((random[0] << 12) & 0xF000) | value.NextValidationDays);
			WriteUShort(validationDays);
		}
	}
}
