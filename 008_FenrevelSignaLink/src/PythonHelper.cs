using Microsoft.Win32;

namespace Fenrevel.SignaLink
{
    public static class PythonHelper
    {
        /// <summary>
        /// Looks up the Python 2.7 install folder, first for the whole machine, then for the
        /// current user; null if neither is registered.
        /// </summary>
        public static string GetPythonPath()
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Python\PythonCore\2.7\InstallPath\"))
            {
                // The folder is the key's default value, read with an empty name.
                if (key?.GetValue("") is string path)
                {
                    return path;
                }
            }

            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Python\PythonCore\2.7\InstallPath\"))
            {
                if (key?.GetValue("") is string path)
                {
                    return path;
                }
            }
            return null;
        }
    }
}
