/*
 * Deletes an existing person on the server by sending only its ID through the DeletePerson service
 * call. The result is passed through ThrowExceptionOnFailed, so a failed server result comes out
 * of ExecuteCommandAsync as an exception rather than a normal return. Availability comes from the
 * base class alone. The caller's closeWindowOnSuccess flag is handed to the base along with the
 * PERSON_DELETE command ID.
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
  public class Delete : AppCmdServerEntityExisting<IPersonViewModel>
  {
    //-----------------------------------------------------------------------------------
    private static readonly AppCmdData commandData = new AppCmdData("PersonDelete", 
                                                                    new CmdVerbDelete(), 
                                                                    new CmdPersonDeleteName(),
                                                                    new CmdPersonDeleteDescription(),
                                                                    new CmdDeleteInProgress(), new CmdDeleteDone());
    //-----------------------------------------------------------------------------------
    [UserMessageInfoDe("Person löschen")]
    [UserMessageInfoEn("Delete person")]
    [System.Serializable]
    public sealed class CmdPersonDeleteName : UserMessage
    {
      public CmdPersonDeleteName() : base() { }
    }
    //-----------------------------------------------------------------------------------
    [UserMessageInfoDe("Löscht eine bestehende Person")]
    [UserMessageInfoEn("Deletes an existing person")]
    [System.Serializable]
    public sealed class CmdPersonDeleteDescription : UserMessage
    {
      public CmdPersonDeleteDescription() : base() { }
    }
    //-----------------------------------------------------------------------------------
    public Delete(IViewModel viewModel, object? entitySource, string? entitySourcePath, bool closeWindowOnSuccess) : 
      base(viewModel, commandData, DocMgmtCommandIDs.PERSON_DELETE, entitySource, entitySourcePath, closeWindowOnSuccess, false, false)
    { }
    //-----------------------------------------------------------------------------------
    protected override bool GetIsAvailable()
    {
      // The override adds no condition of its own, so the person's own state never blocks the
      // command here; only the base decides.
      if (base.GetIsAvailable() == false)
        return false;

      return true;
    }
    //-----------------------------------------------------------------------------------
    protected override async Task ExecuteCommandAsync(ApplicationEvent evt)    
    {
      // The request holds just the person's ID. Unlike the relation Update command, no row version
      // goes with it.
      var p = new EntityDeleteData(SCEntity.ID);
      (await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IEntityDeleteData> (evt, 
                                                                                                          ((um, p) => um.DeletePerson(p)), 
                                                                                                          p))
                                                                        .Result.ThrowExceptionOnFailed();
    }
    //-----------------------------------------------------------------------------------
  } //class
} //namespace
