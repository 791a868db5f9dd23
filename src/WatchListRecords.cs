/*
 * Holds the one static, process-wide list of watch-list entries that WatchList clears, fills from
 * file and searches; instances hold no state.
 */
using System.Collections.Generic;

namespace ZalleDor
{
    public class WatchListRecords
    {
        #region Public Constructors
        #pragma warning disable CS1591

        public WatchListRecords()
        {
        }
        public static List<VariablesWatchListRecords> WatchlistRecords = new List<VariablesWatchListRecords>();

        #pragma warning restore CS1591
        #endregion Public Constructors
    }
}
