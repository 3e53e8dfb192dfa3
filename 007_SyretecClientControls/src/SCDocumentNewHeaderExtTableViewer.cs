using Syretec.Client.ViewModels;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// SCDocumentNewHeaderExtTableViewer
    /// </summary>
    public class SCDocumentNewHeaderExtTableViewer : SCBoTableViewStd<IDocumentNewHeaderExtViewModel>
    {
    }
}
