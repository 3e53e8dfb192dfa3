namespace Syretec.Client.Controls
{
    /// <summary>
    /// List types of the document tables.
    /// </summary>
    public enum DocumentListType
    {
        /// <summary>
        /// The standard document list, as the main views show it.
        /// </summary>
        ViewerMainControl = 0,
    }
}
