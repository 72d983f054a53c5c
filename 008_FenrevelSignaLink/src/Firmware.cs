/*
 * Reads the seven-byte header of a firmware package: a fixed three-byte signature, a package
 * version byte that must be 1, a major version byte and a little-endian 16-bit minor version.
 * FirmwareInfo.Read returns those fields with the file name. FirmwareFile.Extract copies
 * everything after the header into a new temp file and returns that file's path. Both return null
 * when the header does not match, and both throw when the file is shorter than the bytes they
 * read.
 */
namespace Fenrevel.SignaLink
{
    using System.IO;
    public class FirmwareInfo
    {
        private byte _majorVersion;
        private short _minorVersion;
        private byte _packageVersion;
        private string _filename;
        
        public byte MajorVersion
        {
            get { return _majorVersion; }
            set { _majorVersion = value; }
        }
        public short MinorVersion
        {
            get { return _minorVersion; }
            set { _minorVersion = value; }
        }
        public byte PackageVersion
        {
            get { return _packageVersion; }
            set { _packageVersion = value; }
        }
        public string Filename
        {
            get { return _filename; }
            set { _filename = value; }
        }
        public static FirmwareInfo Read(string file)
        {
            FirmwareInfo info = new FirmwareInfo
            {
                Filename = file
            };

            // Opened read-only with read sharing, so other readers may hold the file open at the
            // same time.
            using (BinaryReader reader = new BinaryReader(File.Open(file, FileMode.Open, FileAccess.Read, FileShare.Read)))
            {
                var b1 = reader.ReadByte();
                var b2 = reader.ReadByte();
                var b3 = reader.ReadByte();
                info.PackageVersion = reader.ReadByte();

                // Only package version 1 with the expected signature is accepted; any other header
                // ends the read with null.
                var headerIsGood = info.PackageVersion == 1 && b1 == 87 && b2 == 83 && b3 == 83;

                if (headerIsGood)
                {
                    info.MajorVersion = reader.ReadByte();
                    info.MinorVersion = reader.ReadInt16();
                    
                    return info;
                }
            }

            return null;
        }

    }
    public static class FirmwareFile
    {
        public static readonly string WR_FIRMWARE_EXT = ".wrfirm";
        public static readonly string WRXR_FIRMWARE_EXT = ".wrxrfirm";
        public static readonly string WTXM_FIRMWARE_EXT = ".wtxmfirm";

        public static string Extract(string file)
        {
            FirmwareInfo info = new FirmwareInfo();

            using (BinaryReader reader = new BinaryReader(File.Open(file, FileMode.Open, FileAccess.Read, FileShare.Read)))
            {
                var b1 = reader.ReadByte();
                var b2 = reader.ReadByte();
                var b3 = reader.ReadByte();
                info.PackageVersion = reader.ReadByte();

                var headerIsGood = info.PackageVersion == 1 && b1 == 87 && b2 == 83 && b3 == 83;

                if(headerIsGood)
                {
                    info.MajorVersion = reader.ReadByte();
                    info.MinorVersion = reader.ReadInt16();

                    // The remaining length is cast to int and read as one array. For example, a
                    // 1,000-byte file gives 993 payload bytes.
                    byte[] data = reader.ReadBytes((int)(reader.BaseStream.Length - reader.BaseStream.Position));

                    // Write payload to a temp file
                    string tempFileName = Path.GetTempFileName();
                    File.WriteAllBytes(tempFileName, data);

                    return tempFileName;
                }
            }

            return null;
        }

    }
}
