/*
 * Builds FileInstall entries for a feature, pairing each source file with its destination path
 * under an install-relative folder.
 */
namespace Fenrevel.Install.Msi
{
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    
    public class FenrevelFeature : FeatureInstall
    {
        public FenrevelFeature(string name) : base(name)
        {
        }

        protected static IEnumerable<FileInstall> GetFiles(string directory, string installRelativePath, params string[] filters)
        {
            // Cutting directory.Length + 1 characters drops the directory and its separator, so
            // C:\src\a\b.dll found under directory C:\src with path bin becomes bin\a\b.dll,
            // keeping subfolders.
            return filters.SelectMany(filter => Directory.GetFiles(directory, filter, SearchOption.AllDirectories)).Select(file => new FileInstall(file, Path.Combine(installRelativePath, file.Substring(directory.Length + 1))));
        }

        protected static FileInstall GetFile(string sourcePath, string installRelativePath)
        {
            return new FileInstall(sourcePath, Path.Combine(installRelativePath, Path.GetFileName(sourcePath)));
        }
    }
}
