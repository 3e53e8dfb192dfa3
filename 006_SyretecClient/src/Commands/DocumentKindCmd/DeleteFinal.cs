/*
 * Permanently deletes one document kind that is shown through the deleted-entity view model
 * IDEL_DocumentKindViewModel. ExecuteCommandAsync builds EntityDeleteFinalData from the entity ID
 * and the DocumentKind entity name ID. It then calls DeleteFinalDocumentKind on the document
 * management service and raises an exception if the result reports failure.
 */
using System;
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
using Syretec.Database.Entities;

namespace Syretec.Client.Commands.DocumentKindCmd;

public class DeleteFinal : AppCmdServerEntityExisting<IDEL_DocumentKindViewModel>
{
	#region DefaultCommandData
	/// <summary>
	/// The description message calls the deletion irrevocable, yet this class defines no
	/// confirmation step, unlike DeleteFinalAll.
	/// </summary>
	private static readonly AppCmdData commandData
		= new AppCmdData("DocumentKindDeleteFinal",
						 new CmdVerbDelete(), new CmdDocumentKindDeleteFinalName(), new CmdDocumentKindDeleteFinalDescription(),
						 new CmdDeleteInProgress(), new CmdDeleteDone());
	#endregion DefaultCommandData

	/// <summary>
	/// Uses DEL_DOCKIND_DELETE, which is the same command ID that DeleteFinalAll checks for each
	/// tenant.
	/// </summary>
	public DeleteFinal(IViewModel viewModel, object entitySource, string entitySourcePath, bool closeViewOnSuccess)
		: base(viewModel, commandData, DocMgmtCommandIDs.DEL_DOCKIND_DELETE, entitySource, entitySourcePath, closeViewOnSuccess, false, false) {
	}

	protected override async Task ExecuteCommandAsync(ApplicationEvent evt) {
		// The entity name ID is sent as a string alongside the numeric ID; Undelete builds the
		// same payload for its own call.
		var deleteData
			= new EntityDeleteFinalData(false, SCEntity.ID, DocumentKind.ENTITY_NAME_ID.ToString());

		// Call server side service...
		var deleteResult = await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IEntityDeleteFinalData>(evt, (um, p) => um.DeleteFinalDocumentKind(p), deleteData);
		// The result is awaited and checked here because this command overrides
		// ExecuteCommandAsync directly instead of handing a task to the base.
		deleteResult.Result.ThrowExceptionOnFailed();
	}


	#region Nested CmdMessage Classes

	/// <summary>
	/// Gibt eine generische Bezeichnung des Kommandos zurück, die typischerweise als "Label" im UI verwendet wird
	/// </summary>
	[Serializable]
	[UserMessageInfoDe("Dokumentenart endgültig löschen")]
	[UserMessageInfoEn("Delete document kind finally")]
	public sealed class CmdDocumentKindDeleteFinalName : UserMessage { }

	/// <summary>
	/// Gibt eine generische Beschreibung der Funktion des Kommandos zurück, die verwendet werden kann, z.B. in Tooltips im UI
	/// </summary>
	[Serializable]
	[UserMessageInfoDe("Löscht die Dokumentenart endgültig")]
	[UserMessageInfoEn("Deletes document kind irrevocably")]
	public sealed class CmdDocumentKindDeleteFinalDescription : UserMessage { }
	#endregion Nested CmdMessage Classes
}
