using Syretec.Client.Validation;
using Syretec.Client.View;
using Syretec.Client.ViewModel;

namespace Syretec.Client.CommandContainer
{
    /// <summary>
    /// Command provider of the list of all entities of one kind in which the user views, edits and
    /// creates them.
    /// </summary>
    public abstract class AppCmdProviderControlEntityListStandard<TViewModel, TDisplayInfo> : AppCmdProviderControlEntityListBase<TViewModel, TDisplayInfo>
        where TViewModel : class, IViewModel
        where TDisplayInfo : class, IEntityDisplayInfoSimple
    {
        protected AppCmdProviderControlEntityListStandard(TViewModel viewModel, int viewFlavor = 0, IValidator validator = null)
            : base(viewModel, viewFlavor, validator)
        {
        }
    }
}
