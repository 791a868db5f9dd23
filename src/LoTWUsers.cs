/*
 * Answers a callsign membership check, returning false for every call given.
 */
namespace ZalleDor
{
    public static class LoTWUsers
    {
        #region Public Methods

        public static bool CheckIfInList(string call)
        {
            return false;
        }
        #endregion Public Methods
    }
}
