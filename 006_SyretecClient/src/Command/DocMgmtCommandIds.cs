namespace Syretec.Client.Command
{
    /// <summary>
    /// IDs of the views the document management commands open.
    /// </summary>
    public static class DocMgmtCommandIds
    {
        /// <summary>
        /// The window to pick a directory of the file system.
        /// </summary>
        public const string DirectoryOpen = "10300";
    }
}
