/*
 * Deletes one time-stamp method irrevocably, as its user messages state. ExecuteCommandAsync
 * builds an EntityDeleteFinalData from a false flag, the entity's ID and the string form of
 * DocPropDetDateTime.ENTITY_NAME_ID. It sends that to DeleteFinalDocPropDetDateTime and throws
 * when the result reports failure. It binds to IDEL_DocPropDetDateTimeViewModel, not to the view
 * model Delete uses.
 */
using Syretec.Client.Command;
using Syretec.Client.CommandContainer;
using Syretec.Client.Composition;
using Syretec.Client.EntityViewModels;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewModel;
using Syretec.Database.Entities;
using Syretec.General.Areas;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.Services.ClientServerCommunication;
using System;
using System.Threading.Tasks;

namespace Syretec.Client.Commands.DocPropDetDateTimeCmd
{
    public class DeleteFinal
        : AppCmdServerEntityExisting<IDEL_DocPropDetDateTimeViewModel>
    {
        /// <summary>
        /// closeViewOnSuccess goes to the base unchanged, together with two fixed false flags whose
        /// meaning is defined there.
        /// </summary>
        public DeleteFinal(IViewModel viewModel, object entitySource, string entitySourcePath, bool closeViewOnSuccess)
            : base(viewModel, commandData, StandardCmdServiceIds.CmdDocPropDetDateTime_DeleteFinal_11920, entitySource, entitySourcePath, closeViewOnSuccess, false, false)
        {
        }

        #region Implementation

        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            // The entity type's name identifier is sent as a string next to the numeric ID. The
            // leading false is passed as is and its meaning belongs to EntityDeleteFinalData.
            EntityDeleteFinalData data = new EntityDeleteFinalData(false, SCEntity.ID, DocPropDetDateTime.ENTITY_NAME_ID.ToString());

            var clientResult = await UIData.ServerSession.CallServiceAsync(evt, (IDocumentManagementService um, IClientRequest<IEntityDeleteFinalData> p) => um.DeleteFinalDocPropDetDateTime(p), data);

            // A failed server result becomes an exception here, so the command does not complete
            // silently after a rejected delete.
            clientResult.Result.ThrowExceptionOnFailed();
        }
        #endregion

        /// <summary>
        /// Uses the same delete verb and progress messages as Delete; only the identifier string
        /// and the two nested texts differ.
        /// </summary>
        private static readonly AppCmdData commandData = new AppCmdData("DocPropDetDateTimeDeleteFinal", new CmdVerbDelete(), new CmdDocPropDetDateTimeDeleteFinalName(), new CmdDocPropDetDateTimeDeleteFinalDescription(), new CmdDeleteInProgress(), new CmdDeleteDone());


        #region Class members
        [Serializable]
        [UserMessageInfoDe("Methode zur Bestimmung des Zeitstempels endgültig löschen")]
        [UserMessageInfoEn("Delete method to determine the time stamp (final)")]
        public sealed class CmdDocPropDetDateTimeDeleteFinalName
            : UserMessage
        {
            public CmdDocPropDetDateTimeDeleteFinalName()
            {
            }
        }

        [Serializable]
        [UserMessageInfoDe("Lösche die Methode zur Bestimmung des Zeitstemepels endgültig")]
        [UserMessageInfoEn("Deletes the method to determine the time stamp irrevocably")]
        public sealed class CmdDocPropDetDateTimeDeleteFinalDescription
            : UserMessage
        {
            public CmdDocPropDetDateTimeDeleteFinalDescription()
            {
            }
        }

        #endregion
    }
}
