/*
 * Tests ResourceManager over this test assembly's embedded resources under the Fenrevel.Tests
 * prefix. A resource is written to a temporary file on its first request, that file is reused
 * afterwards, and it is deleted when the manager is disposed.
 */
using System.IO;
using Fenrevel.Install.UserInterface;
using Xunit;

namespace Fenrevel.Tests
{
    public class InstallUserInterfaceTests
    {
        [Fact]
        public void AnEmbeddedResourceIsWrittenOnceToTheTempFolderAndRemovedOnDispose()
        {
            string path;
            using (var resources = new ResourceManager(typeof(InstallUserInterfaceTests).Assembly, "Fenrevel.Tests"))
            {
                path = resources.GetResourceFilePath("Readme.txt");
                Assert.Equal("An embedded resource of the tests.\n", File.ReadAllText(path));
                File.WriteAllText(path, "changed");
                // A second request, with different case, gives the same path and does not write
                // the file again, so "changed" survives.
                Assert.Equal(path, resources.GetResourceFilePath("README.TXT"));
                Assert.Equal("changed", File.ReadAllText(path));
                Assert.Null(resources.GetResourceFilePath("Setup.msi"));

                var saved = resources.SaveFile("download.exe", new byte[] { 1, 2 });
                // SaveFile under a name already used overwrites that file, leaving only the 3.
                resources.SaveFile("download.exe", new byte[] { 3 });
                Assert.Equal(new byte[] { 3 }, File.ReadAllBytes(saved));
            }
            Assert.False(File.Exists(path));
        }
    }
}
