using System.Resources;

namespace Fenrevel.Wss.SetupTool.Properties
{
    /// <summary>
    /// The program's embedded resources (Resources.resx).
    /// </summary>
    internal static class Resources
    {
        private static readonly ResourceManager resourceManager = new ResourceManager("Fenrevel.Wss.SetupTool.Properties.Resources", typeof(Resources).Assembly);

        /// <summary>
        /// The setup tool's end-user licence agreement, as RTF.
        /// </summary>
        internal static string SetupToolEula => resourceManager.GetString("SetupToolEula");
    }
}
