/*
 * Command that, after the user confirms, permanently deletes each category in a bound entity list
 * that the current user may delete. It does this by sending their IDs to the document management
 * service in one request. The nested message classes give the command's German and English name
 * and description.
 */
namespace Syretec.Client.Commands.CategoryCmd
{
	using Syretec.General.Communication;
	using Syretec.General.UAC;
	using Syretec.Client;
	using Syretec.Client.Command;
	using Syretec.Client.Composition;
	using Syretec.Client.UserMessages;
	using Syretec.Client.ViewModel;
	using System;
	using System.Linq;
	using System.Threading.Tasks;
	using General.Messages;

	public class DeleteFinalAll : AppCmdServerEntityListBase
	{
		public DeleteFinalAll(IViewModel viewModel, object entityListSource, string entityListSourcePath) : base(viewModel, commandData, DocMgmtCommandIDs.DEL_CATEGORY_DELETE, entityListSource, entityListSourcePath)
		{
		}

		protected override bool ConfirmCommandExecution()
		{
			// A null answer from the question counts as a no, so the command runs only on an
			// explicit yes.
			bool confirmed = UIData.Navigation.AskQuestion(new AskReallyDeleteAllEntries(), false) ?? false;

			return confirmed;
		}

		protected override async Task ExecuteCommandAsync(General.Trace.ApplicationEvent evt)
		{
			// Each item's tenant is checked against the delete permission separately, so only IDs
			// from permitted tenants are sent. If no item passes, the request carries an empty
			// list.
			var clientRequest = new EntityDeleteManyData(SCEntityList.EntityItems.Where(c => UIData.ServerSession.UserAccessControl.IsAllowedCommand(c.TenantID, DocMgmtCommandIDs.DEL_CATEGORY_DELETE)).Select(c => c.ID).ToList());
			var result = await UIData.ServerSession.CallServiceAsync<Syretec.General.Communication.IDocumentManagementService, IEntityDeleteManyData>(evt, 
	(service, request) => service.DeleteFinalManyCategories(request), clientRequest);

			// A failed server result surfaces here as an exception rather than as a return value.
			result.Result.ThrowExceptionOnFailed();
		}

		private static readonly AppCmdData commandData = new AppCmdData("CategoryDeleteFinalAll", new CmdVerbDelete(), new CmdCategoryDeleteFinalAllName(), new CmdCategoryDeleteFinalAllDescription(), new CmdDeleteInProgress(), new CmdDeleteDone());
		[Serializable]
		[UserMessageInfoDe("Kategorien endgültig löschen")]
		[UserMessageInfoEn("Delete the categories finally")]
		public sealed class CmdCategoryDeleteFinalAllName : UserMessage
		{
			public CmdCategoryDeleteFinalAllName()
			{
			}
		}
				
		[Serializable]
		[UserMessageInfoDe("Löscht die Kategorien endgültig")]
		[UserMessageInfoEn("Deletes the categories irrevocably")]
		public sealed class CmdCategoryDeleteFinalAllDescription : UserMessage
		{
			public CmdCategoryDeleteFinalAllDescription()
			{
			}
		}
                    
    }
		
}
