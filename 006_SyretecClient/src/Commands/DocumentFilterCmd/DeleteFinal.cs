/*
 * Permanently deletes a single document filter that is shown through an
 * IDEL_DocumentFilterViewModel. It checks permission under DocMgmtCommandIDs.DEL_DOCFILTER_DELETE,
 * the same command ID that DeleteFinalAll uses for the list case. The request carries the entity
 * ID together with the entity name identifier and is sent through DeleteFinalDocumentFilter.
 */
using System;
using System.Threading.Tasks;
using Syretec.Client;
using Syretec.Client.Command;
using Syretec.Client.CommandContainer;
using Syretec.Client.Composition;
using Syretec.Client.EntityViewModels;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewModel;
using Syretec.Database.Entities;
using Syretec.General;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.General.UAC;

namespace Syretec.Client.Commands.DocumentFilterCmd;

public class DeleteFinal : AppCmdServerEntityExisting<IDEL_DocumentFilterViewModel>
{
	private static readonly AppCmdData commandData = new AppCmdData("DocumentFilterDeleteFinal", (UserMessage)new CmdVerbDelete(), (UserMessage)new CmdDocumentFilterDeleteFinalName(), (UserMessage)new CmdDocumentFilterDeleteFinalDescription(), (UserMessage)new CmdDeleteInProgress(), (UserMessage)new CmdDeleteDone());

	public DeleteFinal(IViewModel viewModel, object entitySource, string entitySourcePath, bool closeViewOnSuccess)
		: base(viewModel, commandData, DocMgmtCommandIDs.DEL_DOCFILTER_DELETE, entitySource, entitySourcePath, closeViewOnSuccess, checkValid: false, updatePropertiesAfterSuccess: false)
	{
	}

	protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
	{
		// The payload consists of a leading false flag, the entity's ID, and the string form of
		// DocumentFilter.ENTITY_NAME_ID. The constructor takes them in that order.
		EntityDeleteFinalData entityDeleteFinalData = new EntityDeleteFinalData(false, ((IEntityViewModel)base.SCEntity).ID, DocumentFilter.ENTITY_NAME_ID.ToString());
		// ThrowExceptionOnFailed is the only check on the response. Nothing else about the outcome
		// is inspected or returned.
		FunctionReturnValueExt.ThrowExceptionOnFailed((await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IEntityDeleteFinalData>(evt, (Func<IDocumentManagementService, IClientRequest<IEntityDeleteFinalData>, IServerResponseBase>)((IDocumentManagementService um, IClientRequest<IEntityDeleteFinalData> p) => um.DeleteFinalDocumentFilter(p)), (IEntityDeleteFinalData)entityDeleteFinalData)).Result);
	}

	/// <summary>
	/// Parameterless messages whose English texts state that this deletion is irrevocable.
	/// </summary>
	[Serializable]
	[UserMessageInfoDe("Dokumentenfilter endgültig löschen")]
	[UserMessageInfoEn("Delete document filter finally")]
	public sealed class CmdDocumentFilterDeleteFinalName : UserMessage
	{
		public CmdDocumentFilterDeleteFinalName()
			: base(Array.Empty<UserMessageParameter>())
		{
		}
	}

	[Serializable]
	[UserMessageInfoDe("Löscht den Dokumentenfilter endgültig")]
	[UserMessageInfoEn("Deletes the document filter irrevocably")]
	public sealed class CmdDocumentFilterDeleteFinalDescription : UserMessage
	{
		public CmdDocumentFilterDeleteFinalDescription()
			: base(Array.Empty<UserMessageParameter>())
		{
		}
	}
}
