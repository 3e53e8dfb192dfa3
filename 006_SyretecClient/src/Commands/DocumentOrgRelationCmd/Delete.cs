using System;
using System.Threading.Tasks;

using Syretec.Client;
using Syretec.Client.Command;
using Syretec.Client.Composition;
using Syretec.Client.EntityViewModels;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.General.UAC;

namespace Syretec.Client.Commands.DocumentOrgRelationCmd
{
    /// <summary>
    /// Auftrag zum Löschen vom SCEntityView
    /// </summary>
    public class Delete:AppCmdServerEntityExisting <IDocumentOrganizationRelationViewModel>
    {
        #region ---------------------------------------------------------- Attribute

        /// <summary>
        /// Command metadata for the soft delete uses the delete verb and the delete progress and
        /// completion messages.
        /// </summary>
        static private readonly AppCmdData commandData = new AppCmdData (
            "DocumentOrganizationRelationDelete",
            new Client.UserMessages.CmdVerbDelete (),
            new CmdDocumentOrganizationRelationDeleteName (),
            new CmdDocumentOrganizationRelationDeleteDescription (),
            new Client.UserMessages.CmdDeleteInProgress (),
            new Client.UserMessages.CmdDeleteDone ()

            );

        /// <summary>
        /// Das UserMessage für den Titel des Kommandos
        /// </summary>
        [UserMessageInfoDe ("Dokument-Organisation-Beziehungen löschen")]
        [UserMessageInfoEn ("Delete person organization relations")]
        [Serializable]
        public sealed class CmdDocumentOrganizationRelationDeleteName: UserMessage
        {
            /// <summary>
            /// der Kostruktor mit den automatisch belegten Parametern
            /// </summary>
            public CmdDocumentOrganizationRelationDeleteName(): base (System.Array.Empty <UserMessageParameter>())
            {
            } // CmdDocumentOrganizationRelationDeleteName
        } // CmdDocumentOrganizationRelationDeleteName

        /// <summary>
        /// Das UserMessage für die Beschreibung des Kommandos
        /// </summary>
        [UserMessageInfoDe ("Löscht die Art von Beziehungen zwischen Dokument und Organisation")]
        [UserMessageInfoEn ("Deletes the type of relation between document and organization")]
        [Serializable]
        public sealed class CmdDocumentOrganizationRelationDeleteDescription : UserMessage
        {
            /// <summary>
            /// der Kostruktor mit den automatisch belegten Parametern
            /// </summary>
            public CmdDocumentOrganizationRelationDeleteDescription() : base (System.Array.Empty <UserMessageParameter>())
            {
            } // CmdDocumentOrganizationRelationDeleteDescription
        } // CmdDocumentOrganizationRelationDeleteDescription
        #endregion ------------------------------------------------------------- Attribute

        #region ------------------------------------------------------ Konstruktoren

        /// <summary>
        /// der Kostruktor mit dem ViewModel
        /// </summary>
        /// <param name="viewModel">das ViewModel</param>
        /// <param name="entitySource">die Entität für das Kommando</param>
        /// <param name="entitySourcePath">der Pfad zurück auf die Entität</param>
        /// <param name="closeWindowOnSuccess">true, wenn das Fenster bei Erfolg geschlossen wird,
        /// false, wenn nicht</param>
        public Delete (IViewModel viewModel,
                       object     entitySource,
                       string     entitySourcePath,
                       bool closeWindowOnSuccess
                      ): base ( viewModel, Delete.commandData, DocMgmtCommandIDs.DOCORGREL_DELETE,
                                entitySource, entitySourcePath,
                                closeWindowOnSuccess, false, false) 
        {
        } // Konstruktor

        #endregion --------------------------------------------------- Konstruktoren

        #region -------------------------------------------------- geerbte Methoden
        /// <summary>
        /// erfragt die Verfügbarkeit des Kommandos;
        /// verfügbar, wenn die Basisklasse es erlaubt
        /// </summary>
        /// <returns>true, wenn das Kommando verfügbar ist</returns>
        protected override bool GetIsAvailable ()
        {
            // Availability depends only on the base class. This override adds no further
            // condition.
            if (!base.GetIsAvailable ())
            {
                return false;
            } // wenn 

            return true;
        } // GetIsAvailable
 
        /// <summary>
        /// implementiert den Ablauf des Kommandos
        /// (Operation vor der Ausführung wurde bereits ausgeführt)
        /// </summary>
        /// <returns>Task für den asynchronen Ablauf</returns>
        protected async override Task ExecuteCommandAsync (ApplicationEvent evt)
        {
            // Only the ID is sent. No RowVersion is passed, so no concurrency check is requested
            // from this side.
            EntityDeleteData reqData = new EntityDeleteData  (this.SCEntity.ID);

            (await UIData.ServerSession.CallServiceAsync <IDocumentManagementService, 
                                                          IEntityDeleteData>
                                              (evt, (um, p) => um.DeleteDocumentOrganizationRelation(p),
                                                     reqData)).Result.
                ThrowExceptionOnFailed ();
        } // ExecuteCommandAsync

        #endregion ----------------------------------------------- geerbte Methoden

    } // Delete
}
