/*
 * Permanently deletes every document kind in the bound entity list that the user is permitted to
 * delete. After the user confirms through a yes/no question, ExecuteCommandAsync collects the IDs
 * of the permitted items into EntityDeleteManyData. It then sends them in a single call to
 * DeleteFinalManyDocumentKinds and throws if the result reports failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Syretec.Client;
using Syretec.Client.Command;
using Syretec.Client.Controls;
using Syretec.Client.Exceptions;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewModel;
using Syretec.General;
using Syretec.General.Trace;
using Syretec.General.Messages;
using Syretec.General.Communication;
using Syretec.General.UAC;

using Syretec.Client.Composition;
using Syretec.Client.EntityViewModels;

namespace Syretec.Client.Commands.DocumentKindCmd;

public class DeleteFinalAll: AppCmdServerEntityListBase
{
	#region DefaultCommandData
	private static readonly AppCmdData commandData
		= new AppCmdData("DocumentKindDeleteFinalAll",
						 new CmdVerbDelete(), new CmdDocumentKindDeleteFinalAllName(), new CmdDocumentKindDeleteFinalAllDescription(),
						 new CmdDeleteInProgress(), new CmdDeleteDone());
	#endregion DefaultCommandData

	/// <summary>
	/// Bound to an entity list source instead of a single entity, and uses the same
	/// DEL_DOCKIND_DELETE ID as DeleteFinal.
	/// </summary>
	public DeleteFinalAll(IViewModel viewModel, object entityListSource, string entityListSourcePath)
		: base(viewModel, commandData, DocMgmtCommandIDs.DEL_DOCKIND_DELETE, entityListSource, entityListSourcePath) {
	}


	protected override bool ConfirmCommandExecution() {
		// AskQuestion yields a nullable bool, and GetValueOrDefault maps null to false, so only an
		// explicit yes lets the command run.
		return UIData.Navigation.AskQuestion(new AskReallyDeleteAllEntries(), false).GetValueOrDefault();
	}

	protected override async Task ExecuteCommandAsync(ApplicationEvent evt) {
		// Permission is checked for each item against its tenant, and denied items are left out
		// without notice. Example: three items in tenants A, A and B, with the right granted only
		// in A, send two IDs. With no rights at all, an empty list is still sent.
		var deleteData
			= new EntityDeleteManyData(new List<long>(SCEntityList.EntityItems
														.Where(c => UIData.ServerSession.UserAccessControl.IsAllowedCommand(c.TenantID, DocMgmtCommandIDs.DEL_DOCKIND_DELETE))
														.Select(c => c.ID)));

		// Call server side service...
		var deleteResult = await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IEntityDeleteManyData>(evt, (um, p) => um.DeleteFinalManyDocumentKinds(p), deleteData);
		// Turns a failed server result into an exception instead of letting the method complete
		// normally.
		deleteResult.Result.ThrowExceptionOnFailed();
	}


	#region Nested CmdMessage Classes

	/// <summary>
	/// Gibt eine generische Bezeichnung des Kommandos zurück, die typischerweise als "Label" im UI verwendet wird
	/// </summary>
	[Serializable]
	[UserMessageInfoDe("Dokumentenarten endgültig löschen")]
	[UserMessageInfoEn("Delete document kinds finally")]
	public sealed class CmdDocumentKindDeleteFinalAllName : UserMessage { }

	/// <summary>
	/// Gibt eine generische Beschreibung der Funktion des Kommandos zurück, die verwendet werden kann, z.B. in Tooltips im UI
	/// </summary>
	[Serializable]
	[UserMessageInfoDe("Löscht die Dokumentenarten endgültig")]
	[UserMessageInfoEn("Deletes document kinds irrevocably")]
	public sealed class CmdDocumentKindDeleteFinalAllDescription : UserMessage { }
	#endregion Nested CmdMessage Classes

}
