/*
 * Provides the simple view, edit and create control for an organization location relation,
 * registered for SCEntityViewEditCreate under FORM_ID. For each control view model the factory
 * builds a CommandProivder with a new Validator, with the base's other options left at their
 * defaults. The provider's save command is an update and its create command clears the data
 * afterwards. DisplayInfo builds both for the view model's entity path. All Validators here share
 * the static path_validation.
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

namespace Syretec.Client.ViewFactories.OrganizationLocRelationVF.SimpleControl;

[ContainerRegistrationInfoClass]
class ViewEditCreateControl : EntitySimpleControlViewFactoryEC<OrganizationLocationRelationViewModel,
  OrganizationLocationRelationViewModelFactory,
  IOrganizationLocationRelationViewModel,
  IOrganizationLocationRelationDisplayInfo,
  SCOrganizationLocationRelationViewEditCreate>
{
  /// <summary>
  /// The form identifier the registration helper receives with the SCEntityViewEditCreate control
  /// type.
  /// </summary>
  public const string FORM_ID = "10804";

  [ContainerRegisterMethod]
  public static void Register(IGenericRegistrationContainer c)
  {
    ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<Client.Controls.SCEntityViewEditCreate, ViewEditCreateControl>(c, FORM_ID);
  }

  protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt
    , DatabaseControlViewModelEntity<OrganizationLocationRelationViewModel,
      OrganizationLocationRelationViewModelFactory, IOrganizationLocationRelationViewModel> viewModel)
  {
    return new CommandProivder(viewModel);
  }

  class CommandProivder : AppCmdProviderSimpleControlEntityViewEditCreate<IOrganizationLocationRelationViewModel, IOrganizationLocationRelationDisplayInfo>
  {
    /// <summary>
    /// Unlike the view-edit variant for this relation, no validationImmediately argument is passed,
    /// so the base default applies.
    /// </summary>
    public CommandProivder(IDatabaseControlViewModelEntity<IOrganizationLocationRelationViewModel> viewModel)
      : base(viewModel, new Validator()) { }

    protected override IAppCmdEntity CreateCommandSave()
    {
      // Saving an existing item issues an update for SCViewModel at ViewModelEntityPath.
      return DisplayInfo.CreateCmd_Update(SCViewModel, ViewModelEntityPath);
    }

    protected override IAppCmdEntityCreate CreateCommandCreateNewItem()
    {
      // Creating uses the same path, with ViewActionAfterCreate.ClearData as the action once the
      // create is done.
      return DisplayInfo.CreateCmd_Create(SCViewModel, ViewModelEntityPath, ViewActionAfterCreate.ClearData);
    }

    /// <summary>
    /// Forwards to the base, adding no commands beyond the standard set and the two overrides
    /// above.
    /// </summary>
    protected override void AddAllCommands(ApplicationEvent evt)
    {
      base.AddAllCommands(evt);
    }
  }

  class Validator : EntityControlValidator<OrganizationLocationRelationViewModel, IOrganizationLocationRelationViewModel, OrganizationLocationRelationValidationTestAdderFactory>
  {
    public Validator() : base(path_validation) { }
  }

  /// <summary>
  /// Static and created once, so every Validator of this class validates against the same
  /// EntityPathes object.
  /// </summary>
  static EntityPathes<OrganizationLocationRelationPath> path_validation
                                      = new EntityPathes<OrganizationLocationRelationPath>();

}
