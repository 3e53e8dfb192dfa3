/*
 * Removes the selected communication-channel relation from the organization's local collection,
 * without a server call. It is available only when the collection exists and its SelectedItem is
 * an IEntity. The SelectedItem path is registered as a dependency so that check follows selection
 * changes. Removal goes through RemoveNonDbEntity with the triggering event, the counterpart of
 * the InsertNonDbEntity call used when adding a channel.
 */
using Syretec.Client.Command;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewModel;
using Syretec.Database;
using Syretec.General.Messages;
using Syretec.General.Trace;
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;


namespace Syretec.Client.Commands.OrganizationCmd
{
    public class ChannelRemove : AppCmdClientEntityBase<IOrganizationViewModel>
    {
        public ChannelRemove(IViewModel viewModel, object entitySource, string entitySourcePath)
            : base(viewModel, commandData, entitySource, entitySourcePath)
        {
        }

        protected override void AddCanBeExecutedDependencies(PathCollector<AppCmdBase> pathCollector)
        {
            base.AddCanBeExecutedDependencies(pathCollector);
            // The dependency is on SelectedItem rather than on the collection, so changing the
            // selection, including clearing it, can trigger the availability check again.
            pathCollector.AddPath<ChannelRemove>(this, c => c.SCEntity.CommunicationChannels.SelectedItem);
        }

        protected override bool GetIsAvailable()
        {
            if (!base.GetIsAvailable()) return false;

            if (SCEntity.CommunicationChannels == null) return false;
            // The type pattern also fails for null, so having no selection keeps the command
            // unavailable.
            if (!(SCEntity.CommunicationChannels.SelectedItem is IEntity)) return false;

            return true;
        }

        protected override Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            // The pattern is checked again at execution time. If the selection was cleared after
            // availability was computed, nothing is removed and the task simply completes.
            if (SCEntity.CommunicationChannels.SelectedItem is IEntity selectedEntity)
            {
                SCEntity.CommunicationChannels.RemoveNonDbEntity(evt, selectedEntity);
            }
            return Task.CompletedTask;
        }


        /// <summary>
        /// Static metadata passed to the base constructor for every instance.
        /// </summary>
        internal static readonly AppCmdData commandData
            = new AppCmdData(
                actionId: "OrganizationNew",
                cmdVerb: new CmdVerbCreate(),
                cmdName: new CmdOrganizationChannelRemoveName(),
                cmdExplanation: new CmdOrganizationChannelRemoveDescription(),
                cmdDoingIt: new CmdSaveInProgress(),
                cmdDone: new CmdSaveDone());

        [Serializable]
        [UserMessageInfoDe("Kommunikationsweg löschen")]
        [UserMessageInfoEn("Delete communication channel")]
        public sealed class CmdOrganizationChannelRemoveName : UserMessage
        {
            public CmdOrganizationChannelRemoveName() : base()
            {
            }
        }

        [Serializable]
        [UserMessageInfoDe("Löscht einen bestehenden Kommunikationsweg")]
        [UserMessageInfoEn("Deletes an existing communication channel")]
        public sealed class CmdOrganizationChannelRemoveDescription : UserMessage
        {
            public CmdOrganizationChannelRemoveDescription() : base()
            {
            }
        }

    }
}
