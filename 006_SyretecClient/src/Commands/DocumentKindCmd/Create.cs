/*
 * Creates a new document kind on the server from the tenant, name and description held in the
 * bound view model. The base create command drives the flow and calls CreateEntityAsync, which
 * only builds DocumentKindNewData and forwards it to the document management service.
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

public class Create : AppCmdServerEntityCreate<IDocumentKindViewModel>
{
	#region DefaultCommandData
	/// <summary>
	/// Internal rather than private so that ClientStartNewRef can reuse the same label, description
	/// and progress messages.
	/// </summary>
	internal static readonly AppCmdData commandData
		= new AppCmdData("DocumentKindNew",
						new CmdVerbCreate(), new CmdDocumentKindCreateName(), new CmdDocumentKindCreateDescription(),
						new CmdSaveInProgress(), new CmdSaveDone());
	#endregion DefaultCommandData

	/// <summary>
	/// Hands the caller's ViewActionAfterCreate and the DOCKIND_NEW command ID to the base class;
	/// the remaining arguments are fixed.
	/// </summary>
	public Create(IViewModel viewModel, object source, string entitySourcePath, ViewActionAfterCreate viewActionAfter)
		: base(viewModel, commandData, DocMgmtCommandIDs.DOCKIND_NEW, viewActionAfter, 0, source, entitySourcePath, true, false)
	{
	}

	/// <summary>
	/// No entity ID is sent, since the kind does not exist yet. The task is returned without
	/// awaiting, so the base class receives the IEntityCreatedData response itself.
	/// </summary>
	protected override Task<IServerResponse<IEntityCreatedData>> CreateEntityAsync(ApplicationEvent evt)
	{
		var newDocumentKindData
			= new DocumentKindNewData(SCEntity.TenantID, SCEntity.Name, SCEntity.Description);

		// Call server side service...
		return UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IDocumentKindNewData, IEntityCreatedData>(evt, (um, p) => um.NewDocumentKind(p), newDocumentKindData);
	}


	#region Nested CmdMessage Classes

	/// <summary>
	/// Gibt eine generische Bezeichnung des Kommandos zurück, die typischerweise als "Label" im UI verwendet wird
	/// </summary>
	[Serializable]
	[UserMessageInfoDe("Dokumentenart anlegen")]
	[UserMessageInfoEn("Create new document kind")]
	public sealed class CmdDocumentKindCreateName : UserMessage { }

	/// <summary>
	/// Gibt eine generische Beschreibung der Funktion des Kommandos zurück, die verwendet werden kann, z.B. in Tooltips im UI
	/// </summary>
	[Serializable]
	[UserMessageInfoDe("Legt eine neue Dokumentenart an")]
	[UserMessageInfoEn("Create a new document kind")]
	public sealed class CmdDocumentKindCreateDescription : UserMessage { }
	#endregion Nested CmdMessage Classes
}
