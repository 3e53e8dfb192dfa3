/*
 * Client commands that cover the life cycle of relations between an organization and a location:
 * create, update, delete, final delete of one entry or of a list, and undelete. Each command hands
 * a static AppCmdData and an access-control command ID to its base class. Its overridden method
 * builds a request from SCEntity or SCEntityList and sends it through
 * ServerSession.CallServiceAsync to the matching IDocumentManagementService operation. Create and
 * Undelete return the server response to their base class, while the other commands pass its
 * Result to ThrowExceptionOnFailed. The final-delete and undelete commands bind the IDEL_ view
 * model and name the entity type through OrganizationLocationRelation.ENTITY_NAME_ID.
 */
namespace Syretec.Client.Commands.OrganizationLocRelationCmd {
    /// <summary>
    /// Creates a new relation from the values entered in the bound view model, guarded by
    /// ORGLOCREL_NEW.
    /// </summary>
    public class Create : Syretec.Client.Command.AppCmdServerEntityCreate<Syretec.Client.EntityViewModels.IOrganizationLocationRelationViewModel> {
        /// <summary>
        /// Internal like the communication-channel variant, so code elsewhere in the assembly can
        /// reuse these texts; the order is identifier, verb, name, description, in-progress
        /// message, done message.
        /// </summary>
        internal static readonly Syretec.Client.Command.AppCmdData commandData = new Syretec.Client.Command.AppCmdData("OrganizationLocationRelationNew", (Syretec.General.Messages.UserMessage)new Syretec.Client.UserMessages.CmdVerbCreate(), (Syretec.General.Messages.UserMessage)new Create.CmdOrganizationLocationRelationCreateName(), (Syretec.General.Messages.UserMessage)new Create.CmdOrganizationLocationRelationCreateDescription(), (Syretec.General.Messages.UserMessage)new Syretec.Client.UserMessages.CmdSaveInProgress(), (Syretec.General.Messages.UserMessage)new Syretec.Client.UserMessages.CmdSaveDone());

        public Create(Syretec.Client.ViewModel.IViewModel viewModel, object source, string entitySourcePath, Syretec.Client.Command.ViewActionAfterCreate viewActionAfter) : base(viewModel, commandData, Syretec.General.UAC.DocMgmtCommandIDs.ORGLOCREL_NEW, viewActionAfter, new int?(0), source, entitySourcePath, true, false) {
        }

        /// <summary>
        /// Only TenantID, Name and Description are sent, because the server assigns the ID. The
        /// response is returned to the base create command, which reads the created-entity data
        /// from it.
        /// </summary>
        protected override async System.Threading.Tasks.Task<Syretec.General.Communication.IServerResponse<Syretec.General.Communication.IEntityCreatedData>> CreateEntityAsync(Syretec.General.Trace.ApplicationEvent evt) {
            Syretec.General.Communication.OrganizationLocationRelationNewData entity = new Syretec.General.Communication.OrganizationLocationRelationNewData(base.SCEntity.TenantID, base.SCEntity.Name, base.SCEntity.Description);
            // The three type arguments are the service contract, the request payload interface and
            // the expected reply type, so the lambda can call NewOrganizationLocationRelation with
            // a correctly typed request.
            return await Syretec.Client.Composition.UIData.ServerSession.CallServiceAsync<Syretec.General.Communication.IDocumentManagementService, Syretec.General.Communication.IOrganizationLocationRelationNewData, Syretec.General.Communication.IEntityCreatedData>(evt, (Syretec.General.Communication.IDocumentManagementService um, Syretec.General.Communication.IClientRequest<Syretec.General.Communication.IOrganizationLocationRelationNewData> p) => {
                return um.NewOrganizationLocationRelation(p);
            }, entity);
        }

        /// <summary>
        /// Name message with German and English text in attributes and an empty parameter list, so
        /// nothing is substituted at run time.
        /// </summary>
        [System.Serializable]
        [Syretec.General.Messages.UserMessageInfoDe("Organisation-Ort-Beziehung anlegen")]
        [Syretec.General.Messages.UserMessageInfoEn("Create organization loaction relation")]
        public sealed class CmdOrganizationLocationRelationCreateName : Syretec.General.Messages.UserMessage {
            public CmdOrganizationLocationRelationCreateName() : base(new Syretec.General.Messages.UserMessageParameter[] {
            }) {
            }
        }

