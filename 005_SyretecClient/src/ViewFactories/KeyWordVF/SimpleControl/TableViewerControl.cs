/*
 * Registers a table viewer control that lists keywords from the keyword "all" query. The
 * constructor passes that query's type to the base. The factory creates a command provider bound
 * to the list view model and the current ViewFlavor.
 */
using Syretec.Client.Composition;
using Syretec.Composition;
using Syretec.General.Data;
using Syretec.General.Trace;
using Syretec.Client.CommandContainer;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Navigation;
using Syretec.Client.ViewModel;
using Syretec.Client.Resources;
using Syretec.Client.View;

using Commands = Syretec.Client.Commands;
using DMC = Syretec.Client.Composition;

namespace Syretec.Client.ViewFactories.KeyWordVF.SimpleControl
{
    [ContainerRegistrationInfoClass]
    class TableViewerControl : EntityTableAllControlViewFactory<KeyWordViewModel, KeyWordViewModelFactory, IKeyWordViewModel, IKeyWordDisplayInfo>
    {
        public const string FORM_ID = "11700";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Entered with SCEntityTableViewer as its control type, keyed by FORM_ID.
            ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<SCEntityTableViewer, TableViewerControl>(c, FORM_ID);
        }

        /// <summary>
        /// The query type chooses which keyword query fills the table; here it is the model's
        /// AllQuery.
        /// </summary>
        public TableViewerControl() : base(DMC.UIDataDocMgmt.DocMgmtEntityModel.KeyWord.AllQuery.QueryType)
        {
        }

        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, DatabaseControlViewModelEntityList<KeyWordViewModel, KeyWordViewModelFactory, IKeyWordViewModel, NoData> viewModel)
        {
            return new CommandProvider(viewModel, ViewFlavor);
        }

        private class CommandProvider : AppCmdProviderEntityTableViewer<IKeyWordViewModel, IKeyWordDisplayInfo>
        {
            public CommandProvider(IDatabaseControlViewModelEntityList<IKeyWordViewModel> viewModel, int viewFlavor)
                 : base(viewModel, viewFlavor)
            {
            }

            /// <summary>
            /// Calls only the base, so this provider adds the same commands as
            /// AppCmdProviderEntityTableViewer.
            /// </summary>
            protected override void AddAllCommands(ApplicationEvent evt)
            {
                base.AddAllCommands(evt);
            }
        }
    }
}
