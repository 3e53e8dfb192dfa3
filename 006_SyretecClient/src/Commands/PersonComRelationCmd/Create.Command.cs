/*
 * Defines the client command that creates a new person–communication-channel relation type on the
 * server. The constructor passes the base class the shared command data, the PERCOMREL_NEW
 * permission ID, the source, the path and the follow-up view action. CreateEntityAsync copies
 * tenant, name and description from the bound entity view model into a request and sends it to the
 * document management service. The nested message classes supply the German and English name and
 * description shown for the command.
 */
using System;
using System.Threading.Tasks;
using Syretec.Client.Command;
using Syretec.Client.ViewModel;
using Syretec.Client.EntityViewModels;
using Syretec.General.Trace;
using Syretec.Client.Composition;
using Syretec.General.Communication;
using Syretec.Client.UserMessages;
using Syretec.Client.View;
using Syretec.General.Messages;
using Syretec.General.UAC;
using Syretec.Database.Entities;
using Syretec.Client.Commands.PersonComRelationCmd;
using System.ComponentModel;

namespace Syretec.Client.Commands.PersonComRelationCmd
{
    public class Create : AppCmdServerEntityCreate<IPersonCommunicationChannelRelationViewModel>
    {
        /// <summary>
        /// Internal rather than private, so ClientStartNewRef can hand this same instance to its
        /// base.
        /// </summary>
        internal static readonly AppCmdData commandData = new AppCmdData(
            actionId: "PersonCommunicationChannelRelationNew",
            cmdVerb: new Syretec.Client.UserMessages.CmdVerbCreate(),
            cmdName: new CmdPersonCommunicationChannelRelationCreateName(),
            cmdExplanation: new CmdPersonCommunicationChannelRelationCreateDescription(),
            cmdDoingIt: new CmdSaveInProgress(),
            cmdDone: new CmdSaveDone()
            );
        /// <summary>
        /// Besides the source, path and follow-up view action, the base receives 0 and the fixed
        /// flags true and false.
        /// </summary>
        public Create(IViewModel viewModel, object source, string entitySourcePath, ViewActionAfterCreate viewActionAfter)
           : base(viewModel, commandData, DocMgmtCommandIDs.PERCOMREL_NEW, viewActionAfter, 0, source, entitySourcePath, true, false)
        {
        }

        [Serializable]
        [UserMessageInfoDe("Person-Kommunikationsweg-Beziehung anlegen")]
        [UserMessageInfoEn("Save person communication channel relation")]
        public sealed class CmdPersonCommunicationChannelRelationCreateName : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Legt eine neue Art von Beziehung zwischen Person und Kommunikationsweg an")]
        [UserMessageInfoEn("Create a new type of relation between person and communication channel")]
        public sealed class CmdPersonCommunicationChannelRelationCreateDescription : UserMessage { }


        protected override async Task<IServerResponse<IEntityCreatedData>> CreateEntityAsync(ApplicationEvent evt)
        {
            // Only tenant, name and description are sent.
            var parms = new PersonCommunicationChannelRelationNewData(this.SCEntity.TenantID, this.SCEntity.Name, this.SCEntity.Description);
            // The server's created-entity response goes back to the caller without a result check
            // here, unlike the delete commands.
            return await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IPersonCommunicationChannelRelationNewData, IEntityCreatedData>(evt, (um, p) => um.NewPersonCommunicationChannelRelation(p), parms);
        }
    }

}
