/*
 * Restores a deleted organization by sending its ID to the server's UndeleteOrganization call. The
 * IEntityCreatedData response is returned to the AppCmdServerEntityUndelete base without being
 * checked here. The request reuses the EntityDeleteFinalData shape that DeleteFinal sends, so the
 * two commands differ only in the service method they call.
 */
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Trace;
using Syretec.General.Messages;
using System;
using System.Threading.Tasks;
using Syretec.General.Database;
using Syretec.General.UAC;
using Syretec.Client.Command;
using Syretec.Client.Composition;
using Syretec.Client.CommandContainer;
using Syretec.Client.EntityViewModels;
using Syretec.Client.EntityViewModelsAccess;
using Syretec.Client.Services;
using Syretec.Client.UserMessages;
using Syretec.Database.Entities;

namespace Syretec.Client.Commands.OrganizationCmd
{
    public class Undelete : AppCmdServerEntityUndelete<IDEL_OrganizationViewModel, IOrganizationDisplayInfo>
    {
        /// <summary>
        /// Uses the create verb together with the undelete in-progress and done messages.
        /// </summary>
        static readonly AppCmdData commandData = new AppCmdData("OrganizationUndelete", new CmdVerbCreate(), new CmdOrganizationUndeleteName(), new CmdOrganizationUndeleteDescription(), new CmdUndeleteInProgress(), new CmdUndeleteDone());

        /// <summary>
        /// Passes the command ID DEL_ORGANIZATION_UNDELETE along with a fixed 0 and false to the
        /// base.
        /// </summary>
        public Undelete(IViewModel viewModel, object source, string? entitySourcePath)
            : base(viewModel, commandData, DocMgmtCommandIDs.DEL_ORGANIZATION_UNDELETE, 0, source, entitySourcePath, false)
        {
        }

        protected override async Task<IServerResponse<IEntityCreatedData>> UndeleteAsync(ApplicationEvent evt)
        {
            // Built exactly like the request in DeleteFinal: a false flag, the entity's ID and the
            // organization entity-name ID as a string.
            var unDeleteData = new EntityDeleteFinalData(false, SCEntity.ID, Organization.ENTITY_NAME_ID.ToString());
            // No ThrowExceptionOnFailed is called here; the whole server response is handed back
            // to the caller.
            return await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IEntityDeleteFinalData, IEntityCreatedData>(evt, (um, p) => um.UndeleteOrganization(p), unDeleteData);
        }

        /// <summary>
        /// Name text in German and English for the restore command.
        /// </summary>
        [UserMessageInfoDe("Organisation wiederherstellen")]
        [UserMessageInfoEn("Recreate organization")]
        [Serializable]
        public sealed class CmdOrganizationUndeleteName : UserMessage
        {
            public CmdOrganizationUndeleteName() : base()
            { }
        }

        [UserMessageInfoDe("Stellt die gelöschte Organisation wieder her")]
        [UserMessageInfoEn("Recreates the deleted organization")]
        [Serializable]
        public sealed class CmdOrganizationUndeleteDescription : UserMessage
        {
            public CmdOrganizationUndeleteDescription() : base()
            { }
        }
    }
}
