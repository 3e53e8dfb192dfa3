namespace Syretec.Client.Controls
{
    /// <summary>
    /// List types of the filter configuration lists.
    /// </summary>
    public static class SCListKinds
    {
        /// <summary>
        /// List of the items a filter chooses from, with a check box per item.
        /// </summary>
        public const int ItemList = 1;
    }
}
