using Syretec.Client;
using Syretec.Client.Command;
using Syretec.Client.Composition;
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.General.UAC;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Syretec.Client.Commands.DocumentOrgRelationCmd
{
    /// <summary>
    /// Auftrag "endgültiges Löschen all" zum SCEntityListView
    /// </summary>
    public class DeleteFinalAll : AppCmdServerEntityListBase
    {
        #region ---------------------------------------------------------- Attribute

        /// <summary>
        /// Command metadata for final deletion of all listed organization relations. The
        /// constructor passes "10520", the same number used by the single DeleteFinal command.
        /// </summary>
        static private readonly AppCmdData commandData = new AppCmdData (
            "DocumentOrganizationRelationDeleteFinalAll",
            new Client.UserMessages.CmdVerbDelete (),
            new CmdDocumentOrganizationRelationDeleteFinalAllName (),
            new CmdDocumentOrganizationRelationDeleteFinalAllDescription (),
            new Client.UserMessages.CmdDeleteInProgress (),
            new Client.UserMessages.CmdDeleteDone ()
            );

        /// <summary>
        /// Das UserMessage für den Titel des Kommandos
        /// </summary>
        [UserMessageInfoDe ("Dokument-Organisation-Beziehungen endgültig löschen")]
        [UserMessageInfoEn ("Delete person organization relations irrevocably")]
        [Serializable]
        public sealed class CmdDocumentOrganizationRelationDeleteFinalAllName:UserMessage
        {
            /// <summary>
            /// der Kostruktor mit den automatisch belegten Parametern
            /// </summary>
            public CmdDocumentOrganizationRelationDeleteFinalAllName():  base (System.Array.Empty <UserMessageParameter>())
            {
            } // CmdDocumentOrganizationRelationDeleteFinalAllName
        } // CmdDocumentOrganizationRelationDeleteFinalAllName

        /// <summary>
        /// Das UserMessage für die Beschreibung des Kommandos
        /// </summary>
        [UserMessageInfoDe ("Löscht die Arten von Beziehungen zwischen Dokument und Organisation "
                            + "endgültig")]
        [UserMessageInfoEn ("Deletes the types of relation between document and organization "
                            + "irrevocably")]
        [Serializable]
        public sealed class CmdDocumentOrganizationRelationDeleteFinalAllDescription : UserMessage
        {
            /// <summary>
            /// der Kostruktor mit den automatisch belegten Parametern
            /// </summary>
            public CmdDocumentOrganizationRelationDeleteFinalAllDescription():  base (System.Array.Empty <UserMessageParameter>())
            {
            } // CmdDocumentOrganizationRelationDeleteFinalAllDescription
        } // CmdDocumentOrganizationRelationDeleteFinalAllDescription

        #endregion ------------------------------------------------------------- Attribute
        #region ------------------------------------------------------ Konstruktoren


        /// <summary>
        /// der Kostruktor mit dem ViewModel
        /// </summary>
        /// <param name="viewModel">das ViewModel</param>
        /// <param name="entityListSource">die Quelle für die Entitätendaten</param>
        /// <param name="entityListSourcePath">der Verdrahtungspfad der Entitäten relativ 
        /// zur Datenquelle</param>
        public DeleteFinalAll (IViewModel viewModel,
                               object     entityListSource,
                               string     entityListSourcePath
                              ): base (viewModel, DeleteFinalAll.commandData, DocMgmtCommandIDs.DEL_DOCORGREL_DELETE,
                                       entityListSource, entityListSourcePath)
        {
        } // Konstruktor

        #endregion --------------------------------------------------- Konstruktoren
        #region -------------------------------------------------- geerbte Methoden

        /// <summary>
        /// fragt nach der Ausführungsbestätigung;
        /// für jedes Kommando einzeln implementieren
        /// </summary>
        /// <returns>true, wenn die Ausführung des Kommandos vom Nutzer bestätigt ist; false, 
        /// wenn die Ausführung nicht bestätigt ist</returns>
        protected override bool ConfirmCommandExecution ()
        {
            // A missing answer (null) counts as no. Execution then proceeds only on an explicit
            // yes.
            return UIData.Navigation.AskQuestion (
                new Client.UserMessages.AskReallyDeleteAllEntries (), false).GetValueOrDefault ();
        } // ConfirmCommandExecution
       
        /// <summary>
        /// implementiert den Ablauf des Kommandos
        /// (Operation vor der Ausführung wurde bereits ausgeführt)
        /// </summary>
        /// <returns>Task für den asynchronen Ablauf</returns>
        protected async override Task ExecuteCommandAsync (ApplicationEvent evt)
        {
            // Entries are filtered per tenant by permission for "10520", the number given to the
            // base constructor. If no entry is permitted, an empty list is sent to the server.
            EntityDeleteManyData reqData = new EntityDeleteManyData (
                new List <long> (this.SCEntityList.EntityItems.Where (
                                                       c => UIData.ServerSession.
                                                            UserAccessControl.IsAllowedCommand (
                                                            c.TenantID, DocMgmtCommandIDs.DEL_DOCORGREL_DELETE)).
                                                       Select (c => c.ID)));

            (await UIData.ServerSession.
                    CallServiceAsync <IDocumentManagementService, 
                                     IEntityDeleteManyData> 
                                        (evt, (um, p) 
                                            => um.DeleteFinalManyDocumentOrganizationRelations (
                                                   p), reqData)).Result
                .ThrowExceptionOnFailed ();
        } // ExecuteCommandAsync

        #endregion ----------------------------------------------- geerbte Methoden

    } // DeleteFinalAll
}
