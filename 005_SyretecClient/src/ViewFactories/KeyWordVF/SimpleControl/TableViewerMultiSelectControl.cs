/*
 * Registers a multi-select table viewer for keywords, backed by the keyword "all" query like the
 * single-select viewer. Its command provider derives from the table viewer base. It returns no
 * command for navigating to a new item.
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

using Commands = Syretec.Client.Commands;
using DMC = Syretec.Client.Composition;
using Syretec.Client.Command;
using Syretec.Client.View;

namespace Syretec.Client.ViewFactories.KeyWordVF.SimpleControl
{
    [ContainerRegistrationInfoClass]
    class TableViewerMultiSelectControl : EntityTableAllMultiSelectControlViewFactory<KeyWordViewModel, KeyWordViewModelFactory, IKeyWordViewModel, IKeyWordDisplayInfo>
    {
        public const string FORM_ID = "11704";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Uses the same SCEntityTableViewer control type as the single-select viewer, under
            // its own FORM_ID.
            ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<SCEntityTableViewer, TableViewerMultiSelectControl>(c, FORM_ID);
        }

        public TableViewerMultiSelectControl() : base(DMC.UIDataDocMgmt.DocMgmtEntityModel.KeyWord.AllQuery.QueryType)
        {
        }

        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, DatabaseControlViewModelEntityListMultiSelectBase<KeyWordViewModel, IKeyWordViewModel, NoData> viewModel)
        {
            // The multi-select view model is passed where the provider expects
            // IDatabaseControlViewModelEntityList, together with ViewFlavor.
            return new CommandProvider(viewModel, ViewFlavor);
        }

        private class CommandProvider : AppCmdProviderEntityTableViewerBase<IKeyWordViewModel, IKeyWordDisplayInfo>
        {
            public CommandProvider(IDatabaseControlViewModelEntityList<IKeyWordViewModel> viewModel, int viewFlavor)
                 : base(viewModel, viewFlavor)
            {
            }

            protected override IAppCmd CreateCommandNavNew(int viewFlavour)
            {
                // Returns null instead of a command for any flavor passed, so this provider
                // creates no new-item navigation command.
                return null;
            }
        }
    }
}
