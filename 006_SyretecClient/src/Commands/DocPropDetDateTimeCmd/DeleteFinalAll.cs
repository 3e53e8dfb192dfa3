/*
 * Irrevocably deletes the entries of a bound entity list in one server call.
 * ConfirmCommandExecution asks the user whether all entries should really be deleted.
 * ExecuteCommandAsync collects the IDs of the list items whose tenant allows the final-delete
 * command and sends them as EntityDeleteManyData to DeleteFinalManyDocPropDetDateTimes. It throws
 * on a failed result. The service id is the same one the single-entry DeleteFinal command uses.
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
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Syretec.Client.Commands.DocPropDetDateTimeCmd
{
    public class DeleteFinalAll
        : AppCmdServerEntityListBase
    {
        public DeleteFinalAll(IViewModel viewModel, object entityListSource, string entityListSourcePath)
            : base(viewModel, commandData, StandardCmdServiceIds.CmdDocPropDetDateTime_DeleteFinal_11920, entityListSource, entityListSourcePath)
        {
        }

        #region Implementation

        /// <summary>
        /// AskQuestion yields a nullable bool, and GetValueOrDefault maps null to false, so only an
        /// explicit true answer confirms.
        /// </summary>
        protected override bool ConfirmCommandExecution()
        {
            var ret = UIData.Navigation.AskQuestion(new AskReallyDeleteAllEntries(), false);

            return ret.GetValueOrDefault();
        }

        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            // Filtering is per item and per tenant. For example, with items in tenants A and B and
            // final-delete rights only in A, only A's IDs are sent. When no item passes, an empty
            // ID list is still sent.
            EntityDeleteManyData data = new EntityDeleteManyData(new List<long>(this.SCEntityList.EntityItems.Where(c => UIData.ServerSession.UserAccessControl.IsAllowedCommand(c.TenantID, StandardCmdServiceIds.CmdDocPropDetDateTime_DeleteFinal_11920)).Select(c => c.ID)));

            var clientResult = await UIData.ServerSession.CallServiceAsync(evt, (IDocumentManagementService um, IClientRequest<IEntityDeleteManyData> p) => um.DeleteFinalManyDocPropDetDateTimes(p), data);

            // Turns a failed server result into an exception instead of letting the command finish
            // as if the entries were gone.
            clientResult.Result.ThrowExceptionOnFailed();
        }
        #endregion

        /// <summary>
        /// Shares the delete verb and the in-progress and done messages with the single-entry
        /// commands; only the identifier and nested texts differ.
        /// </summary>
        private static readonly AppCmdData commandData = new AppCmdData("DocPropDetDateTimeDeleteFinalAll", new CmdVerbDelete(), new CmdDocPropDetDateTimeDeleteFinalAllName(), new CmdDocPropDetDateTimeDeleteFinalAllDescription(), new CmdDeleteInProgress(), new CmdDeleteDone());


        #region Class members
        [Serializable]
        [UserMessageInfoDe("Methoden zur Bestimmung des Zeitstempels endgültig löschen")]
        [UserMessageInfoEn("Delete the methods to determine the time stamp (final)")]
        public sealed class CmdDocPropDetDateTimeDeleteFinalAllName
            : UserMessage
        {
            public CmdDocPropDetDateTimeDeleteFinalAllName()
            {
            }
        }

        [Serializable]
        [UserMessageInfoDe("Lösche die Methoden zur Bestimmung des Zeitstemepels endgültig")]
        [UserMessageInfoEn("Deletes the methods to determine the time stamp irrevocably")]
        public sealed class CmdDocPropDetDateTimeDeleteFinalAllDescription
            : UserMessage
        {
            public CmdDocPropDetDateTimeDeleteFinalAllDescription()
            {
            }
        }

        #endregion
    }
}
