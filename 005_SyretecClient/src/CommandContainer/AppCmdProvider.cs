using Syretec.Client.Validation;
using Syretec.Client.ViewModel;

namespace Syretec.Client.CommandContainer
{
    /// <summary>
    /// Command provider of a view that is not about one kind of entity, such as the main window.
    /// </summary>
    public class AppCmdProvider<TViewModel> : AppCmdProviderBase<TViewModel>
        where TViewModel : class, IViewModel
    {
        public AppCmdProvider(TViewModel viewModel, IValidator validator = null)
            : base(viewModel, validator)
        {
        }
    }
}
