namespace Fenrevel.Install.Msi
{
    /// <summary>
    /// A feature of an installer: a named set of files that is installed together.
    /// </summary>
    public class FeatureInstall
    {
        public FeatureInstall(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
