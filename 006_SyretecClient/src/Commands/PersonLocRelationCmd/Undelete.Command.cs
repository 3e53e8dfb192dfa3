/*
 * Implements the command that restores a deleted person–location relation, bound to an
 * IDEL_PersonLocationRelationViewModel. The constructor hands the base class the
 * DEL_PERLOCREL_UNDELETE permission ID, the source and path. UndeleteAsync builds a request from
 * the entity ID and the entity type's name id and sends it to the document management service. It
 * returns the server's created-entity response to the base class.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.View;
using Syretec.General.Trace;
using System;
using System.Threading.Tasks;
using Syretec.Client.Command;
using Syretec.Client.ViewModel;
using Syretec.General.Messages;
using Syretec.Client.UserMessages;
using Syretec.General.Communication;
using Syretec.General.UAC;
using Syretec.Client.Composition;
using Syretec.Database.Entities;

namespace Syretec.Client.Commands.PersonLocRelationCmd
{
    public class Undelete : AppCmdServerEntityUndelete<IDEL_PersonLocationRelationViewModel, IPersonLocationRelationDisplayInfo>
    {
        private static readonly AppCmdData commandData = new AppCmdData(
            actionId: "PersonLocationRelationUndelete",
            cmdVerb: new Syretec.Client.UserMessages.CmdVerbCreate(),
            cmdName: new CmdPersonLocationRelationUndeleteName(),
            cmdExplanation: new CmdPersonLocationRelationUndeleteDescription(),
            cmdDoingIt: new CmdUndeleteInProgress(),
            cmdDone: new CmdUndeleteDone()
            );

        /// <summary>
        /// Besides the source and path, the base receives 0 and false.
        /// </summary>
        public Undelete(IViewModel viewModel, object source, string entitySourcePath)
           : base(viewModel, commandData, DocMgmtCommandIDs.DEL_PERLOCREL_UNDELETE, 0, source, entitySourcePath, false)
        { }

        [Serializable]
        [UserMessageInfoDe("Person-Ort-Beziehung wiederherstellen")]
        [UserMessageInfoEn("Recreate person location relation")]
        public sealed class CmdPersonLocationRelationUndeleteName : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Stellt eine gelöschte Art von Beziehung zwischen Person und Ort wieder her")]
        [UserMessageInfoEn("Recreates a deleted type of relation between person and location")]
        public sealed class CmdPersonLocationRelationUndeleteDescription : UserMessage { }

        protected override async Task<Syretec.General.Communication.IServerResponse<IEntityCreatedData>> UndeleteAsync(ApplicationEvent evt)
        {
            // The undelete request reuses the final-delete data shape: a false flag, the entity ID
            // and PersonLocationRelation.ENTITY_NAME_ID as text.
            var parms = new EntityDeleteFinalData(false, SCEntity.ID, PersonLocationRelation.ENTITY_NAME_ID.ToString());
            // The response is typed with IEntityCreatedData and returned without a result check
            // here.
            return await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IEntityDeleteFinalData, IEntityCreatedData>(evt, (um, p) => um.UndeletePersonLocationRelation(p), parms);
        }
    }
}
