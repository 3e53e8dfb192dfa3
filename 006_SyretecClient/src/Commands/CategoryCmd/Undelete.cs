/*
 * Command that restores one deleted category on the server through the document management
 * service. It returns the server's created-entity response to the undelete base class, and nested
 * message classes supply its bilingual name and description.
 */
namespace Syretec.Client.Commands.CategoryCmd
{
	using Syretec.Client;
	using Syretec.Client.Command;
	using Syretec.Client.UserMessages;
	using Syretec.General.Communication;
	using Syretec.General.UAC;
	using Syretec.Client.Composition;
	using Syretec.Client.EntityViewModels;
	using Syretec.Client.ViewModel;
	using Syretec.Database.Entities;
	using System;
	using System.Threading.Tasks;
	using General.Messages;

	public class Undelete : AppCmdServerEntityUndelete<IDEL_CategoryViewModel, Syretec.Client.View.ICategoryDisplayInfo>
	{
		public Undelete(IViewModel viewModel, object source, string entitySourcePath) : base(viewModel, commandData, DocMgmtCommandIDs.DEL_CATEGORY_UNDELETE, 0, source, entitySourcePath, false)
		{
		}

		protected override async Task<IServerResponse<IEntityCreatedData>> UndeleteAsync(General.Trace.ApplicationEvent evt)
		{
			// The undelete request reuses the delete-final data shape, with isDeleteItem set to false
			// and the category entity name passed as text.
			var clientRequest = new EntityDeleteFinalData(isDeleteItem: false, SCEntity.ID, Syretec.Database.Entities.Category.ENTITY_NAME_ID.ToString());
			// The response is returned unchecked, unlike the save and delete commands in this
			// folder, which call ThrowExceptionOnFailed.
			return await UIData.ServerSession.CallServiceAsync<Syretec.General.Communication.IDocumentManagementService, IEntityDeleteFinalData, IEntityCreatedData>(evt,
				(service, request) => service.UndeleteCategory(request), clientRequest);
		}

		/// <summary>
		/// The command is described with the create verb and with undelete progress and done
		/// messages, so in the UI it presents as recreating the entity.
		/// </summary>
		private static readonly AppCmdData commandData = new AppCmdData("CategoryUndelete", new CmdVerbCreate(), new CmdCategoryUndeleteName(), new CmdCategoryUndeleteDescription(), new CmdUndeleteInProgress(), new CmdUndeleteDone());
		[Serializable]
		[UserMessageInfoDe("Kategorie wiederherstellen")]
		[UserMessageInfoEn("Recreate category")]
		public sealed class CmdCategoryUndeleteName : UserMessage
		{
			public CmdCategoryUndeleteName()
			{
			}
		}

		[Serializable]
		[UserMessageInfoDe("Stellt eine gelöschte Kategorie wieder her")]
		[UserMessageInfoEn("Recreates a deleted category")]
		public sealed class CmdCategoryUndeleteDescription : UserMessage
		{
			public CmdCategoryUndeleteDescription()
			{
			}
		}
	}
}
