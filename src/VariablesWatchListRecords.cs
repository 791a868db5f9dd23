/*
 * Holds one watch-list entry: a callsign and the description shown for it.
 */
namespace ZalleDor
{
    public class VariablesWatchListRecords
    {
        #region Public Fields
#pragma warning disable CS1591

        public string Call;
        public string Description;

#pragma warning restore CS1591
        #endregion Public Fields
    }
}
