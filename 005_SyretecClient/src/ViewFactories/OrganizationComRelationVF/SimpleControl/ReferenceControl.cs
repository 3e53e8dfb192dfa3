/*
 * Supplies the reference control for organization communication channel relations. It registers
 * this factory with the registration helper for the SCEntityReference control type under FORM_ID.
 * The class declares no constructor or overrides, so all of its behavior comes from
 * EntityReferenceControlViewFactory with the relation view model types as arguments.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.Client.Values;
using Syretec.Client.View;
using Syretec.UI;
using Syretec.Client.ViewModel.Validation;
using Syretec.MDbLayer.SvcQrDef.Reference;
using Syretec.MDbLayer.SvcQrDef;
using Syretec.Util;
using Syretec.General.Database;
using System.Windows;
using Syretec.Client.UI.Controls;
using Syretec.Composition;
using Syretec.Client.Navigation;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.Command;
using Syretec.Client.CommandContainer;
using Syretec.Client.Validation;
using Syretec.Database.Model.Path;
using System.Linq.Expressions;
using Syretec.Database.Model.Path.ArgumentToken;
using Syretec.Client.View.Controls;
using Syretec.Database.Model.Condition;
using Syretec.General.Data;

namespace Syretec.Client.ViewFactories.OrganizationComRelationVF.SimpleControl;

[ContainerRegistrationInfoClass]
class ReferenceControl : EntityReferenceControlViewFactory<OrganizationCommunicationChannelRelationViewModel, 
  OrganizationCommunicationChannelRelationViewModelFactory, IOrganizationCommunicationChannelRelationViewModel, IOrganizationCommunicationChannelRelationDisplayInfo> 
{
  /// <summary>
  /// The form identifier that the registration helper receives together with SCEntityReference.
  /// </summary>
  public const string FORM_ID = "10704";

  [ContainerRegisterMethod]
  public static void Register(IGenericRegistrationContainer c)
  {
    // Same helper call as the other simple controls. Only the control type differs, which binds
    // this factory to the reference control.
    ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<Client.Controls.SCEntityReference, ReferenceControl>(c, FORM_ID);
  }
}
