/*
 * Selection of one or more file paths, with the extensions that describe which files apply.
 */
using System.Collections.Generic;

namespace Fenrevel.Core.Files
{
    public interface IFileDialog
    {
        FileExtensions Extensions { get; }

        IFilePath SelectFile(string defaultFileName);

        IEnumerable<IFilePath> SelectFiles();
    }
}
