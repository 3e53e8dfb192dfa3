/*
 * Removes an organization entry from a document filter by sending that entry's ID to the
 * document-management service and raising an exception if the call fails. The command's entity
 * type is the organization entry view model, so SCEntity.ID names the link to remove and no filter
 * ID is needed. It uses the same shared data key, save verb, progress texts and DOCFILTER_UPDATE
 * ID as the other filter commands.
 */
#nullable enable 

namespace Syretec.Client.Commands.DocumentFilterCmd
{
    using Syretec.Client;
    using Syretec.Client.Command;
    using Syretec.Client.Composition;
    using Syretec.Client.EntityViewModels;
    using Syretec.Client.UserMessages;
    using Syretec.Client.ViewModel;
    using Syretec.General.Communication;
    using Syretec.General.Messages;
    using Syretec.General.Trace;
    using Syretec.General.UAC;
    using System;
    using System.Threading.Tasks;
    public class OrganizationRemove : AppCmdServerEntityExisting<IDocumentFilter_OrganizationViewModel>
    {
        /// <summary>
        /// Created once for the type; only the nested message types make it differ from the sibling
        /// removal commands.
        /// </summary>
        private static readonly AppCmdData commandData = new AppCmdData("DocumentFilterUpdate",
                                                                        new CmdVerbSave(),
                                                                        cmdName: new CmdDocumentFilterRemoveOrganizationName(),
                                                                        cmdExplanation: new CmdDocumentFilterRemoveOrganizationDescription(),
                                                                        cmdDoingIt: new CmdSaveInProgress(),
                                                                        cmdDone: new CmdSaveDone()
                                                                       );

        #region User Messages
        /// <summary>
        /// Has no members; the display text comes entirely from the two language attributes.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Organisation aus Dokumentenfilter entfernen")]
        [UserMessageInfoEn("Remove organization kind from document filter")]
        public sealed class CmdDocumentFilterRemoveOrganizationName : UserMessage
        {
        }

        [Serializable]
        [UserMessageInfoDe("Entfernt eine Organisation aus dem Dokumentenfilter")]
        [UserMessageInfoEn("Removes an organization from the document filter")]
        public sealed class CmdDocumentFilterRemoveOrganizationDescription : UserMessage
        {
        }
        #endregion

        public OrganizationRemove(IViewModel viewModel, object source, string  entitySourcePath)
            : base(viewModel, commandData, DocMgmtCommandIDs.DOCFILTER_UPDATE, source, entitySourcePath, false) { }

        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            var request = new EntityDeleteData(SCEntity.ID);
            // Same request and outcome handling as the kind and keyword removals; the service
            // method chosen is what makes the ID an organization entry.
            var result = await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IEntityDeleteData>(evt, (um, p) => um.UpdateDocumentFilterRemoveOrganization(p), request);
            // A failed result is raised as an exception, so the removal cannot fail silently.
            result.Result.ThrowExceptionOnFailed();
        }
    }
}
