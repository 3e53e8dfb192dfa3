using Syretec.Client.Validation;
using Syretec.Client.View;
using Syretec.Client.ViewModel;

namespace Syretec.Client.CommandContainer
{
    /// <summary>
    /// Command provider of a part of a view that views and edits the entity of its view model.
    /// </summary>
    public abstract class AppCmdProviderSimpleControlEntityViewEdit<TIEntityViewModel, TDisplayInfo>
        : AppCmdProviderSimpleControlEntityViewEditBase<IDatabaseControlViewModelEntity<TIEntityViewModel>, TDisplayInfo>
        where TIEntityViewModel : class
        where TDisplayInfo : class, IEntityDisplayInfoSimple
    {
        protected AppCmdProviderSimpleControlEntityViewEdit(IDatabaseControlViewModelEntity<TIEntityViewModel> viewModel, IValidator validator, int viewFlavor = 0, bool validationImmediately = true)
            : base(viewModel, vm => vm.Entity, validator, viewFlavor, validationImmediately)
        {
        }
    }
}
