namespace ZalleDor
{
    public static class MainWorker
    {
        #region Public Fields

        /// <summary>
        /// The program's settings folder, set by the caller before the watch list is opened.
        /// </summary>
        public static string userPathSettings = "";

        #endregion Public Fields
    }
}
