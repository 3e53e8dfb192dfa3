using Syretec.Client.Command;
using Syretec.General.Trace;
using System;
using Syretec.Client.Composition;
using Syretec.Client.ViewModel;
using System.Threading.Tasks;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.UAC;
using Syretec.Client.EntityViewModels;

namespace Syretec.Client.Commands.DocumentOrgRelationCmd
{
    /// <summary>
    /// Auftrag zum endgültigen Löschen vom SCEntityView
    /// </summary>
    public class DeleteFinal : AppCmdServerEntityExisting<IDEL_DocumentOrganizationRelationViewModel>
    {
        #region ---------------------------------------------------------- Attribute

        /// <summary>
        /// Command metadata for final deletion of a single, already deleted relation. The view
        /// model type is the IDEL_ variant.
        /// </summary>
        static private readonly AppCmdData commandData = new AppCmdData (
            "DocumentOrganizationRelationDeleteFinal",
            new Client.UserMessages.CmdVerbDelete (),
            new CmdDocumentOrganizationRelationDeleteFinalName (),
            new CmdDocumentOrganizationRelationDeleteFinalDescription (),
            new Client.UserMessages.CmdDeleteInProgress (),
            new Client.UserMessages.CmdDeleteDone ()
            );

        /// <summary>
        /// Das UserMessage für den Titel des Kommandos
        /// </summary>
        [UserMessageInfoDe ("Dokument-Organisation-Beziehungen endgültig löschen")]
        [UserMessageInfoEn ("Delete person organization relation irrevocably")]
        [Serializable]
        public sealed class CmdDocumentOrganizationRelationDeleteFinalName : UserMessage
        {
            /// <summary>
            /// der Kostruktor mit den automatisch belegten Parametern
            /// </summary>
            public CmdDocumentOrganizationRelationDeleteFinalName(): 
                                                               base (System.Array.Empty <UserMessageParameter>())
            {
            } // CmdDocumentOrganizationRelationDeleteFinalName
        } // CmdDocumentOrganizationRelationDeleteFinalName

        /// <summary>
        /// Das UserMessage für die Beschreibung des Kommandos
        /// </summary>
        [UserMessageInfoDe ("Löscht die Art von Beziehung zwischen Dokument und Organisation"
                            + " endgültig")]
        [UserMessageInfoEn ("Deletes the type of relation between document and organization "
                            + "irrevocably")]
        [Serializable]
        public sealed class CmdDocumentOrganizationRelationDeleteFinalDescription : UserMessage
        {
            /// <summary>
            /// der Kostruktor mit den automatisch belegten Parametern
            /// </summary>
            public CmdDocumentOrganizationRelationDeleteFinalDescription(): 
                                                               base (System.Array.Empty <UserMessageParameter>())
            {
            } // CmdDocumentOrganizationRelationDeleteFinalDescription
        } // CmdDocumentOrganizationRelationDeleteFinalDescription
        #endregion ------------------------------------------------------------- Attribute

        #region ------------------------------------------------------ Konstruktoren

        /// <summary>
        /// der Kostruktor mit dem ViewModel
        /// </summary>
        /// <param name="viewModel">das ViewModel</param>
        /// <param name="entitySource">die Entität für das Kommando</param>
        /// <param name="entitySourcePath">der Pfad zurück auf die Entität</param>
        /// <param name="closeViewOnSuccess">true, wenn die View nach dem Erfolg 
        /// geschlossen wird</param>
        public DeleteFinal (IViewModel  viewModel,
                            object      entitySource,
                            string      entitySourcePath, 
                            bool closeViewOnSuccess
                           ): base ( viewModel, commandData, DocMgmtCommandIDs.DEL_DOCORGREL_DELETE,
                                     entitySource, entitySourcePath,
                                     closeViewOnSuccess, false, false) 
        {
        } // Konstruktor

        #endregion --------------------------------------------------- Konstruktoren

        #region -------------------------------------------------- geerbte Methoden

        /// <summary>
        /// implementiert den Ablauf des Kommandos
        /// (Operation vor der Ausführung wurde bereits ausgeführt)
        /// </summary>
        /// <returns>Task für den asynchronen Ablauf</returns>
        protected async override Task ExecuteCommandAsync (ApplicationEvent evt)
        {
            // The entity name identifier tells the server which kind of entity to remove finally.
            // The leading false is passed unchanged to the request.
            EntityDeleteFinalData reqData = new EntityDeleteFinalData  (
                false, this.SCEntity.ID, 
                Syretec.Database.Entities.DocumentOrganizationRelation.ENTITY_NAME_ID.ToString ());

            (await UIData.ServerSession.CallServiceAsync <IDocumentManagementService, 
                                                          IEntityDeleteFinalData>
                                              (evt, (um, p) => um.DeleteFinalDocumentOrganizationRelation(
                                                                   p), reqData)).Result.
                ThrowExceptionOnFailed ();
        } // ExecuteCommandAsync

        #endregion ----------------------------------------------- geerbte Methoden

    } // DeleteFinal
}