        /// <summary>
        /// Description message for the create command, built the same way.
        /// </summary>
        [System.Serializable]
        [Syretec.General.Messages.UserMessageInfoDe("Legt eine neue Art von Beziehung zwischen Organisation und Ort")]
        [Syretec.General.Messages.UserMessageInfoEn("Create a mew type of relation between organization and location")]
        public sealed class CmdOrganizationLocationRelationCreateDescription : Syretec.General.Messages.UserMessage {
            public CmdOrganizationLocationRelationCreateDescription() : base(new Syretec.General.Messages.UserMessageParameter[] {
            }) {
            }
        }
    }
    /// <summary>
    /// Ordinary delete of a live relation bound as SCEntity, checked against ORGLOCREL_DELETE;
    /// closeWindowOnSuccess is forwarded to the base class.
    /// </summary>
    public class Delete : Syretec.Client.Command.AppCmdServerEntityExisting<Syretec.Client.EntityViewModels.IOrganizationLocationRelationViewModel> {
        private static readonly Syretec.Client.Command.AppCmdData commandData = new Syretec.Client.Command.AppCmdData("OrganizationLocationRelationDelete", (Syretec.General.Messages.UserMessage)new Syretec.Client.UserMessages.CmdVerbDelete(), (Syretec.General.Messages.UserMessage)new Delete.CmdOrganizationLocationRelationDeleteName(), (Syretec.General.Messages.UserMessage)new Delete.CmdOrganizationLocationRelationDeleteDescription(), (Syretec.General.Messages.UserMessage)new Syretec.Client.UserMessages.CmdDeleteInProgress(), (Syretec.General.Messages.UserMessage)new Syretec.Client.UserMessages.CmdDeleteDone());

        public Delete(Syretec.Client.ViewModel.IViewModel viewModel, object entitySource, string entitySourcePath, bool closeWindowOnSuccess) : base(viewModel, commandData, Syretec.General.UAC.DocMgmtCommandIDs.ORGLOCREL_DELETE, entitySource, entitySourcePath, closeWindowOnSuccess, false, false) {
        }

        /// <summary>
        /// Delegates unchanged to the base check, so availability follows only the base class
        /// rules.
        /// </summary>
        protected override bool GetIsAvailable() {
            return base.GetIsAvailable();
        }

        /// <summary>
        /// Only the ID identifies the row. The method returns a plain Task, so the response's
        /// Result is passed to ThrowExceptionOnFailed rather than returned, keeping a failed server
        /// result from going unnoticed.
        /// </summary>
        protected override async System.Threading.Tasks.Task ExecuteCommandAsync(Syretec.General.Trace.ApplicationEvent evt) {
            Syretec.General.Communication.EntityDeleteData argValue = new Syretec.General.Communication.EntityDeleteData(base.SCEntity.ID);
            Syretec.General.Communication.FunctionReturnValueExt.ThrowExceptionOnFailed((await Syretec.Client.Composition.UIData.ServerSession.CallServiceAsync<Syretec.General.Communication.IDocumentManagementService, Syretec.General.Communication.IEntityDeleteData>(evt, (Syretec.General.Communication.IDocumentManagementService um, Syretec.General.Communication.IClientRequest<Syretec.General.Communication.IEntityDeleteData> p) => {
                return um.DeleteOrganizationLocationRelation(p);
            }, argValue)).Result);
        }

        /// <summary>
        /// Name message of the delete command, no parameters.
        /// </summary>
        [System.Serializable]
        [Syretec.General.Messages.UserMessageInfoDe("Organisation-Ort-Beziehung löschen")]
        [Syretec.General.Messages.UserMessageInfoEn("Delete organization loaction relation")]
        public sealed class CmdOrganizationLocationRelationDeleteName : Syretec.General.Messages.UserMessage {
            public CmdOrganizationLocationRelationDeleteName() : base(new Syretec.General.Messages.UserMessageParameter[] {
            }) {
            }
        }

