using System.Windows.Controls;
using Syretec.Client.ViewModels;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// SCDocumentNewHeaderTableViewer
    /// </summary>
    public class SCDocumentNewHeaderTableViewer : SCBoTableViewStd<IDocumentNewHeaderViewModel>
    {
    }
}
