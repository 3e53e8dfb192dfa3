/*
 * Command that saves an existing category by sending its ID, row version, parent ID, name and
 * description to the document management service's update operation. It throws if the server
 * reports failure.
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
	using System;
	using System.Threading.Tasks;
	using General.Messages;

	public class Update : AppCmdServerEntityExisting<ICategoryViewModel>
	{
		/// <summary>
		/// closeViewOnSuccess is forwarded to the base, so each caller decides whether its view
		/// closes after a successful save.
		/// </summary>
		public Update(IViewModel viewModel, object source, string entitySourcePath, bool closeViewOnSuccess) : base(viewModel, commandData, DocMgmtCommandIDs.CATEGORY_UPDATE, source, entitySourcePath, closeViewOnSuccess, true, true)
		{
		}

		protected override async Task ExecuteCommandAsync(General.Trace.ApplicationEvent evt)
		{
			// All values are read from the bound view model when the command executes, and the
			// current row version is sent together with the edited fields.
			var clientRequest = new CategoryUpdateData(SCEntity.ID, SCEntity.RowVersion, SCEntity.ParentID, SCEntity.Name, SCEntity.Description);
			var result = await UIData.ServerSession.CallServiceAsync<Syretec.General.Communication.IDocumentManagementService, ICategoryUpdateData>(evt,
				(service, request) => service.UpdateCategory(request), clientRequest);

			result.Result.ThrowExceptionOnFailed();
		}
		                    
		
		private static readonly AppCmdData commandData = new AppCmdData("CategoryUpdate", new CmdVerbSave(), new CmdCategorySaveName(), new CmdCategorySaveDescription(), new CmdSaveInProgress(), new CmdSaveDone());
		[Serializable]
		[UserMessageInfoDe("Kategorie speichern")]
		[UserMessageInfoEn("Save category")]
		public sealed class CmdCategorySaveName : UserMessage
		{
			public CmdCategorySaveName()
			{
			}
		}

		[Serializable]
		[UserMessageInfoDe("Speichert die Daten der Kategorie")]
		[UserMessageInfoEn("Saves the data of the category")]
		public sealed class CmdCategorySaveDescription : UserMessage
		{
			public CmdCategorySaveDescription()
			{
			}
		}
	}
}
