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

namespace Syretec.Client.Commands.DocumentPerRelationCmd
{
    /// <summary>
    /// Auftrag "endgültiges Löschen all" zum SCEntityListView
    /// </summary>
    public class DeleteFinalAll:AppCmdServerEntityListBase
    {
        #region ---------------------------------------------------------- Attribute

        /// <summary>
        /// Command metadata shared by all instances: the identifying name, the verb, the title and
        /// description messages, and the messages shown while the deletion runs and when it is
        /// done.
        /// </summary>
        static private readonly AppCmdData commandData = new AppCmdData (
            "DocumentPersonRelationDeleteFinalAll",
            new Client.UserMessages.CmdVerbDelete (),
            new CmdDocumentPersonRelationDeleteFinalAllName (),
            new CmdDocumentPersonRelationDeleteFinalAllDescription (),
            new Client.UserMessages.CmdDeleteInProgress (),
            new Client.UserMessages.CmdDeleteDone ()
            );

        /// <summary>
        /// Das UserMessage für den Titel des Kommandos
        /// </summary>
        [ UserMessageInfoDe ("Dokument-Person-Beziehungen endgültig löschen")]
        [ UserMessageInfoEn ("Delete document person relations irrevocably")]
        [ Serializable]
        public sealed class CmdDocumentPersonRelationDeleteFinalAllName:UserMessage
        {
            /// <summary>
            /// der Kostruktor mit den automatisch belegten Parametern
            /// </summary>
            public CmdDocumentPersonRelationDeleteFinalAllName():  base (System.Array.Empty < UserMessageParameter>())
            {
            } // CmdDocumentPersonRelationDeleteFinalAllName
        } // CmdDocumentPersonRelationDeleteFinalAllName

        /// <summary>
        /// Das UserMessage für die Beschreibung des Kommandos
        /// </summary>
        [UserMessageInfoDe ("Löscht die Arten von Beziehungen zwischen Dokument und Person "
                             + "endgültig")]
        [UserMessageInfoEn ("Deletes the types of relatiosn betweend between document and "
                            + "person irrevocably")]
        [ Serializable]
        public sealed class CmdDocumentPersonRelationDeleteFinalAllDescription:UserMessage
        {
            /// <summary>
            /// der Kostruktor mit den automatisch belegten Parametern
            /// </summary>
            public CmdDocumentPersonRelationDeleteFinalAllDescription(): base(System.Array.Empty < UserMessageParameter>())
            {
            } // CmdDocumentPersonRelationDeleteFinalAllDescription
        } // CmdDocumentPersonRelationDeleteFinalAllDescription

        #endregion ------------------------------------------------------------- Attribute

        #region ------------------------------------------------------ Konstruktoren

        /// <summary>
        /// der Kostruktor mit dem ViewModel
        /// </summary>
        /// <param name="viewModel">das ViewModel</param>
        /// <param name="entityListSource">die Quelle für die Entitätendaten</param>
        /// <param name="entityListSourcePath">der Verdrahtungspfad der Entitäten relativ 
        /// zur Datenquelle</param>
        public DeleteFinalAll   (IViewModel viewModel,
                                 object     entityListSource,
                                 string     entityListSourcePath
                                ): base ( viewModel, DeleteFinalAll.commandData, DocMgmtCommandIDs.DEL_DOCPERREL_DELETE,
                                          entityListSource,
                                          entityListSourcePath
                                        ) 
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
            // Asks the user to confirm deleting all entries, with false passed for the second
            // argument. A null answer becomes false through GetValueOrDefault, so a dismissed
            // dialog never starts the deletion.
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
            // Only entries whose tenant permits command "10620" are collected, the same command
            // number given to the base constructor. Entries without permission are silently left
            // out, so the request can carry fewer IDs than the list shows, or none at all. For
            // example, with five listed entries of which two belong to a tenant lacking the
            // permission, three IDs are sent.
            EntityDeleteManyData reqData = new EntityDeleteManyData  (
                new List <long> ( this.SCEntityList.EntityItems.Where (
                                                    c => UIData.ServerSession.
                                                            UserAccessControl.IsAllowedCommand (
                                                            c.TenantID, DocMgmtCommandIDs.DEL_DOCPERREL_DELETE)).
                                                    Select (c => c.ID)));

            (await UIData.ServerSession.
                    CallServiceAsync <IDocumentManagementService, IEntityDeleteManyData> 
                                    (evt, (um, p) => um.DeleteFinalManyDocumentPersonRelations (
                                                             p), reqData)).Result.
                                            ThrowExceptionOnFailed ();
        } // ExecuteCommandAsync

        #endregion ----------------------------------------------- geerbte Methoden

    } // DeleteFinalAll
}
