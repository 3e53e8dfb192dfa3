/*
 * Client commands that create and delete one kind of relation between an organization and a
 * communication channel on the server. Each command pairs a static AppCmdData with an
 * access-control command ID, and hands both to its base class. The AppCmdData bundles an
 * identifier string with the verb, name, description, in-progress and done messages. The base
 * class exposes the bound entity as SCEntity. The overridden method copies the fields the server
 * needs into a request object and sends it through ServerSession.CallServiceAsync to an
 * IDocumentManagementService operation. ClientStartNewRef reuses the create command's data, so
 * both show the same texts.
 */
namespace Syretec.Client.Commands.OrganizationComRelationCmd {
    /// <summary>
    /// Reference entry that points at Create's shared command data under the standard create-start
    /// name; it adds no behaviour of its own beyond that pairing.
    /// </summary>
    public class ClientStartNewRef : Syretec.Client.Command.AppCmdReference {
        public ClientStartNewRef(Syretec.Client.ViewModel.IViewModel viewModel) : base(viewModel, (Syretec.Client.Command.IAppCmdData)Create.commandData, Syretec.Client.CommandContainer.StandardCmdNames.CMD_CREATE_START) {
        }
    }
    public class Create : Syretec.Client.Command.AppCmdServerEntityCreate<Syretec.Client.EntityViewModels.IOrganizationCommunicationChannelRelationViewModel> {
        /// <summary>
        /// Internal rather than private because ClientStartNewRef reads it from outside this class.
        /// The six arguments are the identifier string followed by the verb, name, description,
        /// in-progress and done messages, and each message object is created once for all
        /// instances.
        /// </summary>
        internal static readonly Syretec.Client.Command.AppCmdData commandData = new Syretec.Client.Command.AppCmdData("OrganizationCommunicationChannelRelationNew", (Syretec.General.Messages.UserMessage)new Syretec.Client.UserMessages.CmdVerbCreate(), (Syretec.General.Messages.UserMessage)new Create.CmdOrganizationCommunicationChannelRelationCreateName(), (Syretec.General.Messages.UserMessage)new Create.CmdOrganizationCommunicationChannelRelationCreateDescription(), (Syretec.General.Messages.UserMessage)new Syretec.Client.UserMessages.CmdSaveInProgress(), (Syretec.General.Messages.UserMessage)new Syretec.Client.UserMessages.CmdSaveDone());

        public Create(Syretec.Client.ViewModel.IViewModel viewModel, object source, string entitySourcePath, Syretec.Client.Command.ViewActionAfterCreate viewActionAfter) : base(viewModel, commandData, Syretec.General.UAC.DocMgmtCommandIDs.ORGCOMREL_NEW, viewActionAfter, new int?(0), source, entitySourcePath, true, false) {
        }

        /// <summary>
        /// Only TenantID, Name and Description are copied into the request, since a new row has no
        /// ID yet. The server response is returned as is, so the base create command can read the
        /// created-entity data from it.
        /// </summary>
        protected override async System.Threading.Tasks.Task<Syretec.General.Communication.IServerResponse<Syretec.General.Communication.IEntityCreatedData>> CreateEntityAsync(Syretec.General.Trace.ApplicationEvent evt) {
            Syretec.General.Communication.OrganizationCommunicationChannelRelationNewData entity = new Syretec.General.Communication.OrganizationCommunicationChannelRelationNewData(base.SCEntity.TenantID, base.SCEntity.Name, base.SCEntity.Description);
            // The lambda only chooses which service operation runs; it receives the service and a
            // request typed on the same payload interface that entity implements, and evt goes
            // along with the call.
            return await Syretec.Client.Composition.UIData.ServerSession.CallServiceAsync<Syretec.General.Communication.IDocumentManagementService, Syretec.General.Communication.IOrganizationCommunicationChannelRelationNewData, Syretec.General.Communication.IEntityCreatedData>(evt, (Syretec.General.Communication.IDocumentManagementService um, Syretec.General.Communication.IClientRequest<Syretec.General.Communication.IOrganizationCommunicationChannelRelationNewData> p) => {
                return um.NewOrganizationCommunicationChannelRelation(p);
            }, entity);
        }

        /// <summary>
        /// Message types keep their German and English texts in attributes. The empty parameter
        /// array means the texts take no values at run time.
        /// </summary>
        [System.Serializable]
        [Syretec.General.Messages.UserMessageInfoDe("Organisation-Kommunikationsweg-Beziehung anlegen")]
        [Syretec.General.Messages.UserMessageInfoEn("Create organization communication channel relation")]
        public sealed class CmdOrganizationCommunicationChannelRelationCreateName : Syretec.General.Messages.UserMessage {
            public CmdOrganizationCommunicationChannelRelationCreateName() : base(new Syretec.General.Messages.UserMessageParameter[] {
            }) {
            }
        }

