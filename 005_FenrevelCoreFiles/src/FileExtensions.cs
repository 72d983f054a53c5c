/*
 * Holds a named, case-insensitive set of extensions for membership checks and for building a file
 * dialog filter string.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fenrevel.Core.Files
{
    public class FileExtensions
    {
        private readonly string _name;
        private readonly HashSet<string> _extensions;

        public FileExtensions(string name, params string[] extensions)
        {
            _name = name;
            _extensions = extensions.ToHashSet(StringComparer.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// With name Images and extensions .png and .jpg this gives Images (.png;.jpg)|*.png;*.jpg,
        /// so extensions are meant to carry their leading dot.
        /// </summary>
        public string Filter => string.Format("{0} ({1})|{2}",
                                              _name,
                                              string.Join(";", _extensions),
                                              string.Join(";", _extensions.Select(ext => "*" + ext)));

        public bool Contains(string ext) => _extensions.Contains(ext);
    }
}
