/*
 * Saves the edited name and description of an existing organization–communication-channel relation
 * to the server. The base is given the ORGCOMREL_UPDATE command ID, whether to close the view on
 * success, and two true flags. ExecuteCommandAsync sends the ID, RowVersion, Name and Description
 * in one update request and throws if the server reports failure.
 */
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


namespace Syretec.Client.Commands.OrganizationComRelationCmd
{
    public class Update : AppCmdServerEntityExisting<IOrganizationCommunicationChannelRelationViewModel>
    {
        public Update(IViewModel viewModel, object source, string entitySourcePath, bool closeViewOnSuccess)
            : base(viewModel, commandData, DocMgmtCommandIDs.ORGCOMREL_UPDATE, source, entitySourcePath, closeViewOnSuccess, true, true)
        {
        }

        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            // RowVersion travels with the ID, and Name and Description are the only edited values
            // included. Any other change on the view model is therefore not saved by this call.
            var p = new OrganizationCommunicationChannelRelationUpdateData(SCEntity.ID, SCEntity.RowVersion, SCEntity.Name, SCEntity.Description);
            var result = await UIData.ServerSession.CallServiceAsync(evt, (IDocumentManagementService um, IClientRequest<IOrganizationCommunicationChannelRelationUpdateData> p) => um.UpdateOrganizationCommunicationChannelRelation(p), p);
            // A failed save becomes an exception instead of a normal return.
            result.ThrowExceptionOnFailed();
        }


        /// <summary>
        /// Private metadata pairing the save verb with the save progress and done messages.
        /// </summary>
        private static readonly AppCmdData commandData
            = new AppCmdData(
                actionId: "OrganizationCommunicationChannelRelationUpdate",
                cmdVerb: new CmdVerbSave(),
                cmdName: new CmdOrganizationCommunicationChannelRelationSaveName(),
                cmdExplanation: new CmdOrganizationCommunicationChannelRelationSaveDescription(),
                cmdDoingIt: new CmdSaveInProgress(),
                cmdDone: new CmdSaveDone());

        [Serializable]
        [UserMessageInfoDe("Organisation-Kommunikationsweg-Beziehung speichern")]
        [UserMessageInfoEn("Save organization communication channel relation")]
        public sealed class CmdOrganizationCommunicationChannelRelationSaveName : UserMessage
        {
            public CmdOrganizationCommunicationChannelRelationSaveName() : base()
            {
            }
        }

        [Serializable]
        [UserMessageInfoDe("Speichert die Eigenschaften einer Arte von Beziehung zwischen Organisation und Kommunikationsweg")]
        [UserMessageInfoEn("Saves the properties of a deleted types of relation between organization and communication channel")]
        public sealed class CmdOrganizationCommunicationChannelRelationSaveDescription : UserMessage
        {
            public CmdOrganizationCommunicationChannelRelationSaveDescription() : base()
            {
            }
        }
    }
}
