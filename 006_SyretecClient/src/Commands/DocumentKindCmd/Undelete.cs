/*
 * Restores a deleted document kind that is shown through IDEL_DocumentKindViewModel. The base
 * undelete command calls UndeleteAsync, which sends the entity ID and the DocumentKind entity name
 * ID to UndeleteDocumentKind. It returns the pending IEntityCreatedData response to the base
 * unawaited.
 */
using System;
using System.Threading.Tasks;

using Syretec.Client;
using Syretec.Client.Command;
using Syretec.Client.Controls;
using Syretec.Client.Exceptions;
using Syretec.Client.UserMessages;
using Syretec.Client.View;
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

/// <summary>
/// The second type argument, IDocumentKindDisplayInfo, is handed to the base undelete command
/// together with the deleted-entity view model.
/// </summary>
public class Undelete : AppCmdServerEntityUndelete<IDEL_DocumentKindViewModel, IDocumentKindDisplayInfo>
{
	#region DefaultCommandData
	/// <summary>
	/// Pairs the create verb with the undelete progress messages, so the command is labelled like a
	/// creation.
	/// </summary>
	private static readonly AppCmdData commandData
		= new AppCmdData("DocumentKindUndelete",
						 new CmdVerbCreate(), new CmdDocumentKindUndeleteName(), new CmdDocumentKindUndeleteDescription(),
						 new CmdUndeleteInProgress(), new CmdUndeleteDone());
	#endregion DefaultCommandData

	/// <summary>
	/// Passes DEL_DOCKIND_UNDELETE; the other arguments are fixed.
	/// </summary>
	public Undelete(IViewModel viewModel, object source, string entitySourcePath)
		: base(viewModel, commandData, DocMgmtCommandIDs.DEL_DOCKIND_UNDELETE, 0, source, entitySourcePath, false) {
	}

	protected override Task<IServerResponse<IEntityCreatedData>> UndeleteAsync(ApplicationEvent evt) {
		// Reuses the EntityDeleteFinalData payload with the same values that DeleteFinal sends, so
		// the two calls differ only in the service method used.
		var deleteData
			= new EntityDeleteFinalData(false, SCEntity.ID, DocumentKind.ENTITY_NAME_ID.ToString());

		// Call server side service...
		return UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IEntityDeleteFinalData, IEntityCreatedData>(evt, (um, p) => um.UndeleteDocumentKind(p), deleteData);
	}


	#region Nested CmdMessage Classes

	/// <summary>
	/// Gibt eine generische Bezeichnung des Kommandos zurück, die typischerweise als "Label" im UI verwendet wird
	/// </summary>
	[Serializable]
	[UserMessageInfoDe("Dokumentenart wiederherstellen")]
	[UserMessageInfoEn("Recreate document kind")]
	public sealed class CmdDocumentKindUndeleteName : UserMessage { }

	/// <summary>
	/// Gibt eine generische Beschreibung der Funktion des Kommandos zurück, die verwendet werden kann, z.B. in Tooltips im UI
	/// </summary>
	[Serializable]
	[UserMessageInfoDe("Stellt eine gelöschte Dokumentenart wieder her")]
	[UserMessageInfoEn("Recreates a deleted document kind")]
	public sealed class CmdDocumentKindUndeleteDescription : UserMessage { }
	#endregion Nested CmdMessage Classes
}
