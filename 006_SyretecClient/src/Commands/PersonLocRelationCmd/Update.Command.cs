/*
 * Implements the command that saves edited properties of an existing person–location relation
 * through the document management service. The constructor enables validation before saving and a
 * property refresh after success, and uses the PERLOCREL_UPDATE permission ID. ExecuteCommandAsync
 * sends the entity's ID, row version, name and description. It throws if the server reports
 * failure.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.Model;
using System;
using System.Threading.Tasks;
using Syretec.Client.Command;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;
using Syretec.General.Messages;
using Syretec.Client.UserMessages;
using Syretec.Client.View;
using Syretec.General.Communication;
using Syretec.General.UAC;
using Syretec.Client.Composition;
using Syretec.Database.Entities;

namespace Syretec.Client.Commands.PersonLocRelationCmd
{
    public class Update : AppCmdServerEntityExisting<IPersonLocationRelationViewModel>
    {
        private static readonly AppCmdData commandData = new AppCmdData(
            actionId: "PersonLocationRelationUpdate",
            cmdVerb: new Syretec.Client.UserMessages.CmdVerbSave(),
            cmdName: new CmdPersonLocationRelationSaveName(),
            cmdExplanation: new CmdPersonLocationRelationSaveDescription(),
            cmdDoingIt: new CmdSaveInProgress(),
            cmdDone: new CmdSaveDone()
            );

        /// <summary>
        /// Unlike the delete commands, checkValid and updatePropertiesAfterSuccess are true;
        /// whether the view closes is left to closeViewOnSuccess.
        /// </summary>
        public Update(IViewModel viewModel, object source, string entitySourcePath, bool closeViewOnSuccess)
           : base(viewModel, commandData, DocMgmtCommandIDs.PERLOCREL_UPDATE, source, entitySourcePath,
                           closeViewOnSuccess: closeViewOnSuccess, checkValid: true, updatePropertiesAfterSuccess: true)
        {
        }

        [Serializable]
        [UserMessageInfoDe("Person-Ort-Beziehung speichern")]
        [UserMessageInfoEn("Speichert person location relation")]
        public sealed class CmdPersonLocationRelationSaveName : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Speichert die Eigenschaften einer Art von Beziehung zwischen Person und Ort")]
        [UserMessageInfoEn("Saves the properties of a type of relation between person and location")]
        public sealed class CmdPersonLocationRelationSaveDescription : UserMessage { }

        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            // RowVersion travels with the edited name and description, so the server receives the
            // version the client loaded along with the new values.
            var parms = new PersonLocationRelationUpdateData(SCEntity.ID, SCEntity.RowVersion, SCEntity.Name, SCEntity.Description);
            var response = await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IPersonLocationRelationUpdateData>(evt, (um, p) => um.UpdatePersonLocationRelation(p), parms);
            // A failed save result is thrown as an exception.
            response.Result.ThrowExceptionOnFailed();
        }
    }
}
