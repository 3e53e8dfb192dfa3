/*
 * Supplies the combo box for choosing an organization communication channel relation. Register
 * passes SCEntityComboBox, this factory and FORM_ID to the registration helper. The constructor
 * points the base at the relation's AllQuery query type, with Name picked from each entry.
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
using static Syretec.Client.Composition.UIDataDocMgmt;



namespace Syretec.Client.ViewFactories.OrganizationComRelationVF.SimpleControl;

[ContainerRegistrationInfoClass]
class ComboBoxControl : EntityComboAllControlViewFactory<OrganizationCommunicationChannelRelationViewModel,
  OrganizationCommunicationChannelRelationViewModelFactory, IOrganizationCommunicationChannelRelationViewModel, IOrganizationCommunicationChannelRelationDisplayInfo>   
{
  /// <summary>
  /// The form identifier given to the registration helper along with the SCEntityComboBox control
  /// type.
  /// </summary>
  public const string FORM_ID = "10700";
  
  [ContainerRegisterMethod]
  public static void Register(IGenericRegistrationContainer c)
  {
    ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<Client.Controls.SCEntityComboBox, ComboBoxControl>(c, FORM_ID);
  }


  /// <summary>
  /// The arguments are the relation AllQuery type, the number 0 passed through unchanged, and a
  /// selector that returns the Name of each view model for the base to use.
  /// </summary>
  public ComboBoxControl() : base(DocMgmtEntityModel.OrganizationCommunicationChannelRelation.AllQuery.QueryType, 0, c => c.Name) { }
}
