namespace Syretec.Client.View
{
    /// <summary>
    /// The objects a view is made of, typed as its view class knows them.
    /// </summary>
    public sealed class ViewData<TViewModel, TCommandProvider, TControl>
    {
        public ViewData(TViewModel viewModel, TCommandProvider commandProvider, TControl control)
        {
            ViewModel = viewModel;
            CommandProvider = commandProvider;
            Control = control;
        }

        public TViewModel ViewModel { get; }

        public TCommandProvider CommandProvider { get; }

        public TControl Control { get; }
    }
}
