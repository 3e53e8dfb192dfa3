/*
 * Provides the simple view-and-edit control for an organization location relation, registered for
 * SCEntityViewEdit under FORM_ID. The factory builds a CommandProivder with a new Validator for
 * each control view model. Unlike the create variant for the same relation, this one passes
 * validationImmediately: false. Saving issues an update that DisplayInfo builds at the view
 * model's entity path. The Validators share the static path_validation.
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
class ViewEditControl : EntitySimpleControlViewFactoryEC<OrganizationLocationRelationViewModel,
  OrganizationLocationRelationViewModelFactory,
  IOrganizationLocationRelationViewModel,
  IOrganizationLocationRelationDisplayInfo,
  SCOrganizationLocationRelationViewEdit>
{
  /// <summary>
  /// The form identifier that the registration helper receives with SCEntityViewEdit.
  /// </summary>
  public const string FORM_ID = "10804";

  [ContainerRegisterMethod]
  public static void Register(IGenericRegistrationContainer c)
  {
    ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<Client.Controls.SCEntityViewEdit, ViewEditControl>(c, FORM_ID);
  }

  protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt
    , DatabaseControlViewModelEntity<OrganizationLocationRelationViewModel
    , OrganizationLocationRelationViewModelFactory, IOrganizationLocationRelationViewModel> viewModel)
  {
    return new CommandProivder(viewModel);
  }

  class CommandProivder : AppCmdProviderSimpleControlEntityViewEdit<IOrganizationLocationRelationViewModel, IOrganizationLocationRelationDisplayInfo>
  {
    /// <summary>
    /// validationImmediately: false is passed by name, while the ViewEditCreateControl for the same
    /// relation leaves this parameter at its default.
    /// </summary>
    public CommandProivder(IDatabaseControlViewModelEntity<IOrganizationLocationRelationViewModel> viewModel)
      : base(viewModel, new Validator(), validationImmediately: false) { }

    protected override IAppCmdEntity CreateCommandSave()
    {
      // Save maps to an update for SCViewModel at ViewModelEntityPath.
      return DisplayInfo.CreateCmd_Update(SCViewModel, ViewModelEntityPath);
    }

    /// <summary>
    /// Calls only the base, so the commands are the standard view-edit set plus the save command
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
  /// A single instance shared by every Validator built here.
  /// </summary>
  static EntityPathes<OrganizationLocationRelationPath> path_validation
                                      = new EntityPathes<OrganizationLocationRelationPath>();

}
