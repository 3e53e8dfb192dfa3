/*
 * Deletes an existing document kind through the document management service. The base delete
 * command supplies the IEntityDeleteData and calls DeleteEntityAsync, which only routes that data
 * to DeleteDocumentKind; closeWindowOnSuccess is passed through to the base.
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

/// <summary>
/// Works on the live IDocumentKindViewModel, whereas DeleteFinal and Undelete in this namespace
/// work on IDEL_DocumentKindViewModel.
/// </summary>
public class Delete : AppCmdServerEntityDelete<IDocumentKindViewModel>
{
	#region DefaultCommandData
	/// <summary>
	/// Uses the delete verb and the delete progress messages that are shared with DeleteFinal and
	/// DeleteFinalAll.
	/// </summary>
	private static readonly AppCmdData commandData
		= new AppCmdData("DocumentKindDelete",
						 new CmdVerbDelete(), new CmdDocumentKindDeleteName(), new CmdDocumentKindDeleteDescription(),
						 new CmdDeleteInProgress(), new CmdDeleteDone());
	#endregion DefaultCommandData

	public Delete(IViewModel viewModel, object entitySource, string entitySourcePath, bool closeWindowOnSuccess)
		: base(viewModel, commandData, DocMgmtCommandIDs.DOCKIND_DELETE, entitySource, entitySourcePath, closeWindowOnSuccess)
	{
	}

	/// <summary>
	/// Adds no condition of its own, so availability equals the base result; any new rule for
	/// offering deletion belongs before the final return.
	/// </summary>
	protected override bool GetIsAvailable()
	{
		if (!base.GetIsAvailable())
			return false;

		return true;
	}

	/// <summary>
	/// Returns the service task unawaited, handing the response back to the base class.
	/// </summary>
	protected override Task<IServerResponseBase> DeleteEntityAsync(ApplicationEvent evt, IEntityDeleteData deletaData)
		=> UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IEntityDeleteData>(evt, (um, p) => um.DeleteDocumentKind(p), deletaData);


	#region Nested CmdMessage Classes

	/// <summary>
	/// Gibt eine generische Bezeichnung des Kommandos zurück, die typischerweise als "Label" im UI verwendet wird
	/// </summary>
	[Serializable]
	[UserMessageInfoDe("Dokumentenart löschen")]
	[UserMessageInfoEn("Delete document kind")]
	public sealed class CmdDocumentKindDeleteName : UserMessage { }

	/// <summary>
	/// Gibt eine generische Beschreibung der Funktion des Kommandos zurück, die verwendet werden kann, z.B. in Tooltips im UI
	/// </summary>
	[Serializable]
	[UserMessageInfoDe("Löscht die Dokumentenart")]
	[UserMessageInfoEn("Deletes the document kind")]
	public sealed class CmdDocumentKindDeleteDescription : UserMessage { }
	#endregion Nested CmdMessage Classes
}
