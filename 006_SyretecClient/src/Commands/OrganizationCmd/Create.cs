/*
 * Sends a new organization to the server in one call, together with its locally edited
 * communication channels and locations. The base create command is given the ORGANIZATION_NEW
 * command ID and is told to check validity. It is also told not to update properties after
 * success. CreateEntityAsync copies the view model into an OrganizationNewData and returns the
 * server's response for the base to handle.
 */
using Syretec.Client.Command;
using Syretec.Client.Composition;
using Syretec.Client.EntityViewModels;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.General.UAC;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Syretec.Client.Commands.OrganizationCmd
{
    public class Create : AppCmdServerEntityCreate<IOrganizationViewModel>
    {
        /// <summary>
        /// viewActionAfter is passed through for the base to use after creation, while the named
        /// flags checkValid and updatePropertiesAfterSuccess are fixed for every instance.
        /// </summary>
        public Create(IViewModel viewModel, object source, string entitySourcePath, ViewActionAfterCreate viewActionAfter)
            : base(viewModel, commandData, DocMgmtCommandIDs.ORGANIZATION_NEW, viewActionAfter, 0, source, entitySourcePath, checkValid: true, updatePropertiesAfterSuccess: false)
        {
        }

        protected override async Task<IServerResponse<IEntityCreatedData>> CreateEntityAsync(ApplicationEvent evt)
        {
            // Each channel entry contributes its channel ID, relation ID, type, name, description
            // and definition. Each location contributes its IDs and address fields. Select is
            // deferred, so the entries are read when the sequences are enumerated, not at this
            // line.
            var p = new OrganizationNewData(
                                SCEntity.TenantID,
                                SCEntity.Name,
                                SCEntity.FullName,
                                SCEntity.Description,
                                SCEntity.CommunicationChannels.ObservedEntities.Select(c => new CommunicationChannelData(c.CommunicationChannel.ID, c.CommunicationChannelRelationID, c.CommunicationChannel.Type, c.CommunicationChannel.Name, c.CommunicationChannel.Description, c.CommunicationChannel.Definition)),
                                SCEntity.Locations.ObservedEntities.Select(c => new LocationData(c.Location.ID, c.LocationRelationID, c.Location.Country, c.Location.City, c.Location.PostalCode, c.Location.Street, c.Location.HouseNumber)));
            // The response is returned as it is: unlike the other commands here, this method does
            // not call ThrowExceptionOnFailed, so failure handling is left to the caller.
            return await UIData.ServerSession.CallServiceAsync(evt, (IDocumentManagementService um, IClientRequest<IOrganizationNewData> p) => um.NewOrganization(p), p);
        }


        /// <summary>
        /// Internal so that ClientStartNewRef can reuse the same metadata.
        /// </summary>
        internal static readonly AppCmdData commandData
            = new AppCmdData(
                actionId: "OrganizationNew",
                cmdVerb: new CmdVerbCreate(),
                cmdName: new CmdOrganizationCreateName(),
                cmdExplanation: new CmdOrganizationCreateDescription(),
                cmdDoingIt: new CmdSaveInProgress(),
                cmdDone: new CmdSaveDone());

        [Serializable]
        [UserMessageInfoDe("Organisation anlegen")]
        [UserMessageInfoEn("Create organization")]
        public sealed class CmdOrganizationCreateName : UserMessage
        {
            public CmdOrganizationCreateName() : base()
            {
            }
        }

        [Serializable]
        [UserMessageInfoDe("Legt eine neue Organisation an")]
        [UserMessageInfoEn("Creates a new organization")]
        public sealed class CmdOrganizationCreateDescription : UserMessage
        {
            public CmdOrganizationCreateDescription() : base()
            {
            }
        }
    }
}
