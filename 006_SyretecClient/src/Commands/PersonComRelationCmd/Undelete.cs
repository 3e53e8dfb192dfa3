/*
 * Restores a deleted relation between a person and a communication channel by calling
 * UndeletePersonCommunicationChannelRelation on the document-management service. The request
 * reuses the EntityDeleteFinalData type that DeleteFinal sends, filled with the relation's ID and
 * its entity name ID. UndeleteAsync returns the server's created-entity response to the base class
 * instead of checking it here. The command shows the create verb with undelete-progress messages.
 */
#nullable enable

using System.Threading.Tasks;

using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.General.UAC;

using Syretec.Client.Command;
using Syretec.Client.ViewModel;
using Syretec.Client.View;
using Syretec.Client.EntityViewModels;
using Syretec.Client.UserMessages;
using Syretec.Client.Composition;

namespace Syretec.Client.Commands.PersonComRelationCmd
{
  public class Undelete : AppCmdServerEntityUndelete<IDEL_PersonCommunicationChannelRelationViewModel,
                                                     IPersonCommunicationChannelRelationDisplayInfo>
  {
    //-----------------------------------------------------------------------------------
    private static readonly AppCmdData commandData = new AppCmdData("PersonCommunicationChannelRelationUndelete", 
                                                                    new CmdVerbCreate(), 
                                                                    new CmdPersonCommunicationChannelRelationUndeleteName(),
                                                                    new CmdPersonCommunicationChannelRelationUndeleteDescription(),
                                                                    new CmdUndeleteInProgress(), new CmdUndeleteDone());
    //-----------------------------------------------------------------------------------
    [UserMessageInfoDe("Person-Kommunikationsweg-Beziehung wiederherstellen")]
    [UserMessageInfoEn("Recreate person communication channel relation")]
    [System.Serializable]
    public sealed class CmdPersonCommunicationChannelRelationUndeleteName : UserMessage
    {
      public CmdPersonCommunicationChannelRelationUndeleteName() : base() { }
    }
    //-----------------------------------------------------------------------------------
    [UserMessageInfoDe("Stellt die Art von Beziehung zwischen Person und Kommunikationsweg wieder her")]
    [UserMessageInfoEn("Recreates the type of relation between person and communication channel")]
    [System.Serializable]
    public sealed class CmdPersonCommunicationChannelRelationUndeleteDescription : UserMessage
    {
      public CmdPersonCommunicationChannelRelationUndeleteDescription() : base() { }
    }
    //-----------------------------------------------------------------------------------
    public Undelete(IViewModel viewModel, object source, string entitySourcePath) : base(viewModel, commandData, DocMgmtCommandIDs.DEL_PERCOMREL_UNDELETE, 0, source, entitySourcePath, false)
    { }
    //-----------------------------------------------------------------------------------
    protected override async Task<IServerResponse<IEntityCreatedData>> UndeleteAsync(ApplicationEvent evt)
    {
      // The deleted relation is identified by its ID and by the PersonCommunicationChannelRelation
      // entity's name ID as text. This is the same shape DeleteFinal uses for a person.
      var p = new EntityDeleteFinalData(false, SCEntity.ID, Syretec.Database.Entities.PersonCommunicationChannelRelation.ENTITY_NAME_ID.ToString());
      // The response is returned unchecked; no ThrowExceptionOnFailed is applied in this method,
      // so evaluating the result is left to the caller.
      return await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IEntityDeleteFinalData, IEntityCreatedData>(evt, 
                                                                                                                                 ((um, p) => um.UndeletePersonCommunicationChannelRelation(p)), 
                                                                                                                                 p);
    }
    //-----------------------------------------------------------------------------------
  } //class
} //namespace
