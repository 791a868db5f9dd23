/*
 * Exposes one static list of callsign-and-description entries shared across the whole process; the
 * empty constructor adds no state to instances.
 */
using System.Collections.Generic;

namespace ZalleDor
{
    public class DXSpotsListACLog
    {
        #region Public Constructors

        public DXSpotsListACLog()
        {
        }
        #pragma warning disable CS1591

        public static List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords>();

        #pragma warning restore CS1591
        #endregion Public Constructors
    }
}
