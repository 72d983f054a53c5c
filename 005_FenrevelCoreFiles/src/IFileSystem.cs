/*
 * File system entry points for copying files, reading extensions and getting file or directory
 * objects.
 */
namespace Fenrevel.Core.Files
{
    public interface IFileSystem
    {
        void CopyFile(string source, string destination, bool overwrite);

        string GetFileExtension(string path);

        IFileSystemFile GetFile(string path);

        IFileSystemDirectory GetFileDirectory(string path);
    }
}
