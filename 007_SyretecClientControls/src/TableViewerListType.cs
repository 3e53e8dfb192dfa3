namespace Syretec.Client.Controls
{
    /// <summary>
    /// List types of table viewers inside entity views and forms.
    /// </summary>
    public enum TableViewerListType
    {
        /// <summary>
        /// The standard list, bound to a list of the shown entity.
        /// </summary>
        DataBound = 0,
    }
}
