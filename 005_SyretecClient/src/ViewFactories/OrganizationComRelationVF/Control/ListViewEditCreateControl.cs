/*
 * Builds the list view for organization communication channel relations and registers it as a
 * control view factory under FORM_ID. When the base asks for a command provider, it wraps the list
 * view model in the nested CommandProvider. That provider keeps the standard list commands but
 * replaces the command for starting a new item. The nested message class holds the German and
 * English title text for this list.
 */
#nullable enable
using System;
using Syretec.Client.Command;
using Syretec.Client.CommandContainer;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Navigation;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Composition;
using Syretec.General.Messages;
using Syretec.General.Trace;

namespace Syretec.Client.ViewFactories.OrganizationComRelationVF.Control;

[ContainerRegistrationInfoClass]
class ListViewEditCreateControl : EntityListViewEditCreateControlViewFactory<OrganizationCommunicationChannelRelationViewModel,
  OrganizationCommunicationChannelRelationViewModelFactory,
  IOrganizationCommunicationChannelRelationViewModel,
  IOrganizationCommunicationChannelRelationDisplayInfo>
{
  public const string FORM_ID = "10700";

  [ContainerRegisterMethod]
  public static void Register(IGenericRegistrationContainer c)
  {
    ContainerRegistrationClientHelper.RegisterControlViewFactory<ListViewEditCreateControl>(c, FORM_ID);
  }

  /// <summary>
  /// Each call builds a new CommandProvider around the given list view model, so no provider is
  /// shared between views.
  /// </summary>
  protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt
    , DatabaseViewModelEntityListNoData<OrganizationCommunicationChannelRelationViewModel
     , OrganizationCommunicationChannelRelationViewModelFactory, IOrganizationCommunicationChannelRelationViewModel> viewModel)
  {
    return new CommandProvider(viewModel);
  }

  class CommandProvider : AppCmdProviderControlEntityListStandard<IDatabaseViewModelEntityList, IOrganizationCommunicationChannelRelationDisplayInfo>
  {
    /// <summary>
    /// Starting a new item runs ClientStartNewRef on SCViewModel instead of the command the
    /// standard base would create.
    /// </summary>
    protected override IAppCmd CreateCommandNavNew() => 
      new Syretec.Client.Commands.OrganizationComRelationCmd.ClientStartNewRef(SCViewModel);

    public CommandProvider(IDatabaseViewModelEntityList viewModel)
                        : base(viewModel) { }
  }


  /// <summary>
  /// Title message with a German and an English text, set through the UserMessageInfo attributes.
  /// </summary>
  [Serializable]
  [UserMessageInfoDe("Organisation-Kommunikationsweg-Beziehungen")]
  [UserMessageInfoEn("Organization communication channel relations")]
  public class OrganizationCommunicationChannelRelationListViewEditCreateView_Title : UserMessage
  { }

  
}
