/*
 * Supplies the combo box for picking a keyword. Register passes the SCEntityComboBox control type,
 * this factory and FORM_ID to the client registration helper. The constructor sets up the base
 * with the query type of the keyword AllQuery, so the entries come from that query.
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



namespace Syretec.Client.ViewFactories.KeyWordVF.SimpleControl;

[ContainerRegistrationInfoClass]
class ComboBoxControl : EntityComboAllControlViewFactory<KeyWordViewModel,
  KeyWordViewModelFactory, IKeyWordViewModel, IKeyWordDisplayInfo>
{
  /// <summary>
  /// The form identifier handed to the registration helper together with the SCEntityComboBox
  /// control type.
  /// </summary>
  public const string FORM_ID = "11700";

  /// <summary>
  /// The ContainerRegisterMethod attribute marks this as the method that receives the registration
  /// container c.
  /// </summary>
  [ContainerRegisterMethod]
  public static void Register(IGenericRegistrationContainer c)
  {
    ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<Client.Controls.SCEntityComboBox, ComboBoxControl>(c, FORM_ID);
  }


  /// <summary>
  /// The base gets three values: the keyword AllQuery type, the number 0 passed through unchanged,
  /// and a selector that returns each view model's Name for the base to use.
  /// </summary>
  public ComboBoxControl()
    : base(DocMgmtEntityModel.KeyWord.AllQuery.QueryType, 0, c => c.Name) { }
}
