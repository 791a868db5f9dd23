/*
 * Tests drive WatchList.OpenWatchListFile through the static settings folder and check the records
 * and lookups it leaves behind. Each test builds a fresh temp folder, and Open closes any message
 * form that is shown and reports its caption. Since that state is static, the assembly attribute
 * stops tests from running in parallel.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZalleDor
{
    public class WatchListTests
    {
        #region Private Methods

        // Writes the list into a new ACLog folder and points the settings at the JOTA folder beside it.
        private static string SettingsFolder(string list)
        {
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(root, "ACLog"));
            if (list != null)
            {
                File.WriteAllText(Path.Combine(root, "ACLog", "WatchList.txt"), list);
            }
            return Path.Combine(root, "JOTA");
        }

        // Opens the list and returns the caption of the message it showed, closing it, or null.
        private static string Open(string settingsFolder)
        {
            string caption = null;
            // A Forms timer ticks only while a message loop runs, such as a modal message box's,
            // so it can close that box on the same thread.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                if (Application.OpenForms.Count > 0)
                {
                    caption = Application.OpenForms[0].Text;
                    Application.OpenForms[0].Close();
                }
            };
            timer.Start();
            MainWorker.userPathSettings = settingsFolder;
            WatchList.OpenWatchListFile();
            timer.Stop();
            return caption;
        }
        #endregion Private Methods

        #region Public Methods

        [Fact]
        public void LoadsListAndLooksCallsUp()
        {
            // The blank middle line loads without error and two records result; lookups match
            // case, so k1abc is not found.
            Assert.Null(Open(SettingsFolder("K1ABC,Old friend\r\n\r\nW2XYZ,\"Club, station\"\r\n")));
            Assert.Equal(2, WatchListRecords.WatchlistRecords.Count);
            Assert.Equal("Old friend", WatchList.SearchWatchList("K1ABC"));
            Assert.Equal("Club, station", WatchList.SearchWatchList("W2XYZ"));
            Assert.True(WatchList.SearchWatchListBool("K1ABC"));
            Assert.Equal("", WatchList.SearchWatchList("k1abc"));
            Assert.False(WatchList.SearchWatchListBool("k1abc"));
        }

        [Fact]
        public void BadLineShowsMessageAndKeepsRowsBeforeIt()
        {
            Assert.Equal("Error Opening Watch List", Open(SettingsFolder("K1ABC,Old friend\r\nBAD\r\nW2XYZ,Club\r\n")));
            Assert.True(WatchList.SearchWatchListBool("K1ABC"));
            // Loading stops at BAD, so the row after it is not kept.
            Assert.False(WatchList.SearchWatchListBool("W2XYZ"));
        }

        [Fact]
        public void MissingFolderKeepsListAndMissingFileEmptiesIt()
        {
            Open(SettingsFolder("K1ABC,Old friend\r\n"));
            // A settings folder whose parent doesn't exist leaves the earlier list in place, while
            // an existing folder without the file empties it.
            Open(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "JOTA"));
            Assert.True(WatchList.SearchWatchListBool("K1ABC"));
            Open(SettingsFolder(null));
            Assert.Empty(WatchListRecords.WatchlistRecords);
        }
        #endregion Public Methods
    }
}
