/*
 * Deletes an existing document filter by sending its ID through DeleteDocumentFilter. Unlike
 * DeleteFinal, it works on an IDocumentFilterViewModel and uses
 * DocMgmtCommandIDs.DOCFILTER_DELETE. Whether the window closes after success is chosen by the
 * caller through closeWindowOnSuccess, which is passed straight to the base constructor.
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
using Syretec.General;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.General.UAC;

namespace Syretec.Client.Commands.DocumentFilterCmd;

public class Delete : AppCmdServerEntityExisting<IDocumentFilterViewModel>
{
	private static readonly AppCmdData commandData = new AppCmdData("DocumentFilterDelete", (UserMessage)new CmdVerbDelete(), (UserMessage)new CmdDocumentFilterDeleteName(), (UserMessage)new CmdDocumentFilterDeleteDescription(), (UserMessage)new CmdDeleteInProgress(), (UserMessage)new CmdDeleteDone());

	public Delete(IViewModel viewModel, object entitySource, string entitySourcePath, bool closeWindowOnSuccess)
		: base(viewModel, commandData, DocMgmtCommandIDs.DOCFILTER_DELETE, entitySource, entitySourcePath, closeWindowOnSuccess, checkValid: false, updatePropertiesAfterSuccess: false)
	{
	}

	/// <summary>
	/// Gives the same result as the base check. Any extra availability condition belongs after the
	/// early return, so that a base refusal still wins.
	/// </summary>
	protected override bool GetIsAvailable()
	{
		if (!base.GetIsAvailable())
		{
			return false;
		}
		return true;
	}

	protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
	{
		// Only the filter's ID is sent, using the same payload type as CategoryRemove.
		EntityDeleteData entityDeleteData = new EntityDeleteData(((IEntityViewModel)base.SCEntity).ID);
		// A failed result is raised as an exception through ThrowExceptionOnFailed, and a
		// successful call returns nothing.
		FunctionReturnValueExt.ThrowExceptionOnFailed((await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IEntityDeleteData>(evt, (Func<IDocumentManagementService, IClientRequest<IEntityDeleteData>, IServerResponseBase>)((IDocumentManagementService um, IClientRequest<IEntityDeleteData> p) => um.DeleteDocumentFilter(p)), (IEntityDeleteData)entityDeleteData)).Result);
	}

	/// <summary>
	/// Parameterless name and description messages referenced by commandData.
	/// </summary>
	[Serializable]
	[UserMessageInfoDe("Dokumentenfilter löschen")]
	[UserMessageInfoEn("Delete document filter")]
	public sealed class CmdDocumentFilterDeleteName : UserMessage
	{
		public CmdDocumentFilterDeleteName()
			: base(Array.Empty<UserMessageParameter>())
		{
		}
	}

	[Serializable]
	[UserMessageInfoDe("Löscht einen bestehenden Dokumentenfilter")]
	[UserMessageInfoEn("Deletes an existing document filter")]
	public sealed class CmdDocumentFilterDeleteDescription : UserMessage
	{
		public CmdDocumentFilterDeleteDescription()
			: base(Array.Empty<UserMessageParameter>())
		{
		}
	}
}
