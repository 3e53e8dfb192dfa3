/*
 * Saves edits to a document-organization relation type. It follows the same shape as the document
 * kind Update. ExecuteCommandAsync copies the ID, RowVersion, name and description into
 * DocumentOrganizationRelationUpdateData, calls UpdateDocumentOrganizationRelation and raises an
 * exception on a failed result.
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

namespace Syretec.Client.Commands.DocumentOrgRelationCmd {
	public class Update : AppCmdServerEntityExisting<IDocumentOrganizationRelationViewModel> {

		#region DefaultCommandData
		/// <summary>
		/// Registered under the key DocumentOrganizationRelationUpdate with the save verb and the
		/// save progress messages.
		/// </summary>
		private static readonly AppCmdData commandData
			= new AppCmdData("DocumentOrganizationRelationUpdate",
						new CmdVerbSave(), new CmdDocumentOrganizationRelationSaveName(), new CmdDocumentOrganizationRelationSaveDescription(),
						new CmdSaveInProgress(), new CmdSaveDone());
		#endregion DefaultCommandData

		/// <summary>
		/// Passes DOCORGREL_UPDATE and closeViewOnSuccess; the two trailing true flags match those
		/// in DocumentKindCmd.Update.
		/// </summary>
		public Update(IViewModel viewModel, object source, string entitySourcePath, bool closeViewOnSuccess)
			: base(viewModel, commandData, DocMgmtCommandIDs.DOCORGREL_UPDATE, source, entitySourcePath, closeViewOnSuccess, true, true) {
		}

		protected override async Task ExecuteCommandAsync(ApplicationEvent evt) {
			// Only the name and the description are edited; the ID and RowVersion identify the row
			// and the version the edit started from.
			var updateData
				= new DocumentOrganizationRelationUpdateData(SCEntity.ID, SCEntity.RowVersion, SCEntity.Name, SCEntity.Description);

			// Call server side service...
			var updateResult = await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IDocumentOrganizationRelationUpdateData>(evt, (um, p) => um.UpdateDocumentOrganizationRelation(p), updateData);
			// Turns a failed server result into an exception instead of letting the method
			// complete normally.
			updateResult.Result.ThrowExceptionOnFailed();
		}


		#region Nested CmdMessage Classes

		/// <summary>
		/// Gibt eine generische Bezeichnung des Kommandos zurück, die typischerweise als "Label" im UI verwendet wird
		/// </summary>
		[Serializable]
		[UserMessageInfoDe("Dokument-Organisation-Beziehung speichern")]
		[UserMessageInfoEn("Save person organization relation")]
		public sealed class CmdDocumentOrganizationRelationSaveName : UserMessage {
			/// <summary>
			/// Explicit parameterless constructor with an empty body, which behaves like the
			/// default one.
			/// </summary>
			public CmdDocumentOrganizationRelationSaveName() { }
		}

		/// <summary>
		/// Gibt eine generische Beschreibung der Funktion des Kommandos zurück, die verwendet werden kann, z.B. in Tooltips im UI
		/// </summary>
		[Serializable]
		[UserMessageInfoDe("Speichert die Daten einer Art von Beziehung zwischen Dokument und Organisation")]
		[UserMessageInfoEn("Saves the data of a type of relation between document and organization")]
		public sealed class CmdDocumentOrganizationRelationSaveDescription : UserMessage {
			/// <summary>
			/// Like the label message, this has an empty explicit constructor.
			/// </summary>
			public CmdDocumentOrganizationRelationSaveDescription() { }
		}
		#endregion Nested CmdMessage Classes

	}
}
