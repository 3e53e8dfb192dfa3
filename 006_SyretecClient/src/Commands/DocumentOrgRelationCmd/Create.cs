/*
 * Defines the command that creates a new document-organization relation from an entity view, with
 * command ID DOCORGREL_NEW. The generic server create base class receives static command metadata
 * from this class and drives the command flow, calling CreateEntityAsync when the entity is to be
 * stored. CreateEntityAsync copies tenant, name and description from the bound view model into a
 * request and sends it to the document management service. Two nested UserMessage classes supply
 * the German and English title and description through attributes; their constructors pass an
 * empty parameter array, so the texts take no placeholders. The metadata field is internal because
 * ClientStartNewRef reuses it for its create-start reference command.
 */
using System;
using System.Threading.Tasks;

using Syretec.Client;
using Syretec.Client.Command;
using Syretec.Client.Composition;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.General.UAC;

namespace Syretec.Client.Commands.DocumentOrgRelationCmd
{
    /// <summary>
    /// Auftrag zum Anlegen einer Dokument-Organisationen-Beziehungen 
    /// vom SCEntityView-Bereich aus
    /// </summary>
    public class Create:AppCmdServerEntityCreate <IDocumentOrganizationRelationViewModel>
    {
        #region ---------------------------------------------------------- Attribute

        /// <summary>
        /// Built once for the type and shared by every Create instance and by ClientStartNewRef, so
        /// changing the identifier string or any message here changes both commands. The arguments
        /// follow the same order in every command of this folder: identifier, verb, title,
        /// description, in-progress message, done message.
        /// </summary>
        internal static readonly AppCmdData commandData = new AppCmdData (
            "DocumentOrganizationRelationNew",
            new Client.UserMessages.CmdVerbCreate (),
            new CmdDocumentOrganizationRelationCreateName (),
            new CmdDocumentOrganizationRelationCreateDescription (),
            new Client.UserMessages.CmdSaveInProgress (),
            new Client.UserMessages.CmdSaveDone ()
            );

        #region --------------------------- UserMessages für Titel und Hilfe

        /// <summary>
        /// Das UserMessage für den Titel des Kommandos
        /// </summary>
        [UserMessageInfoDe ("Dokument-Organisation-Beziehungen anlegen")]
        [UserMessageInfoEn ("Create a new person organization relations")]
        [Serializable]
        public sealed class CmdDocumentOrganizationRelationCreateName : UserMessage
        {
            /// <summary>
            /// der Kostruktor mit den automatisch belegten Parametern
            /// </summary>
            public CmdDocumentOrganizationRelationCreateName():  
                                                        base (System.Array.Empty <UserMessageParameter>())
            {
            } // CmdDocumentOrganizationRelationCreateName
        } // CmdDocumentOrganizationRelationCreateName

        /// <summary>
        /// Das UserMessage für die Beschreibung des Kommandos
        /// </summary>
        [UserMessageInfoDe ("Legt eine neue Art von Beziehungen zwischen Dokument " +
            "und Organisation")]
        [UserMessageInfoEn ("Create a new type of relation between document and " +
            "organization")]
        [Serializable]
        public sealed class CmdDocumentOrganizationRelationCreateDescription : 
                                                                     UserMessage
        {
            /// <summary>
            /// der Kostruktor mit den automatisch belegten Parametern
            /// </summary>
            public CmdDocumentOrganizationRelationCreateDescription ():  
                                                              base (System.Array.Empty <UserMessageParameter>())
            {

            } // CmdDocumentOrganizationRelationCreateDescription
        } // CmdDocumentOrganizationRelationCreateDescription
        #endregion -------------------------- UserMessages für Titel und Hilfe

        #endregion ------------------------------------------------------------- Attribute
        #region ------------------------------------------------------ Konstruktoren
        
        /// <summary>
        /// der Kostruktor mit den optionalen Parametern
        /// </summary>
        /// <param name="viewModel">das ViewModel</param>
        /// <param name="source">die Quelle für die Entitätendaten</param>
        /// <param name="entitySourcePath">der Pfad zurück auf die Entität</param>
        /// <param name="viewActionAfter">die Aktion auf die View nach
        /// Erfolg des Kommandos </param>
        public Create (IViewModel            viewModel, 
                       object                source,
                       string                entitySourcePath,
                       ViewActionAfterCreate viewActionAfter
                      ) : base (viewModel, Create.commandData, DocMgmtCommandIDs.DOCORGREL_NEW, viewActionAfter, 0,
                                source, entitySourcePath, 
                                true, false)
        {
            
        } // Konstruktor

        #endregion --------------------------------------------------- Konstruktoren
        #region -------------------------------------------------- geerbte Methoden

        /// <summary>
        /// legt die Entität auf dem Server an
        /// </summary>
        /// <returns>Task für den asynchronen Ablauf</returns>
        protected async override Task <IServerResponse <IEntityCreatedData>> 
                                                                 CreateEntityAsync (
                                                                  ApplicationEvent evt
                                                                                   )
        {            
            // Only tenant, name and description are sent; no ID or row version exists yet for a
            // new relation, unlike the Update command, which also sends ID and RowVersion. The
            // values are read from SCEntity at this moment, so edits made after the call starts
            // are not part of the request.
            DocumentOrganizationRelationNewData reqData = new DocumentOrganizationRelationNewData (
                this.SCEntity.TenantID, this.SCEntity.Name, this.SCEntity.Description);

            // The three type arguments are the service interface, the request interface and the
            // response data type; the lambda maps the service proxy um and the payload p to
            // NewDocumentOrganizationRelation. The event evt is passed along with the request.
            IServerResponse <IEntityCreatedData> resp = 
                                      await UIData.ServerSession.
                                           CallServiceAsync <IDocumentManagementService, 
                                                             IDocumentOrganizationRelationNewData, 
                                                             IEntityCreatedData> 
                                            (evt, (um, p) => um.NewDocumentOrganizationRelation(
                                                                   p), reqData);
            // The response goes back to the caller unchecked, whether it reports success or
            // failure; unlike Delete and DeleteFinal, this method does not call
            // ThrowExceptionOnFailed.
            return resp;
        } // CreateEntityAsync

        #endregion ----------------------------------------------- geerbte Methoden

    } // Create
}
