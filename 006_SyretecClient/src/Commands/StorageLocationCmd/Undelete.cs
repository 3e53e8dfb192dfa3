/*
 * Restores a deleted storage location by asking the server to undelete it. The base undelete
 * command is set up with this command's data, a document-management command ID, the entity source
 * and its path. When it runs, UndeleteAsync wraps the current entity's ID in a request, sends it
 * through the shared server session to the document management service and returns the reply with
 * the created-entity data. The result is not checked here, unlike Update, which throws on a failed
 * result.
 */
using Syretec.Client.Command;
using Syretec.Client.EntityViewModels;
using Syretec.Client.UserMessages;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.General.UAC;
using System;
using System.Threading.Tasks;

namespace Syretec.Client.Commands.StorageLocationCmd
{
    /////////////////////////////////////////////////////////////////////////

    /// <summary>
    /// This represents the command 'undelete storage location'.
    /// </summary>
    public class Undelete : AppCmdServerEntityUndelete<IDEL_StorageLocationViewModel, IStorageLocationDisplayInfo>
    {
        //-------- Internal members

        private static readonly AppCmdData commandData = new AppCmdData("StorageLocationUndelete", new CmdVerbCreate(),
            new CmdStorageLocationUndeleteName(), new CmdStorageLocationUndeleteDescription(), new CmdUndeleteInProgress(), new CmdUndeleteDone());

        //-------- Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="Undelete"/> class.
        /// </summary>
        /// <param name="viewModel">The view model this command belongs to.</param>
        /// <param name="source">The entity source.</param>
        /// <param name="entitySourcePath">The entity source path.</param>
        public Undelete(IViewModel viewModel, object source, string entitySourcePath)
            : base(viewModel, commandData, DocMgmtCommandIDs.DEL_STORLOC_UNDELETE, 0,
                  source, entitySourcePath, false)
        {
        }

        /// <summary>
        /// SCEntity is the bound deleted storage location view model, and its ID selects the row to
        /// restore.
        /// </summary>
        protected override async Task<IServerResponse<IEntityCreatedData>> UndeleteAsync(ApplicationEvent evt)
        {
            // The entity ID is sent together with the storage location's entity name ID as a
            // string, and the leading flag is passed as false.
            EntityDeleteFinalData request = new(false, SCEntity.ID, Syretec.Database.Entities.StorageLocation.ENTITY_NAME_ID.ToString());

            // Every storage location command in these files calls the server through this shared
            // session.
            var session = Syretec.Client.Composition.UIData.ServerSession;
            // The generic arguments name the service, the request interface and the reply type,
            // and the lambda picks UndeleteStorageLocation.
            var response = await session.CallServiceAsync<IDocumentManagementService, IEntityDeleteFinalData, IEntityCreatedData>(evt,
                (um, p) => um.UndeleteStorageLocation(p), request);
            // The reply goes back unchanged, so any failure is left for the caller to handle.
            return response;
        }

        //-------- Message templates

        /// <summary>Name of this command.</summary>
        [Serializable]
        [UserMessageInfoDe("Suchordner wiederherstellen")]
        [UserMessageInfoEn("Recreate storage location")]
        public sealed class CmdStorageLocationUndeleteName : UserMessage { }

        /// <summary>Description of this command.</summary>
        [Serializable]
        [UserMessageInfoDe("Stellt einen gelöschten Suchordner wieder her")]
        [UserMessageInfoEn("Recreates a deleted storage location")]
        public sealed class CmdStorageLocationUndeleteDescription : UserMessage { }
    }
}
