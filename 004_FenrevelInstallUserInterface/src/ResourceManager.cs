/*
 * Manages a temporary folder under the system temp path where embedded resources and downloaded
 * files are written. The constructor deletes any folder left from earlier. GetResourceFilePath
 * extracts a manifest resource on its first request and caches its path, keyed by the lower-cased
 * name. SaveFile writes raw bytes into the folder, replacing any file of the same name. Dispose
 * deletes the folder and ignores IO and Win32 errors.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.ComponentModel;
using System.IO;

namespace Fenrevel.Install.UserInterface
{
    public sealed class ResourceManager : IDisposable
    {
        public ResourceManager(Assembly assembly, string resourceNamespace)
        {
            Assembly = assembly;
            ResourceNamespace = resourceNamespace;
            // The folder name is fixed, so files left by an earlier run are found and removed
            // below.
            ResourceDirectory = Path.Combine(Path.GetTempPath(), "Fenrevel.Install.UserInterface");
            ResourcePaths = new Dictionary<string, string>();

            //Clean up directory if it exists before we get started
            if (Directory.Exists(ResourceDirectory))
            {
                Directory.Delete(ResourceDirectory, true);
            }
        }

        private Assembly Assembly { get; }
        private string ResourceNamespace { get; }
        private string ResourceDirectory { get; }
        private Dictionary<string, string> ResourcePaths { get; }

        public string GetResourceFilePath(string resourceName)
        {
            // The cache key ignores case, but the embedded lookup below uses the name exactly as
            // given.
            var lowerResourceName = resourceName.ToLowerInvariant();
            if (ResourcePaths.ContainsKey(lowerResourceName))
            {
                return ResourcePaths[lowerResourceName];
            }

            // Manifest name is namespace + ".Resources." + name; e.g. namespace "A.B" and "x.exe"
            // give "A.B.Resources.x.exe".
            using (var resourceStream = Assembly.GetManifestResourceStream($"{ResourceNamespace}.Resources.{resourceName}"))
            {
                if (resourceStream != null)
                {
                    if (!Directory.Exists(ResourceDirectory))
                    {
                        Directory.CreateDirectory(ResourceDirectory);
                    }

                    var filePath = Path.Combine(ResourceDirectory, resourceName);
                    // FileMode.Create overwrites any existing file; the copy runs in 8 KB chunks
                    // until Read returns 0.
                    using (var fileStream = new FileStream(filePath, FileMode.Create, FileAccess.Write))
                    {
                        var buffer = new byte[8192];
                        int bytesRead;
                        while ((bytesRead = resourceStream.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            fileStream.Write(buffer, 0, bytesRead);
                        }

                        ResourcePaths.Add(lowerResourceName, filePath);
                        return ResourcePaths[lowerResourceName];
                    }
                }
            }

            // Reached when no embedded resource has that name; nothing is cached, so a later call
            // looks for it again.
            return null;
        }

        public string SaveFile(string fileName, byte[] fileData)
        {
            //This really shouldn't ever be necessary
            if (!Directory.Exists(ResourceDirectory))
            {
                Directory.CreateDirectory(ResourceDirectory);
            }

            // fileName is combined as given, so a name with folders points below or outside
            // ResourceDirectory.
            var filePath = Path.Combine(ResourceDirectory, fileName);

            //Delete existing file if we are going to re-download it
            if (File.Exists(filePath))
            {
                File.Delete(filePath);
            }

            File.WriteAllBytes(filePath, fileData);
            return filePath;
        }

        public void Dispose()
        {
            // Exceptions of other types still reach the caller.
            try
            {
                if (Directory.Exists(ResourceDirectory))
                {
                    Directory.Delete(ResourceDirectory, true);
                }
            }
            catch (IOException)
            {
                //Intentionally eating this error when cleaning up resources
            }
            catch (Win32Exception)
            {
                //Intentionally eating this error when cleaning up resources
            }
        }
    }
}
