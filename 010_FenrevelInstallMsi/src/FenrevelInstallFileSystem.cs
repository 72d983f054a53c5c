/*
 * Base for layouts that locate built assemblies beneath a source-code root.
 */
namespace Fenrevel.Install.Msi
{
    using System.IO;
    
    public abstract class FenrevelInstallFileSystem : IFenrevelInstallFileSystem
    {
        public abstract string SourceCodeDirectory { get; }

        public abstract string AssemblySubPath { get; }

        public virtual string FontResourcesDirectory { get; }
        
        public string GetAssemblyDirectory(string baseDirectory)
        {
            // The leading separator is trimmed because Path.Combine returns only a rooted second
            // part, which would discard SourceCodeDirectory.
            return Path.Combine(SourceCodeDirectory, (baseDirectory + AssemblySubPath).TrimStart(Path.DirectorySeparatorChar));
        }
    }
}
