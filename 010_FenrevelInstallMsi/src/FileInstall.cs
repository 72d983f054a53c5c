namespace Fenrevel.Install.Msi
{
    /// <summary>
    /// One file of an installer: where it is taken from and where it goes, relative to the install
    /// folder.
    /// </summary>
    public class FileInstall
    {
        public FileInstall(string sourcePath, string installRelativePath)
        {
            SourcePath = sourcePath;
            InstallRelativePath = installRelativePath;
        }

        public string SourcePath { get; }

        public string InstallRelativePath { get; }
    }
}
