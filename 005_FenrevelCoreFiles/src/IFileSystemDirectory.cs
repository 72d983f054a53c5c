/*
 * Directory operations implemented by FileSystemDirectory: creating, deleting, moving, copying
 * contents, resolving paths inside the directory and listing files and subdirectories.
 */
using System.Collections.Generic;

namespace Fenrevel.Core.Files
{
    public interface IFileSystemDirectory
    {
        string Name { get; }

        string FullPath { get; }

        bool Exists { get; }

        void Delete();

        void Clear();

        void CopyContents(string destination);

        bool Create();

        bool Move(string path);

        bool ContainsFile(string fileName);

        string GetPath(string fileOrDirectory);

        string GetRelativeFilePath(string filePath);

        /// <summary>
        /// Turns a path relative to this directory back into a full path.
        /// </summary>
        IFilePath GetFilePathFromRelativePath(string relativePath);

        IFileSystemFile AddFile(string source, string fileName, bool overwrite);

        IFileSystemDirectory GetDirectory(string directoryName);

        IEnumerable<string> GetFiles();

        IEnumerable<string> GetFilesRecursive();

        IEnumerable<string> GetDirectories();

        /// <summary>
        /// Lists files as file objects rather than as path strings.
        /// </summary>
        IEnumerable<IFileSystemFile> GetFiles2();
    }
}
