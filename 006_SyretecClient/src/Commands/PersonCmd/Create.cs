/*
 * Creates a person on the server from the edited view model, together with its communication
 * channels, locations and organization links. CreateEntityAsync copies the person's scalar fields
 * and projects each related collection into plain data objects. It sends everything in a single
 * NewPerson service call and returns the server's created-entity response to the base class.
 * commandData is internal so that ClientStartNewRef can present this command's data under another
 * name.
 */
#nullable enable

using System.Threading.Tasks;
using System.Linq;
using Syretec.Client.Command;
using Syretec.Client.ViewModel;
using Syretec.Client.EntityViewModels;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.General.UAC;
using Syretec.Client.Composition;
using Syretec.Client.UserMessages;

namespace Syretec.Client.Commands.PersonCmd
{
  public class Create : AppCmdServerEntityCreate<IPersonViewModel>
  {
    //-----------------------------------------------------------------------------------
    internal static readonly AppCmdData commandData = new AppCmdData("PersonNew", 
                                                                     new CmdVerbCreate(), 
                                                                     new CmdPersonCreateName(),
                                                                     new CmdPersonCreateDescription(), 
                                                                     new CmdSaveInProgress(), new CmdSaveDone());
    //-----------------------------------------------------------------------------------
    [UserMessageInfoDe("Person anlegen")]
    [UserMessageInfoEn("Create person")]
    [System.Serializable]
    public sealed class CmdPersonCreateName : UserMessage
    {
      public CmdPersonCreateName() : base() { }
    }
    //-----------------------------------------------------------------------------------
    [UserMessageInfoDe("Legt eine neue Person an")]
    [UserMessageInfoEn("Create a new person")]
    [System.Serializable]
    public sealed class CmdPersonCreateDescription : UserMessage
    {
      public CmdPersonCreateDescription() : base() { }
    }
    //-----------------------------------------------------------------------------------
    public Create(IViewModel viewModel, object? source, string? entitySourcePath, Syretec.Client.Command.ViewActionAfterCreate viewActionAfter) : 
      base(viewModel, commandData, DocMgmtCommandIDs.PERSON_NEW, viewActionAfter, 0, source, entitySourcePath, true, false)
    { }
    //-----------------------------------------------------------------------------------
    protected override async Task<IServerResponse<IEntityCreatedData>> CreateEntityAsync(ApplicationEvent evt)    
    {
      // The three Select projections are deferred LINQ queries. They read the observed entities
      // only when something enumerates them, not at this point, so the collections should stay
      // unchanged until the request has been built and sent.
      var p = new PersonNewData(SCEntity.TenantID, 
                                SCEntity.Title, 
                                SCEntity.FirstName, 
                                SCEntity.LastName, 
                                SCEntity.Description,
                                SCEntity.CommunicationChannels.ObservedEntities.Select(c => new CommunicationChannelData(c.CommunicationChannelID,
                                                                                                                         c.CommunicationChannelRelationID,
                                                                                                                         c.CommunicationChannel.Type,
                                                                                                                         c.CommunicationChannel.Name,
                                                                                                                         c.CommunicationChannel.Description,
                                                                                                                         c.CommunicationChannel.Definition)),
                                SCEntity.Locations.ObservedEntities.Select(c => new LocationData(c.LocationID,
                                                                                                 c.LocationRelationID,
                                                                                                 c.Location.Country,
                                                                                                 c.Location.City,
                                                                                                 c.Location.PostalCode,
                                                                                                 c.Location.Street,
                                                                                                 c.Location.HouseNumber)),
                                SCEntity.Organizations.ObservedEntities.Select(c => new PersonOrganizationData(c.OrganizationID,
                                                                                                               c.OrganizationRelationID)));
      // The server response is returned as received. This method does not inspect it, so success
      // or failure of the creation is left to the caller in the base class.
      return await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IPersonNewData, IEntityCreatedData> (evt, 
                                                                                                                          ((um, p) => um.NewPerson(p)),
                                                                                                                          p);               
    }
    //-----------------------------------------------------------------------------------
  } //class
} //namespace
