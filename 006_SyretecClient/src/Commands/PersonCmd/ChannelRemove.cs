/*
 * Removes the currently selected communication channel from the person being edited. The method
 * itself makes no server call. The command is available only when a channel is selected. Its
 * registered path on SelectedItem lets availability be re-checked whenever the selection changes.
 * It pairs with ChannelAdd, which selects each row it creates, so a freshly added channel can be
 * removed at once.
 */
#nullable enable

using System.Threading.Tasks;

using Syretec.Client.Command;
using Syretec.Client.ViewModel;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Composition;
using Syretec.General.Trace;
using Syretec.Database;
using Syretec.General.Messages;
using Syretec.Client.UserMessages;
using Syretec.Client.Controls;

namespace Syretec.Client.Commands.PersonCmd
{
  public class ChannelRemove : AppCmdClientEntityBase<IPersonViewModel>
  {
    //-----------------------------------------------------------------------------------
    internal static readonly AppCmdData commandData = new AppCmdData("PersonChannelRemove",
                                                                     new CmdVerbDelete(), 
                                                                     new CmdPersonChannelRemoveName(),
                                                                     new CmdPersonChannelRemoveDescription(), 
                                                                     new CmdSaveInProgress(), 
                                                                     new CmdSaveDone());
    //-----------------------------------------------------------------------------------
    [UserMessageInfoDe("Kommunikationsweg löschen")]
    [UserMessageInfoEn("Delete communication channel")]
    [System.Serializable]
    public sealed class CmdPersonChannelRemoveName : UserMessage
    {
      public CmdPersonChannelRemoveName() : base() { }
    }
    //-----------------------------------------------------------------------------------
    [UserMessageInfoDe("Löscht einen bestehenden Kommunikationsweg")]
    [UserMessageInfoEn("Deletes an existing communication channel")]
    [System.Serializable]
    public sealed class CmdPersonChannelRemoveDescription : UserMessage
    {
      public CmdPersonChannelRemoveDescription() : base() { }
    }
    //-----------------------------------------------------------------------------------
    public ChannelRemove(IViewModel viewModel, object? source, string? entityViewModelPath) : 
      base(viewModel, commandData, source, entityViewModelPath)
    { }
    //-----------------------------------------------------------------------------------
    protected override void AddCanBeExecutedDependencies(PathCollector<AppCmdBase> pathCollector)
    {
      base.AddCanBeExecutedDependencies(pathCollector);

      // Watching SelectedItem, not just the collection, means a change of selection alone
      // re-evaluates availability.
      pathCollector.AddPath<ChannelRemove>(this, (p) => p.SCEntity.CommunicationChannels.SelectedItem);
    }
    //-----------------------------------------------------------------------------------
    protected override bool GetIsAvailable()
    {
      if (base.GetIsAvailable() == false)
        return false;

      // The null-conditional covers both cases in one test: a missing collection and a collection
      // with nothing selected both make the command unavailable.
      if (SCEntity.CommunicationChannels?.SelectedItem == null)
        return false;

      return true;
    }
    //-----------------------------------------------------------------------------------
    protected override Task ExecuteCommandAsync (ApplicationEvent evt)
    {
      // The type pattern removes the selection only when it is an IEntity. A null selection, or
      // one of another type, leaves the collection unchanged. The collection itself is not
      // null-checked here, so this step relies on GetIsAvailable having seen it.
      if (SCEntity.CommunicationChannels.SelectedItem is IEntity selected)
        SCEntity.CommunicationChannels.RemoveNonDbEntity(evt, selected);

      return Task.CompletedTask;
    }
    //-----------------------------------------------------------------------------------
  } //class
} //namespace
