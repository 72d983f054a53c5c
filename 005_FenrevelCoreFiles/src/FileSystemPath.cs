/*
 * Joins and compares path strings on top of System.IO.Path.
 */
using System.IO;
using System.Linq;


namespace Fenrevel.Core.Files
{
    public static class FileSystemPath
    {
        public static string Create(string path1, string path2)
        {
            string combinedPath = path1;

            // A bare drive such as C: gets a separator appended, so joining it with data gives
            // C:\data rather than the drive-relative C:data.
            if (combinedPath?.Length == 2 && combinedPath[combinedPath.Length - 1] == Path.VolumeSeparatorChar)
            {
                combinedPath += Path.DirectorySeparatorChar;
            }

            // Separators are trimmed from both ends of the second part so it is not taken as
            // rooted; Create(@"C:\Data", @"\a\") gives C:\Data\a. Null parts count as empty.
            return Path.Combine(combinedPath ?? string.Empty, (path2 ?? string.Empty).Trim(Path.DirectorySeparatorChar));
        }

        public static string Create(string path1, string path2, params string[] paths)
        {
            string basePath = Create(path1, path2);

            if (paths == null || paths.Length == 0)
            {
                return basePath;
            }

            // Each further part is joined in turn with the same rules as the two-part overload.
            return paths.Aggregate(basePath, Create);
        }

        public static string GetDirectory(string path) => Path.GetDirectoryName(path);

        public static string GetTemporary() => Create(GetTemporaryDirectory(), Path.GetRandomFileName());

        public static string GetTemporaryDirectory() => Path.GetTempPath();

        /// <summary>
        /// Trailing separators and case are ignored, so C:\Data\ equals c:\data; two nulls are
        /// equal.
        /// </summary>
        public static bool AreEqual(string path1, string path2) => string.Compare(path1?.TrimEnd(Path.DirectorySeparatorChar),
                                                                                  path2?.TrimEnd(Path.DirectorySeparatorChar),
                                                                                  System.StringComparison.OrdinalIgnoreCase) == 0;
    }
}
