using Syretec.Client.Command;
using Syretec.Client.Resources;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;

namespace Syretec.Client.CommandContainer
{
    /// <summary>
    /// Command provider of a combo box that offers the entities of one kind: it opens the list of
    /// the entities, where the user can add the one that is missing. The command is left out for
    /// entities without a list.
    /// </summary>
    public abstract class AppCmdProviderEntityComboBoxBase<TViewModel, TDisplayInfo> : AppCmdProviderEntityBase<TViewModel, TDisplayInfo>
        where TViewModel : class, IViewModel
        where TDisplayInfo : class, IEntityDisplayInfoSimple
    {
        protected AppCmdProviderEntityComboBoxBase(TViewModel viewModel, int viewFlavor = 0)
            : base(viewModel, viewFlavor, null)
        {
        }

        /// <summary>
        /// The command that opens the list of the entities.
        /// </summary>
        protected virtual IAppCmd CreateCommandNavList(IViewModel viewModel, int viewFlavour)
            => string.IsNullOrEmpty(StandardDisplayInfo?.GetListViewContractName(viewFlavour)) ? null : StandardDisplayInfo.CreateCmd_NavList(viewModel, viewFlavour);

        protected override void AddAllCommands(ApplicationEvent evt)
        {
            base.AddAllCommands(evt);
            AddCommandNavList(CreateCommandNavList(SCViewModel, ViewFlavor));
        }
    }
}
