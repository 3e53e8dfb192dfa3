using Syretec.Client.CommandContainer;
using Syretec.Client.Controls;
using Syretec.Client.Resources;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;

namespace Syretec.Client.Navigation
{
    /// <summary>
    /// Factory of references to one entity that are part of a view: the reference shows the entity
    /// the hosting view passes the ID of, and opens its view.
    /// </summary>
    public abstract class EntityReferenceControlViewFactory<TEntityViewModel, TFactory, TIEntityViewModel, TDisplayInfo>
        : EntitySimpleControlViewFactoryEC<TEntityViewModel, TFactory, TIEntityViewModel, TDisplayInfo, SCEntityReference>
        where TEntityViewModel : EntityViewModel, TIEntityViewModel
        where TFactory : EntityViewModelFactoryBase<TEntityViewModel>, new()
        where TIEntityViewModel : class, IEntityViewModel
        where TDisplayInfo : class, IEntityDisplayInfoStandard
    {
        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, DatabaseControlViewModelEntity<TEntityViewModel, TFactory, TIEntityViewModel> viewModel)
        {
            return new CommandProvider(viewModel, ViewFlavor);
        }

        /// <summary>
        /// Offers the command that opens the view of the referenced entity.
        /// </summary>
        private sealed class CommandProvider : AppCmdProviderSimpleControlEntityBaseGen<IDatabaseControlViewModelEntity<TIEntityViewModel>, TDisplayInfo>
        {
            public CommandProvider(IDatabaseControlViewModelEntity<TIEntityViewModel> viewModel, int viewFlavor)
                : base(viewModel, vm => vm.Entity, null, viewFlavor)
            {
            }

            protected override void AddAllCommands(ApplicationEvent evt)
            {
                base.AddAllCommands(evt);

                if (!string.IsNullOrEmpty(StandardDisplayInfo?.GetViewViewContractName(ViewFlavor)))
                    AddCommand(StandardCmdNames.CMD_NAV_VIEW, StandardDisplayInfo.CreateCmd_NavView(SCViewModel, ViewFlavor, ViewModelEntityPath), StandardCmdIconDefs.CmdOpenItemView);
            }
        }
    }
}
