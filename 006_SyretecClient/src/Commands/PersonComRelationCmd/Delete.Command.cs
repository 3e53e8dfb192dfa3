/*
 * Implements the command that deletes an existing person–communication-channel relation type
 * through the document management service. The constructor hands the base class the entity source
 * and path, the PERCOMREL_DELETE permission ID and the view options. ExecuteCommandAsync then
 * sends only the bound entity's ID and turns a failed server result into an exception. The nested
 * message classes provide the localized name and description for the command.
 */
using System;
using System.Threading.Tasks;
using Syretec.Client.Command;
using Syretec.Client.ViewModel;
using Syretec.Client.EntityViewModels;
using Syretec.General.Trace;
using Syretec.General.Messages;
using Syretec.Client.Composition;
using Syretec.Client.UserMessages;
using Syretec.General.Communication;
using Syretec.General.UAC;

namespace Syretec.Client.Commands.PersonComRelationCmd
{
    public class Delete : AppCmdServerEntityExisting<IPersonCommunicationChannelRelationViewModel>
    {
        private static readonly AppCmdData commandData = new AppCmdData(
            actionId: "PersonCommunicationChannelRelationDelete",
            cmdVerb: new Syretec.Client.UserMessages.CmdVerbDelete(),
            cmdName: new CmdPersonCommunicationChannelRelationDeleteName(),
            cmdExplanation: new CmdPersonCommunicationChannelRelationDeleteDescription(),
            cmdDoingIt: new CmdDeleteInProgress(),
            cmdDone: new CmdDeleteDone()
            );

        /// <summary>
        /// checkValid is false, so the entity's values are not validated before deleting, and no
        /// property refresh follows success; closeWindowOnSuccess is passed on as the base's
        /// closeViewOnSuccess.
        /// </summary>
        public Delete(IViewModel viewModel, object entitySource, string entitySourcePath, bool closeWindowOnSuccess)
           : base(viewModel, commandData, DocMgmtCommandIDs.PERCOMREL_DELETE, entitySource, entitySourcePath,
                           closeViewOnSuccess: closeWindowOnSuccess, checkValid: false, updatePropertiesAfterSuccess: false)
        {
        }

        /// <summary>
        /// Availability is exactly the base class's availability, with no further condition added.
        /// </summary>
        protected override bool GetIsAvailable()
        {
            if (!base.GetIsAvailable())
                return false;

            return true;
        }

        [Serializable]
        [UserMessageInfoDe("Person-Kommunikationsweg-Beziehung löschen")]
        [UserMessageInfoEn("Delete person communication channel relation")]
        public sealed class CmdPersonCommunicationChannelRelationDeleteName : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Löscht eine bestehende Art von Beziehung zwischen Person und Kommunikationsweg")]
        [UserMessageInfoEn("Deletes an existing type of relation between person and communication channel")]
        public sealed class CmdPersonCommunicationChannelRelationDeleteDescription : UserMessage { }

        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            // Only the entity ID goes into the request, with no row version alongside it.
            var parms = new EntityDeleteData(SCEntity.ID);
            var response = await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IEntityDeleteData>(evt, (um, p) => um.DeletePersonCommunicationChannelRelation(p), parms);
            // A failed server result becomes an exception, so a failure does not end the command
            // as if it had succeeded.
            response.Result.ThrowExceptionOnFailed();
        }
    }
}
