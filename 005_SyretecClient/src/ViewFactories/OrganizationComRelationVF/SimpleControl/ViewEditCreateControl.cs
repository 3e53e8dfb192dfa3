/*
 * Provides the simple view, edit and create control for an organization communication channel
 * relation, registered for SCEntityViewEditCreate under FORM_ID. The factory builds a
 * CommandProivder with a new Validator for each control view model. That provider supplies two
 * commands from DisplayInfo: an update for saving, and a create that clears the data afterwards.
 * Both commands use the view model's own entity path. All Validators here share the static
 * path_validation.
 */
#nullable enable
using Syretec.Client.Command;
using Syretec.Client.CommandContainer;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Navigation;
using Syretec.Client.View;
using Syretec.Client.Validation;
using Syretec.Client.ViewModel;
using Syretec.Composition;
using Syretec.Client.EntityViewModels.Validation;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.General.Trace;

namespace Syretec.Client.ViewFactories.OrganizationComRelationVF.SimpleControl;

[ContainerRegistrationInfoClass]
class ViewEditCreateControl : EntitySimpleControlViewFactoryEC<OrganizationCommunicationChannelRelationViewModel,
  OrganizationCommunicationChannelRelationViewModelFactory,
  IOrganizationCommunicationChannelRelationViewModel,
  IOrganizationCommunicationChannelRelationDisplayInfo,
  SCOrganizationCommunicationChannelRelationViewEditCreate>
{
  /// <summary>
  /// The form identifier the registration helper receives with the SCEntityViewEditCreate control
  /// type.
  /// </summary>
  public const string FORM_ID = "10704";

  [ContainerRegisterMethod]
  public static void Register(IGenericRegistrationContainer c)
  {
    ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<Client.Controls.SCEntityViewEditCreate,
      ViewEditCreateControl>
      (c, FORM_ID);
  }

  protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt
    , DatabaseControlViewModelEntity<OrganizationCommunicationChannelRelationViewModel,
      OrganizationCommunicationChannelRelationViewModelFactory, IOrganizationCommunicationChannelRelationViewModel> viewModel)
  {
    // Each call wraps the given view model in a new provider. No provider is kept between calls.
    return new CommandProivder(viewModel);
  }

  class CommandProivder : AppCmdProviderSimpleControlEntityViewEditCreate<IOrganizationCommunicationChannelRelationViewModel, IOrganizationCommunicationChannelRelationDisplayInfo>
  {
    /// <summary>
    /// The base receives the view model and a new Validator. Other base options keep their
    /// defaults.
    /// </summary>
    public CommandProivder(IDatabaseControlViewModelEntity<IOrganizationCommunicationChannelRelationViewModel> viewModel)
      : base(viewModel, new Validator()) { }

    protected override IAppCmdEntity CreateCommandSave()
    {
      // Saving an existing item issues an update for SCViewModel at ViewModelEntityPath.
      return DisplayInfo.CreateCmd_Update(SCViewModel, ViewModelEntityPath);
    }

    protected override IAppCmdEntityCreate CreateCommandCreateNewItem()
    {
      // Creating issues a create command at the same path, with ViewActionAfterCreate.ClearData
      // given as the action to run once the create is done.
      return DisplayInfo.CreateCmd_Create(SCViewModel, ViewModelEntityPath, ViewActionAfterCreate.ClearData);
    }

    /// <summary>
    /// Forwards to the base only, so the command set is the standard view-edit-create set with the
    /// save and create commands above.
    /// </summary>
    protected override void AddAllCommands(ApplicationEvent evt)
    {
      base.AddAllCommands(evt);
    }
  }

  class Validator : EntityControlValidator<OrganizationCommunicationChannelRelationViewModel, IOrganizationCommunicationChannelRelationViewModel, OrganizationCommunicationChannelRelationValidationTestAdderFactory>
  {
    public Validator() : base(path_validation) { }
  }

  /// <summary>
  /// One EntityPathes instance is created for this class and shared by every Validator built from
  /// it.
  /// </summary>
  static EntityPathes<OrganizationCommunicationChannelRelationPath> path_validation
                                      = new EntityPathes<OrganizationCommunicationChannelRelationPath>();

}
