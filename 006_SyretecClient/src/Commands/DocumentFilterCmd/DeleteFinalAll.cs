/*
 * Permanently deletes the document filters in a bound list after the user confirms.
 * ConfirmCommandExecution asks the question first. ExecuteCommandAsync then keeps only the entries
 * whose tenant allows DEL_DOCFILTER_DELETE and sends their IDs together in one request to
 * DeleteFinalManyDocumentFilters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Syretec.Client;
using Syretec.Client.Command;
using Syretec.Client.CommandContainer;
using Syretec.Client.Composition;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewModel;
using Syretec.General;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.General.UAC;

namespace Syretec.Client.Commands.DocumentFilterCmd;

public class DeleteFinalAll : AppCmdServerEntityListBase
{
	private static readonly AppCmdData commandData = new AppCmdData("DocumentFilterDeleteFinalAll", (UserMessage)new CmdVerbDelete(), (UserMessage)new CmdDocumentFilterDeleteFinalAllName(), (UserMessage)new CmdDocumentFilterDeleteFinalAllDescription(), (UserMessage)new CmdDeleteInProgress(), (UserMessage)new CmdDeleteDone());

	public DeleteFinalAll(IViewModel viewModel, object entityListSource, string entityListSourcePath)
		: base(viewModel, commandData, DocMgmtCommandIDs.DEL_DOCFILTER_DELETE, entityListSource, entityListSourcePath)
	{
	}

	protected override bool ConfirmCommandExecution()
	{
		// AskQuestion yields a nullable bool, and GetValueOrDefault turns null into false. As a
		// result, only an explicit true answer lets the command continue.
		return UIData.Navigation.AskQuestion((UserMessage)new AskReallyDeleteAllEntries(), false).GetValueOrDefault();
	}

	protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
	{
		// Each entry is filtered by IsAllowedCommand using that entry's own TenantID, so entries
		// from tenants without the right are dropped without notice. For example, with five
		// entries of which two belong to a tenant lacking the right, the request carries three
		// IDs. If no entry passes, an empty ID list is still built and sent.
		EntityDeleteManyData entityDeleteManyData = new EntityDeleteManyData((IEnumerable<long>)new List<long>(from c in Enumerable.Where((IEnumerable<IEntityViewModel>)base.SCEntityList.EntityItems, (IEntityViewModel c) => UIData.ServerSession.UserAccessControl.IsAllowedCommand(c.TenantID, DocMgmtCommandIDs.DEL_DOCFILTER_DELETE))
			select c.ID));
		// All the kept IDs go out in one server call. A failed result is raised through
		// ThrowExceptionOnFailed.
		FunctionReturnValueExt.ThrowExceptionOnFailed((await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IEntityDeleteManyData>(evt, (Func<IDocumentManagementService, IClientRequest<IEntityDeleteManyData>, IServerResponseBase>)((IDocumentManagementService um, IClientRequest<IEntityDeleteManyData> p) => um.DeleteFinalManyDocumentFilters(p)), (IEntityDeleteManyData)entityDeleteManyData)).Result);
	}

	/// <summary>
	/// Name and description messages for the list-wide final delete. Neither takes any parameters.
	/// </summary>
	[Serializable]
	[UserMessageInfoDe("Dokumentenfilter endgültig löschen")]
	[UserMessageInfoEn("Delete document filters finally")]
	public sealed class CmdDocumentFilterDeleteFinalAllName : UserMessage
	{
		public CmdDocumentFilterDeleteFinalAllName()
			: base(Array.Empty<UserMessageParameter>())
		{
		}
	}

	[Serializable]
	[UserMessageInfoDe("Löscht die Dokumentenfilter endgültig")]
	[UserMessageInfoEn("Deletes the document filters irrevocably")]
	public sealed class CmdDocumentFilterDeleteFinalAllDescription : UserMessage
	{
		public CmdDocumentFilterDeleteFinalAllDescription()
			: base(Array.Empty<UserMessageParameter>())
		{
		}
	}
}
