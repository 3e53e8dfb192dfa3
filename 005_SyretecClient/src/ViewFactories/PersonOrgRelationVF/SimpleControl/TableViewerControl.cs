/*
 * Provides a table viewer over all person-organization relation entities, registered as an
 * SCEntityTableViewer under form ID 11100. The constructor hands the base factory the model's
 * AllQuery query type. When a view is built, NewCommandProvider attaches a nested provider bound
 * to the list view model and the factory's current ViewFlavor. The provider leaves the base
 * table-viewer command set as it is.
 */
using Syretec.Client.CommandContainer;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.DailyBook;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Navigation;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Composition;
using Syretec.Database.Model.Reflection;
using Syretec.DocMgmt.Client.Composition;
using Syretec.General.Data;
using Syretec.General.Trace;
namespace Syretec.Client.ViewFactories.PersonOrgRelationVF.SimpleControl
{
    [ContainerRegistrationInfoClass]
    class TableViewerControl : EntityTableAllControlViewFactory<PersonOrganizationRelationViewModel, PersonOrganizationRelationViewModelFactory, IPersonOrganizationRelationViewModel, IPersonOrganizationRelationDisplayInfo>
    {
        public const string FORM_ID = "11100";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // The same ID string is registered by ComboBoxControl with SCEntityComboBox, so the
            // control type is the part that differs.
            ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<SCEntityTableViewer, TableViewerControl>(c, FORM_ID);
        }

        public TableViewerControl() : base(UIDataDocMgmt.DocMgmtEntityModel.PersonOrganizationRelation.AllQuery.QueryType, 0) { }

        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, DatabaseControlViewModelEntityList<PersonOrganizationRelationViewModel, PersonOrganizationRelationViewModelFactory, IPersonOrganizationRelationViewModel, NoData> viewModel)
        {
            // The provider receives ViewFlavor as it stands when the view is created.
            return new CommandProvider(viewModel, ViewFlavor);
        }

        class CommandProvider : AppCmdProviderEntityTableViewer<IPersonOrganizationRelationViewModel, IPersonOrganizationRelationDisplayInfo>
        {
            public CommandProvider(IDatabaseControlViewModelEntityList<IPersonOrganizationRelationViewModel> viewModel, int viewFlavor) : base(viewModel, viewFlavor)
            {
            }

            protected override void AddAllCommands(ApplicationEvent evt)
            {
                // Only the base table-viewer commands are added.
                base.AddAllCommands(evt);
            }
        }
    }
}
