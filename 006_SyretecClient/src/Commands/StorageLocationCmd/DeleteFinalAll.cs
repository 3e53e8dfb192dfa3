/*
 * Finally deletes the storage locations in the bound entity list with a single batch call, after
 * one confirmation for the whole list. ConfirmCommandExecution shows the question.
 * ExecuteCommandAsync keeps only the items whose tenant allows DEL_STORLOC_DELETE for the current
 * user and sends their IDs together. A failed batch result is raised as an exception.
 */
using Syretec.Client.Command;
using Syretec.Client.Composition;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.General.UAC;
using System.Linq;
using System.Threading.Tasks;
using Syretec.Client.UserMessages;

namespace Syretec.Client.Commands.StorageLocationCmd
{

    public class DeleteFinalAll : Syretec.Client.Command.AppCmdServerEntityListBase
    {
        /// <summary>
        /// Binds the command to a list source and path instead of a single entity and uses the same
        /// command ID as the single final delete.
        /// </summary>
        public DeleteFinalAll(IViewModel viewModel, object entityListSource, string entityListSourcePath)
            : base(viewModel, commandData, DocMgmtCommandIDs.DEL_STORLOC_DELETE, entityListSource, entityListSourcePath)
        {
        }

        /// <summary>
        /// Yields true only for an explicit yes; a null answer counts as no.
        /// </summary>
        protected override bool ConfirmCommandExecution()
            => UIData.Navigation.AskQuestion(new AskReallyDeleteAllEntries()) == true;

        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {

            // Items in tenants without the permission are skipped silently. For example, 5 items
            // with 2 in a forbidden tenant send 3 IDs. If none are allowed, an empty ID list is
            // still sent.
            var entityDeleteManyData = new EntityDeleteManyData(SCEntityList.EntityItems
                .Where(c => UIData.ServerSession.UserAccessControl.IsAllowedCommand(c.TenantID, DocMgmtCommandIDs.DEL_STORLOC_DELETE)).Select(c => c.ID).ToList());
            (await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IEntityDeleteManyData>(evt,
                (ts, p) => ts.DeleteFinalManyStorageLocations(p), entityDeleteManyData)).Result.ThrowExceptionOnFailed();
        }

        /// <summary>
        /// The static command texts describe the plural action, while the delete verb and progress
        /// messages are the same as for the single delete.
        /// </summary>
        private static readonly AppCmdData commandData = new AppCmdData(
            "StorageLocationDeleteFinalAll",
            //
            new CmdVerbDelete(),
            new CmdStorageLocationDeleteFinalAllName(),
            new CmdStorageLocationDeleteFinalAllDescription(),
            new CmdDeleteInProgress(),
            new CmdDeleteDone()
        );

        /// <summary>
        /// Message: commandname.
        /// </summary>
        [System.Serializable]
        [UserMessageInfoDe("Suchordner endgültig löschen")]
        [UserMessageInfoEn("Delete storage locations finally")]
        public sealed class CmdStorageLocationDeleteFinalAllName : UserMessage { }

        /// <summary>
        /// Message: command-description.
        /// </summary>
        [System.Serializable]
        [UserMessageInfoDe("Löscht die Suchordner endgültig")]
        [UserMessageInfoEn("Deletes storage locations irrevocably")]
        public sealed class CmdStorageLocationDeleteFinalAllDescription : UserMessage { }
    }
}
