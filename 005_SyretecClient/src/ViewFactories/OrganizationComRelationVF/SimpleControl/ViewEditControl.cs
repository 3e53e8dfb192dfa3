/*
 * Provides the simple view-and-edit control for one organization communication channel relation,
 * registered for SCEntityViewEdit under FORM_ID. For each control view model the factory builds a
 * CommandProivder with a new Validator. The save command is an update that DisplayInfo builds for
 * the view model's own entity path. The Validator uses the relation's validation test adder
 * factory, and every Validator shares the static path_validation.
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
class ViewEditControl : EntitySimpleControlViewFactoryEC<OrganizationCommunicationChannelRelationViewModel,
  OrganizationCommunicationChannelRelationViewModelFactory,
  IOrganizationCommunicationChannelRelationViewModel,
  IOrganizationCommunicationChannelRelationDisplayInfo,
  SCOrganizationCommunicationChannelRelationViewEdit>
{
  /// <summary>
  /// The form identifier passed to the registration helper with the SCEntityViewEdit control type.
  /// </summary>
  public const string FORM_ID = "10704";

  [ContainerRegisterMethod]
  public static void Register(IGenericRegistrationContainer c)
  {
    ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<Client.Controls.SCEntityViewEdit,
      ViewEditControl>
      (c, FORM_ID);
  }

  protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt
    , DatabaseControlViewModelEntity<OrganizationCommunicationChannelRelationViewModel
    , OrganizationCommunicationChannelRelationViewModelFactory, IOrganizationCommunicationChannelRelationViewModel> viewModel)
  {
    // A new provider is made for each call, so each control view model gets its own provider and
    // Validator.
    return new CommandProivder(viewModel);
  }

  class CommandProivder : AppCmdProviderSimpleControlEntityViewEdit<IOrganizationCommunicationChannelRelationViewModel, IOrganizationCommunicationChannelRelationDisplayInfo>
  {
    /// <summary>
    /// Only the view model and the Validator go to the base. Any other options of the base keep
    /// their defaults.
    /// </summary>
    public CommandProivder(IDatabaseControlViewModelEntity<IOrganizationCommunicationChannelRelationViewModel> viewModel)
      : base(viewModel, new Validator()) { }

    protected override IAppCmdEntity CreateCommandSave()
    {
      // Save becomes an update for SCViewModel at ViewModelEntityPath, which ties the update to
      // wherever this control's entity sits instead of a fixed path.
      return DisplayInfo.CreateCmd_Update(SCViewModel, ViewModelEntityPath);
    }

    /// <summary>
    /// Forwards to the base unchanged, so no command beyond the standard view-edit set is added.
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
  /// Static and created once, so every Validator in this class wraps the same EntityPathes
  /// instance, and changes made through one are seen by all.
  /// </summary>
  static EntityPathes<OrganizationCommunicationChannelRelationPath> path_validation
                                      = new EntityPathes<OrganizationCommunicationChannelRelationPath>();

}
