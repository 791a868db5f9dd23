/*
 * Prints, for each call given after the settings folder, whether it is on the watch list, its
 * description and the LoTW user check. The settings folder is set before the list is opened.
 */
using System;

namespace ZalleDor
{
    public static class Program
    {
        #region Public Methods

        /// <summary>
        /// Usage: Example.exe SETTINGS_FOLDER CALL...
        /// </summary>
        public static void Main(string[] args)
        {
            // With no arguments, args[0] throws IndexOutOfRangeException.
            MainWorker.userPathSettings = args[0];
            WatchList.OpenWatchListFile();
            for (int i = 1; i < args.Length; i++)
            {
                Console.WriteLine("{0}: on list {1}, description \"{2}\", LoTW user {3}", args[i], WatchList.SearchWatchListBool(args[i]), WatchList.SearchWatchList(args[i]), LoTWUsers.CheckIfInList(args[i]));
            }
        }
        #endregion Public Methods
    }
}
