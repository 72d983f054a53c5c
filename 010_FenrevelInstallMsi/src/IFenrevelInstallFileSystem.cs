/*
 * Contract for locating install sources: source root, assembly sub-path, font resources and
 * assembly directories.
 */
namespace Fenrevel.Install.Msi
{
    public interface IFenrevelInstallFileSystem
    {
        string SourceCodeDirectory { get; }

        string AssemblySubPath { get; }

        string FontResourcesDirectory { get; }
        
        string GetAssemblyDirectory(string baseDirectory);
    }
}
