/*
 * Extracts archives whole or entry by entry and builds archives from a directory with
 * System.IO.Compression, turning each failure into a null result instead of an exception.
 */
using System;
using System.IO.Compression;

namespace Fenrevel.Core.Files
{
    public class ZipFile : FileSystemFile, IZipFile
    {
        public ZipFile(string path)
            : base(path)
        {
        }

        public IFileSystemDirectory Extract(string path)
        {
            try
            {
                var directory = new FileSystemDirectory(path);
                directory.Create();
                // This overload does not overwrite, so a file already in the target makes it throw
                // and the method return null.
                System.IO.Compression.ZipFile.ExtractToDirectory(FullPath, path);

                return directory;
            }
            catch
            {
                return null;
            }
        }

        public IFileSystemFile ExtractFile(string source, string destination)
        {
            try
            {
                using (var zip = System.IO.Compression.ZipFile.OpenRead(FullPath))
                {
                    foreach (var entry in zip.Entries)
                    {
                        // Entry names are compared ordinally, ignoring case, against the full name
                        // stored in the archive, including any folder part.
                        if (!entry.FullName.Equals(source, StringComparison.OrdinalIgnoreCase))
                        {
                            continue;
                        }

                        // An existing destination file makes ExtractToFile throw, which also ends
                        // in null; when no entry matches, the method falls through to null as
                        // well.
                        entry.ExtractToFile(destination);
                        return new FileSystemFile(destination);
                    }
                }
            }
            catch
            {
                return null;
            }

            return null;
        }

        public static ZipFile CreateFromDirectory(string sourceDirectory, string destinationFile)
        {
            try
            {
                // An existing archive is removed first, since CreateFromDirectory will not write
                // over a file.
                if (FileExists(destinationFile))
                {
                    Delete(destinationFile);
                }

                System.IO.Compression.ZipFile.CreateFromDirectory(sourceDirectory, destinationFile);

                return new ZipFile(destinationFile);
            }
            catch
            {
                return null;
            }
        }
    }
}
