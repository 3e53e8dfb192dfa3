/*
 * Sends a final delete for the single organization held by an IDEL_OrganizationViewModel to the
 * server's DeleteFinalOrganization call. A failed result is turned into an exception, so the
 * failure leaves ExecuteCommandAsync instead of passing silently. DeleteFinalAll uses the same
 * command ID, DEL_ORGANIZATION_DELETE, for a whole list of entries. Undelete builds the identical
 * request type for the reverse operation.
 */
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Database.Entities;
using Syretec.General.Communication;
using Syretec.General.Trace;
using Syretec.General.Messages;
using Syretec.General.UAC;
using System;
using System.Threading.Tasks;
using Syretec.Client;
using Syretec.Client.Actions;
using Syretec.Client.Command;
using Syretec.Client.CommandContainer;
using Syretec.Client.Composition;
using Syretec.Client.EntityViewModels;
using Syretec.Client.EntityViewModelsAccess;
using Syretec.Client.Services;
using Syretec.Client.UserMessages;


namespace Syretec.Client.Commands.OrganizationCmd
{
    public class DeleteFinal : AppCmdServerEntityExisting<IDEL_OrganizationViewModel>
    {
        static readonly AppCmdData commandData = new AppCmdData("OrganizationDeleteFinal", new CmdVerbDelete(), new CmdOrganizationDeleteFinalName(), new CmdOrganizationDeleteFinalDescription(), new CmdDeleteInProgress(), new CmdDeleteDone());
        
        /// <summary>
        /// closeViewOnSuccess is passed through to the base; the two trailing flags are fixed to
        /// false for this command.
        /// </summary>
        public DeleteFinal(IViewModel viewModel, object entitySource, string? entitySourcePath, bool closeViewOnSuccess)
            : base(viewModel, commandData, DocMgmtCommandIDs.DEL_ORGANIZATION_DELETE, entitySource, entitySourcePath, closeViewOnSuccess, false, false)
        {
        }

        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            // The request is built from a false flag, the entity's ID and the organization
            // entity-name ID as a string; Undelete sends exactly the same shape.
            var deleteData = new EntityDeleteFinalData(false, SCEntity.ID, Organization.ENTITY_NAME_ID.ToString());
            (await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IEntityDeleteFinalData>(evt, (um, p) => um.DeleteFinalOrganization(p), deleteData)).Result.ThrowExceptionOnFailed();
        }

        /// <summary>
        /// Text shown as the command's name, given in German and English by the attributes.
        /// </summary>
        [UserMessageInfoDe("Organisation endgültig löschen")]
        [UserMessageInfoEn("Delete organization (final)")]
        [Serializable]
        public sealed class CmdOrganizationDeleteFinalName : UserMessage
        {
            public CmdOrganizationDeleteFinalName() : base()
            { }
        }

        /// <summary>
        /// Text shown as the command's description, given in German and English by the attributes.
        /// </summary>
        [UserMessageInfoDe("Lösche die Organisation endgültig")]
        [UserMessageInfoEn("Deletes the organization irrevocably")]
        [Serializable]
        public sealed class CmdOrganizationDeleteFinalDescription : UserMessage
        {
            public CmdOrganizationDeleteFinalDescription() : base()
            { }
        }
    }
}
