/*
 * Saves the edited organization by packing its scalar fields, RowVersion, communication channels
 * and locations into one OrganizationUpdateData. That data goes to the server's UpdateOrganization
 * call. The channel and location lists are sent in full from ObservedEntities, not as a list of
 * changes. Relations created on the client, such as those from LocationAdd, carry the IDs
 * generated there. A failed result is raised as an exception.
 */
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Database.Entities;
using Syretec.General.Communication;
using Syretec.General.Trace;
using Syretec.General.Messages;
using Syretec.General.UAC;
using System;
using System.Threading.Tasks;
using System.Linq;
using Syretec.Client.Actions;
using Syretec.Client.Command;
using Syretec.Client.CommandContainer;
using Syretec.Client.Composition;
using Syretec.Client.EntityViewModels;
using Syretec.Client.EntityViewModelsAccess;
using Syretec.Client.Services;
using Syretec.Client.UserMessages;

namespace Syretec.Client.Commands.OrganizationCmd
{
    public class Update : AppCmdServerEntityUpdate<IOrganizationViewModel>
    {
        static readonly AppCmdData commandData = new AppCmdData("OrganizationUpdate", new CmdVerbSave(), new CmdOrganizationSaveName(), new CmdOrganizationSaveDescription(), new CmdSaveInProgress(), new CmdSaveDone());

        public Update(IViewModel viewModel, object source, string entitySourcePath, bool closeViewOnSuccess)
            : base(viewModel, commandData, DocMgmtCommandIDs.ORGANIZATION_UPDATE, source, entitySourcePath, closeViewOnSuccess)
        {
        }

        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            // Each channel relation is flattened into its channel's ID, the relation ID and the
            // channel's type, name, description and definition. Each location relation is
            // flattened into its location's ID, the relation ID and the address fields. The
            // RowVersion the client holds is sent along with the edits.
            var updateData = new OrganizationUpdateData(SCEntity.ID, SCEntity.RowVersion, SCEntity.Name, SCEntity.FullName, SCEntity.Description,
                SCEntity.CommunicationChannels.ObservedEntities.Select(c => new CommunicationChannelData(c.CommunicationChannel.ID, c.CommunicationChannelRelationID, c.CommunicationChannel.Type, c.CommunicationChannel.Name, c.CommunicationChannel.Description, c.CommunicationChannel.Definition)), 
                SCEntity.Locations.ObservedEntities.Select(c => new LocationData(c.Location.ID, c.LocationRelationID, c.Location.Country, c.Location.City, c.Location.PostalCode, c.Location.Street, c.Location.HouseNumber)));
            (await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IOrganizationUpdateData>(evt, (um, p) => um.UpdateOrganization(p), updateData)).Result.ThrowExceptionOnFailed();
        }

        /// <summary>
        /// Name text in German and English for the save command.
        /// </summary>
        [UserMessageInfoDe("Organisation speichern")]
        [UserMessageInfoEn("Save organization")]
        [Serializable()]
        public sealed class CmdOrganizationSaveName : UserMessage
        {
            public CmdOrganizationSaveName() : base()
            { }
        }

        /// <summary>
        /// Description text in German and English for the save command.
        /// </summary>
        [UserMessageInfoDe("Speichert die Eigenschaften der Organisation")]
        [UserMessageInfoEn("Saves the properties of the organization")]
        [Serializable()]
        public sealed class CmdOrganizationSaveDescription : UserMessage
        {
            public CmdOrganizationSaveDescription() : base()
            { }
        }
    }
}
