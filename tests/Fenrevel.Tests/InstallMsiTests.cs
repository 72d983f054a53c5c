/*
 * Tests of how install files get their paths. Feature calls FenrevelFeature's GetFiles and GetFile
 * with the "Program" folder, and FileSystem fixes the source-code folder and the assembly
 * sub-path. Files on disk are only made in a temporary folder, which is deleted afterwards.
 */
using System;
using System.IO;
using System.Linq;
using Fenrevel.Install.Msi;
using Xunit;

namespace Fenrevel.Tests
{
    public class InstallMsiTests
    {
        private class Feature : FenrevelFeature
        {
            public Feature() : base("Program") { }

            public static FileInstall[] Files(string directory, params string[] filters) => GetFiles(directory, "Program", filters).ToArray();

            public static FileInstall File(string sourcePath) => GetFile(sourcePath, "Program");
        }

        private class FileSystem : FenrevelInstallFileSystem
        {
            public override string SourceCodeDirectory => Path.Combine(Path.GetTempPath(), "src");

            public override string AssemblySubPath => Path.Combine("bin", "Release");
        }

        [Fact]
        public void GatheredFilesKeepTheirPathBelowTheFolderAndAFileMatchedTwiceIsAddedTwice()
        {
            var folder = Directory.CreateTempSubdirectory().FullName;
            try
            {
                Directory.CreateDirectory(Path.Combine(folder, "fonts"));
                File.WriteAllText(Path.Combine(folder, "app.dll"), "");
                File.WriteAllText(Path.Combine(folder, "fonts", "a.ttf"), "");
                File.WriteAllText(Path.Combine(folder, "notes.txt"), "");

                // Each filter is applied in turn and every match is added. app.dll matches both
                // *.dll and app.* and so appears twice, notes.txt matches nothing, and fonts/a.ttf
                // shows that the search goes into subfolders.
                var files = Feature.Files(folder, "*.dll", "*.ttf", "app.*");
                Assert.Equal(new[] { "app.dll", Path.Combine("fonts", "a.ttf"), "app.dll" }.Select(f => Path.Combine("Program", f)), files.Select(f => f.InstallRelativePath));
                Assert.Equal(Path.Combine(folder, "fonts", "a.ttf"), files[1].SourcePath);
                // A single file added by GetFile loses its subfolder: fonts/a.ttf installs as
                // Program/a.ttf.
                Assert.Equal(Path.Combine("Program", "a.ttf"), Feature.File(files[1].SourcePath).InstallRelativePath);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void TheAssemblyDirectoryStaysBelowTheSourceCodeDirectory()
        {
            var fileSystem = new FileSystem();
            var expected = Path.Combine(fileSystem.SourceCodeDirectory, "App", "bin", "Release");
            // A project path given with leading and trailing separators still ends up below
            // SourceCodeDirectory, for example <temp>/src/App/bin/Release.
            Assert.Equal(expected, fileSystem.GetAssemblyDirectory(Path.DirectorySeparatorChar + "App" + Path.DirectorySeparatorChar));
        }
    }
}
