/*
 * Loads the watch-list file into the shared static list in WatchListRecords and looks callsigns up
 * in that list. OpenWatchListFile must run first, or both searches find nothing. The two searches
 * share the same exact, case-sensitive match on Call; one returns the description and the other a
 * yes/no answer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class WatchList
    {
        #region Public Methods

        public static void OpenWatchListFile()
        {
            string Path = MainWorker.userPathSettings;
            // Replace changes every case-sensitive "JOTA" in the settings path to "ACLog", so
            // ...\JOTA\ becomes ...\ACLog\.
            Path = Path.Replace("JOTA", "ACLog");
            // A missing folder returns before the clear below, so any list loaded earlier stays as
            // it was.
            if (!ApplicationPath.DirectoryExists(Path))
            {
                return;
            }
            Path += "\\WatchList.txt";
            try
            {
                // Clearing first makes a reload replace the entries instead of adding copies; if
                // the file is absent, the list stays empty.
                WatchListRecords.WatchlistRecords.Clear();
                if (ApplicationPath.FileExists(Path))
                {
                    foreach (string line in FileFunctions.ReadAsciiFile(Path, true))
                    {
                        VariablesWatchListRecords Entry = new VariablesWatchListRecords();
                        List<string> fields = StringFunctions.ParseCommaDelimitedData(line);
                        // A line with fewer than two comma-delimited fields throws here; the catch
                        // below reports it, and the lines read before it stay loaded.
                        Entry.Call = fields[0];
                        Entry.Description = fields[1];
                        WatchListRecords.WatchlistRecords.Add(Entry);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Opening Watch List", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        public static string SearchWatchList(string Callsign)
        {
            // Find returns the first match only, so with duplicate calls the earliest description
            // in the file wins.
            VariablesWatchListRecords Entry = WatchListRecords.WatchlistRecords.Find(delegate (VariablesWatchListRecords n) { return n.Call == Callsign; });
            if (Entry != null)
            {
                return Entry.Description;
            }
            return "";
        }

        public static bool SearchWatchListBool(string Callsign)
        {
            try
            {
                VariablesWatchListRecords Entry = WatchListRecords.WatchlistRecords.Find(delegate (VariablesWatchListRecords n) { return n.Call == Callsign; });
                if (Entry != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }
        #endregion Public Methods
    }
}
