/*
 * Permanently deletes a person shown through a deleted-person view model by calling
 * DeleteFinalPerson on the document-management service. The request names the entity by ID and by
 * the Person entity's name ID, so the same request type can serve other entity kinds. A failed
 * server result is turned into an exception through ThrowExceptionOnFailed. The caller decides
 * through closeViewOnSuccess whether the view should close on success.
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

namespace Syretec.Client.Commands.PersonCmd
{
  public class DeleteFinal : AppCmdServerEntityExisting<IDEL_PersonViewModel>
  {
    //-----------------------------------------------------------------------------------
    private static readonly AppCmdData commandData = new AppCmdData("PersonDeleteFinal", 
                                                                     new CmdVerbDelete(), 
                                                                     new CmdPersonDeleteFinalName(),
                                                                     new CmdPersonDeleteFinalDescription(),
                                                                     new CmdDeleteInProgress(), new CmdDeleteDone());
    //-----------------------------------------------------------------------------------
    [UserMessageInfoDe("Person endgültig löschen")]
    [UserMessageInfoEn("Delete person (final)")]
    [System.Serializable]
    public sealed class CmdPersonDeleteFinalName : UserMessage
    {
      public CmdPersonDeleteFinalName() : base() { }
    }
    //-----------------------------------------------------------------------------------
    [UserMessageInfoDe("Löscht die Person endgültig")]
    [UserMessageInfoEn("Deletes the person irrevocably")]
    [System.Serializable]
    public sealed class CmdPersonDeleteFinalDescription : UserMessage
    {
      public CmdPersonDeleteFinalDescription() : base() { }
    }
    //-----------------------------------------------------------------------------------
    public DeleteFinal(IViewModel viewModel, object? entitySource, string? entitySourcePath, bool closeViewOnSuccess) : 
      base(viewModel, commandData, DocMgmtCommandIDs.DEL_PERSON_DELETE, entitySource, entitySourcePath, closeViewOnSuccess, false, false)
    { }
    //-----------------------------------------------------------------------------------
    protected override async Task ExecuteCommandAsync(ApplicationEvent evt)    
    {
      // The entity type is given as the text of Person.ENTITY_NAME_ID. The Undelete command builds
      // the same request type with the relation entity's name ID instead.
      var p = new EntityDeleteFinalData(false, SCEntity.ID, Syretec.Database.Entities.Person.ENTITY_NAME_ID.ToString());
      (await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IEntityDeleteFinalData> (evt, 
                                                                                                         ((um, p) => um.DeleteFinalPerson(p)), 
                                                                                                         p))
                                                                        .Result.ThrowExceptionOnFailed();
    }
    //-----------------------------------------------------------------------------------
  } //class
} //namespace
