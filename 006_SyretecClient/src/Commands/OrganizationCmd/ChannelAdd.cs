/*
 * Adds a new, unsaved communication-channel relation to the organization being edited, without
 * contacting the server. The command is available only while the organization's
 * CommunicationChannels collection exists, and that path is registered so availability is checked
 * again when it changes. Executing it creates two fresh IDs and inserts a relation linking the
 * organization to a new channel. It then fills the channel with address defaults and selects the
 * new row.
 */
using Syretec.Client.Command;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.DocMgmtUserMessages;
using Syretec.Client.EntityViewModels;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewModel;
using Syretec.General.Messages;
using Syretec.General.Trace;
using System;
using System.Threading.Tasks;
using Syretec.Database.Entities;
using Syretec.General.Communication;

namespace Syretec.Client.Commands.OrganizationCmd
{
    public class ChannelAdd : AppCmdClientEntityBase<IOrganizationViewModel>
    {
        public ChannelAdd(IViewModel viewModel, object source, string entityViewModelPath)
            : base(viewModel, commandData, source, entityViewModelPath)
        {
        }

        protected override void AddCanBeExecutedDependencies(PathCollector<AppCmdBase> pathCollector)
        {
            base.AddCanBeExecutedDependencies(pathCollector);
            // Registers SCEntity.CommunicationChannels as a can-execute dependency, so a change on
            // that path can trigger GetIsAvailable again; without it the command could keep a
            // stale state after the collection appears.
            pathCollector.AddPath<ChannelAdd>(this, c => c.SCEntity.CommunicationChannels);
        }

        protected override bool GetIsAvailable()
        {
            if (!base.GetIsAvailable()) return false;

            // A null collection leaves nowhere to insert, so the command is unavailable;
            // ExecuteCommandAsync repeats this check and does nothing in that case.
            if (SCEntity.CommunicationChannels == null) return false;

            return true;
        }

        protected override Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            if (SCEntity.CommunicationChannels == null) return Task.CompletedTask;

            // Two separate IDs are needed: one for the relation row and one for the channel it
            // points to. Both are set on the relation before insertion, so OrganizationID and
            // CommunicationChannelID tie the pair together.
            var newRelationId = UIDataDatabase.CreateNewEntityID();
            var newChannelId = UIDataDatabase.CreateNewEntityID();

            SCEntity.CommunicationChannels.InsertNonDbEntity(evt, new Organization_CommunicationChannel() { ID = newRelationId, OrganizationID = SCEntity.ID, CommunicationChannelID = newChannelId, TenantID = SCEntity.TenantID });
            // The relation is fetched back from the collection by newRelationId. Its
            // CommunicationChannel is filled through that entry, not through the object handed to
            // InsertNonDbEntity.
            var newRelation = SCEntity.CommunicationChannels.GetEntityByID(newRelationId);
            newRelation.CommunicationChannel.Type = CommunicationChannelType.Address;
            // The default name is the EnumAddress text translated with the current
            // UIData.Translator, matching the Address type set just above.
            newRelation.CommunicationChannel.Name = new EnumAddress().GetMessageText(UIData.Translator);
            newRelation.CommunicationChannel.TenantID = SCEntity.TenantID;
            // Selecting the new relation makes it the current row, which is the SelectedItem that
            // ChannelRemove reads.
            SCEntity.CommunicationChannels.SelectedItemID = newRelationId;

            return Task.CompletedTask;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }


        /// <summary>
        /// Metadata shared by every instance and handed to the base constructor.
        /// </summary>
        internal static readonly AppCmdData commandData
            = new AppCmdData(
                actionId: "OrganizationNew",
                cmdVerb: new CmdVerbCreate(),
                cmdName: new CmdOrganizationChannelAddName(),
                cmdExplanation: new CmdOrganizationChannelAddDescription(),
                cmdDoingIt: new CmdSaveInProgress(),
                cmdDone: new CmdSaveDone());

        [Serializable]
        [UserMessageInfoDe("Kommunikationsweg anlegen")]
        [UserMessageInfoEn("Create communication channel")]
        public sealed class CmdOrganizationChannelAddName : UserMessage
        {
            public CmdOrganizationChannelAddName() : base()
            {
            }
        }

        [Serializable]
        [UserMessageInfoDe("Legt einen neuen Kommunikationsweg an")]
        [UserMessageInfoEn("Creates a new communication channel")]
        public sealed class CmdOrganizationChannelAddDescription : UserMessage
        {
            public CmdOrganizationChannelAddDescription() : base()
            {
            }
        }
    }
}