        /// <summary>
        /// Description message of the delete command, no parameters.
        /// </summary>
        [System.Serializable]
        [Syretec.General.Messages.UserMessageInfoDe("Löscht eine bestehende Art von Beziehung zwischen Organisation und Ort")]
        [Syretec.General.Messages.UserMessageInfoEn("Deletes an existing type of relation between organization and location")]
        public sealed class CmdOrganizationLocationRelationDeleteDescription : Syretec.General.Messages.UserMessage {
            public CmdOrganizationLocationRelationDeleteDescription() : base(new Syretec.General.Messages.UserMessageParameter[] {
            }) {
            }
        }
    }
    /// <summary>
    /// Final delete of a single relation. It binds the IDEL_ view model rather than the live one
    /// and is guarded by DEL_ORGLOCREL_DELETE, the same ID that DeleteFinalAll checks for each list
    /// item.
    /// </summary>
    public class DeleteFinal : Syretec.Client.Command.AppCmdServerEntityExisting<Syretec.Client.EntityViewModels.IDEL_OrganizationLocationRelationViewModel> {
        private static readonly Syretec.Client.Command.AppCmdData commandData = new Syretec.Client.Command.AppCmdData("OrganizationLocationRelationDeleteFinal", (Syretec.General.Messages.UserMessage)new Syretec.Client.UserMessages.CmdVerbDelete(), (Syretec.General.Messages.UserMessage)new DeleteFinal.CmdOrganizationLocationRelationDeleteFinalName(), (Syretec.General.Messages.UserMessage)new DeleteFinal.CmdOrganizationLocationRelationDeleteFinalDescription(), (Syretec.General.Messages.UserMessage)new Syretec.Client.UserMessages.CmdDeleteInProgress(), (Syretec.General.Messages.UserMessage)new Syretec.Client.UserMessages.CmdDeleteDone());

        public DeleteFinal(Syretec.Client.ViewModel.IViewModel viewModel, object entitySource, string entitySourcePath, bool closeViewOnSuccess) : base(viewModel, commandData, Syretec.General.UAC.DocMgmtCommandIDs.DEL_ORGLOCREL_DELETE, entitySource, entitySourcePath, closeViewOnSuccess, false, false) {
        }

        protected override async System.Threading.Tasks.Task ExecuteCommandAsync(Syretec.General.Trace.ApplicationEvent evt) {
            // The request carries a flag, the row ID and the entity type name taken from
            // ENTITY_NAME_ID as a string. The flag is false here, and Undelete sends a payload of
            // the identical shape, so only the service operation called tells the two requests
            // apart.
            Syretec.General.Communication.EntityDeleteFinalData argValue = new Syretec.General.Communication.EntityDeleteFinalData(false, base.SCEntity.ID, Syretec.Database.Entities.OrganizationLocationRelation.ENTITY_NAME_ID.ToString());
            // As in Delete, the result is checked by ThrowExceptionOnFailed, but the operation
            // called is DeleteFinalOrganizationLocationRelation.
            Syretec.General.Communication.FunctionReturnValueExt.ThrowExceptionOnFailed((await Syretec.Client.Composition.UIData.ServerSession.CallServiceAsync<Syretec.General.Communication.IDocumentManagementService, Syretec.General.Communication.IEntityDeleteFinalData>(evt, (Syretec.General.Communication.IDocumentManagementService um, Syretec.General.Communication.IClientRequest<Syretec.General.Communication.IEntityDeleteFinalData> p) => {
                return um.DeleteFinalOrganizationLocationRelation(p);
            }, argValue)).Result);
        }

        /// <summary>
        /// Name message of the final delete command, no parameters.
        /// </summary>
        [System.Serializable]
        [Syretec.General.Messages.UserMessageInfoDe("Organisation-Ort-Beziehung endgültig löschen")]
        [Syretec.General.Messages.UserMessageInfoEn("Delete organization loaction relation irrevocably")]
        public sealed class CmdOrganizationLocationRelationDeleteFinalName : Syretec.General.Messages.UserMessage {
            public CmdOrganizationLocationRelationDeleteFinalName() : base(new Syretec.General.Messages.UserMessageParameter[] {
            }) {
            }
        }

