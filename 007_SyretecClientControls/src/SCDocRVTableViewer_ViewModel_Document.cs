namespace Syretec.Client.Controls
{
    /// <summary>
    /// Row type of the document columns of a table viewer, named by the template part
    /// descriptions of the controls that show document values in columns.
    /// </summary>
    public class SCDocRVTableViewer_ViewModel_Document
    {
    }
}
