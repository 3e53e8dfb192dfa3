/*
 * Provides a table viewer over all person-location relation entities, registered as an
 * SCEntityTableViewer under form ID 11000. The constructor gives the base factory the model's
 * AllQuery query type. When the base builds a view, it calls NewCommandProvider, which binds a
 * nested command provider to the same list view model and to the factory's ViewFlavor. That
 * provider keeps the base table-viewer command set unchanged.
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
namespace Syretec.Client.ViewFactories.PersonLocRelationVF.SimpleControl
{
    [ContainerRegistrationInfoClass]
    class TableViewerControl : EntityTableAllControlViewFactory<PersonLocationRelationViewModel, PersonLocationRelationViewModelFactory, IPersonLocationRelationViewModel, IPersonLocationRelationDisplayInfo>
    {
        public const string FORM_ID = "11000";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // ComboBoxControl registers this same ID string; only the control type argument
            // differs.
            ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<SCEntityTableViewer, TableViewerControl>(c, FORM_ID);
        }

        public TableViewerControl() : base(UIDataDocMgmt.DocMgmtEntityModel.PersonLocationRelation.AllQuery.QueryType, 0) { }

        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, DatabaseControlViewModelEntityList<PersonLocationRelationViewModel, PersonLocationRelationViewModelFactory, IPersonLocationRelationViewModel, NoData> viewModel)
        {
            // ViewFlavor is read from the factory at the time the provider is built, so the
            // provider's commands follow the flavor of this factory instance.
            return new CommandProvider(viewModel, ViewFlavor);
        }

        class CommandProvider : AppCmdProviderEntityTableViewer<IPersonLocationRelationViewModel, IPersonLocationRelationDisplayInfo>
        {
            public CommandProvider(IDatabaseControlViewModelEntityList<IPersonLocationRelationViewModel> viewModel, int viewFlavor) : base(viewModel, viewFlavor)
            {
            }

            protected override void AddAllCommands(ApplicationEvent evt)
            {
                // Only the base command set is added, and any extra table commands added here
                // would follow it.
                base.AddAllCommands(evt);
            }
        }
    }
}
