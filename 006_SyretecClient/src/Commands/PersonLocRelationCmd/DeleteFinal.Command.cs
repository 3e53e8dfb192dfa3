/*
 * Implements the command that irrevocably deletes a person–location relation, bound to an
 * IDEL_PersonLocationRelationViewModel. The constructor gives the base class the
 * DEL_PERLOCREL_DELETE permission ID and the view options. ExecuteCommandAsync sends a
 * final-delete request holding the entity ID and the entity type's name id to the document
 * management service. It raises an exception if the server reports failure.
 */
using Syretec.Client.EntityViewModels;
using System;
using System.Threading.Tasks;
using Syretec.Client.Command;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;
using Syretec.General.Messages;
using Syretec.Client.Composition;
using Syretec.Client.UserMessages;
using Syretec.General.Communication;
using Syretec.General.UAC;
using Syretec.Database.Entities;

namespace Syretec.Client.Commands.PersonLocRelationCmd
{
    public class DeleteFinal : AppCmdServerEntityExisting<IDEL_PersonLocationRelationViewModel>
    {
        private static readonly AppCmdData commandData = new AppCmdData(
            actionId: "PersonLocationRelationDeleteFinal",
            cmdVerb: new Syretec.Client.UserMessages.CmdVerbDelete(),
            cmdName: new CmdPersonLocationRelationDeleteFinalName(),
            cmdExplanation: new CmdPersonLocationRelationDeleteFinalDescription(),
            cmdDoingIt: new CmdDeleteInProgress(),
            cmdDone: new CmdDeleteDone()
            );

        /// <summary>
        /// checkValid and updatePropertiesAfterSuccess are both false, so there is neither
        /// validation before the call nor a property refresh after it.
        /// </summary>
        public DeleteFinal(IViewModel viewModel, object entitySource, string entitySourcePath, bool closeViewOnSuccess)
           : base(viewModel, commandData, DocMgmtCommandIDs.DEL_PERLOCREL_DELETE, entitySource, entitySourcePath,
                           closeViewOnSuccess: closeViewOnSuccess, checkValid: false, updatePropertiesAfterSuccess: false)
        {
        }

        [Serializable]
        [UserMessageInfoDe("Person-Ort-Beziehung löschen endgültig")]
        [UserMessageInfoEn("Delete person location relation irrevocably")]
        public sealed class CmdPersonLocationRelationDeleteFinalName : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Löscht die Art von Beziehung zwischen Person und Ort endgültig")]
        [UserMessageInfoEn("Deletes the type of relation between person and location irrevocably")]
        public sealed class CmdPersonLocationRelationDeleteFinalDescription : UserMessage { }

        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            // The false flag, the entity ID and PersonLocationRelation.ENTITY_NAME_ID as text form
            // the request; the text names the entity type of the ID.
            var parms = new EntityDeleteFinalData(false, SCEntity.ID, PersonLocationRelation.ENTITY_NAME_ID.ToString());
            var response = await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IEntityDeleteFinalData>(evt, (um, p) => um.DeleteFinalPersonLocationRelation(p), parms);
            // Turns a failed server result into an exception instead of returning normally.
            response.Result.ThrowExceptionOnFailed();
        }
    }
}
