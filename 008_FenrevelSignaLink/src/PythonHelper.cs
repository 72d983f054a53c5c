using Microsoft.Win32;
using System;
using System.IO;
using System.Linq;

namespace Fenrevel.SignaLink
{
    public static class PythonHelper
    {
        /// <summary>
        /// Looks up the Python 2.7 install folder, first for the whole machine, then for the
        /// current user; without either, the PATH folder that holds the interpreter; else null.
        /// </summary>
        public static string GetPythonPath()
        {
            if (!OperatingSystem.IsWindows())
                return FindOnPath("python3");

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
            return FindOnPath("python.exe");
        }

        private static string FindOnPath(string executable)
        {
            return Environment.GetEnvironmentVariable("PATH")?.Split(Path.PathSeparator).FirstOrDefault(dir => File.Exists(Path.Combine(dir, executable)));
        }
    }
}
