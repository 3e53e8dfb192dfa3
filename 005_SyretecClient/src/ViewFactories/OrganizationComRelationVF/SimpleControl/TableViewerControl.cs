/*
 * Supplies the table viewer listing organization communication channel relations. It registers
 * with the helper for SCEntityTableViewer under FORM_ID. The constructor points the base at the
 * relation AllQuery query type. When the base asks for a command provider, the factory passes the
 * view model and its own ViewFlavor to the nested CommandProvider. That provider keeps the command
 * set of AppCmdProviderEntityTableViewer.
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
using Syretec.Database.Model.Path;
using Syretec.General.Trace;
using Syretec.Client.ViewFactories;
using static Syretec.Client.Composition.UIDataDocMgmt;

namespace Syretec.Client.ViewFactories.OrganizationComRelationVF.SimpleControl;

[ContainerRegistrationInfoClass]
class TableViewerControl : EntityTableAllControlViewFactory<OrganizationCommunicationChannelRelationViewModel, OrganizationCommunicationChannelRelationViewModelFactory,
  IOrganizationCommunicationChannelRelationViewModel, IOrganizationCommunicationChannelRelationDisplayInfo>  
{
  /// <summary>
  /// The form identifier the helper receives with the SCEntityTableViewer control type.
  /// </summary>
  public const string FORM_ID = "10700";
 
  [ContainerRegisterMethod]
  public static void Register(IGenericRegistrationContainer c)
  {
    ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<Client.Controls.SCEntityTableViewer, TableViewerControl>(c, FORM_ID);
  }

  /// <summary>
  /// Rows come from the relation AllQuery type. The second argument, 0, is passed to the base
  /// unchanged.
  /// </summary>
  public TableViewerControl() : base(DocMgmtEntityModel.OrganizationCommunicationChannelRelation.AllQuery.QueryType, 0)
  {
  }

  protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, DatabaseControlViewModelEntityList<OrganizationCommunicationChannelRelationViewModel
    , OrganizationCommunicationChannelRelationViewModelFactory, IOrganizationCommunicationChannelRelationViewModel, Syretec.General.Data.NoData> viewModel)
  {
    // ViewFlavor is read from this factory at the moment the provider is built and handed on as
    // viewFlavor, so the provider and the factory use the same flavor value.
    return new CommandProvider(viewModel, ViewFlavor);
  }

  class CommandProvider : AppCmdProviderEntityTableViewer<IOrganizationCommunicationChannelRelationViewModel, IOrganizationCommunicationChannelRelationDisplayInfo>
  {
    public CommandProvider(IDatabaseControlViewModelEntityList<IOrganizationCommunicationChannelRelationViewModel> viewModel, int viewFlavor) 
                   : base(viewModel, viewFlavor) 
    { }

    /// <summary>
    /// Calls the base and adds nothing, so the table's commands are exactly those of
    /// AppCmdProviderEntityTableViewer.
    /// </summary>
    protected override void AddAllCommands(ApplicationEvent evt)
    {
      base.AddAllCommands(evt);
    }
  }

}
