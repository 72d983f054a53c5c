/*
 * Exposes file system access through IFileSystem by forwarding to FileSystemFile, FilePath and
 * FileSystemDirectory, plus static lookups of the Documents and Downloads folders.
 */
using System;
using System.Interop.Windows;
using System.Runtime.InteropServices;


namespace Fenrevel.Core.Files
{
    public class FileSystem : IFileSystem
    {
        public static string UserDocumentsDirectory => Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);

        public static string GetDirectory(string path) => FileSystemPath.GetDirectory(path);

        public static string GetDownloadsDirectory()
        {
            // Environment.SpecialFolder has no Downloads value, so the folder is asked of the
            // Windows shell; a nonzero result gives an empty string.
            var result = NativeMethods.SHGetKnownFolderPath(KnownFolder.Downloads, 0, IntPtr.Zero, out IntPtr pszPath);

            if (result != 0)
            {
                return string.Empty;
            }

            var path = Marshal.PtrToStringUni(pszPath);
            // The shell allocates the returned string, so it is freed with FreeCoTaskMem after
            // being copied into a managed string.
            Marshal.FreeCoTaskMem(pszPath);
            return path;
        }

        public void CopyFile(string source, string destination, bool overwrite) => FileSystemFile.Copy(source, destination, overwrite);

        public string GetFileExtension(string path) => FilePath.GetExtension(path);

        public IFileSystemFile GetFile(string path) => new FileSystemFile(path);

        public IFileSystemDirectory GetFileDirectory(string path) => new FileSystemDirectory(path);
    }
}
