/*
 * Adds a new, unsaved communication channel to the person being edited, gives it email as its
 * default type and selects it. The command is available only while the person's
 * CommunicationChannels collection exists. The path registered for re-checking makes that
 * availability follow changes to the collection. Execution generates two fresh IDs, one for the
 * person-to-channel relation and one for the channel itself. It inserts the relation as a
 * non-database entity, then looks the new row up again by relation ID to fill in the channel's
 * fields. The method itself makes no server call.
 */
#nullable enable

using System.Threading.Tasks;

using Syretec.Client.Command;
using Syretec.Client.ViewModel;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Composition;
using Syretec.General.Trace;
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.General.Messages;
using Syretec.Client.UserMessages;
using Syretec.Client.Controls;
using Syretec.Client.DocMgmtUserMessages;

namespace Syretec.Client.Commands.PersonCmd
{
  public class ChannelAdd : AppCmdClientEntityBase<IPersonViewModel>
  {
    //-----------------------------------------------------------------------------------
    internal static readonly AppCmdData commandData = new AppCmdData("PersonChannelAdd",
                                                                     new CmdVerbCreate(), 
                                                                     new CmdPersonChannelAddName(),
                                                                     new CmdPersonChannelAddDescription(), 
                                                                     new CmdSaveInProgress(), 
                                                                     new CmdSaveDone());
    //-----------------------------------------------------------------------------------
    [UserMessageInfoDe("Kommunikationsweg anlegen")]
    [UserMessageInfoEn("Create communication channel")]
    [System.Serializable]
    public sealed class CmdPersonChannelAddName : UserMessage
    {
      public CmdPersonChannelAddName() : base() { }
    }
    //-----------------------------------------------------------------------------------
    [UserMessageInfoDe("Legt einen neuen Kommunikationsweg an")]
    [UserMessageInfoEn("Creates a new communication channel")]
    [System.Serializable]
    public sealed class CmdPersonChannelAddDescription : UserMessage
    {
      public CmdPersonChannelAddDescription() : base() { }
    }
    //-----------------------------------------------------------------------------------
    public ChannelAdd(IViewModel viewModel, object? source, string? entityViewModelPath) : 
      base(viewModel, commandData, source, entityViewModelPath)
    { }
    //-----------------------------------------------------------------------------------
    protected override void AddCanBeExecutedDependencies(PathCollector<AppCmdBase> pathCollector)
    {
      base.AddCanBeExecutedDependencies(pathCollector);

      // Registering the CommunicationChannels path lets availability be re-evaluated when that
      // collection changes, which keeps it in step with the null check in GetIsAvailable.
      pathCollector.AddPath<ChannelAdd>(this, (c) => c.SCEntity.CommunicationChannels);
    }
    //-----------------------------------------------------------------------------------
    protected override bool GetIsAvailable()
    {
      if (base.GetIsAvailable() == false)
        return false;

      // Without a channel collection there is nowhere to insert the new row, so the command is
      // reported as unavailable.
      if (SCEntity.CommunicationChannels == null)
        return false;

      return true;
    }
    //-----------------------------------------------------------------------------------
    protected override Task ExecuteCommandAsync (ApplicationEvent evt)
    {
      // This repeats the availability check at execution time. If the collection is null by then,
      // the command completes as a no-op instead of throwing.
      if (SCEntity.CommunicationChannels == null)
        return Task.CompletedTask;

      // Relation and channel are separate entities, so each needs its own ID. The relation below
      // points at the second ID through CommunicationChannelID.
      long newPerson_CommunicationChannelRelationID  = UIDataDatabase.CreateNewEntityID();
      long newCommunicationChannelID  = UIDataDatabase.CreateNewEntityID();

      // The relation is tied to the current person through PersonID and takes the person's
      // TenantID, so the new row belongs to the same tenant.
      SCEntity.CommunicationChannels.InsertNonDbEntity(evt, new Person_CommunicationChannel()
      {
        ID = newPerson_CommunicationChannelRelationID,
        PersonID = SCEntity.ID,
        CommunicationChannelID = newCommunicationChannelID,
        TenantID = SCEntity.TenantID
      });
      // The inserted data object is not the view model that carries CommunicationChannel, so the
      // row is fetched back by the relation ID generated above.
      var nvm = SCEntity.CommunicationChannels.GetEntityByID(newPerson_CommunicationChannelRelationID);
      nvm.CommunicationChannel.Type = General.Communication.CommunicationChannelType.Email;
      // The default name is the email enum's message text, translated with the UI translator, so
      // it matches the type just set and appears in the user's language.
      nvm.CommunicationChannel.Name = new EnumEMail().GetMessageText(UIData.Translator);
      // The channel gets the person's tenant as well, matching the relation's TenantID set above.
      nvm.CommunicationChannel.TenantID = SCEntity.TenantID;

      // Selecting the new row puts it in focus, and ChannelRemove, which watches SelectedItem,
      // becomes available for it.
      SCEntity.CommunicationChannels.SelectedItemID = newPerson_CommunicationChannelRelationID;

      return Task.CompletedTask;
    }
    //-----------------------------------------------------------------------------------
    protected override void Dispose(bool disposing)
    {
      // This only forwards to the base; the class holds no resources of its own to release.
      base.Dispose(disposing);
    }
    //-----------------------------------------------------------------------------------
  } //class
} //namespace