        /// <summary>
        /// Description message of the final delete command, no parameters.
        /// </summary>
        [System.Serializable]
        [Syretec.General.Messages.UserMessageInfoDe("Löscht die Art von Beziehung zwischen Organisation und Ort endgültig")]
        [Syretec.General.Messages.UserMessageInfoEn("Deletes the type of relation between organization and location irrevocably")]
        public sealed class CmdOrganizationLocationRelationDeleteFinalDescription : Syretec.General.Messages.UserMessage {
            public CmdOrganizationLocationRelationDeleteFinalDescription() : base(new Syretec.General.Messages.UserMessageParameter[] {
            }) {
            }
        }
    }
    /// <summary>
    /// Final delete over a whole list bound as SCEntityList instead of a single entity. It shares
    /// DeleteFinal's command ID and adds a confirmation step before running.
    /// </summary>
    public class DeleteFinalAll : Syretec.Client.Command.AppCmdServerEntityListBase {
        private static readonly Syretec.Client.Command.AppCmdData commandData = new Syretec.Client.Command.AppCmdData("OrganizationLocationRelationDeleteFinalAll", (Syretec.General.Messages.UserMessage)new Syretec.Client.UserMessages.CmdVerbDelete(), (Syretec.General.Messages.UserMessage)new DeleteFinalAll.CmdOrganizationLocationRelationDeleteFinalAllName(), (Syretec.General.Messages.UserMessage)new DeleteFinalAll.CmdOrganizationLocationRelationDeleteFinalAllDescription(), (Syretec.General.Messages.UserMessage)new Syretec.Client.UserMessages.CmdDeleteInProgress(), (Syretec.General.Messages.UserMessage)new Syretec.Client.UserMessages.CmdDeleteDone());

        public DeleteFinalAll(Syretec.Client.ViewModel.IViewModel viewModel, object entityListSource, string entityListSourcePath) : base(viewModel, commandData, Syretec.General.UAC.DocMgmtCommandIDs.DEL_ORGLOCREL_DELETE, entityListSource, entityListSourcePath) {
        }

        /// <summary>
        /// AskQuestion returns a nullable bool, and GetValueOrDefault maps a null answer to false.
        /// As a result, only an explicit true lets the delete go ahead; a dismissed question counts
        /// as no.
        /// </summary>
        protected override bool ConfirmCommandExecution() {
            return Syretec.Client.Composition.UIData.Navigation.AskQuestion((Syretec.General.Messages.UserMessage)new Syretec.Client.UserMessages.AskReallyDeleteAllEntries(), false).GetValueOrDefault();
        }

        /// <summary>
        /// Entries are filtered per tenant: only items whose TenantID the user may run
        /// DEL_ORGLOCREL_DELETE for contribute their ID, and the rest are left out without notice.
        /// For example, items with IDs 10, 11 and 12 in tenants 1, 1 and 2, with only tenant 1
        /// allowed, send the list [10, 11]. If no item passes, an empty list is still sent.
        /// </summary>
        protected override async System.Threading.Tasks.Task ExecuteCommandAsync(Syretec.General.Trace.ApplicationEvent evt) {
            Syretec.General.Communication.EntityDeleteManyData argValue = new Syretec.General.Communication.EntityDeleteManyData(new System.Collections.Generic.List<long>(System.Linq.Enumerable.Select<Syretec.Client.ViewModel.IEntityViewModel, long>(System.Linq.Enumerable.Where<Syretec.Client.ViewModel.IEntityViewModel>(base.SCEntityList.EntityItems, (Syretec.Client.ViewModel.IEntityViewModel c) => {
                return Syretec.Client.Composition.UIData.ServerSession.UserAccessControl.IsAllowedCommand(c.TenantID, Syretec.General.UAC.DocMgmtCommandIDs.DEL_ORGLOCREL_DELETE);
            }), (Syretec.Client.ViewModel.IEntityViewModel c) => {
                return c.ID;
            })));
            // Unlike DeleteFinal, the payload is EntityDeleteManyData, which holds only IDs and no
            // entity type name. The result is checked the same way as in the single-entry
            // commands.
            Syretec.General.Communication.FunctionReturnValueExt.ThrowExceptionOnFailed((await Syretec.Client.Composition.UIData.ServerSession.CallServiceAsync<Syretec.General.Communication.IDocumentManagementService, Syretec.General.Communication.IEntityDeleteManyData>(evt, (Syretec.General.Communication.IDocumentManagementService um, Syretec.General.Communication.IClientRequest<Syretec.General.Communication.IEntityDeleteManyData> p) => {
                return um.DeleteFinalManyOrganizationLocationRelations(p);
            }, argValue)).Result);
        }

        /// <summary>
        /// Name message of the list final delete, no parameters.
        /// </summary>
        [System.Serializable]
        [Syretec.General.Messages.UserMessageInfoDe("Organisation-Ort-Beziehungen endgültig löschen")]
        [Syretec.General.Messages.UserMessageInfoEn("Delete organization loaction relations irrevocably")]
        public sealed class CmdOrganizationLocationRelationDeleteFinalAllName : Syretec.General.Messages.UserMessage {
            public CmdOrganizationLocationRelationDeleteFinalAllName() : base(new Syretec.General.Messages.UserMessageParameter[] {
            }) {
            }
        }

