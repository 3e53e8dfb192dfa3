using Syretec.Client.ViewModel;

namespace Syretec.Client.Command
{
    /// <summary>
    /// Command that works only in the client, e.g. on the lists of the view model; nothing reaches
    /// the server until the view model is saved.
    /// </summary>
    public abstract class AppCmdClient : AppCmdBase
    {
        protected AppCmdClient(IViewModel viewModel, IAppCmdData commandData)
            : base(viewModel, commandData)
        {
        }
    }
}
