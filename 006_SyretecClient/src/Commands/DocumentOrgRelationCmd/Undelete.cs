/*
 * Restores a deleted document-organization relation from a view over deleted entities, typed by
 * the IDEL_ view model and the display-info interface. Static metadata and command ID
 * DEL_DOCORGREL_UNDELETE go to the generic undelete base class together with 0, the entity source,
 * its path and false. The base class runs the command and calls UndeleteAsync, which sends the
 * entity ID and entity type name to the document management service and returns the service's
 * created-data response. Nested UserMessage classes provide parameterless German and English title
 * and description texts. The document-person Undelete follows the same layout, with different
 * types, entity name and service method.
 */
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
    /// Auftrag zum Undelete vom SCEntityView
    /// </summary>
    public class Undelete: AppCmdServerEntityUndelete
                               <IDEL_DocumentOrganizationRelationViewModel, IDocumentOrganizationRelationDisplayInfo>
    {
        #region ---------------------------------------------------------- Attribute

        /// <summary>
        /// Private, unlike the internal metadata in Create, so only this class uses it. The verb is
        /// the create verb, while the in-progress and done messages are the undelete ones.
        /// </summary>
        static private readonly AppCmdData commandData = new AppCmdData (
            "DocumentOrganizationRelationUndelete",
            new Client.UserMessages.CmdVerbCreate (),
            new CmdDocumentOrganizationRelationUndeleteName (),
            new CmdDocumentOrganizationRelationUndeleteDescription (),
            new Client.UserMessages.CmdUndeleteInProgress (),
            new Client.UserMessages.CmdUndeleteDone ()
            );

        /// <summary>
        /// Das UserMessage für den Titel des Kommandos
        /// </summary>
        [UserMessageInfoDe ("Dokument-Organisation-Beziehung wiederherstellen")]
        [UserMessageInfoEn ("Recreate person organization relation")]
        [Serializable]
        public sealed class CmdDocumentOrganizationRelationUndeleteName : UserMessage
        {
            /// <summary>
            /// der Kostruktor mit den automatisch belegten Parametern
            /// </summary>
            public CmdDocumentOrganizationRelationUndeleteName() : 
                                                  base (System.Array.Empty <UserMessageParameter>())
            {
            } // CmdDocumentOrganizationRelationUndeleteName
        } // CmdDocumentOrganizationRelationUndeleteName

        /// <summary>
        /// Das UserMessage für die Beschreibung des Kommandos
        /// </summary>
        [UserMessageInfoDe ("Stellt die gelöschte Art von Beziehungen zwischen Dokument "
                            + "und Organisation wieder her")]
        [UserMessageInfoEn ("Recreates the deleted type of relation between document "
                            + "and organization")]
        [Serializable]
        public sealed class CmdDocumentOrganizationRelationUndeleteDescription : UserMessage
        {
            /// <summary>
            /// der Kostruktor mit den automatisch belegten Parametern
            /// </summary>
            public CmdDocumentOrganizationRelationUndeleteDescription(): 
                                                       base (System.Array.Empty <UserMessageParameter>())
            {
            } // CmdDocumentOrganizationRelationUndeleteDescription
        } // CmdDocumentOrganizationRelationUndeleteDescription
#endregion ------------------------------------------------------------- Attribute

        #region ------------------------------------------------------ Konstruktoren

        /// <summary>
        /// der Kostruktor mit dem ViewModel
        /// </summary>
        /// <param name="viewModel">das ViewModel</param>
        /// <param name="source">die Quelle für die Entitätendaten</param>
        /// <param name="entitySourcePath">der Verdrahtungspfad der Entität</param>
        public Undelete (IViewModel viewModel,
                         object     source,
                         string     entitySourcePath
                        ): base (viewModel, Undelete.commandData, DocMgmtCommandIDs.DEL_DOCORGREL_UNDELETE, 0, 
                                 source, entitySourcePath, false) 
        {
        } // Konstruktor

        #endregion --------------------------------------------------- Konstruktoren

        #region -------------------------------------------------- geerbte Methoden

        /// <summary>
        /// implementiert den Ablauf des Kommandos
        /// (Operation vor der Ausführung wurde bereits ausgeführt)
        /// </summary>
        /// <returns>Task für den asynchronen Ablauf</returns>
        protected async override Task <IServerResponse <IEntityCreatedData>> UndeleteAsync
                                                                                (
                                                                  ApplicationEvent evt
                                                                                )
        {
            // The request has the same type and the same arguments that DeleteFinal builds for
            // final deletion: a leading false, the entity ID and the entity type name taken from
            // ENTITY_NAME_ID as a string. Only the service method called below tells the server to
            // restore rather than delete for good.
            EntityDeleteFinalData reqData = new EntityDeleteFinalData  (
                false, this.SCEntity.ID, 
                Syretec.Database.Entities.DocumentOrganizationRelation.ENTITY_NAME_ID.ToString ());

            // The type arguments name IEntityDeleteFinalData as request and IEntityCreatedData as
            // response, so the restore answers like a creation. The response is returned without
            // ThrowExceptionOnFailed; checking for failure is left to the caller of UndeleteAsync.
            return await UIData.ServerSession.CallServiceAsync <IDocumentManagementService, 
                                                                IEntityDeleteFinalData, 
                                                                IEntityCreatedData> 
                                                          (evt, (um, p) => um.
                                                                   UndeleteDocumentOrganizationRelation
                                                                     (p), reqData);
        } // UndeleteAsync

        #endregion ----------------------------------------------- geerbte Methoden

    } // Undelete
}
