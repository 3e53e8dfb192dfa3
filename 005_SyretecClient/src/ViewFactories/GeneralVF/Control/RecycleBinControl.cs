using Syretec.Client.CommandContainer;
using Syretec.Client.Composition;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Navigation;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Composition;
using Syretec.General.Trace;
using Syretec.General.UAC;

namespace Syretec.Client.ViewFactories.GeneralVF.Control
{
    /// <summary>
    /// The recycle bin of the main menu: the deleted entries of all kinds of the tenant, only
    /// listed. An entry is brought back or deleted for good in the recycle bin of its kind.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class RecycleBinControl : EntityListViewControlViewFactory<DeletedItemViewModel, DeletedItemViewModelFactory, IDeletedItemViewModel, IDeletedItemDisplayInfo>
    {
        public const string FORM_ID = StandardFormIDs.RecycleBin;

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterControlViewFactory<RecycleBinControl>(c, FORM_ID);
        }

        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, DatabaseViewModelEntityListNoData<DeletedItemViewModel, DeletedItemViewModelFactory, IDeletedItemViewModel> viewModel)
            => new CommandProvider(viewModel);

        private class CommandProvider : AppCmdProviderControlEntityListBase<IDatabaseViewModelEntityList, IDeletedItemDisplayInfo>
        {
            public CommandProvider(IDatabaseViewModelEntityList viewModel) : base(viewModel, 0, null)
            {
            }

            protected override bool HasDetailView => false;
        }
    }
}
