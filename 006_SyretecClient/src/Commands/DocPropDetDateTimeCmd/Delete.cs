/*
 * Deletes one time-stamp method on the server. ExecuteCommandAsync sends only the bound entity's
 * ID as EntityDeleteData to DeleteDocPropDetDateTime and turns a failed result into an exception.
 * The constructor forwards whether the window closes after success. DeleteFinal, the irrevocable
 * counterpart, works on IDEL_DocPropDetDateTimeViewModel instead of this command's view model.
 */
using Syretec.Client.Command;
using Syretec.Client.CommandContainer;
using Syretec.Client.Composition;
using Syretec.Client.EntityViewModels;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewModel;
using Syretec.General.Areas;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.Services.ClientServerCommunication;
using System;
using System.Threading.Tasks;

namespace Syretec.Client.Commands.DocPropDetDateTimeCmd
{
    public class Delete
        : AppCmdServerEntityExisting<IDocPropDetDateTimeViewModel>
    {
        public Delete(IViewModel viewModel, object entitySource, string entitySourcePath, bool closeWindowOnSuccess)
            : base(viewModel, commandData, StandardCmdServiceIds.CmdDocPropDetDateTime_Delete_11903, entitySource, entitySourcePath, closeWindowOnSuccess, false, false)
        {
        }

        #region Implementation
        /// <summary>
        /// Returns false exactly when the base check does and true otherwise. Any extra condition
        /// for this command belongs after the base call.
        /// </summary>
        protected override bool GetIsAvailable()
        {
            if (!base.GetIsAvailable())
                return false;

            return true;
        }

        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            // SCEntity must be set when the command runs, because its ID is read directly; no
            // other field of the entity is sent.
            EntityDeleteData data = new EntityDeleteData(this.SCEntity.ID);

            var clientResult = await UIData.ServerSession.CallServiceAsync(evt, (IDocumentManagementService um, IClientRequest<IEntityDeleteData> p) => um.DeleteDocPropDetDateTime(p), data);

            // Throwing here makes a server-side failure come out of ExecuteCommandAsync as an
            // exception instead of passing unnoticed.
            clientResult.Result.ThrowExceptionOnFailed();
        }
        #endregion

        /// <summary>
        /// Pairs the delete verb with the delete in-progress and delete-done messages and the two
        /// nested texts below.
        /// </summary>
        private static readonly AppCmdData commandData = new AppCmdData("DocPropDetDateTimeDelete", new CmdVerbDelete(), new CmdDocPropDetDateTimeDeleteName(), new CmdDocPropDetDateTimeDeleteDescription(), new CmdDeleteInProgress(), new CmdDeleteDone());


        [Serializable]
        [UserMessageInfoDe("Methode zur Bestimmung des Zeitstempels löschen")]
        [UserMessageInfoEn("Delete method to determine the time stamp")]
        public sealed class CmdDocPropDetDateTimeDeleteName
            : UserMessage
        {
            public CmdDocPropDetDateTimeDeleteName()
            {
            }
        }

        [Serializable]
        [UserMessageInfoDe("Lösche die Methode zur Bestimmung des Zeitstemepels")]
        [UserMessageInfoEn("Deletes the method to determine the time stamp")]
        public sealed class CmdDocPropDetDateTimeDeleteDescription
            : UserMessage
        {
            public CmdDocPropDetDateTimeDeleteDescription()
            {
            }
        }

    }
}
