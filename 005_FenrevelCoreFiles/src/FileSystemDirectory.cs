/*
 * Wraps a directory path and offers existence checks, creation, deletion, moving, copying and
 * listing, mostly through System.IO.Directory. Instance methods pass FullPath to static helpers
 * that other types also call, and the listing methods return an empty sequence instead of throwing
 * when the directory is missing. Child paths are built with FileSystemPath.Create, so a name given
 * with leading or trailing separators still lands inside this directory.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;


namespace Fenrevel.Core.Files
{
    public class FileSystemDirectory : IFileSystemDirectory
    {
        public FileSystemDirectory(string directory)
        {
            // A trailing separator is removed so prefix checks and Name behave the same with or
            // without it. For example, C:\Data\ becomes C:\Data, and a root C:\ stays C:\.
            FullPath = Path.TrimEndingDirectorySeparator(directory);
        }

        public string FullPath { get; }

        public string Name => FilePath.GetName(FullPath);

        public bool Exists => DirectoryExists(FullPath);

        public static bool DirectoryExists(string path) => Directory.Exists(path);

        public void Delete() => Delete(FullPath);

        /// <summary>
        /// Empties the directory but keeps it: top-level files are deleted first, then each
        /// subdirectory is removed with its contents. The Exists check matters because the static
        /// GetDirectories throws on a missing directory, unlike the GetFiles wrapper.
        /// </summary>
        public void Clear()
        {
            GetFiles().ForEach(FileSystemFile.Delete);

            if (Exists)
            {
                GetDirectories(FullPath).ForEach(Delete);
            }
        }

        public void CopyContents(string destination) => CopyContents(FullPath, destination);

        /// <summary>
        /// Any failure, such as an invalid path or denied access, gives false instead of an
        /// exception; a directory that already exists gives true.
        /// </summary>
        public static bool Create(string path)
        {
            try
            {
                Directory.CreateDirectory(path);
            }
            catch
            {
                return false;
            }

            return true;
        }

        public bool Create() => Create(FullPath);

        /// <summary>
        /// Only IOException becomes false, for example when the target already exists; other
        /// exceptions such as access errors reach the caller.
        /// </summary>
        public bool Move(string path)
        {
            try
            {
                Directory.Move(FullPath, path);
            }
            catch (IOException)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Blank names give false, and only files count, since a subdirectory with that name fails
        /// File.Exists.
        /// </summary>
        public bool ContainsFile(string fileName) => !string.IsNullOrWhiteSpace(fileName) && FilePath.FileExists(GetPath(fileName));

        public string GetPath(string fileOrDirectory) => FileSystemPath.Create(FullPath, fileOrDirectory);

        /// <summary>
        /// The prefix match ignores case and ends at a separator. For example, with C:\Data, the
        /// path C:\Data\a\b.txt gives a\b.txt. Paths outside, such as C:\Database\b.txt, come back
        /// unchanged.
        /// </summary>
        public string GetRelativeFilePath(string filePath) => filePath.StartsWith(FullPath, System.StringComparison.OrdinalIgnoreCase)
                                                              && (filePath.Length == FullPath.Length || filePath[FullPath.Length] == Path.DirectorySeparatorChar || Path.EndsInDirectorySeparator(FullPath))
                                                                  ? filePath.Substring(FullPath.Length).Trim(Path.DirectorySeparatorChar)
                                                                  : filePath;

        /// <summary>
        /// A path containing the volume separator, such as D:\x.txt, is kept as given; otherwise it
        /// is joined to FullPath, so a\b.txt under C:\Data becomes C:\Data\a\b.txt. A null path
        /// stays null because the null-conditional comparison is not false.
        /// </summary>
        public IFilePath GetFilePathFromRelativePath(string relativePath)
        {
            var path = relativePath;

            if (relativePath?.Contains(Path.VolumeSeparatorChar) == false)
            {
                path = FileSystemPath.Create(FullPath, relativePath);
            }

            return new FilePath(path);
        }

        /// <summary>
        /// With overwrite false and the file already present, no copy happens and the result points
        /// at the existing file.
        /// </summary>
        public IFileSystemFile AddFile(string source, string fileName, bool overwrite) => FileSystemFile.Copy(source, GetPath(fileName), overwrite);

        /// <summary>
        /// A missing subdirectory gives null instead of an object, so callers must check before
        /// use.
        /// </summary>
        public IFileSystemDirectory GetDirectory(string directoryName)
        {
            string path = GetPath(directoryName);

            if (!DirectoryExists(path))
            {
                return null;
            }

            return new FileSystemDirectory(path);
        }

        public IEnumerable<string> GetFiles() => !Exists
                                                 ? Enumerable.Empty<string>()
                                                 : GetFiles(FullPath, "*.*");

        public IEnumerable<string> GetFilesRecursive() => !Exists
                                                          ? Enumerable.Empty<string>()
                                                          : GetFiles(FullPath, "*.*", recursive: true);

        public IEnumerable<string> GetDirectories() => !Exists
                                                       ? Enumerable.Empty<string>()
                                                       : GetDirectories(FullPath);

        public IEnumerable<IFileSystemFile> GetFiles2() => GetFiles().Select(f => new FileSystemFile(f));

        protected static string[] GetFiles(string path, string searchPattern = "*", bool recursive = false)
            => Directory.GetFiles(path, searchPattern, recursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);

        internal static void CopyContents(string contentSource, string destination) => CopyContents(new DirectoryInfo(contentSource), new DirectoryInfo(destination));

        /// <summary>
        /// Removes the directory with everything under it; a missing directory is ignored.
        /// </summary>
        internal static void Delete(string path)
        {
            if (DirectoryExists(path))
            {
                Directory.Delete(path, recursive: true);
            }
        }

        internal static string[] GetDirectories(string directory) => Directory.GetDirectories(directory);

        /// <summary>
        /// Creates the destination, copies this level's files with overwrite, then recurses into
        /// each subdirectory, so the tree is merged into the destination and files there that the
        /// source lacks are kept.
        /// </summary>
        private static void CopyContents(DirectoryInfo contentSource, DirectoryInfo destination)
        {
            Create(destination.FullName);

            contentSource.GetFiles().ForEach(file => file.CopyTo(FileSystemPath.Create(destination.FullName, file.Name), overwrite: true));

            foreach (var sourceSubDir in contentSource.GetDirectories())
            {
                var destinationSubDir = destination.CreateSubdirectory(sourceSubDir.Name);
                CopyContents(sourceSubDir, destinationSubDir);
            }
        }
    }
}
