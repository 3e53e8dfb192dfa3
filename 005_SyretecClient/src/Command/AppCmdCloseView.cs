using System;
using System.Threading.Tasks;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;

namespace Syretec.Client.Command
{
    /// <summary>
    /// Closes the view the command belongs to; an action given with the command runs first, for
    /// example to mark a dialog as cancelled.
    /// </summary>
    public class AppCmdCloseView : AppCmdBase
    {
        private static readonly AppCmdData commandData =
            new AppCmdData("CloseView", new CmdVerbClose(), new CmdCloseWindow_Name(), new CmdCloseWindow_Description());

        private readonly Action beforeClose;

        public AppCmdCloseView(IViewModel viewModel, Action beforeClose = null)
            : base(viewModel, commandData)
        {
            this.beforeClose = beforeClose;
        }

        protected override Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            beforeClose?.Invoke();
            RequestCloseView(evt);
            return Task.CompletedTask;
        }
    }
}
