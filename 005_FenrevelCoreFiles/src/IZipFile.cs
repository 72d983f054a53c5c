/*
 * An archive that can be extracted into a directory.
 */
namespace Fenrevel.Core.Files
{
    public interface IZipFile
    {
        IFileSystemDirectory Extract(string path);
    }
}
