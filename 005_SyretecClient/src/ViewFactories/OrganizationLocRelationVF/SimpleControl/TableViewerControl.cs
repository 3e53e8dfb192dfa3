/*
 * Provides the table-viewer simple control that lists all organization-location relations.
 * Register binds SCEntityTableViewer to this factory under FORM_ID, and the constructor hands the
 * base the query for all relations. When the base needs commands, it calls NewCommandProvider,
 * which builds the nested CommandProvider from the list view model and the factory's ViewFlavor.
 */
using Syretec.Client.Command;
using Syretec.Client.CommandContainer;
using Syretec.Client.Module.UI.SyreTec.Syretec.DocMgmt.Client;
using Syretec.Client.StandardCommands;
using Syretec.Client.Validation;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Composition;
using Syretec.General.Data;
using Syretec.General.Trace;
using System.Linq.Expressions;

using Syretec.Client.CommandContainer.AppCmdInfo;
using Syretec.Client.Module.UI.SyreTec.Syretec.DocMgmt.Client.Base.Entity;
using Syretec.Client.Commands.OrganizationLocRelationCmd;
using static Syretec.Client.Composition.UIDataDocMgmt;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Navigation;
using Syretec.Client.ViewModels;

#pragma warning disable 0612, 0618
#nullable disable

namespace Syretec.Client.ViewFactories.OrganizationLocRelationVF.SimpleControl
{
    [ContainerRegistrationInfoClass]
    internal class TableViewerControl : EntityTableAllControlViewFactory<OrganizationLocationRelationViewModel, OrganizationLocationRelationViewModelFactory, IOrganizationLocationRelationViewModel, IOrganizationLocationRelationDisplayInfo>
    {
        /// <summary>
        /// Equal to ComboBoxControl.FORM_ID; both factories register with it, each with its own
        /// control type.
        /// </summary>
        public const string FORM_ID = "10800";
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<SCEntityTableViewer, TableViewerControl>(c, FORM_ID);
        }
        public TableViewerControl() : base(queryBase_All: DocMgmtEntityModel.OrganizationLocationRelation.AllQuery.QueryType, 0)
        {

        }
        /// <summary>
        /// Command set for the relation table, built on the standard entity table-viewer provider
        /// with the relation view-model and display-info types.
        /// </summary>
        class CommandProvider : AppCmdProviderEntityTableViewer<IOrganizationLocationRelationViewModel, IOrganizationLocationRelationDisplayInfo>
        {
            
            
            public CommandProvider(IDatabaseControlViewModelEntityList<IOrganizationLocationRelationViewModel> viewModel, int viewFlavor) : 
                base(viewModel, viewFlavor)
            {
                
            }
            
            protected override void AddAllCommands(ApplicationEvent evt)
            {
                // Adds only the base set of commands, so the table offers exactly what
                // AppCmdProviderEntityTableViewer defines.
                base.AddAllCommands(evt);
            }
            
            
        }
        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, DatabaseControlViewModelEntityList<OrganizationLocationRelationViewModel, OrganizationLocationRelationViewModelFactory, IOrganizationLocationRelationViewModel, NoData> viewModel)
        {
            // Passes the factory's ViewFlavor through, so the provider and the factory hold the
            // same flavor value.
            return new CommandProvider(viewModel, ViewFlavor);
        }
    }
}
