/*
 * A file path with timestamps, contents as bytes, and delete, copy and move operations that return
 * the new file.
 */
using System;

namespace Fenrevel.Core.Files
{
    public interface IFileSystemFile : IFilePath
    {
        DateTime CreationTime { get; }

        DateTime LastWriteTime { get; }

        void Delete();

        byte[] ToBytes();

        FileSystemFile Copy(string destination, bool overwrite);

        FileSystemFile Move(string destination);
    }
}
