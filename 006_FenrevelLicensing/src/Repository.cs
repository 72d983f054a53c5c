/*
 * Keeps one file per instance under the user's local application data folder, in a
 * manufacturer\product subfolder. Objects and GUID strings pass through DataEncrypter.Protect on
 * write and Unprotect on read: objects as DataContractSerializer XML, GUIDs as a BinaryWriter
 * length-prefixed string. Plain strings are stored as unencrypted trimmed text. Read a file with
 * the method pair that wrote it, since the formats differ.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using Fenrevel.Licensing.Cryptography;

namespace Fenrevel.Licensing
{
    internal class Repository
    {
        private readonly string _fileName;

        /// <summary>
        /// Uses "Common" as the product folder.
        /// </summary>
        public Repository(string manufacturerName, string fileName) : this(manufacturerName, "Common", fileName) { }
        public Repository(string manufacturerName, string productName, string fileName)
        {
            // Joins the parts with backslashes. The constructor creates the folder, so later
            // writes do not need to.
            _fileName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), manufacturerName + "\\" + productName + "\\" + fileName);
            if (!Directory.Exists(Path.GetDirectoryName(_fileName))) {
                Directory.CreateDirectory(Path.GetDirectoryName(_fileName) ?? string.Empty);
            }
        }

        public bool Exists => File.Exists(_fileName);

        public bool Delete()
        {
            var rval = false;
            try {
                // File.Delete does not throw for a missing file, so that case still returns true.
                // False means the delete itself failed.
                File.Delete(_fileName);
                rval = true;
            } catch (Exception) {
            }
            return rval;
        }

        public bool ReadObject<T>(out T data)
        {
            data = default(T);
            try {
                using (var stream = new MemoryStream(DataEncrypter.Unprotect(File.ReadAllBytes(_fileName)))) {
                    var xml = new DataContractSerializer(typeof(T));
                    data = (T) xml.ReadObject(stream);
                    return true;
                }
            } catch (Exception) {
                // Any failure here deletes the file and returns false, with data left at default.
                // Failures include a missing file, a failed Unprotect, or XML that doesn't match
                // T.
                File.Delete(_fileName);
            }
            return false;
        }

        public bool WriteObject<T>(T data)
        {
            using (var stream = new MemoryStream()) {
                var xml = new DataContractSerializer(typeof(T));
                xml.WriteObject(stream, data);
                var blob = stream.ToArray();
                blob = DataEncrypter.Protect(blob);
                // Serialization, Protect and write errors propagate, so this either returns true
                // or throws.
                File.WriteAllBytes(_fileName, blob);
                return true;
            }
        }

        public bool ReadGuid(out string data)
        {
            data = string.Empty;
            if (File.Exists(_fileName)) {
                using (var stream = new MemoryStream(DataEncrypter.Unprotect(File.ReadAllBytes(_fileName)))) {
                    using (var reader = new BinaryReader(stream)) {
                        data = reader.ReadString();
                        // This only validates. A non-GUID string throws FormatException out of
                        // this method, with data already holding that string. False is returned
                        // only when the file is absent.
                        Guid.Parse(data);
                        return true;
                    }
                }
            }
            return false;
        }

        public bool WriteGuid(string data)
        {
            using (var stream = new MemoryStream()) {
                using (var writer = new BinaryWriter(stream)) {
                    writer.Write(data);
                    var blob = DataEncrypter.Protect(stream.ToArray());
                    File.WriteAllBytes(_fileName, blob);
                    return true;
                }
            }
        }

        public bool ReadString(out string data)
        {
            data = string.Empty;
            try {
                // Every error is swallowed, so false covers a missing or unreadable file.
                data = File.ReadAllText(_fileName).Trim();
                return true;
            } catch (Exception) {
            }
            return false;
        }

        public bool WriteString(string data)
        {
            try {
                File.WriteAllText(_fileName, (data ?? string.Empty).Trim());
                return true;
            } catch (Exception) {
            }
            return false;
        }
    }

}
