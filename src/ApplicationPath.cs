/*
 * Reports whether a folder or file exists by passing the path straight to Directory.Exists or
 * File.Exists.
 */
using System.IO;

namespace ZalleDor
{
    public static class ApplicationPath
    {
        #region Public Methods

        public static bool DirectoryExists(string path)
        {
            return Directory.Exists(path);
        }

        public static bool FileExists(string path)
        {
            return File.Exists(path);
        }
        #endregion Public Methods
    }
}
