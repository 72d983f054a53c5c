/*
 * Copies a stream into a file at the given path and returns a BinaryFile for it; the private
 * constructor leaves Create as the only way to build one.
 */
using System.IO;

namespace Fenrevel.Core.Files
{
    public sealed class BinaryFile : FileSystemFile
    {
        private BinaryFile(string path)
            : base(path)
        {
        }

        public static BinaryFile Create(string path, Stream stream)
        {
            using (var writer = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                var size = 8192;
                var buffer = new byte[size];

                int read;
                // Reads from the stream's current position in 8192-byte chunks until Read returns
                // 0; the stream is not disposed here, and FileMode.Create truncates any existing
                // file.
                while ((read = stream.Read(buffer, 0, size)) > 0)
                {
                    writer.Write(buffer, 0, read);
                }
            }

            return new BinaryFile(path);
        }
    }
}
