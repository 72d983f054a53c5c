using System;
using System.Windows;

namespace Fenrevel.Install.UserInterface
{
    /// <summary>
    /// The installer application whose version is installed.
    /// </summary>
    public static class ApplicationProvider
    {
        public static Application Current { get; set; }

        public static Version GetAppVersion(this Application app)
        {
            return app.GetType().Assembly.GetName().Version;
        }
    }

    /// <summary>
    /// The brand that the installer shows: its name in the title and its icon.
    /// </summary>
    public static class OemProvider
    {
        public static OemOption Current { get; set; }
    }

    public enum OemOption
    {
        Fenrevel,
        Generic
    }
}
