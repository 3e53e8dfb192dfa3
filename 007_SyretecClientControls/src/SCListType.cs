namespace Syretec.Client.Controls
{
    /// <summary>
    /// List types of the table viewers of the document creation.
    /// </summary>
    public static class SCListType
    {
        /// <summary>
        /// The standard list of the created documents.
        /// </summary>
        public const int LIST_TYPE_HORIZONTAL = 0;
    }
}