        /// <summary>
        /// Same pattern as the name message, used as the longer description of the create command.
        /// </summary>
        [System.Serializable]
        [Syretec.General.Messages.UserMessageInfoDe("Legt eine neue Art von Beziehung zwischen Organisation und Kommunikationsweg an")]
        [Syretec.General.Messages.UserMessageInfoEn("Creates a new type of relation between organization and communication channel")]
        public sealed class CmdOrganizationCommunicationChannelRelationCreateDescription : Syretec.General.Messages.UserMessage {
            public CmdOrganizationCommunicationChannelRelationCreateDescription() : base(new Syretec.General.Messages.UserMessageParameter[] {
            }) {
            }
        }
    }
    /// <summary>
    /// Deletes the relation currently bound as SCEntity; closeWindowOnSuccess is forwarded to the
    /// base class together with the delete command ID.
    /// </summary>
    public class Delete : Syretec.Client.Command.AppCmdServerEntityExisting<Syretec.Client.EntityViewModels.IOrganizationCommunicationChannelRelationViewModel> {
        private static readonly Syretec.Client.Command.AppCmdData commandData = new Syretec.Client.Command.AppCmdData("OrganizationCommunicationChannelRelationDelete", (Syretec.General.Messages.UserMessage)new Syretec.Client.UserMessages.CmdVerbDelete(), (Syretec.General.Messages.UserMessage)new Delete.CmdOrganizationCommunicationChannelRelationDeleteName(), (Syretec.General.Messages.UserMessage)new Delete.CmdOrganizationCommunicationChannelRelationDeleteDescription(), (Syretec.General.Messages.UserMessage)new Syretec.Client.UserMessages.CmdDeleteInProgress(), (Syretec.General.Messages.UserMessage)new Syretec.Client.UserMessages.CmdDeleteDone());

        public Delete(Syretec.Client.ViewModel.IViewModel viewModel, object entitySource, string entitySourcePath, bool closeWindowOnSuccess) : base(viewModel, commandData, Syretec.General.UAC.DocMgmtCommandIDs.ORGCOMREL_DELETE, entitySource, entitySourcePath, closeWindowOnSuccess, false, false) {
        }

        /// <summary>
        /// Adds nothing to the base availability check, so whether the command can run is decided
        /// entirely by the base class.
        /// </summary>
        protected override bool GetIsAvailable() {
            return base.GetIsAvailable();
        }

        /// <summary>
        /// Only the ID is sent. This method returns a plain Task, so the outcome is not handed
        /// back; instead the response's Result goes through ThrowExceptionOnFailed, which keeps a
        /// failed server result from passing unnoticed.
        /// </summary>
        protected override async System.Threading.Tasks.Task ExecuteCommandAsync(Syretec.General.Trace.ApplicationEvent evt) {
            Syretec.General.Communication.EntityDeleteData argValue = new Syretec.General.Communication.EntityDeleteData(base.SCEntity.ID);
            Syretec.General.Communication.FunctionReturnValueExt.ThrowExceptionOnFailed((await Syretec.Client.Composition.UIData.ServerSession.CallServiceAsync<Syretec.General.Communication.IDocumentManagementService, Syretec.General.Communication.IEntityDeleteData>(evt, (Syretec.General.Communication.IDocumentManagementService um, Syretec.General.Communication.IClientRequest<Syretec.General.Communication.IEntityDeleteData> p) => {
                return um.DeleteOrganizationCommunicationChannelRelation(p);
            }, argValue)).Result);
        }

        /// <summary>
        /// German and English texts naming the delete command; no parameters are filled in.
        /// </summary>
        [System.Serializable]
        [Syretec.General.Messages.UserMessageInfoDe("Organisation-Kommunikationsweg-Beziehung löschen")]
        [Syretec.General.Messages.UserMessageInfoEn("Delete organization communication channel relation")]
        public sealed class CmdOrganizationCommunicationChannelRelationDeleteName : Syretec.General.Messages.UserMessage {
            public CmdOrganizationCommunicationChannelRelationDeleteName() : base(new Syretec.General.Messages.UserMessageParameter[] {
            }) {
            }
        }

        /// <summary>
        /// Longer description of the delete command, again with no parameters.
        /// </summary>
        [System.Serializable]
        [Syretec.General.Messages.UserMessageInfoDe("Löscht eine bestehende Art von Beziehung zwischen Organisation und Kommunikationsweg")]
        [Syretec.General.Messages.UserMessageInfoEn("Deletes an existing type of relation between organization and communication channel")]
        public sealed class CmdOrganizationCommunicationChannelRelationDeleteDescription : Syretec.General.Messages.UserMessage {
            public CmdOrganizationCommunicationChannelRelationDeleteDescription() : base(new Syretec.General.Messages.UserMessageParameter[] {
            }) {
            }
        }
    }
}
