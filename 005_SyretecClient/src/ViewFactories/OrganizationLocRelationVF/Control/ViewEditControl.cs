/*
 * Provides the view-and-edit form for one organization location relation, registered as a control
 * view factory under FORM_ID. Each view model gets its own CommandProvider, which is given 0 and a
 * fresh Validator. Saving goes through an update command that DisplayInfo builds with the path
 * "Entity". Every Validator checks against the static path_validation, using the location
 * relation's validation test adder factory.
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

namespace Syretec.Client.ViewFactories.OrganizationLocRelationVF.Control;

[ContainerRegistrationInfoClass]
class ViewEditControl : EntityViewEditControlViewFactory<SCOrganizationLocationRelationViewEdit,
  OrganizationLocationRelationViewModel,
  OrganizationLocationRelationViewModelFactory,
  IOrganizationLocationRelationDisplayInfo>
{
  public const string FORM_ID = "10801";

  [ContainerRegisterMethod]
  public static void Register(IGenericRegistrationContainer c)
  {
    ContainerRegistrationClientHelper.RegisterControlViewFactory<ViewEditControl>(c, FORM_ID);
  }

  /// <summary>
  /// Only the view model is handed on. The ApplicationEvent is not passed to the provider.
  /// </summary>
  protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt
    , DatabaseViewModelEntity<OrganizationLocationRelationViewModel, OrganizationLocationRelationViewModelFactory> viewModel)
  {
    return new CommandProvider(viewModel);
  }

  class CommandProvider : AppCmdProviderControlEntityViewEdit<OrganizationLocationRelationViewModel, IOrganizationLocationRelationDisplayInfo>
  {
    /// <summary>
    /// The 0 is passed through to the base unchanged. Each provider owns a new Validator, but all
    /// of these Validators share path_validation.
    /// </summary>
    public CommandProvider(IDatabaseViewModelEntity<OrganizationLocationRelationViewModel> viewModel)
                        : base(viewModel, 0, new Validator()) { }

    protected override IAppCmdEntity CreateCommandSave()
    {
      // The update is built for SCViewModel with the literal path "Entity". The simple-control
      // variants use ViewModelEntityPath instead.
      return DisplayInfo.CreateCmd_Update(SCViewModel, "Entity");
    }
  }

  class Validator : EntityValidator<OrganizationLocationRelationViewModel, IOrganizationLocationRelationViewModel, OrganizationLocationRelationValidationTestAdderFactory>
  {
    public Validator() : base(path_validation) { }
  }

  /// <summary>
  /// Static, so it is built once and shared by every Validator of this class.
  /// </summary>
  static EntityPathes<OrganizationLocationRelationPath> path_validation
                                      = new EntityPathes<OrganizationLocationRelationPath>();

}
