/*
 * Reads a whole file as ASCII into a list of lines, optionally dropping lines that are empty or
 * only whitespace.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace ZalleDor
{
    public static class FileFunctions
    {
        #region Public Methods

        public static List<string> ReadAsciiFile(string path, bool skipBlankLines)
        {
            return File.ReadAllLines(path, Encoding.ASCII).Where(line => !skipBlankLines || line.Trim().Length > 0).ToList();
        }
        #endregion Public Methods
    }
}
