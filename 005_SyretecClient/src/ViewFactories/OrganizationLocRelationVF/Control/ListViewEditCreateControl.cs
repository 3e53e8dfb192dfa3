/*
 * Builds the list view for organization location relations and registers it as a control view
 * factory under FORM_ID. When the base asks for a command provider, the list view model is wrapped
 * in the nested CommandProvider. That provider keeps the standard list commands but swaps in its
 * own command for starting a new relation. The nested message class holds the German and English
 * title text for the list.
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

namespace Syretec.Client.ViewFactories.OrganizationLocRelationVF.Control;

[ContainerRegistrationInfoClass]
class ListViewEditCreateControl : EntityListViewEditCreateControlViewFactory<OrganizationLocationRelationViewModel,
  OrganizationLocationRelationViewModelFactory,
  IOrganizationLocationRelationViewModel,
  IOrganizationLocationRelationDisplayInfo>
{
  public const string FORM_ID = "10800";

  [ContainerRegisterMethod]
  public static void Register(IGenericRegistrationContainer c)
  {
    ContainerRegistrationClientHelper.RegisterControlViewFactory<ListViewEditCreateControl>(c, FORM_ID);
  }

  protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt
    , DatabaseViewModelEntityListNoData<OrganizationLocationRelationViewModel
     , OrganizationLocationRelationViewModelFactory, IOrganizationLocationRelationViewModel> viewModel)
  {
    // A new provider is built for every call, around the list view model passed in.
    return new CommandProvider(viewModel);
  }

  class CommandProvider : AppCmdProviderControlEntityListStandard<IDatabaseViewModelEntityList, IOrganizationLocationRelationDisplayInfo>
  {
    /// <summary>
    /// Starting a new item runs ClientStartNewRef on SCViewModel in place of the base's default new
    /// command.
    /// </summary>
    protected override IAppCmd CreateCommandNavNew()
    {
      return new Syretec.Client.Commands.OrganizationLocRelationCmd.ClientStartNewRef(SCViewModel);
    }

    public CommandProvider(IDatabaseViewModelEntityList viewModel)
                        : base(viewModel) { }
  }


  /// <summary>
  /// Title message whose German and English texts come from the UserMessageInfo attributes.
  /// </summary>
  [Serializable]
  [UserMessageInfoDe("Organisation-Ort-Beziehung Liste")]
  [UserMessageInfoEn("Organization locaction relation list")]
  public class OrganizationLocationRelationListViewEditCreateView_Title : UserMessage
  { }

  
}
