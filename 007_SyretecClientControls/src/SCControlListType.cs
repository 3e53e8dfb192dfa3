namespace Syretec.Client.Controls
{
    /// <summary>
    /// List types of the table viewers that show search results.
    /// </summary>
    public static class SCControlListType
    {
        /// <summary>
        /// The standard list of the found entries.
        /// </summary>
        public const int Search = 0;
    }
}
