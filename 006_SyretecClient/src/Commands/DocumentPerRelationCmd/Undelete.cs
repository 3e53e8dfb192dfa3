/*
 * Restores a deleted document-person relation from a view over deleted entities, typed by the
 * IDEL_ person view model and its display-info interface. Static metadata and command ID
 * DEL_DOCPERREL_UNDELETE go to the generic undelete base class together with 0, the entity source,
 * its path and false. The base class runs the command and calls UndeleteAsync, which sends the
 * entity ID and the DocumentPersonRelation type name to the document management service. The
 * service's created-data response is returned as it is. Nested UserMessage classes provide
 * parameterless German and English title and description texts.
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

namespace Syretec.Client.Commands.DocumentPerRelationCmd
{
    /// <summary>
    /// Auftrag zum Undelete vom SCEntityView
    /// </summary>
    public class Undelete: AppCmdServerEntityUndelete
                               <IDEL_DocumentPersonRelationViewModel, IDocumentPersonRelationDisplayInfo>
    {
        #region ---------------------------------------------------------- Attribute

        /// <summary>
        /// Private to this class and built once for the type. The create verb is paired with
        /// undelete in-progress and done messages, the same combination the document-organization
        /// Undelete uses.
        /// </summary>
        static private readonly AppCmdData commandData = new AppCmdData (
            "DocumentPersonRelationUndelete",
            new Client.UserMessages.CmdVerbCreate (),
            new CmdDocumentPersonRelationUndeleteName (),
            new CmdDocumentPersonRelationUndeleteDescription (),
            new Client.UserMessages.CmdUndeleteInProgress (),
            new Client.UserMessages.CmdUndeleteDone ()
            );

        /// <summary>
        /// Das UserMessage für den Titel des Kommandos
        /// </summary>
        [UserMessageInfoDe ("Dokument-Person-Beziehung wiederherstellen")]
        [UserMessageInfoEn ("Recreate document person relation")]
        [Serializable]
        public sealed class CmdDocumentPersonRelationUndeleteName : UserMessage
        {
            /// <summary>
            /// der Kostruktor mit den automatisch belegten Parametern
            /// </summary>
            public CmdDocumentPersonRelationUndeleteName(): base (System.Array.Empty <UserMessageParameter>())
            {
            } // CmdDocumentPersonRelationUndeleteName
        } // CmdDocumentPersonRelationUndeleteName

        /// <summary>
        /// Das UserMessage für die Beschreibung des Kommandos
        /// </summary>
        [UserMessageInfoDe ("Stellt die gelöschte Art von Beziehung zwischen Dokument "
                            + "und Person wieder her")]
        [UserMessageInfoEn ("Recreates the deleted type of relation betweend between "
                            + "document and person")]
        [Serializable]
        public sealed class CmdDocumentPersonRelationUndeleteDescription : 
                                                                          UserMessage
        {
            /// <summary>
            /// der Kostruktor mit den automatisch belegten Parametern
            /// </summary>
            public CmdDocumentPersonRelationUndeleteDescription(): 
                                                               base (System.Array.Empty <
                                                                     UserMessageParameter>())
            {
            } // CmdDocumentPersonRelationUndeleteDescription
        } // CmdDocumentPersonRelationUndeleteDescription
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
                        ): base (viewModel, Undelete.commandData, DocMgmtCommandIDs.DEL_DOCPERREL_UNDELETE, 0, source, 
                                 entitySourcePath, false) 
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
            // Reuses the final-delete request type: a leading false, the ID of the entity shown in
            // the view and the entity name from DocumentPersonRelation.ENTITY_NAME_ID. If the
            // organization variant is used as a template, the entity class here must stay
            // DocumentPersonRelation, or the request names the wrong entity type.
            EntityDeleteFinalData reqData = new EntityDeleteFinalData  (
                false, this.SCEntity.ID, 
                Syretec.Database.Entities.DocumentPersonRelation.ENTITY_NAME_ID.ToString ());

            // The lambda selects UndeleteDocumentPersonRelation on the service proxy. The response
            // comes back with IEntityCreatedData and is returned without calling
            // ThrowExceptionOnFailed, so the caller of UndeleteAsync must check it.
            return await UIData.ServerSession.CallServiceAsync <IDocumentManagementService, 
                                                                IEntityDeleteFinalData, 
                                                                IEntityCreatedData> 
                                                          (evt, (um, p) => um.UndeleteDocumentPersonRelation(
                                                                             p), reqData);
        } // UndeleteAsync

        #endregion ----------------------------------------------- geerbte Methoden

    } // Undelete
}
