using Syretec.Client;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModels;

namespace Syretec.Client.Controls
{
	/// <summary>Table viewer for documents to be created</summary>
	public class SCDocumentCreateTableViewer : SCBoTableViewStd <IDocumentCreateViewModel>
	{
	}
}
