/*
 * Decodes a big-endian byte buffer into license DTOs by reading fields in sequence from one
 * cursor. The primitive readers advance _index only when enough bytes remain. When a read fails
 * they set HasError, and it then stays set, so every later read returns a default value. The
 * record readers call these primitives in a fixed field order that must match the writer byte for
 * byte. Callers should check HasError once after a whole record rather than after each field.
 */
using System;
using System.Text;
using Fenrevel.Licensing.Dto;

namespace Fenrevel.Licensing.Model {

  public sealed class DataReader {

    private readonly byte[] _data;
    /// <summary>
    /// Position of the next unread byte; only successful reads advance it.
    /// </summary>
    private int _index;

    public DataReader(byte[] data) {
      _data = data;
    }

    /// <summary>
    /// Sticky: once true, HasData refuses every further read, so later fields come back as 0, false
    /// or null.
    /// </summary>
    public bool HasError { get; private set; }

    public byte ReadByte() {
      byte result = 0;
      if (HasData(1)) {
        result = _data[_index];
        _index++;
      } else {
        HasError = true;
      }
      return result;
    }

    public bool ReadBool() {
      return ReadByte() != 0;
    }

    /// <summary>
    /// Always consumes four bytes, whatever the enum's underlying size; Enum.ToObject does not
    /// check that the value is a defined member.
    /// </summary>
    public T ReadEnum<T>() where T : System.Enum {
      return (T) Enum.ToObject(typeof(T), ReadUInt());
    }

    public ushort ReadUShort() {
      ushort result = 0;
      if (HasData(2)) {
        // High byte first, e.g. 0x01 0x2C gives 300.
        result = (ushort) (_data[_index] << 8);
        result |= _data[_index + 1];
        _index += 2;
      } else {
        HasError = true;
      }
      return result;
    }

    public uint ReadUInt() {
      uint result = 0;
      if (HasData(4)) {
        result = (uint) _data[_index] << 24;
        result |= (uint) _data[_index + 1] << 16;
        result |= (uint) _data[_index + 2] << 8;
        result |= _data[_index + 3];
        _index += 4;
      } else {
        HasError = true;
      }
      return result;
    }

    public ulong ReadULong() {
      ulong result = 0;
      if (HasData(8)) {
        result = (ulong) _data[_index] << 56;
        result |= (ulong) _data[_index + 1] << 48;
        result |= (ulong) _data[_index + 2] << 40;
        result |= (ulong) _data[_index + 3] << 32;
        result |= (uint) _data[_index + 4] << 24;
        result |= (uint) _data[_index + 5] << 16;
        result |= (uint) _data[_index + 6] << 8;
        result |= _data[_index + 7];
        _index += 8;
      } else {
        HasError = true;
      }
      return result;
    }

    public string ReadString() {
      string result = null;
      uint len = ReadUInt();
      // The uint length and int remainder are compared as long, so a corrupt length larger than
      // what is left fails before allocating. A zero length yields an empty string; failure yields
      // null.
      if (HasError || len > _data.Length - _index) {
        HasError = true;
        return result;
      }
      byte[] buffer = new byte[len];
      for (int i = 0; i < len && !HasError; i++) {
        buffer[i] = ReadByte();
      }
      if (!HasError) {
        result = Encoding.UTF8.GetString(buffer);
      }
      return result;
    }

    public DateTime ReadDateTime() {
      try {
        // C# evaluates arguments left to right, so the bytes are year offset, month, day, hour,
        // minute and second, and the year spans 2000 to 2255. An out-of-range part such as month 0
        // makes the constructor throw, which is caught here; a truncated buffer reads zeros and
        // ends the same way.
        return new DateTime(ReadByte() + 2000, ReadByte(), ReadByte(), ReadByte(), ReadByte(), ReadByte(),
          DateTimeKind.Utc);
      } catch (Exception) {
        HasError = true;
        return new DateTime();
      }
    }

    public Record ReadRecord() {
      Record result = new Record();
      result.ProductId = ReadEnum<LicensedProducts>();
      result.LicenseId = ReadString();
      result.CustomerName = ReadString();
      result.AssetName = ReadString();
      result.SkuId = ReadEnum<Skus>();
      result.AddOnFeatures = ReadULong();
      result.LastValidation = ReadDateTime();
      result.NextValidationDays = ReadUShort();
      result.Subscriber = ReadBool();
      // Wire order: ObjectCount entry 2 comes before MaxVersion, and the other entries follow in
      // index order, skipping 2.
      result.ObjectCount[2] = ReadUShort();
      result.MaxVersion = ReadString();
      for (int i = 0; i < result.ObjectCount.Length; i++) {
        if (i != 2) {
          result.ObjectCount[i] = ReadUShort();
        }
      }
      result.DealerId = ReadUInt();
      result.DealerName = ReadString();
      result.SubscriptionEndDate = ReadDateTime();
      result.InstalledVersion = ReadString();
      return result;
    }

    /// <summary>
    /// Same layout as ReadRecord, minus the leading product id.
    /// </summary>
    public FullString ReadFullString() {
      FullString result = new FullString();
      result.LicenseId = ReadString();
      result.CustomerName = ReadString();
      result.AssetName = ReadString();
      result.SkuId = ReadEnum<Skus>();
      result.AddOnFeatures = ReadULong();
      result.LastValidation = ReadDateTime();
      result.NextValidationDays = ReadUShort();
      result.Subscriber = ReadBool();
      result.ObjectCount[2] = ReadUShort();
      result.MaxVersion = ReadString();
      for (int i = 0; i < result.ObjectCount.Length; i++) {
        if (i != 2) {
          result.ObjectCount[i] = ReadUShort();
        }
      }
      result.DealerId = ReadUInt();
      result.DealerName = ReadString();
      result.SubscriptionEndDate = ReadDateTime();
      result.InstalledVersion = ReadString();
      return result;
    }

    /// <summary>
    /// Subset of the full layout without license id, customer and asset names, or the trailing
    /// installed version.
    /// </summary>
    public PartialString ReadPartialString() {
      PartialString result = new PartialString();
      result.SkuId = ReadEnum<Skus>();
      result.AddOnFeatures = ReadULong();
      result.LastValidation = ReadDateTime();
      result.NextValidationDays = ReadUShort();
      result.Subscriber = ReadBool();
      result.ObjectCount[2] = ReadUShort();
      result.MaxVersion = ReadString();
      for (int i = 0; i < result.ObjectCount.Length; i++) {
        if (i != 2) {
          result.ObjectCount[i] = ReadUShort();
        }
      }
      result.DealerId = ReadUInt();
      result.DealerName = ReadString();
      result.SubscriptionEndDate = ReadDateTime();
      return result;
    }

    public OfflineString ReadOfflineString() {
      // Fixed five-byte layout: a one-byte product id, a two-byte packed date, then two bytes of
      // metadata.
      byte productId = ReadByte();
      ushort lastValidation = ReadUShort();
      // Only the low 12 bits of metadata become NextValidationDays (0 to 4095), and the top four
      // bits are dropped, e.g. 0x305A gives 90.
      ushort metadata = ReadUShort();
      return new OfflineString() {
        ProductId = (LicensedProducts) productId,
        LastValidation = TinyDate.Parse(lastValidation),
        NextValidationDays = (ushort) (metadata & 0xFFF),
      };
    }

    private bool HasData(int bytesRequested) {
      // Subtracting from the length rather than adding to _index keeps the check from overflowing.
      return (!HasError && bytesRequested <= _data.Length - _index);
    }

  }

}
