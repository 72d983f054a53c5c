/*
 * Tests of the file helpers, each run inside a fresh temporary folder. xUnit builds a new class
 * instance for every test, so _root is new each time and Dispose deletes it afterwards.
 * ExecutableFileReportsExitCodes runs /bin/sh and so needs a Unix-like system.
 */
using System.IO;
using System.Linq;
using Fenrevel.Core.Files;
using Xunit;

namespace Fenrevel.Tests
{
    public sealed class CoreFilesTests : System.IDisposable
    {
        private readonly FileSystemDirectory _root = new FileSystemDirectory(FileSystemPath.GetTemporary());

        public void Dispose() => _root.Delete();

        [Fact]
        public void JsonFileWritesIntoANewFolderAndReadsBack()
        {
            // Neither sub nor data.json exists yet: Read gives null for a missing file and Write
            // creates the folder.
            var file = new JsonFile<int[]>(_root.GetPath("sub/data.json"));
            Assert.Null(file.Read());
            file.Write(new[] { 1, 2, 3 });
            Assert.Equal(new[] { 1, 2, 3 }, file.Read());
            // The JSON is written compactly, with no spaces or indentation.
            Assert.Equal("[1,2,3]", new TextFile(file.FullPath).FullText);
        }

        [Fact]
        public void ZipRoundTripAndSingleEntryExtraction()
        {
            var source = new FileSystemDirectory(_root.GetPath("src"));
            // FromBytes creates inner/ as needed. Byte 65 is ASCII 'A', which is the text read
            // back below.
            FileSystemFile.FromBytes(source.GetPath("inner/a.txt"), new byte[] { 65 });
            var zip = ZipFile.CreateFromDirectory(source.FullPath, _root.GetPath("a.zip"));
            Assert.Equal("A", File.ReadAllText(zip.Extract(_root.GetPath("out")).GetPath("inner/a.txt")));
            // Entry names match whatever their case, so INNER/A.TXT finds inner/a.txt.
            Assert.NotNull(zip.ExtractFile("INNER/A.TXT", _root.GetPath("one.txt")));
            // one.txt now exists, so a second extraction to it gives null instead of overwriting.
            // An entry that does not exist also gives null.
            Assert.Null(zip.ExtractFile("inner/a.txt", _root.GetPath("one.txt")));
            Assert.Null(zip.ExtractFile("missing.txt", _root.GetPath("two.txt")));
        }

        [Fact]
        public void CsvQuotesOnlyWhatNeedsIt()
        {
            // Only "b,c", which holds the separator, and x"y, which holds a quote that is doubled,
            // are quoted. Rows are joined with Environment.NewLine.
            string csv = new CsvWriter().AddValues("a", "b,c").NewLine().AddValue("x\"y").ToString();
            Assert.Equal("a,\"b,c\"" + System.Environment.NewLine + "\"x\"\"y\"", csv);
        }

        [Fact]
        public void DirectoryCopiesRelativePathsAndClears()
        {
            _root.Create();
            var text = new TextFile(_root.GetPath("deep/x.txt"));
            text.Create();
            text.Lines = new[] { "one", "two" };
            Assert.Equal(Path.Combine("deep", "x.txt"), _root.GetRelativeFilePath(text.FullPath));
            // A subfolder that does not exist gives null rather than an object.
            Assert.Null(_root.GetDirectory("none"));
            var copy = new FileSystemDirectory(_root.FullPath + "-copy");
            // The copy folder's path starts with the root's path plus "-copy". A path there is not
            // inside the root, so it comes back unchanged.
            Assert.Equal(copy.GetPath("x.txt"), _root.GetRelativeFilePath(copy.GetPath("x.txt")));
            _root.CopyContents(copy.FullPath);
            Assert.Equal(new[] { "one", "two" }, new TextFile(copy.GetPath("deep/x.txt")).Lines.ToArray());
            copy.Clear();
            Assert.Empty(copy.GetFilesRecursive());
            copy.Delete();
        }

        [Fact]
        public void ExecutableFileReportsExitCodes()
        {
            // The call gives true for exit code 0, and false both for a nonzero exit and for a
            // program that cannot be started, rather than throwing.
            var shell = new ExecutableFile("/bin/sh");
            Assert.True(shell.RunAndWaitForExit(new System.Diagnostics.ProcessStartInfo { Arguments = "-c \"exit 0\"" }));
            Assert.False(shell.RunAndWaitForExit(new System.Diagnostics.ProcessStartInfo { Arguments = "-c \"exit 3\"" }));
            Assert.False(new ExecutableFile("/no/such/program").RunAndWaitForExit(new System.Diagnostics.ProcessStartInfo()));
        }
    }
}
