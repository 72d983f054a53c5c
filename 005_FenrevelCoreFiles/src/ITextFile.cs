/*
 * A text file read and written as one string or as lines.
 */
using System.Collections.Generic;

namespace Fenrevel.Core.Files
{
    public interface ITextFile
    {
        string FullText { get; set; }

        IEnumerable<string> Lines { get; set; }

        void Create();
    }
}
