/*
 * Removes one category from a document by asking the document management service to delete the
 * document-category link. The entity is the link view model, handed to the base class together
 * with a source and path. No availability checks are added beyond the base class, and a failed
 * service result is raised as an exception.
 */
using Syretec.General.Messages;
using System;
using Syretec.Client.Command;
using System.Windows;
using Syretec.Client.Composition;
using System.Linq;
using Syretec.General.Trace;
using Syretec.Client.ViewModel;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Controls;
using Syretec.General.Communication;
using Syretec.General.UAC;
using System.Threading.Tasks;
using Syretec.Client.Services;
using Syretec.Client.UserMessages;

namespace Syretec.Client.Commands.DocumentCmd
{
	public class CategoryRemove : AppCmdServerEntityExisting<IDocument_CategoryViewModel>
	{
		private static readonly AppCmdData commandData = new AppCmdData("DocumentUpdate",
			 cmdVerb: new CmdVerbSave(),
			 cmdName: new CmdDocumentRemoveCategoryName(),
			 cmdExplanation: new CmdDocumentRemoveCategoryDescription(),
			 cmdDoingIt: new CmdSaveInProgress(),
			 cmdDone: new CmdSaveDone());

		[Serializable]
		[UserMessageInfoDe("Kategorie von Dokument entfernen")]
		[UserMessageInfoEn("Remove category from document")]
		public sealed class CmdDocumentRemoveCategoryName : UserMessage
		{
		}

		[Serializable]
		[UserMessageInfoDe("Entfernt eine Kategorie vom Dokument")]
		[UserMessageInfoEn("Removes a category from the document")]
		public sealed class CmdDocumentRemoveCategoryDescription : UserMessage
		{
		}

		/// <summary>
		/// Uses the same command ID, DOCUMENT_UPDATE, and the same flag values as CategoryAdd.
		/// </summary>
		public CategoryRemove(IViewModel viewModel, object source, string entitySourcePath)
		: base(viewModel, commandData, DocMgmtCommandIDs.DOCUMENT_UPDATE, source, entitySourcePath, false, false, false)
		{
		}

		protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
		{
			// The ID sent is the link entity's own ID, not a category ID, wrapped in
			// EntityDeleteData for the remove call.
			EntityDeleteData data = new EntityDeleteData(SCEntity!.ID);
			(await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IEntityDeleteData>(evt, (um, p) => um.UpdateDocumentRemoveCategory(p), data)).Result.ThrowExceptionOnFailed();
		}
	}
}
