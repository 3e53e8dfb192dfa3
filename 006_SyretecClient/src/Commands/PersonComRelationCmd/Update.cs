/*
 * Saves the name and description of an existing relation between a person and a communication
 * channel. ExecuteCommandAsync packs the relation's ID, its row version and the two edited fields
 * into one request for the UpdatePersonCommunicationChannelRelation service call. A failed server
 * result becomes an exception through ThrowExceptionOnFailed. The caller's closeViewOnSuccess flag
 * is passed to the base together with the PERCOMREL_UPDATE command ID.
 */
#nullable enable

using System.Threading.Tasks;

using Syretec.Client.Command;
using Syretec.Client.ViewModel;
using Syretec.Client.EntityViewModels;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.General.UAC;
using Syretec.Client.UserMessages;
using Syretec.Client.Composition;

namespace Syretec.Client.Commands.PersonComRelationCmd
{
  public class Update : AppCmdServerEntityExisting<IPersonCommunicationChannelRelationViewModel>
  {
    //-----------------------------------------------------------------------------------
    private static readonly AppCmdData commandData = new AppCmdData("PersonCommunicationChannelRelationUpdate", 
                                                                    new CmdVerbSave(),
                                                                    new CmdPersonCommunicationChannelRelationSaveName(),
                                                                    new CmdPersonCommunicationChannelRelationSaveDescription(),
                                                                    new CmdSaveInProgress(), new CmdSaveDone());
    //-----------------------------------------------------------------------------------
    [UserMessageInfoDe("Person-Kommunikationsweg-Beziehung speichern")]
    [UserMessageInfoEn("Save person communication channel relation")]
    [System.Serializable]
    public sealed class CmdPersonCommunicationChannelRelationSaveName : UserMessage
    {
      public CmdPersonCommunicationChannelRelationSaveName() : base() { }
    }
    //-----------------------------------------------------------------------------------
    [UserMessageInfoDe("Speichert die Eigenschaften der Art von Beziehung zwischen Person und Kommunikationsweg")]
    [UserMessageInfoEn("Saves the properties of the type of relation between person and communication channel")]
    [System.Serializable]
    public sealed class CmdPersonCommunicationChannelRelationSaveDescription : UserMessage
    {
      public CmdPersonCommunicationChannelRelationSaveDescription() : base() { }
    }
    //-----------------------------------------------------------------------------------
    public Update(IViewModel viewModel, object? source, string? entitySourcePath, bool closeViewOnSuccess) : 
      base(viewModel, commandData, DocMgmtCommandIDs.PERCOMREL_UPDATE, source, entitySourcePath, closeViewOnSuccess, true, true)
    { }
    //-----------------------------------------------------------------------------------
    protected override async Task ExecuteCommandAsync(ApplicationEvent evt)    
    {
      // The row version read with the entity travels with the new values, so the server receives
      // the version the edit was based on along with the changed Name and Description.
      var p = new PersonCommunicationChannelRelationUpdateData(SCEntity.ID,
                                                               SCEntity.RowVersion,
                                                               SCEntity.Name,
                                                               SCEntity.Description);
      (await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IPersonCommunicationChannelRelationUpdateData> (evt, 
                                                                                                       ((um, p) => um.UpdatePersonCommunicationChannelRelation(p)), 
                                                                                                       p))
                                                                        .Result.ThrowExceptionOnFailed();
    }
    //-----------------------------------------------------------------------------------
  } //class
} //namespace
