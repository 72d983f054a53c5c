/*
 * Reads and writes a file's text through File, either as one string or as lines, and creates an
 * empty file on demand.
 */
using System.Collections.Generic;
using System.IO;


namespace Fenrevel.Core.Files
{
    public class TextFile : FileSystemFile, ITextFile
    {
        public TextFile(string path)
            : base(path)
        {
        }

        public string FullText
        {
            get => File.ReadAllText(FullPath);
            set => File.WriteAllText(FullPath, value);
        }

        public IEnumerable<string> Lines
        {
            // ReadLines is lazy, so the file is read only while the sequence is enumerated.
            get => File.ReadLines(FullPath);
            set => File.WriteAllLines(FullPath, value);
        }

        public void Create()
        {
            // An existing file keeps its content; only a missing one is created empty, along with
            // its directory.
            if (Exists)
            {
                return;
            }

            FileSystemDirectory.Create(FileSystemPath.GetDirectory(FullPath));

            FullText = string.Empty;
        }
    }
}
