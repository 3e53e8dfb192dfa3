/*
 * Saves edits to an existing document kind. ExecuteCommandAsync copies the ID, RowVersion, name
 * and description from the bound view model into DocumentKindUpdateData, sends it to
 * UpdateDocumentKind and turns a failed result into an exception. The constructor passes
 * closeViewOnSuccess and two fixed true flags to the base.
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

namespace Syretec.Client.Commands.DocumentKindCmd;

/// <summary>
/// TenantID is not part of the update payload, so this command sends only the name and the
/// description as editable values.
/// </summary>
public class Update : AppCmdServerEntityExisting<IDocumentKindViewModel>
{
	#region DefaultCommandData
	/// <summary>
	/// Shares the save verb and the save progress messages with the other update commands.
	/// </summary>
	private static readonly AppCmdData commandData
		= new AppCmdData("DocumentKindUpdate",
						new CmdVerbSave(), new CmdDocumentKindSaveName(), new CmdDocumentKindSaveDescription(),
						new CmdSaveInProgress(), new CmdSaveDone());
	#endregion DefaultCommandData

	public Update(IViewModel viewModel, object source, string entitySourcePath, bool closeViewOnSuccess)
		: base(viewModel, commandData, DocMgmtCommandIDs.DOCKIND_UPDATE, source, entitySourcePath, closeViewOnSuccess, true, true) {
	}

	protected override async Task ExecuteCommandAsync(ApplicationEvent evt) {
			// RowVersion is sent along with the edited fields, so the server receives the version
			// the edit started from.
			var updateData
				= new DocumentKindUpdateData(SCEntity.ID, SCEntity.RowVersion, SCEntity.Name, SCEntity.Description);

			// Call server side service...
			var updateResult = await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IDocumentKindUpdateData>(evt, (um, p) => um.UpdateDocumentKind(p), updateData);
			// Without this check, a failed update would let the method complete normally.
			updateResult.Result.ThrowExceptionOnFailed();
	}


	#region Nested CmdMessage Classes

	/// <summary>
	/// Gibt eine generische Bezeichnung des Kommandos zurück, die typischerweise als "Label" im UI verwendet wird
	/// </summary>
	[Serializable]
	[UserMessageInfoDe("Dokumentenart speichern")]
	[UserMessageInfoEn("Save document kind")]
	public sealed class CmdDocumentKindSaveName : UserMessage { }

	/// <summary>
	/// Gibt eine generische Beschreibung der Funktion des Kommandos zurück, die verwendet werden kann, z.B. in Tooltips im UI
	/// </summary>
	[Serializable]
	[UserMessageInfoDe("Speichert Daten der Dokumentenart")]
	[UserMessageInfoEn("Save the data of the document kind")]
	public sealed class CmdDocumentKindSaveDescription : UserMessage { }
	#endregion Nested CmdMessage Classes

}