        /// <summary>
        /// Description message of the list final delete, no parameters.
        /// </summary>
        [System.Serializable]
        [Syretec.General.Messages.UserMessageInfoDe("Löscht die Arten von Beziehungen zwischen Organisation und Ort endgültig")]
        [Syretec.General.Messages.UserMessageInfoEn("Deletes the types of relations between organization and location irrevocably")]
        public sealed class CmdOrganizationLocationRelationDeleteFinalAllDescription : Syretec.General.Messages.UserMessage {
            public CmdOrganizationLocationRelationDeleteFinalAllDescription() : base(new Syretec.General.Messages.UserMessageParameter[] {
            }) {
            }
        }
    }
    /// <summary>
    /// Restores a finally deleted relation bound through the IDEL_ view model; the second type
    /// argument is the display info type given to the undelete base. Its verb message is the create
    /// verb, while the in-progress and done messages are the undelete ones.
    /// </summary>
    public class Undelete : Syretec.Client.Command.AppCmdServerEntityUndelete<Syretec.Client.EntityViewModels.IDEL_OrganizationLocationRelationViewModel, Syretec.Client.View.IOrganizationLocationRelationDisplayInfo> {
        private static readonly Syretec.Client.Command.AppCmdData commandData = new Syretec.Client.Command.AppCmdData("OrganizationLocationRelationUndelete", (Syretec.General.Messages.UserMessage)new Syretec.Client.UserMessages.CmdVerbCreate(), (Syretec.General.Messages.UserMessage)new Undelete.CmdOrganizationLocationRelationUndeleteName(), (Syretec.General.Messages.UserMessage)new Undelete.CmdOrganizationLocationRelationUndeleteDescription(), (Syretec.General.Messages.UserMessage)new Syretec.Client.UserMessages.CmdUndeleteInProgress(), (Syretec.General.Messages.UserMessage)new Syretec.Client.UserMessages.CmdUndeleteDone());

        public Undelete(Syretec.Client.ViewModel.IViewModel viewModel, object source, string entitySourcePath) : base(viewModel, commandData, Syretec.General.UAC.DocMgmtCommandIDs.DEL_ORGLOCREL_UNDELETE, 0, source, entitySourcePath, false) {
        }

        /// <summary>
        /// Sends the same EntityDeleteFinalData shape as DeleteFinal, with the flag false, the ID
        /// and the entity type name, but to UndeleteOrganizationLocationRelation. It expects
        /// IEntityCreatedData back, and like Create it returns the response to the base class
        /// instead of checking it here.
        /// </summary>
        protected override async System.Threading.Tasks.Task<Syretec.General.Communication.IServerResponse<Syretec.General.Communication.IEntityCreatedData>> UndeleteAsync(Syretec.General.Trace.ApplicationEvent evt) {
            Syretec.General.Communication.EntityDeleteFinalData argValue = new Syretec.General.Communication.EntityDeleteFinalData(false, base.SCEntity.ID, Syretec.Database.Entities.OrganizationLocationRelation.ENTITY_NAME_ID.ToString());
            return await Syretec.Client.Composition.UIData.ServerSession.CallServiceAsync<Syretec.General.Communication.IDocumentManagementService, Syretec.General.Communication.IEntityDeleteFinalData, Syretec.General.Communication.IEntityCreatedData>(evt, (Syretec.General.Communication.IDocumentManagementService um, Syretec.General.Communication.IClientRequest<Syretec.General.Communication.IEntityDeleteFinalData> p) => {
                return um.UndeleteOrganizationLocationRelation(p);
            }, argValue);
        }

        /// <summary>
        /// Name message of the undelete command, no parameters.
        /// </summary>
        [System.Serializable]
        [Syretec.General.Messages.UserMessageInfoDe("Organisation-Ort-Beziehung wiederherstellen")]
        [Syretec.General.Messages.UserMessageInfoEn("Recreate organization loaction relation")]
        public sealed class CmdOrganizationLocationRelationUndeleteName : Syretec.General.Messages.UserMessage {
            public CmdOrganizationLocationRelationUndeleteName() : base(new Syretec.General.Messages.UserMessageParameter[] {
            }) {
            }
        }

