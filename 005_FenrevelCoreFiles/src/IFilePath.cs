/*
 * Read-only view of a file path's parts and existence, with a conversion to a file object.
 */
namespace Fenrevel.Core.Files
{
    public interface IFilePath
    {
        string Directory { get; }

        string FullPath { get; }

        string Name { get; }

        string Extension { get; }

        string NameNoExtension { get; }

        bool Exists { get; }

        IFileSystemFile AsFile();
    }
}
