/*
 * Provides the view-and-edit form for a single organization communication channel relation,
 * registered as a control view factory under FORM_ID. For each view model it creates a
 * CommandProvider, which gets the value 0 and a fresh Validator. The provider's save command is an
 * update built by DisplayInfo. The Validator takes its tests from the validation test adder
 * factory named in its base type. Every Validator built here shares the static path_validation
 * field.
 */
#nullable enable
using Syretec.Client.Command;
using Syretec.Client.CommandContainer;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.EntityViewModels.Validation;
using Syretec.Client.Navigation;
using Syretec.Client.View;
using Syretec.Client.Validation;
using Syretec.Client.ViewModel;
using Syretec.Composition;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.General.Trace;

namespace Syretec.Client.ViewFactories.OrganizationComRelationVF.Control;

[ContainerRegistrationInfoClass]
class ViewEditControl : EntityViewEditControlViewFactory<SCOrganizationCommunicationChannelRelationViewEdit,
  OrganizationCommunicationChannelRelationViewModel,
  OrganizationCommunicationChannelRelationViewModelFactory,
  IOrganizationCommunicationChannelRelationDisplayInfo>
{
  public const string FORM_ID = "10701";

  [ContainerRegisterMethod]
  public static void Register(IGenericRegistrationContainer c)
  {
    ContainerRegistrationClientHelper.RegisterControlViewFactory<ViewEditControl>(c, FORM_ID);
  }
  
  /// <summary>
  /// The ApplicationEvent is not passed on. Only the view model reaches the provider.
  /// </summary>
  protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt
    , DatabaseViewModelEntity<OrganizationCommunicationChannelRelationViewModel, OrganizationCommunicationChannelRelationViewModelFactory> viewModel)
  {
    return new CommandProvider(viewModel);
  }

  class CommandProvider : AppCmdProviderControlEntityViewEdit<OrganizationCommunicationChannelRelationViewModel,
                                                                          IOrganizationCommunicationChannelRelationDisplayInfo>
  {
    /// <summary>
    /// The 0 goes to the base unchanged. A new Validator is built for each provider, but all of
    /// them wrap the same static path_validation.
    /// </summary>
    public CommandProvider(IDatabaseViewModelEntity<OrganizationCommunicationChannelRelationViewModel> viewModel)
                        : base(viewModel, 0, new Validator()) { }

    /// <summary>
    /// Save maps to an update command from DisplayInfo for SCViewModel with the literal path
    /// "Entity". The simple-control forms pass ViewModelEntityPath instead.
    /// </summary>
    protected override IAppCmdEntity CreateCommandSave()
    {
      return DisplayInfo.CreateCmd_Update(SCViewModel, "Entity");
    }
  }

  class Validator : EntityValidator<OrganizationCommunicationChannelRelationViewModel, IOrganizationCommunicationChannelRelationViewModel, OrganizationCommunicationChannelRelationValidationTestAdderFactory>
  {
    public Validator() : base(path_validation) { }
  }

  /// <summary>
  /// Static, so it is created once for this class and every Validator built here gets the same
  /// instance. Any change made to it is seen by all of them.
  /// </summary>
  static EntityPathes<OrganizationCommunicationChannelRelationPath> path_validation
                                      = new EntityPathes<OrganizationCommunicationChannelRelationPath>();

}