        /// <summary>
        /// Description message of the undelete command, no parameters.
        /// </summary>
        [System.Serializable]
        [Syretec.General.Messages.UserMessageInfoDe("Stellt die gelöschte Art von Beziehung zwischen Organisation und Ort wieder her")]
        [Syretec.General.Messages.UserMessageInfoEn("Recreates the type of relation between organization and location")]
        public sealed class CmdOrganizationLocationRelationUndeleteDescription : Syretec.General.Messages.UserMessage {
            public CmdOrganizationLocationRelationUndeleteDescription() : base(new Syretec.General.Messages.UserMessageParameter[] {
            }) {
            }
        }
    }
    /// <summary>
    /// Saves changes to a live relation under ORGLOCREL_UPDATE; closeViewOnSuccess and two further
    /// flags are forwarded to the base class.
    /// </summary>
    public class Update : Syretec.Client.Command.AppCmdServerEntityExisting<Syretec.Client.EntityViewModels.IOrganizationLocationRelationViewModel> {
        private static readonly Syretec.Client.Command.AppCmdData commandData = new Syretec.Client.Command.AppCmdData("OrganizationLocationRelationUpdate", (Syretec.General.Messages.UserMessage)new Syretec.Client.UserMessages.CmdVerbSave(), (Syretec.General.Messages.UserMessage)new Update.CmdOrganizationLocationRelationSaveName(), (Syretec.General.Messages.UserMessage)new Update.CmdOrganizationLocationRelationSaveDescription(), (Syretec.General.Messages.UserMessage)new Syretec.Client.UserMessages.CmdSaveInProgress(), (Syretec.General.Messages.UserMessage)new Syretec.Client.UserMessages.CmdSaveDone());

        public Update(Syretec.Client.ViewModel.IViewModel viewModel, object source, string entitySourcePath, bool closeViewOnSuccess) : base(viewModel, commandData, Syretec.General.UAC.DocMgmtCommandIDs.ORGLOCREL_UPDATE, source, entitySourcePath, closeViewOnSuccess, true, true) {
        }

        /// <summary>
        /// Sends ID and RowVersion to identify the edited row and the version it was loaded with,
        /// plus the editable Name and Description. Unlike Create, TenantID is not part of the
        /// request. The result is checked through ThrowExceptionOnFailed.
        /// </summary>
        protected override async System.Threading.Tasks.Task ExecuteCommandAsync(Syretec.General.Trace.ApplicationEvent evt) {
            Syretec.General.Communication.OrganizationLocationRelationUpdateData argValue = new Syretec.General.Communication.OrganizationLocationRelationUpdateData(base.SCEntity.ID, base.SCEntity.RowVersion, base.SCEntity.Name, base.SCEntity.Description);
            Syretec.General.Communication.FunctionReturnValueExt.ThrowExceptionOnFailed((await Syretec.Client.Composition.UIData.ServerSession.CallServiceAsync<Syretec.General.Communication.IDocumentManagementService, Syretec.General.Communication.IOrganizationLocationRelationUpdateData>(evt, (Syretec.General.Communication.IDocumentManagementService um, Syretec.General.Communication.IClientRequest<Syretec.General.Communication.IOrganizationLocationRelationUpdateData> p) => {
                return um.UpdateOrganizationLocationRelation(p);
            }, argValue)).Result);
        }

        /// <summary>
        /// Name message of the save command, with German and English texts and no parameters.
        /// </summary>
        [System.Serializable]
        [Syretec.General.Messages.UserMessageInfoDe("Organisation-Ort-Beziehung speichern")]
        [Syretec.General.Messages.UserMessageInfoEn("Save organization loaction relation irrevocably")]
        public sealed class CmdOrganizationLocationRelationSaveName : Syretec.General.Messages.UserMessage {
            public CmdOrganizationLocationRelationSaveName() : base(new Syretec.General.Messages.UserMessageParameter[] {
            }) {
            }
        }

        /// <summary>
        /// Description message of the save command, with German and English texts and no
        /// parameters.
        /// </summary>
        [System.Serializable]
        [Syretec.General.Messages.UserMessageInfoDe("Speichert die Eigenschaften einer Art von Beziehung zwischen Organisation und Ort")]
        [Syretec.General.Messages.UserMessageInfoEn("Saves the properties of a type of relation between organization and location")]
        public sealed class CmdOrganizationLocationRelationSaveDescription : Syretec.General.Messages.UserMessage {
            public CmdOrganizationLocationRelationSaveDescription() : base(new Syretec.General.Messages.UserMessageParameter[] {
            }) {
            }
        }
    }
}
