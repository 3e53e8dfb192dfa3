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
    /// Auftrag "Speichern" zum SCEntityView
    /// </summary>
    public class Update:AppCmdServerEntityExisting <IDocumentPersonRelationViewModel>
    {
        #region ---------------------------------------------------------- Attribute

        /// <summary>
        /// Command metadata uses the save verb and the save progress and completion messages.
        /// </summary>
        static private readonly AppCmdData commandData = new AppCmdData (
            "DocumentPersonRelationUpdate",
            new Client.UserMessages.CmdVerbSave (),
            new CmdDocumentPersonRelationSaveName (),
            new CmdDocumentPersonRelationSaveDescription (),
            new Client.UserMessages.CmdSaveInProgress (),
            new Client.UserMessages.CmdSaveDone ()
            );

        /// <summary>
        /// Das UserMessage für den Titel des Kommandos
        /// </summary>
        [UserMessageInfoDe ("Dokument-Person-Beziehung speichern")]
        [UserMessageInfoEn ("Saves document person relation")]
        [Serializable]
        public sealed class CmdDocumentPersonRelationSaveName: UserMessage
        {
            /// <summary>
            /// der Kostruktor mit den automatisch belegten Parametern
            /// </summary>
            public CmdDocumentPersonRelationSaveName():  base (System.Array.Empty <UserMessageParameter>())
            {
            } // CmdDocumentPersonRelationSaveName
        } // CmdDocumentPersonRelationSaveName

        /// <summary>
        /// Das UserMessage für die Beschreibung des Kommandos
        /// </summary>
        [UserMessageInfoDe ("Speichert die Art von Beziehung zwischen " +
            "Dokument und Person")]
        [UserMessageInfoEn ("Saves the type of relation betweend between document and " +
            "person")]
        [Serializable]
        public sealed class CmdDocumentPersonRelationSaveDescription : UserMessage
        {
            /// <summary>
            /// der Kostruktor mit den automatisch belegten Parametern
            /// </summary>
            public CmdDocumentPersonRelationSaveDescription (): base (System.Array.Empty <UserMessageParameter>())
            {

            } // CmdDocumentPersonRelationSaveDescription
        } // CmdDocumentPersonRelationSaveDescription
#endregion ------------------------------------------------------------- Attribute

        #region ------------------------------------------------------ Konstruktoren

        /// <summary>
        /// der Kostruktor mit dem ViewModel
        /// </summary>
        /// <param name="viewModel">das ViewModel</param>
        /// <param name="source">die Quelle für die Entitätendaten</param>
        /// <param name="entitySourcePath">der Verdrahtungspfad der Entität</param>
        /// <param name="closeViewOnSuccess">true, wenn die View nach dem Erfolg 
        /// geschlossen wird</param>
        public Update (IViewModel viewModel, 
                       object     source, 
                       string     entitySourcePath,
                       bool       closeViewOnSuccess
                      ): base ( viewModel, Update.commandData, DocMgmtCommandIDs.DOCPERREL_UPDATE,
                                source, entitySourcePath,
                                closeViewOnSuccess, true, true) 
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
            // RowVersion is sent along with the ID. The server can then detect whether the
            // relation changed since it was loaded. Only Name and Description are sent as editable
            // values.
            DocumentPersonRelationUpdateData reqData = new 
                 DocumentPersonRelationUpdateData (
                    this.SCEntity.ID, this.SCEntity.RowVersion, this.SCEntity.Name, 
                    this.SCEntity.Description);

            (await UIData.ServerSession.CallServiceAsync <IDocumentManagementService, 
                    IDocumentPersonRelationUpdateData>
                (evt, (um, p) => um.UpdateDocumentPersonRelation(p), reqData)).Result.
                    ThrowExceptionOnFailed ();
        } // ExecuteCommandAsync

        #endregion ----------------------------------------------- geerbte Methoden

    } // Update
}
