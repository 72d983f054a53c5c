/*
 * Adds file operations to FilePath: UTC timestamps, reading bytes, deleting, copying and moving.
 * Copy and Move return a new object for the destination and leave this one pointing at the source
 * path.
 */
using System;
using System.IO;


namespace Fenrevel.Core.Files
{
    public class FileSystemFile : FilePath, IFileSystemFile
    {
        public FileSystemFile(string path)
            : base(path)
        {
        }

        public DateTime CreationTime => File.GetCreationTimeUtc(FullPath);

        public DateTime LastWriteTime => File.GetLastWriteTimeUtc(FullPath);

        public void Delete() => Delete(FullPath);

        public byte[] ToBytes() => File.ReadAllBytes(FullPath);

        public FileSystemFile Move(string destination)
        {
            File.Move(FullPath, destination);
            return new FileSystemFile(destination);
        }

        public FileSystemFile Copy(string destination, bool overwrite)
        {
            Copy(FullPath, destination, overwrite);

            return new FileSystemFile(destination);
        }

        /// <summary>
        /// The parent directory is created first, and an existing file at the path is replaced.
        /// </summary>
        public static IFileSystemFile FromBytes(string path, byte[] data)
        {
            FileSystemDirectory.Create(FileSystemPath.GetDirectory(path));
            File.WriteAllBytes(path, data);

            return new FileSystemFile(path);
        }

        internal static IFileSystemFile Copy(string source, string destination, bool overwrite = false)
        {
            // The destination's parent directory is created so a missing folder does not stop the
            // copy.
            System.IO.Directory.CreateDirectory(FileSystemPath.GetDirectory(destination));

            // Without overwrite, an existing destination is left alone instead of raising an
            // error, and the returned object still points at it.
            if (overwrite || !FileExists(destination))
            {
                File.Copy(source, destination, overwrite);
            }

            return new FileSystemFile(destination);
        }

        internal static void Delete(string path)
        {
            // Deleting a file that does not exist does nothing.
            if (File.Exists(path))
            {
                File.Delete(path);
            }
        }

        internal static void Move(string sourceFilePath, string destinationFilePath) => File.Move(sourceFilePath, destinationFilePath);
    }
}
