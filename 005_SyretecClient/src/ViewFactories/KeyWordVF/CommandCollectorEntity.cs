/*
 * Declares the command collector for keyword view models: a class derived from AppCmdCollectorBase
 * whose only member of its own is AddCommands, taking an IViewModelEntity of IKeyWordViewModel.
 */
#nullable enable
using Syretec.Client.Command;
using Syretec.Client.CommandContainer;
using Syretec.Client.EntityViewModels;
using Syretec.Client.View.Table;
using Syretec.Client.Validation;
using Syretec.Client.ViewModel;
using Syretec.Common;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.General.Command;
using Syretec.General.Trace;
using Syretec.General.Database;
using Syretec.Client.Values;
using Syretec.General.Database.Query;
using Syretec.Client.UI.Controls;
using Syretec.Client.View;
using System.Windows;
using System.Windows.Controls;
using Syretec.Client.ViewModel.Table;
using Syretec.Client.ViewModel.Controls;
using Syretec.Client.View.Controls;
using Syretec.Client.UI;
using Syretec.Client.ViewModel.Reference;
using Syretec.Util;
using Syretec.Composition;
using Syretec.Client.Controls.Config;
using Syretec.MDbLayer.SvcQrDef.Reference;
using Syretec.MDbLayer.SvcQrDef;
using Syretec.Client.Validation.TestMethods;
using Syretec.Database.Model.Path.ArgumentToken;
using Syretec.Client.View.ManageReference;
using Syretec.Client.View.RdfAbbrRNameOnly;
using Syretec.Client.EntityViewModels.Validation;

namespace Syretec.Client.ViewFactories.KeyWordVF;

/// <summary>
/// Every other member comes from AppCmdCollectorBase.
/// </summary>
public class CommandCollectorEntity : AppCmdCollectorBase
{
  /// <summary>
  /// The body is empty, so a call with any view model, null included, returns at once without
  /// reading the argument or adding any command.
  /// </summary>
  public void AddCommands(IViewModelEntity<IKeyWordViewModel> viewModel)
  {
  }
}
