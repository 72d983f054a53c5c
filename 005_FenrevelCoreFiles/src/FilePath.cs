/*
 * Wraps a full path string and derives its name, extension and directory on demand through
 * System.IO.Path, touching the disk only for Exists. The internal static helpers are shared with
 * FileSystemFile and FileSystemDirectory so those types parse names the same way.
 */
using System.IO;

namespace Fenrevel.Core.Files
{
    public class FilePath : IFilePath
    {
        public FilePath(string path)
        {
            FullPath = path;
        }

        internal FilePath(string path1, string path2)
            : this(FileSystemPath.Create(path1, path2))
        {
        }

        internal FilePath(string path1, string path2, params string[] paths)
            : this(FileSystemPath.Create(path1, path2, paths))
        {
        }

        public string FullPath { get; }

        public string Name => GetName(FullPath);

        public string NameNoExtension => GetNameWithoutExtension(FullPath);

        public string Directory => FileSystemPath.GetDirectory(FullPath);

        public string Extension => GetExtension(FullPath);

        /// <summary>
        /// File.Exists is false for directories, so a FilePath naming a folder reports false.
        /// </summary>
        public bool Exists => FileExists(FullPath);

        public IFileSystemFile AsFile() => new FileSystemFile(FullPath);

        /// <summary>
        /// Only builds a random name in the temp folder with .tmp added; no file is created.
        /// </summary>
        public static IFilePath GetTemporary() => new FilePath(FileSystemPath.GetTemporary() + ".tmp");

        public static implicit operator string(FilePath filePath) => filePath?.ToString();

        /// <summary>
        /// Null, empty or whitespace strings convert to null rather than to a FilePath with an
        /// empty path.
        /// </summary>
        public static explicit operator FilePath(string filePath) => !string.IsNullOrWhiteSpace(filePath) ? new FilePath(filePath) : null;

        public override string ToString() => FullPath;

        internal static bool FileExists(string path) => File.Exists(path);

        internal static string GetName(string path) => Path.GetFileName(path);

        /// <summary>
        /// Lowercased, so a file named A.TXT reports .txt.
        /// </summary>
        internal static string GetExtension(string path) => Path.GetExtension(path)?.ToLowerInvariant();

        internal static string GetNameWithoutExtension(string path) => Path.GetFileNameWithoutExtension(path);
    }
}
