using Syretec.Client.Validation;
using Syretec.Client.View;
using Syretec.Client.ViewModel;

namespace Syretec.Client.CommandContainer
{
    /// <summary>
    /// Command provider of a view of its own that views and edits the entity of its view model.
    /// </summary>
    public abstract class AppCmdProviderControlEntityViewEdit<TEntityViewModel, TDisplayInfo>
        : AppCmdProviderControlEntityViewEditBase<IDatabaseViewModelEntity<TEntityViewModel>, TDisplayInfo>
        where TEntityViewModel : class
        where TDisplayInfo : class, IEntityDisplayInfoSimple
    {
        protected AppCmdProviderControlEntityViewEdit(IDatabaseViewModelEntity<TEntityViewModel> viewModel, int viewFlavor, IValidator validator)
            : base(viewModel, vm => vm.Entity, viewFlavor, validator)
        {
        }
    }
}
